/*
 * Holds the company's settings as plain string properties with public setters; nothing here
 * checks, trims or formats a value, so each one stays null until a caller sets it.
 */
namespace Galbemex.eAccounting.DataEntities
{
    /// <summary>
    /// The settings of the company the tokens belong to.
    /// </summary>
    public sealed class CompanySettings
    {
        public string Name { get; set; }
        public string CorporateIdentityNumber { get; set; }
        public string VatCode { get; set; }
        public string CurrencyCode { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Address1 { get; set; }
        public string PostalCode { get; set; }
        public string City { get; set; }
        public string CountryCode { get; set; }
    }
}
