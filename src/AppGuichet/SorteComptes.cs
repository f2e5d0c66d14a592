/*
 * Account kinds; Cheque is pinned to 0 and Epargne follows as 1.
 */
namespace AppGuichet
{
    public enum SorteComptes
    {
        Cheque = 0,
        Epargne
    }
}
