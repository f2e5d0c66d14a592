/*
 * Declares an enum with exactly two values, Administrateur and Client.
 */
namespace AppGuichet
{
    public enum Roles
    {
        Administrateur,
        Client
    } 

}
