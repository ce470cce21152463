/*
 * Read shape holding a name, a number and a decimal balance.
 */
namespace Galbemex.eAccounting.DataEntities
{
    public sealed class OpeningBalance
    {
        public string Name { get; set; }

        public int Number { get; set; }

        public decimal Balance { get; set; }
    }
}
