/*
 * Holds one account's number, kind, name, balance and password, built from values or from a
 * comma-separated line. ToString writes the fields back in the order the string constructor reads
 * them. Both constructors keep the balance between 0 and MAX_SOLDE.
 */
using System;

namespace AppGuichet
{
    public class Client
    {
        /// <summary>
        /// Inclusive upper limit on the balance; 1000000 is accepted and 1000001 throws.
        /// </summary>
        public const int MAX_SOLDE = 1000000;

        string _numClient;
        SorteComptes _sorteCompte;
        string _nom;
        int _solde;
        string _motDePasse;

        public string NumClient { get => _numClient; }
        public SorteComptes SorteCompte { get => _sorteCompte; }
        public string Nom { get => _nom; }
        public int Solde { get => _solde; }
        public string MotDePasse { get => _motDePasse; }

        public Client(string pNumClient, SorteComptes pSorteCompte, string pNom, int pSolde, string pMotDePasse)
        {
            if (pSolde < 0 || pSolde > MAX_SOLDE)
                throw new ArgumentOutOfRangeException("Solde hors interval");
            _numClient = pNumClient;
            _sorteCompte = pSorteCompte;
            _nom = pNom;
            _solde = pSolde;
            _motDePasse = pMotDePasse;
        }

        /// <summary>
        /// Reads at least five comma-separated fields: number, kind as an integer, name, balance
        /// and password.
        /// </summary>
        public Client(string pChaineLue)
        {
            string[] tab = pChaineLue.Split(',');
            _numClient = tab[0];
            _sorteCompte = (SorteComptes)int.Parse(tab[1]);
            _nom = tab[2];
            int solde = int.Parse(tab[3]);
            if (solde < 0 || solde > MAX_SOLDE)
                throw new ArgumentOutOfRangeException("Solde hors interval");
            _solde = solde;
            _motDePasse = tab[4];
        }

        /// <summary>
        /// Rejects zero, negative or too-large amounts, so the balance never drops below zero; with
        /// a balance of 500, Retirer(500) leaves 0 and Retirer(501) throws.
        /// </summary>
        public void Retirer(int pMontant)
        {
            if (pMontant > _solde || pMontant <= 0)
                throw new ArgumentOutOfRangeException();
            _solde -= pMontant;
        }

        /// <summary>
        /// Applies the same rule as Retirer, so callers can check an amount without catching an
        /// exception.
        /// </summary>
        public bool PeutRetirer(int pMontant)
        {
            return 0 < pMontant && pMontant <= _solde;
        }

        public override string ToString()
        {
            return _numClient + "," + (int)_sorteCompte + "," + _nom + "," + _solde + "," + _motDePasse;
        }
    }
}
