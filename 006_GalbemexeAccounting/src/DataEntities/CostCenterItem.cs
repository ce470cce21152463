/*
 * Holds one cost center item: its names, its own Id, a separate CostCenterId and an active flag.
 */
namespace Galbemex.eAccounting.DataEntities
{
    public sealed class CostCenterItem
    {
        public string Name { get; set; }
        public string ShortName { get; set; }
        public string CostCenterId { get; set; }
        public string Id { get; set; }
        public bool IsActive { get; set; }
    }
}
