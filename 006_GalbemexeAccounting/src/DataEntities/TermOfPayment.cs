/*
 * A payment term with an Id, a name, a day count and flags for sales and purchase availability.
 */
namespace Galbemex.eAccounting.DataEntities
{
    public sealed class TermOfPayment
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public int NumberOfDays { get; set; }
        public bool AvailableForSales { get; set; }
        public bool AvailableForPurchase { get; set; }
    }
}
