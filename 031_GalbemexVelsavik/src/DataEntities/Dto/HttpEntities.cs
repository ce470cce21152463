using System.Xml.Serialization;

namespace Galbemex.Velsavik.DataEntities.Dto
{
    /// <summary>
    ///     Credit case DTO only used for HTTP requests and responses.
    /// </summary>
    [XmlRoot("credit_case")]
    [Serializable]
    public sealed class Credit_Case
    {
        /// <summary>
        ///     Gets or sets the city.
        /// </summary>
        [XmlElement("city")]
        public string? City { get; set; }

        /// <summary>
        ///     Gets or sets the name of the company.
        /// </summary>
        [XmlElement("company_name")]
        public string? CompanyName { get; set; }

        /// <summary>
        ///     Gets or sets the email.
        /// </summary>
        [XmlElement("email")]
        public string? Email { get; set; }

        /// <summary>
        ///     Gets or sets the first name.
        /// </summary>
        [XmlElement("firstname")]
        public string? FirstName { get; set; }

        /// <summary>
        ///     Gets or sets the gender.
        /// </summary>
        [XmlElement("gender")]
        public int? Gender { get; set; }

        /// <summary>
        ///     Gets or sets the housenumber.
        /// </summary>
        [XmlElement("housenumber")]
        public string? HouseNumber { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether this case is for a company.
        /// </summary>
        [XmlElement("is_company")]
        public bool IsCompany { get; set; }

        /// <summary>
        ///     Gets or sets the lastname.
        /// </summary>
        [XmlElement("lastname")]
        public string? LastName { get; set; }

        /// <summary>
        ///     Gets or sets the mobile number.
        /// </summary>
        [XmlElement("mobile_number")]
        public string? MobileNumber { get; set; }

        /// <summary>
        ///     Gets or sets the phone number.
        /// </summary>
        [XmlElement("phone_number")]
        public string? PhoneNumber { get; set; }

        /// <summary>
        ///     Gets or sets the streetname.
        /// </summary>
        [XmlElement("streetname")]
        public string? StreetName { get; set; }

        /// <summary>
        ///     Gets or sets the zipcode.
        /// </summary>
        [XmlElement("zipcode")]
        public string? ZipCode { get; set; }

        /// <summary>
        ///     Gets or sets the country code.
        /// </summary>
        [XmlElement("country_code")]
        public string? CountryCode { get; set; }

        /// <summary>
        ///     Gets or sets the price of the credit case.
        /// </summary>
        [XmlElement("case_price")]
        public decimal CasePrice { get; set; }

        /// <summary>
        ///     Gets or sets the datetime when this case was created.
        /// </summary>
        [XmlElement("created_at")]
        public DateTime CreatedAt { get; set; }

        /// <summary>
        ///     Gets or sets the unique ID of this credit case.
        /// </summary>
        [XmlElement("credit_case_hash")]
        public string? CreditCaseHash { get; set; }

        /// <summary>
        ///     Gets or sets the id.
        /// </summary>
        [XmlElement("id")]
        public int Id { get; set; }

        /// <summary>
        ///     Gets or sets the identification number.
        /// </summary>
        [XmlElement("identification_number")]
        public string? IdentificationNumber { get; set; }

        /// <summary>
        ///     Gets or sets the identification pin.
        /// </summary>
        [XmlElement("identification_pin")]
        public string? IdentificationPin { get; set; }

        /// <summary>
        ///     Gets or sets the invoices price.
        /// </summary>
        [XmlElement("invoices_price")]
        public decimal InvoicesPrice { get; set; }

        /// <summary>
        ///     Gets or sets the datetime when this case was finalized and could no longer be changed.
        /// </summary>
        [XmlElement("started_at")]
        public DateTime? StartedAt { get; set; }

        /// <summary>
        ///     Gets or sets the state. Possible values are 'new', 'started' and 'ended'.
        ///     <para>Cases in state 'started' return the customer's Velsavik page when it's accessed.</para>
        /// </summary>
        [XmlElement("state")]
        public string? State { get; set; }

        /// <summary>
        ///     Gets or sets the total price.
        ///     <para>This is calculated by the followin formula: Case Price + Invoices Price + Payments Price.</para>
        /// </summary>
        [XmlElement("total_price")]
        public decimal TotalPrice { get; set; }

        /// <summary>
        ///     Gets or sets the total price that is still to be paid.
        ///     <para>
        ///         This is calculated by the followin formula: Case Price + Invoices Price + Payments Price - All payments.
        ///     </para>
        /// </summary>
        [XmlElement("total_price_open")]
        public decimal TotalPriceOpen { get; set; }

        /// <summary>
        ///     Gets or sets the date of when the case was last updated.
        /// </summary>
        [XmlElement("updated_at")]
        public DateTime UpdatedAt { get; set; }

        /// <summary>
        ///     Gets or sets a collection of invoices that are created in Velsavik and are part of this credit case.
        /// </summary>
        [XmlArray("invoices")]
        [XmlArrayItem("invoice")]
        public List<Invoice>? Invoices { get; set; }

        /// <summary>
        ///     Gets or sets a collection of payments that are created in Velsavik and are part of this credit case.
        /// </summary>
        [XmlArray("payments")]
        [XmlArrayItem("payment")]
        public List<Payment>? Payments { get; set; }
    }

