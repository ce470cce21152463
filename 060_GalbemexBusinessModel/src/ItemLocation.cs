/*
 * Numbers the columns of the item-location table in a public enum nested in TableFieldNumbers,
 * with CS1591 suppressed for its members.
 */
#pragma warning disable CS1591

namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        public enum ItemLocation
        {
            ChangedByUser = 2808,
            ChangedDate = 2806,
            ChangedTime = 2807,
            Checksum = 2812,
            /// <summary>
            /// The counting columns occupy 16077 to 16083 in an order unlike their names:
            /// CountableQuantity, CountDifference, CountGroup, CountDate, CountWeek, CountedBy,
            /// CountedQuantity.
            /// </summary>
            CountableQuantity = 16077,
            CountDate = 16080,
            CountDifference = 16078,
            CountedBy = 16082,
            CountedQuantity = 16083,
            CountGroup = 16079,
            CountWeek = 16081,
            CreatedByUser = 17190,
            CreatedDate = 17188,
            CreatedTime = 17189,
            EditStatus = 2809,
            InformationPositioning = 8599,
            ItemLocationProcessing = 16076,
            Location = 2804,
            LockedByProcessNo = 2810,
            MaxQuantityInBaseUnit = 16075,
            Priority = 2805,
            ProductNo = 2801,
            WarehouseNo = 2802,
        }
    }
}
#pragma warning restore CS1591
