namespace Galbemex.OnDemandPlatform.AutoReport.Reports
{
    /// <summary>
    /// Represents a class for a vat tax code
    /// </summary>
    public sealed class VatCode
    {
        /// <summary>
        /// Gets or sets the code.
        /// </summary>
        /// <value>The code.</value>
        public string Code { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public string Value { get; set; }
    }
}
