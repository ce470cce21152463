/*
 * Numbers the columns of the import-line-basis table in a public enum nested in TableFieldNumbers,
 * with CS1591 suppressed for the undocumented public members.
 */
#pragma warning disable CS1591

namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        public enum ImportLineBasis
        {
            ChangedByUser = 14435,
            ChangedDate = 14433,
            ChangedTime = 14434,
            Checksum = 14439,
            ConfirmedDeliveryDate = 15934,
            CreatedByUser = 17238,
            CreatedDate = 17236,
            CreatedTime = 17237,
            DeliveryQuantity = 14451,
            Description = 15936,
            DiscountAmount = 14453,
            DiscountBasisAmount = 14455,
            DiscountPercent = 14454,
            EditStatus = 14436,
            ErrorMessage = 15937,
            ExternalId = 15968,
            ImportDocumentBasisNo = 14430,
            ImportLineBasisStatus = 15969,
            LockedByProcessNo = 14437,
            OrderLineNo = 14448,
            OrderLineSeqNo = 14431,
            OrderNo = 14432,
            /// <summary>
            /// OrderSeqNo is 14923, apart from the 14430 to 14437 block that holds
            /// ImportDocumentBasisNo, OrderLineSeqNo, OrderNo and the change-tracking members.
            /// </summary>
            OrderSeqNo = 14923,
            Price = 14452,
            ProductNo = 14449,
            RequiredDeliveryDate = 15935,
            /// <summary>
            /// The VAT values run VatAmount 14456, VatPercent 14457, VatBasisAmount 14458,
            /// VatAmountDomestic 14459 and VatBasisAmountDomestic 14460. The discount trio before
            /// them is amount 14453, percent 14454 and basis 14455.
            /// </summary>
            VatAmount = 14456,
            VatAmountDomestic = 14459,
            VatBasisAmount = 14458,
            VatBasisAmountDomestic = 14460,
            VatPercent = 14457,
        }
    }
}
#pragma warning restore CS1591
