/*
 * Holds one customer record as settable properties, with no checks on any value; apart from
 * EmailAddresses, every reference property starts null.
 */
using System;
using System.Collections.Generic;

namespace Galbemex.eAccounting.DataEntities
{
    /// <summary>
    /// A customer as the service returns it; unlike NewCustomer, Id is a string and ChangedUtc may be empty.
    /// </summary>
    public sealed class Customer
    {
        public string Id { get; set; }

        public string CustomerNumber { get; set; }

        public string Name { get; set; }

        public string VatNumber { get; set; }
        public string OrgNr { get; set; }
        public string CorporateIdentityNumber { get; set; }

        public string InvoiceAddress1 { get; set; }
        public string InvoiceAddress2 { get; set; }
        public string InvoicePostalCode { get; set; }
        public string InvoiceCity { get; set; }
        public string InvoiceCountryCode { get; set; }

        public string Telephone { get; set; }
        public string MobilePhone { get; set; }

        public string EmailAddress { get; set; }
        /// <summary>
        /// Kept beside the single EmailAddress; nothing here keeps the two in step.
        /// </summary>
        public List<string> EmailAddresses { get; set; }

        public string WwwAddress { get; set; }

        /// <summary>
        /// Decimal keeps the percentage exact, and it reads 0 when never set.
        /// </summary>
        public decimal DiscountPercentage { get; set; }

        /// <summary>
        /// A missing time stays null instead of becoming DateTime.MinValue.
        /// </summary>
        public DateTime? ChangedUtc { get; set; }

        public string note { get; set; }
        public bool IsPrivatePerson { get; set; }
        public string TermsOfPaymentId { get; set; }
        public bool IsActive { get; set; }

        public Customer()
        {
            // Starting with an empty list lets callers add addresses without a null check.
            EmailAddresses = new List<string>();
        }
    }
}
