/*
 * Pairs an account number with a decimal balance.
 */
namespace Galbemex.eAccounting.DataEntities
{
    public sealed class NewOpeningBalance
    {
        public int AccountNumber { get; set; }

        public decimal Balance { get; set; }
    }
}
