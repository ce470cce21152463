using System;
using System.Collections.Generic;

namespace Galbemex.OnDemandPlatform.AutoReport.Reports
{
    /// <summary>
    /// Represents a class for an upload request for an EU sales list
    /// </summary>
    public sealed class EuSalesListUploadRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EuSalesListUploadRequest" /> class.
        /// </summary>
        public EuSalesListUploadRequest()
        {
            // Creates empty defaults so that callers can add records and set header fields without
            // null checks.
            Records = new List<SalesListRecord>();
            Header = new Header();
            CorrelationId = Guid.NewGuid().ToString();
            // The correlation and reference identifiers come from two separate GUIDs, unlike in
            // VatUploadRequest, where they are the same value.
            ReferenceId = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Gets or sets the correlation identifier.
        /// </summary>
        /// <value>The correlation identifier.</value>
        public string CorrelationId { get; set; }

        /// <summary>
        /// Gets or sets the reference identifier.
        /// </summary>
        /// <value>The reference identifier.</value>
        public string ReferenceId { get; set; }

        /// <summary>
        /// Gets or sets the header.
        /// </summary>
        /// <value>The header.</value>
        public Header Header { get; set; }

        /// <summary>
        /// Gets or sets the sales list records.
        /// </summary>
        /// <value>The sales list records.</value>
        public IList<SalesListRecord> Records { get; set; }

        /// <summary>
        /// Adds a record with no period of its own, so it falls under the period given in the
        /// header.
        /// </summary>
        public void AddRecord(string countryCode, string vatNumber, string salesType, string suppliesServicesToClient)
        {
            Records.Add(new SalesListRecord { CountryCode = countryCode, VatNumber = vatNumber, SalesType = salesType, SuppliesServicesToClient = suppliesServicesToClient });
        }

        /// <summary>
        /// Add reportRecord with period given by caller, only use for corrections.
        /// Example:
        /// Local currency based system which do not reflect what SKAT required can adjust the EU SalesList with amounts
        /// in a transaction currency (DKK, NOK, SEK) they may want themselves to reconcile amounts reported with form momsangivelse amounts.
        /// Another reason to report outside period given in the header would be simular to repotting a VAT report.
        /// </summary>
        /// <param name="countryCode"></param>
        /// <param name="vatNumber"></param>
        /// <param name="salesType"></param>
        /// <param name="suppliesServicesToClient"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        public void AddCorrectionRecord(string countryCode, string vatNumber, string salesType, string suppliesServicesToClient, string start, string end)
        {
            // The start and end strings are passed through unchanged; no date format or order is
            // checked.
            Records.Add(new SalesListRecord { CountryCode = countryCode, VatNumber = vatNumber, SalesType = salesType, SuppliesServicesToClient = suppliesServicesToClient, Period = new Period { End = end, Start = start } });
        }
    }
}
