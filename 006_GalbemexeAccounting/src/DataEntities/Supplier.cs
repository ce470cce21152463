/*
 * Read shape of a supplier with a string Id. It has the same fields as NewSupplier, differing only
 * in the Id type and in ModifiedUtc being nullable.
 */
using System;

namespace Galbemex.eAccounting.DataEntities
{
    public sealed class Supplier
    {
        public string Id { get; set; }

        public string SupplierNumber { get; set; }

        public string Address1 { get; set; }

        public string Address2 { get; set; }

        /// <summary>
        /// Non-nullable bool, so an absent value reads as false.
        /// </summary>
        public bool AutomaticPaymentService { get; set; }

        public string BankAccountNumber { get; set; }

        public string BankBban { get; set; }

        public string BankBic { get; set; }

        public string BankCode { get; set; }

        public string BankCountryCode { get; set; }

        public string BankIban { get; set; }

        public string BankName { get; set; }

        public string City { get; set; }

        public string ContactPersonEmail { get; set; }

        public string ContactPersonMobile { get; set; }

        public string ContactPersonName { get; set; }

        public string ContactPersonPhone { get; set; }

        public string CorporateIdentityNumber { get; set; }

        public string CountryCode { get; set; }

        public string CurrencyCode { get; set; }

        public string EmailAddress { get; set; }

        public string MobilePhone { get; set; }

        /// <summary>
        /// Nullable, so a missing timestamp stays null instead of becoming DateTime.MinValue.
        /// </summary>
        public DateTime? ModifiedUtc { get; set; }

        public string Name { get; set; }

        public string Note { get; set; }

        public string PostalCode { get; set; }

        public string Telephone { get; set; }

        public string TermsOfPaymentId { get; set; }

        public string WwwAddress { get; set; }

        /// <summary>
        /// Decimal here as in NewSupplier, so both shapes carry the same value type.
        /// </summary>
        public decimal BankFeeCode { get; set; }

        public string PayFromBankAccountId { get; set; }

        public string ForeignPaymentCodeId { get; set; }

        public bool UsesPaymentReferenceNumbers { get; set; }

        public string VatNumber { get; set; }

        public bool IsActive { get; set; }
    }
}
