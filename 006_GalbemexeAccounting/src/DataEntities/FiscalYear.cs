/*
 * Holds a fiscal year's Id, its start and end dates, and an accounting-lock flag.
 */
namespace Galbemex.eAccounting.DataEntities
{
    public sealed class FiscalYear
    {
        public string Id { get; set; }
        public System.DateTime StartDate { get; set; }
        public System.DateTime EndDate { get; set; }
        public bool IsLockedForAccounting { get; set; }
    }
}
