namespace Galbemex.OnDemandPlatform.AutoReport.Reports
{
    /// <summary>
    /// Represents a class for a record of the EU sales list
    /// </summary>
    public sealed class SalesListRecord
    {
        /// <summary>
        /// Gets or sets the country code.
        /// </summary>
        /// <value>The country code.</value>
        public string CountryCode { get; set; }

        /// <summary>
        /// Gets or sets the vat number.
        /// </summary>
        /// <value>The vat number.</value>
        public string VatNumber { get; set; }

        /// <summary>
        /// Gets or sets if the company supplies services to the client
        /// </summary>
        /// <value>The supplies services to client value.</value>
        public string SuppliesServicesToClient { get; set; }

        /// <summary>
        /// Gets or sets the sales type.
        /// </summary>
        /// <value>The sales type.</value>
        public string SalesType { get; set; }

        /// <summary>
        /// Null for ordinary records. When it is set, the record carries its own period element,
        /// which AddCorrectionRecord uses for corrections outside the header period.
        /// </summary>
        public Period Period { get; set; }
    }
}
