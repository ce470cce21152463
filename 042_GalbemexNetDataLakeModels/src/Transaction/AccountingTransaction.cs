using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Galbemex.Net.DataLake.Models.Interface;
using Galbemex.Net.DataLake.Models.Validation;

namespace Galbemex.Net.DataLake.Models.Transaction
{
    /// <summary>
    /// A voucher with its lines; Validate checks only the header fields listed below, and leaves
    /// the lines to any check the caller runs on them.
    /// </summary>
    public class AccountingTransaction : ITransaction, IIdentifiableUpload, IDeletable, ITrackableChange, IValidatableObject, ISchema
    {
        /// <summary>
        /// This is a static property, while the master data models use a const field with the same
        /// name.
        /// </summary>
        public static string SchemaId => "accountingtransaction";

        /// <summary>External identifier of the transaction - must be unique across all transactions</summary>
        [DataMember(Name = "ExternalId", Order = 1, IsRequired = true)]
        public string ExternalId { get; set; }

        /// <summary>Format version</summary>
        [DataMember(Name = "FormatVersion", Order = 2, IsRequired = true)]
        public string FormatVersion { get; set; }

        /// <summary>Set this to DateTimeOffset.UtcNow to incrementally upload transactions</summary>
        [DataMember(Name = "InternalUploadTime", Order = 3)]
        public DateTimeOffset? InternalUploadTime { get; set; }


        /// <summary>The voucher number (must be numeric)</summary>
        [DataMember(Name = "Voucher", Order = 3, IsRequired = true)]
        public string Voucher { get; set; }

        /// <summary>Used to connect a number of things together</summary>
        [DataMember(Name = "BatchId", Order = 4)]
        public string BatchId { get; set; }

        /// <summary>The voucher type</summary>
        [DataMember(Name = "VoucherType", Order = 5)]
        public string VoucherType { get; set; }

        /// <summary>All the transaction lines</summary>
        [DataMember(Name = "Lines", Order = 6, IsRequired = true)]
        public IList<AccountingTransactionLine> Lines { get; set; }

        /// <summary>
        /// If set to true, you only need the fields: Externalid, Voucher, Voucher Type and Lines
        /// </summary>
        [DataMember(Name = "IsDeleted", Order = 7)]
        public bool? IsDeleted { get; set; }
        [DataMember(Name = "CreatedDate", Order = 8)]
        public DateTimeOffset? CreatedDate { get; set; }
        [DataMember(Name = "ChangedDate", Order = 9)]
        public DateTimeOffset? ChangedDate { get; set; }

        /// <summary>
        /// A reference to an outside business doument
        /// </summary>
        [DataMember(Name = "DocumentReference", Order = 10)]
        public string DocumentReference { get; set; }

        /// <summary>
        /// Every check runs, so one call can return several errors at once.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {

            // Whitespace-only values count as missing for all required string fields.
            if (string.IsNullOrWhiteSpace(ExternalId))
            {
                yield return new FieldValidationError(nameof(ExternalId), ErrorKind.FieldRequired);
            }

            if (string.IsNullOrWhiteSpace(FormatVersion))
            {
                yield return new FieldValidationError(nameof(FormatVersion), ErrorKind.FieldRequired);
            }

            // Only presence is checked here; the numeric format described for Voucher is not
            // enforced.
            if (string.IsNullOrWhiteSpace(Voucher))
            {
                yield return new FieldValidationError(nameof(Voucher), ErrorKind.FieldRequired);
            }

            // A null list and an empty list are both reported as a missing field.
            if (Lines == null || !Lines.Any())
            {
                yield return new FieldValidationError(nameof(Lines), ErrorKind.FieldRequired);
            }
        }

    }
}
