/*
 * Three optional account numbers, where null marks a slot with no account.
 */
namespace Galbemex.eAccounting.DataEntities
{
    public sealed class RelatedAccounts
    {

        public int? AccountNumber1 { get; set; }

        public int? AccountNumber2 { get; set; }

        public int? AccountNumber3 { get; set; }
    }
}
