/*
 * Kinds of transaction, numbered from 0, written as integers.
 */
namespace AppGuichet
{
    public enum SorteTransactions
    {
        Connexion = 0,
        Deconnexion,
        Retrait
    }
}
