using System;
using System.Collections.Generic;

namespace Galbemex.OnDemandPlatform.AutoReport.Reports
{
    /// <summary>
    /// Represents a class for an upload request for vatCodes
    /// </summary>
    public sealed class VatUploadRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VatUploadRequest"/> class.
        /// </summary>
        public VatUploadRequest()
        {
            // Creates empty defaults so that callers can add VAT codes and set header fields
            // straight away.
            VatCodes = new List<VatCode>();
            Header = new Header();
            CorrelationId = Guid.NewGuid().ToString();
            // The reference identifier starts out as the correlation identifier. The two are
            // separate properties, so setting one later does not change the other.
            ReferenceId = CorrelationId;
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
        /// Gets or sets the vat codes.
        /// </summary>
        /// <value>The vat codes.</value>
        public IList<VatCode> VatCodes { get; set; }


        /// <summary>
        /// Adds the vat code.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <param name="value">The value.</param>
        public void AddVatCode(string code, string value)
        {
            // Code and value are kept as given and written as text. No format is applied to the
            // value.
            VatCodes.Add(new VatCode { Code = code, Value = value });
        }

    }
}
