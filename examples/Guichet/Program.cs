/*
 * Parses a client from its comma-separated record, withdraws the requested amount only when the
 * client permits it, and prints the outcome.
 */
using System;
using AppGuichet;

// Usage: dotnet run --project examples/Guichet -- "numClient,sorte,nom,solde,motDePasse" montant
Client client = new Client(args[0]);
int montant = int.Parse(args[1]);
if (client.PeutRetirer(montant))
{
    client.Retirer(montant);
    // The transaction records the amount withdrawn, stamped with local time.
    Transaction transaction = new Transaction(SorteTransactions.Retrait, client.NumClient, DateTime.Now, montant);
    Console.WriteLine(client);
    Console.WriteLine(transaction);
}
else
{
    Console.WriteLine("Retrait impossible: solde insuffisant ou montant invalide.");
    Console.WriteLine(client);
}