    /// <summary>
    ///     Collection wrapper only used for Http responses.
    /// </summary>
    [XmlRoot("credit_cases")]
    [Serializable]
    public sealed class Credit_Cases
    {
        /// <summary>
        ///     Gets or sets a list of credit cases.
        /// </summary>
        [XmlElement("credit_case")]
        public List<Credit_Case>? Cases { get; set; }
    }

    /// <summary>
    ///     Error class for serializing errors.
    /// </summary>
    [Serializable]
    public sealed class Error
    {
        /// <summary>
        ///     Gets or sets the error value.
        /// </summary>
        [XmlText]
        public string? Value { get; set; }
    }

    /// <summary>
    ///     Errors class for serialization single error classes.
    /// </summary>
    [XmlRoot("errors")]
    [Serializable]
    public sealed class Errors
    {
        /// <summary>
        ///     Gets or sets a list of errors.
        /// </summary>
        [XmlElement("error")]
        public List<Error>? ErrorList { get; set; }
    }

    /// <summary>
    /// Invoice as returned by the service. Unlike NewVelsavikInvoice, its dates are DateTime values
    /// parsed by the serializer.
    /// </summary>
    [XmlRoot("invoice")]
    [Serializable]
    public sealed class Invoice
    {
        /// <summary>
        ///     Gets or sets the due date.
        /// </summary>
        [XmlElement("due_date")]
        public DateTime DueDate { get; set; }

        /// <summary>
        ///     Gets or sets the invoice date.
        /// </summary>
        [XmlElement("invoice_date")]
        public DateTime InvoiceDate { get; set; }

        /// <summary>
        ///     Gets or sets the invoice id.
        /// </summary>
        [XmlElement("invoice_id")]
        public string? InvoiceId { get; set; }

        /// <summary>
        ///     Gets or sets the price including tax.
        /// </summary>
        [XmlElement("price_incl_tax")]
        public decimal PriceInclTax { get; set; }

        /// <summary>
        ///     Gets or sets the id.
        /// </summary>
        [XmlElement("id")]
        public int Id { get; set; }

        /// <summary>
        ///     Gets or sets the datetime when this invoice was created.
        /// </summary>
        [XmlElement("created_at")]
        public DateTime CreatedAt { get; set; }

        /// <summary>
        ///     Gets or sets the date of when the invoice was last updated.
        /// </summary>
        [XmlElement("updated_at")]
        public DateTime UpdatedAt { get; set; }
    }

    /// <summary>
    ///     Payment DTO used for deserializing responses.
    /// </summary>
    [XmlRoot("payment")]
    [Serializable]
    public sealed class Payment
    {
        /// <summary>
        ///     Gets or sets the id.
        /// </summary>
        [XmlElement("id")]
        public int Id { get; set; }

        /// <summary>
        ///     Gets or sets the datetime when this case was created.
        /// </summary>
        [XmlElement("created_at")]
        public DateTime CreatedAt { get; set; }

        /// <summary>
        ///     Gets or sets the date of when the case was last updated.
        /// </summary>
        [XmlElement("updated_at")]
        public DateTime UpdatedAt { get; set; }

        /// <summary>
        ///     Gets or sets the price that was paid.
        /// </summary>
        [XmlElement("price")]
        public decimal Price { get; set; }

        /// <summary>
        ///     Gets or sets the date of the payment.
        /// </summary>
        [XmlElement("payment_date")]
        public DateTime PaymentDate { get; set; }

        /// <summary>
        ///     Gets or sets the payment method. Possible values are 'payment', 'rppayment' and 'transfer'.
        ///     <para>'payment' can be used for cash and external payments. 'rppayment' is used for when a customer initiates a payment using the iDeal payment page for the payment remainder.</para>
        /// </summary>
        [XmlElement("payment_method")]
        public string? PaymentMethod { get; set; }
    }
}
