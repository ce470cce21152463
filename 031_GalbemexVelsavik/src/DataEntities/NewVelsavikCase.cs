using System.Collections.Generic;
using System.Xml.Serialization;
using Galbemex.Velsavik.DataEntities.Dto;
using Galbemex.Velsavik.Exceptions;
using Galbemex.Velsavik.Properties;

namespace Galbemex.Velsavik.DataEntities
{
    /// <summary>
    ///     The Velsavik case that needs to be created.
    /// </summary>
    [XmlRoot("credit_case")]
    [Serializable]
    public sealed class NewVelsavikCase
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="NewVelsavikCase" /> class.
        /// </summary>
        public NewVelsavikCase()
        {
            // The list starts out empty rather than null, so the serializer always writes an
            // invoices_attributes element and Validate reaches the count check.
            InvoicesAttributes = new List<NewVelsavikInvoice>();
        }

        /// <summary>
        ///     Gets or sets the start case flag. This specifies if the case needs to be started immediately.
        ///     <para>Immediately started cases are NOT editable!</para>
        /// </summary>
        [XmlElement("start_case")]
        public bool StartCase { get; set; }

        /// <summary>
        ///     Gets or sets the buyer's city.
        /// </summary>
        [XmlElement("city")]
        public string? City { get; set; }

        /// <summary>
        ///     Gets or sets the buyer's company name.
        /// </summary>
        [XmlElement("company_name")]
        public string? CompanyName { get; set; }

        /// <summary>
        ///     Gets or sets the buyer's email.
        /// </summary>
        [XmlElement("email")]
        public string? Email { get; set; }

        /// <summary>
        ///     Gets or sets the buyer's first name.
        /// </summary>
        [XmlElement("firstname")]
        public string? FirstName { get; set; }

        /// <summary>
        ///     Gets or sets the buyer's gender.
        /// </summary>
        [XmlElement("gender", IsNullable = true)]
        public int? Gender { get; set; }

        /// <summary>
        ///     Gets or sets the buyer's house number and if possible its addition.
        /// </summary>
        [XmlElement("housenumber")]
        public string? HouseNumber { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating that the buyer is a company.
        /// </summary>
        [XmlElement("is_company")]
        public bool IsCompany { get; set; }

        /// <summary>
        ///     Gets or sets the buyer's last name.
        /// </summary>
        [XmlElement("lastname")]
        public string? LastName { get; set; }

        /// <summary>
        ///     Gets or sets the buyer's mobile number.
        /// </summary>
        [XmlElement("mobile_number")]
        public string? MobileNumber { get; set; }

        /// <summary>
        ///     Gets or sets the buyer's phone number.
        /// </summary>
        [XmlElement("phone_number")]
        public string? PhoneNumber { get; set; }

        /// <summary>
        ///     Gets or sets the buyer's street name.
        /// </summary>
        [XmlElement("streetname")]
        public string? StreetName { get; set; }

        /// <summary>
        ///     Gets or sets the buyer's zip code.
        /// </summary>
        [XmlElement("zipcode")]
        public string? ZipCode { get; set; }

        /// <summary>
        ///     Gets or sets the buyer's country code.
        ///     <para>Countries and their codes can be found in the library.</para>
        /// </summary>
        [XmlElement("country_code")]
        public string? CountryCode { get; set; }

        /// <summary>
        ///     Gets or sets a list of invoice attributes that need to be added to the Velsavik case.
        /// </summary>
        [XmlArray("invoices_attributes")]
        [XmlArrayItem("invoice")]
        public List<NewVelsavikInvoice> InvoicesAttributes { get; set; }

        /// <summary>
        ///     Validates the <see cref="NewVelsavikCase" /> for null values, wrong values etc.
        /// </summary>
        public void Validate()
        {
            if (IsCompany && string.IsNullOrEmpty(CompanyName))
            {
                throw new VelsavikValidationException(Resources.ExceptionCompanyNameRequired);
            }

            // A company needs only a company name and a person needs only a last name; the other
            // name field is never checked.
            if (!IsCompany && string.IsNullOrEmpty(LastName))
            {
                throw new VelsavikValidationException(Resources.ExceptionLastNameRequired);
            }

            if (string.IsNullOrEmpty(StreetName))
            {
                throw new VelsavikValidationException(Resources.ExceptionStreetNameRequired);
            }

            if (string.IsNullOrEmpty(HouseNumber))
            {
                throw new VelsavikValidationException(Resources.ExceptionHouseNumberRequired);
            }

            // Surrounding whitespace is ignored for the length test only, so " NL " passes but is
            // still sent with its spaces.
            if (CountryCode == null || CountryCode.Trim().Length != 2)
            {
                throw new VelsavikValidationException(Resources.ExceptionCountryCodeRequiredLength);
            }

            if (string.IsNullOrEmpty(ZipCode))
            {
                throw new VelsavikValidationException(Resources.ExceptionZipCodeRequired);
            }

            if (string.IsNullOrEmpty(City))
            {
                throw new VelsavikValidationException(Resources.ExceptionCityRequired);
            }

            // A null list and an empty list are reported with different messages, so both checks
            // are kept apart.
            if (InvoicesAttributes == null)
            {
                throw new VelsavikValidationException(Resources.ExceptionInvoicesAttributesEmpty);
            }

            if (InvoicesAttributes.Count == 0)
            {
                throw new VelsavikValidationException(Resources.ExceptionMinimalInvoices);
            }

            // The test is on the sum, not on each invoice, so a negative invoice passes as long as
            // the total stays above zero. For example 100 and -40 give 60 and pass, while 50 and
            // -50 give 0 and fail.
            if (InvoicesAttributes.Sum((NewVelsavikInvoice i) => i.PriceInclTax) <= 0.0M)
            {
                throw new VelsavikValidationException(Resources.ExceptionInvoicesTotalSumPositive);
            }

            // Invoices are checked only after the case-level checks succeed, and the first invalid
            // invoice stops the loop.
            foreach (NewVelsavikInvoice newVelsavikInvoice in InvoicesAttributes)
            {
                newVelsavikInvoice.Validate();
            }
        }
    }
}
