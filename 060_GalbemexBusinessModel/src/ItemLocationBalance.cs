/*
 * Numbers the columns of the item-location balance table in a public enum nested in
 * TableFieldNumbers, with CS1591 suppressed.
 */
#pragma warning disable CS1591

namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        /// <summary>
        /// Unlike Location or ItemLocation, this enum declares no Changed, Created, Checksum,
        /// EditStatus or LockedByProcessNo members.
        /// </summary>
        public enum ItemLocationBalance
        {
            Area = 16157,
            FreeQuantity = 16163,
            Height = 16156,
            ItemLocationProcessing = 16174,
            Length = 16154,
            Location = 16152,
            LocationProcessing = 16153,
            MaxQuantityInBaseUnit = 16164,
            ProductNo = 16150,
            UsedQuantity = 16162,
            UsedVolume = 16159,
            UsedWeight = 16161,
            Volume = 16158,
            WarehouseNo = 16151,
            Weight = 16160,
            Width = 16155,
        }
    }
}
#pragma warning restore CS1591
