/// <summary>
/// Wraps a number string fixed at construction, without any validation, and ToString returns that
/// string unchanged.
/// </summary>
public class Compte
{
    public string Numero { get; private set; }

    public Compte(string numero)
    {
        Numero = numero;
    }

    public override string ToString() => Numero;
}
