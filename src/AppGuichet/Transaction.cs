/*
 * Records one connection, disconnection or withdrawal for a client number at a given time. It is
 * built from values or parsed from a comma-separated line, and ToString writes the fields back in
 * that same order.
 */
using System;

namespace AppGuichet
{
    public class Transaction
    {
        SorteTransactions _sorteTransaction;
        DateTime _date;
        string _numClient;
        int _montant;

        public SorteTransactions SorteTransaction { get => _sorteTransaction; }
        public DateTime Date { get => _date; }
        public string NumClient { get => _numClient; }
        public int Montant { get => _montant; }

        public Transaction(SorteTransactions pSorte, string pNumClient, DateTime pDate, int pMontant)
        {
            _sorteTransaction = pSorte;
            _date = pDate;
            _numClient = pNumClient;
            // The check reads the property, so _sorteTransaction must already be set. Connections
            // and disconnections need an amount of 0, and withdrawals need zero or more; anything
            // else throws.
            if (SorteTransaction == SorteTransactions.Retrait && pMontant < 0 ||
                (SorteTransaction == SorteTransactions.Connexion || SorteTransaction == SorteTransactions.Deconnexion) && pMontant != 0)
                throw new ArgumentException();
            _montant = pMontant;
        }
        /// <summary>
        /// Expects the kind as an integer, then the client number, the date and the amount.
        /// </summary>
        public Transaction(string pChaineLue)
        {
            string[] tab = pChaineLue.Split(',');
            _sorteTransaction = (SorteTransactions)int.Parse(tab[0]);
            _numClient = tab[1];
            _date = DateTime.Parse(tab[2]);
            int montant = int.Parse(tab[3]);
            if (SorteTransaction == SorteTransactions.Retrait && montant < 0 ||
                (SorteTransaction == SorteTransactions.Connexion || SorteTransaction == SorteTransactions.Deconnexion) && montant != 0)
                throw new ArgumentException();
            _montant = montant;
        }

        public override string ToString()
        {
            // The date is written only to the second, so fractions of a second are lost when the
            // line is parsed again.
            return (int)_sorteTransaction + "," + _numClient + "," + _date.ToString("yyyy-MM-dd HH:mm:ss") + "," + _montant.ToString();
        }
    }
}
