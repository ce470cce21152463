/*
 * Numbers the columns of the location table in a public enum nested in TableFieldNumbers, with
 * CS1591 suppressed for its members.
 */
#pragma warning disable CS1591

namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        public enum Location
        {
            Area = 16066,
            ChangedByUser = 11101,
            ChangedDate = 11099,
            ChangedTime = 11100,
            Checksum = 11105,
            CreatedByUser = 17187,
            CreatedDate = 17185,
            CreatedTime = 17186,
            Description = 11098,
            EditStatus = 11102,
            FreeQuantity = 16074,
            FreeVolume = 16072,
            FreeWeight = 16073,
            Height = 16065,
            Information1 = 11201,
            Information2 = 11202,
            Information3 = 11203,
            Information4 = 11204,
            LastProductNo = 16062,
            Length = 16063,
            /// <summary>
            /// This member shares the enum's name, so outside it is written
            /// TableFieldNumbers.Location.Location. Its value, 11096, differs from Location in
            /// ItemLocation (2804) and in LocationBalance (16166).
            /// </summary>
            Location = 11096,
            LocationProcessing = 16061,
            LockedByProcessNo = 11103,
            PhysicalLocation = 11097,
            UsedQuantity = 16071,
            UsedVolume = 16069,
            UsedWeight = 16070,
            Volume = 16067,
            /// <summary>
            /// The capacity columns run from 16060 to 16074: WarehouseNo, LocationProcessing,
            /// LastProductNo, Length, Width, Height, Area, Volume and Weight, then the Used and
            /// Free triples of volume, weight and quantity.
            /// </summary>
            WarehouseNo = 16060,
            Weight = 16068,
            Width = 16064,
        }
    }
}
#pragma warning restore CS1591
