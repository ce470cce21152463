/*
 * Numbers the columns of the location balance table in a public enum nested in TableFieldNumbers,
 * with CS1591 suppressed. It declares no change-tracking members.
 */
#pragma warning disable CS1591

namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        public enum LocationBalance
        {
            FreeVolume = 16169,
            FreeWeight = 16172,
            Location = 16166,
            UsedQuantity = 16173,
            UsedVolume = 16168,
            UsedWeight = 16171,
            Volume = 16167,
            WarehouseNo = 16165,
            Weight = 16170,
        }
    }
}
#pragma warning restore CS1591
