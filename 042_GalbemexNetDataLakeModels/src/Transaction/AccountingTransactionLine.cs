using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Galbemex.Net.DataLake.Models.Enum;
using Galbemex.Net.DataLake.Models.Interface;
using Galbemex.Net.DataLake.Models.Validation;

namespace Galbemex.Net.DataLake.Models.Transaction
{

    /// <summary>
    /// A single line of a voucher. Validation covers only its own fields and stops at nothing,
    /// returning every error found.
    /// </summary>
    public class AccountingTransactionLine : ITransactionLine, IDeletable, ITrackableChange, IValidatableObject
    {
        /// <summary>
        /// Static property, the same form as on AccountingTransaction.
        /// </summary>
        public static string SchemaId => "accountingtransactionline";

        /// <summary>External identifier of the transaction - must be unique across all transactions</summary>
        [DataMember(Name = "ExternalId", Order = 1, IsRequired = true)]
        public string ExternalId { get; set; }

        /// <summary>The voucher type</summary>
        [DataMember(Name = "VoucherType", Order = 3)]
        public string VoucherType { get; set; }

        /// <summary>The transaction date</summary>
        [DataMember(Name = "TransactionDate", Order = 4, IsRequired = true)]
        public DateTimeOffset? TransactionDate { get; set; }

        /// <summary>The value date</summary>
        [DataMember(Name = "ValueDate", Order = 5)]
        public DateTimeOffset? ValueDate { get; set; }

        /// <summary>The GL account</summary>
        [DataMember(Name = "GLAccount", Order = 6)]
        public string GLAccount { get; set; }

        /// <summary>The busines associated with this line</summary>
        [DataMember(Name = "Business", Order = 7)]
        public string Business { get; set; }

        /// <summary>The transaction type - ex: Debet, Credit</summary>
        [DataMember(Name = "TransactionType", Order = 8, IsRequired = true)]
        public TransactionType TransactionType { get; set; }

        /// <summary>The accounting period. Must not be 0 unless the accounting year is a leg accounting year</summary>
        [DataMember(Name = "AccountingPeriod", Order = 9, IsRequired = true)]
        public int AccountingPeriod { get; set; }

        /// <summary>The accounting year</summary>
        [DataMember(Name = "AccountingYear", Order = 10, IsRequired = true)]
        public int AccountingYear { get; set; }

        /// <summary> The line amount</summary>
        [DataMember(Name = "Amount", Order = 11, IsRequired = true)]
        public decimal? Amount { get; set; }

        /// <summary>
        /// The ISO-style currency code for CurrencyAmount; its format is not validated.
        /// </summary>
        [DataMember(Name = "CurrencyCode", Order = 12)]
        public string CurrencyCode { get; set; }

        /// <summary>The amount in foreign currency</summary>
        [DataMember(Name = "CurrencyAmount", Order = 13)]
        public decimal? CurrencyAmount { get; set; }

        /// <summary> A free text description</summary>
        [DataMember(Name = "Description", Order = 14)]
        public string Description { get; set; }

        /// <summary> A reference ID. Normally the invoice number.</summary>
        [DataMember(Name = "ReferenceID", Order = 15)]
        public string ReferenceID { get; set; }

        /// <summary> Most of the time used to hold invoice numbers</summary>
        [DataMember(Name = "CID", Order = 16)]
        public string CID { get; set; }

        /// <summary> The invoice due date. Used to calculating aging.</summary>
        [DataMember(Name = "DueDate", Order = 17)]
        public DateTimeOffset? DueDate { get; set; }

        /// <summary> The tax code </summary>
        [DataMember(Name = "TaxCode", Order = 18)]
        public string TaxCode { get; set; }

        /// <summary> The amount of tax </summary>
        [DataMember(Name = "TaxAmount", Order = 19)]
        public decimal? TaxAmount { get; set; }

        /// <summary> The amount of tax in foreign currency</summary>
        [DataMember(Name = "TaxCurrencyAmount", Order = 20)]
        public decimal? TaxCurrencyAmount { get; set; }

        /// <summary>
        /// Used to hold invoice references in second leg
        /// </summary>
        [DataMember(Name = "CrossReference", Order = 21)]
        public string CrossReference { get; set; }

        /// <summary>
        /// The amount left to pay when using aging
        /// </summary>
        [DataMember(Name = "RestAmount", Order = 22)]
        public decimal? RestAmount { get; set; }

        /// <summary>
        /// The amount left to pay when using aging
        /// </summary>
        [DataMember(Name = "RestCurrencyAmount", Order = 23)]
        public decimal RestCurrencyAmount { get; set; }

        /// <summary>
        /// Is the invoice payed of?
        /// </summary>
        [DataMember(Name = "IsClosed", Order = 24)]
        public bool? IsClosed { get; set; }

        /// <summary>
        /// A reference to an outside business doument
        /// </summary>
        [DataMember(Name = "DocumentReference", Order = 25)]
        public string DocumentReference { get; set; }

        /// <summary>
        /// Cost units are cost dimensons in other systems - connected to a transaction line
        /// </summary>
        [DataMember(Name = "CostUnits", Order = 26)]
        public IList<string> CostUnits { get; set; }

        /// <summary>
        /// If set to true, you only need the fields: Externalid, Transactiondate, Amount, Transactiontype, AccountingPeriod and Accountingyear
        /// </summary>
        [DataMember(Name = "IsDeleted", Order = 27)]
        public bool? IsDeleted { get; set; }
        [DataMember(Name = "CreatedDate", Order = 28)]
        public DateTimeOffset? CreatedDate { get; set; }
        [DataMember(Name = "ChangedDate", Order = 29)]
        public DateTimeOffset? ChangedDate { get; set; }
        /// <summary>
        /// Checks run in a fixed order, so errors are returned in that order.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {

            if (string.IsNullOrWhiteSpace(ExternalId))
            {
                yield return new FieldValidationError(nameof(ExternalId), ErrorKind.FieldRequired);
            }

            // TransactionDate is nullable only so a missing value can be detected; it is always
            // required.
            if (!TransactionDate.HasValue)
            {
                yield return new FieldValidationError(nameof(TransactionDate), ErrorKind.FieldRequired);
            }

            // Years up to and including 1900 are rejected, so the smallest accepted year is 1901.
            // The default 0 also fails, which makes the year effectively required.
            if (AccountingYear <= 1900)
            {
                yield return new FieldValidationError(nameof(AccountingYear), ErrorKind.ValueOutOfRange);
            }

            // Zero is accepted here. The rule that period 0 is only for certain years is not
            // checked.
            if (AccountingPeriod < 0)
            {
                yield return new FieldValidationError(nameof(AccountingPeriod), ErrorKind.ValueOutOfRange);
            }

            // A zero amount is valid; only a missing amount is an error.
            if (!Amount.HasValue)
            {
                yield return new FieldValidationError(nameof(Amount), ErrorKind.FieldRequired);
            }

            // The enum default Undefined counts as not set, so the type has to be chosen
            // explicitly.
            if (TransactionType == TransactionType.Undefined)
            {
                yield return new FieldValidationError(nameof(TransactionType), ErrorKind.FieldRequired);
            }
        }
    }
}
