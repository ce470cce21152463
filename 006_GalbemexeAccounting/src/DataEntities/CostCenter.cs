using System.Collections.Generic;

namespace Galbemex.eAccounting.DataEntities
{
    /// <summary>
    /// A cost center with its items.
    /// </summary>
    public sealed class CostCenter
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public int Number { get; set; }
        public bool IsActive { get; set; }
        public List<CostCenterItem> Items { get; set; }
    }
}
