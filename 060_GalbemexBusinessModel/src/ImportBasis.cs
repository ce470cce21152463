/*
 * Numbers the columns of the import-basis table in a public enum nested in TableFieldNumbers, with
 * CS1591 suppressed for the undocumented public members.
 */
#pragma warning disable CS1591

namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        public enum ImportBasis
        {
            ChangedByUser = 14425,
            ChangedDate = 14423,
            ChangedTime = 14424,
            Checksum = 14429,
            ConfirmedDeliveryDate = 15930,
            CreatedByUser = 17235,
            CreatedDate = 17233,
            CreatedTime = 17234,
            EditStatus = 14426,
            ErrorMessage = 15933,
            Freight = 14442,
            ImportBasisStatus = 14422,
            ImportDocumentBasisNo = 14420,
            LockedByProcessNo = 14427,
            OrderDate = 15932,
            OrderNo = 14440,
            OrderSeqNo = 14421,
            OrderSumNet = 14441,
            RequiredDeliveryDate = 15931,
            /// <summary>
            /// The amount columns are consecutive: TotalAmountExclVat 14443, VatAmount 14444,
            /// VatBasisAmount 14445, VatFreeAmount 14446 and TotalAmountIncludingVat 14447. They
            /// follow OrderNo 14440, OrderSumNet 14441 and Freight 14442.
            /// </summary>
            TotalAmountExclVat = 14443,
            TotalAmountIncludingVat = 14447,
            VatAmount = 14444,
            VatBasisAmount = 14445,
            VatFreeAmount = 14446,
        }
    }
}
#pragma warning restore CS1591
