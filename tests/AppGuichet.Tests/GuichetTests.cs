/*
 * Checks with xUnit that Client, Transaction and Compte parse and print their comma-separated
 * records unchanged, keep a client balance between 0 and MAX_SOLDE, allow withdrawals only of
 * positive amounts up to the balance, and tie a transaction's amount to its kind.
 */
using System;
using Xunit;

namespace AppGuichet.Tests
{
    public class GuichetTests
    {
        /// <summary>
        /// The second field is written as the numeric account kind, so 0 and 1 must print back as
        /// digits.
        /// </summary>
        [Theory]
        [InlineData("101,0,Jean Lapointe,4360,abc")]
        [InlineData("202,1,Marie Tremblay,0,xyz")]
        public void ClientLineRoundTrips(string line)
        {
            Assert.Equal(line, new Client(line).ToString());
        }

        [Fact]
        public void ClientBalanceStaysWithinBounds()
        {
            // Both bounds are inclusive, and the string and typed constructors enforce them alike.
            Assert.Equal(0, new Client("1", SorteComptes.Cheque, "A", 0, "p").Solde);
            Assert.Equal(Client.MAX_SOLDE, new Client("1", SorteComptes.Cheque, "A", Client.MAX_SOLDE, "p").Solde);
            Assert.Throws<ArgumentOutOfRangeException>(() => new Client("1", SorteComptes.Cheque, "A", -1, "p"));
            Assert.Throws<ArgumentOutOfRangeException>(() => new Client("1", SorteComptes.Cheque, "A", Client.MAX_SOLDE + 1, "p"));
            Assert.Equal(Client.MAX_SOLDE, new Client("1,0,A," + Client.MAX_SOLDE + ",p").Solde);
            Assert.Throws<ArgumentOutOfRangeException>(() => new Client("1,0,A,-1,p"));
            Assert.Throws<ArgumentOutOfRangeException>(() => new Client("1,0,A," + (Client.MAX_SOLDE + 1) + ",p"));
        }

        [Fact]
        public void WithdrawalLowersBalanceOnlyWhenAllowed()
        {
            Client client = new Client("101,0,Jean Lapointe,4360,abc");
            Assert.True(client.PeutRetirer(4360));
            // Zero is refused, and so is 4361, one over the 4360 balance.
            Assert.False(client.PeutRetirer(0));
            Assert.False(client.PeutRetirer(4361));
            Assert.Throws<ArgumentOutOfRangeException>(() => client.Retirer(0));
            Assert.Throws<ArgumentOutOfRangeException>(() => client.Retirer(4361));
            // Failed Retirer calls leave the balance untouched; 4360 - 100 then gives 4260.
            Assert.Equal(4360, client.Solde);
            client.Retirer(100);
            Assert.Equal(4260, client.Solde);
        }

        [Fact]
        public void TransactionLineRoundTrips()
        {
            // Dates round-trip only in the yyyy-MM-dd HH:mm:ss form shown.
            string line = "2,101,2026-12-13 09:05:07,100";
            Assert.Equal(line, new Transaction(line).ToString());
        }

        [Fact]
        public void TransactionAmountFollowsItsKind()
        {
            DateTime date = new DateTime(2026, 12, 13);
            Assert.Throws<ArgumentException>(() => new Transaction(SorteTransactions.Retrait, "101", date, -1));
            Assert.Throws<ArgumentException>(() => new Transaction(SorteTransactions.Connexion, "101", date, 5));
            Assert.Throws<ArgumentException>(() => new Transaction(SorteTransactions.Deconnexion, "101", date, 5));
            // Kind 2 rejects a negative amount while kinds 0 and 1 reject any nonzero one, in both
            // constructors.
            Assert.Throws<ArgumentException>(() => new Transaction("2,101,2026-12-13 00:00:00,-1"));
            Assert.Throws<ArgumentException>(() => new Transaction("0,101,2026-12-13 00:00:00,5"));
            Assert.Throws<ArgumentException>(() => new Transaction("1,101,2026-12-13 00:00:00,5"));
            Assert.Equal(0, new Transaction(SorteTransactions.Connexion, "101", date, 0).Montant);
            // A zero withdrawal is a valid Transaction even though Client.PeutRetirer refuses 0.
            Assert.Equal(0, new Transaction(SorteTransactions.Retrait, "101", date, 0).Montant);
        }

        [Fact]
        public void CompteShowsItsNumber()
        {
            // ToString yields the account number unchanged.
            Assert.Equal("12-345", new Compte("12-345").ToString());
        }
    }
}
