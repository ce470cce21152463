namespace Galbemex.OnDemandPlatform.AutoReport.Reports
{
    /// <summary>
    /// Represents a class for header of VatUpload
    /// </summary>
    public sealed class Header
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Header"/> class.
        /// </summary>
        public Header()
        {
            // Period and Address are created here because ReportCreator reads their members
            // without null checks.
            Period = new Period();
            Address = new Address();
        }

        /// <summary>
        /// Gets or sets the country code.
        /// </summary>
        /// <value>The country code.</value>
        public string CountryCode { get; set; }

        /// <summary>
        /// Gets or sets the name of the company.
        /// </summary>
        /// <value>The name of the company.</value>
        public string CompanyName { get; set; }

        /// <summary>
        /// Gets or sets the corporation identifier.
        /// </summary>
        /// <value>The corporation identifier.</value>
        public string

            CorporationId
        { get; set; }

        /// <summary>
        /// Gets or sets the tax number.
        /// </summary>
        /// <value>The tax number.</value>
        public string TaxNumber { get; set; }

        /// <summary>
        /// Gets or sets the period.
        /// </summary>
        /// <value>The period.</value>
        public Period Period { get; set; }

        /// <summary>
        /// Gets or sets the name of the contact.
        /// </summary>
        /// <value>The name of the contact.</value>
        public string ContactName { get; set; }

        /// <summary>
        /// Gets or sets the address.
        /// </summary>
        /// <value>The address.</value>
        public Address Address { get; set; }

        /// <summary>
        /// Gets or sets the contact email.
        /// </summary>
        /// <value>The contact email.</value>
        public string ContactEmail { get; set; }

        /// <summary>
        /// Gets or sets the contact phone.
        /// </summary>
        /// <value>The contact phone.</value>
        public string ContactPhone { get; set; }

        /// <summary>
        /// Gets or sets the bank account.
        /// </summary>
        /// <value>The bank account.</value>
        public string BankAccount { get; set; }

        /// <summary>
        /// Gets or sets the reference number.
        /// </summary>
        /// <value>The reference number.</value>
        public string ReferenceNumber { get; set; }

        /// <summary>
        /// Gets or sets consultatnt number for finance advisor (DK only) numeric
        /// </summary>
        public string AdvisorTaxConsultantNumber { get; set; }

        /// <summary>
        /// Gets or sets consultatnt firm/legal entity, for instance the accounting firm or
        /// company handling tax for client and the client name/company name.
        /// </summary>
        public string AdvisorAssociationName { get; set; }

        /// <summary>
        /// Gets or sets VAT identification number (BTW-identificatienummer) at national tax authority for Dutch VAT
        /// </summary>
        public string VATIdentificationNumberNLFiscalEntityDivision { get; set; }

    }
}
