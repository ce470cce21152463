/*
 * Numbers the columns of the import-document-basis table through a public enum nested in
 * TableFieldNumbers, with CS1591 suppressed for its undocumented public members.
 */
#pragma warning disable CS1591

namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        public enum ImportDocumentBasis
        {
            ChangedByUser = 14415,
            ChangedDate = 14413,
            ChangedTime = 14414,
            Checksum = 14419,
            Cid = 15928,
            CreatedByUser = 17232,
            CreatedDate = 17230,
            CreatedTime = 17231,
            CurrencyNo = 14399,
            CustomerNo = 14393,
            DueDate = 14402,
            EdiDocumentType = 14390,
            EditStatus = 14416,
            ErrorMessage = 15929,
            ExchangeRate = 14400,
            Freight = 14405,
            /// <summary>
            /// ImportDocumentBasisNo is 14389 here, 14420 in ImportBasis and 14430 in
            /// ImportLineBasis, so the member must come from the enum of the table being addressed.
            /// </summary>
            ImportDocumentBasisNo = 14389,
            ImportDocumentBasisPreferences = 14395,
            ImportDocumentBasisStatus = 14396,
            InvoiceAmount = 14412,
            InvoiceDate = 14401,
            InvoiceFee = 14404,
            InvoiceNo = 14397,
            InvoiceReference = 14398,
            LockedByProcessNo = 14417,
            OrderSumNet = 14403,
            RemittantSupplierNo = 14394,
            RoundingAmount = 14411,
            SupplierNo = 14392,
            /// <summary>
            /// The totals run from 14406 to 14412 in this order: TotalAmountExclVat, VatAmount,
            /// VatBasisAmount, VatFreeAmount, TotalAmountIncludingVat, RoundingAmount, then
            /// InvoiceAmount.
            /// </summary>
            TotalAmountExclVat = 14406,
            TotalAmountIncludingVat = 14410,
            VatAmount = 14407,
            VatBasisAmount = 14408,
            VatFreeAmount = 14409,
            XmlFileName = 14391,
        }
    }
}
#pragma warning restore CS1591
