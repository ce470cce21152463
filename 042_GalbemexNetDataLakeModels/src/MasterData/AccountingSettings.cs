using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Galbemex.Net.DataLake.Models.Interface;
using Galbemex.Net.DataLake.Models.Dimension;
using Galbemex.Net.DataLake.Models.Validation;

namespace Galbemex.Net.DataLake.Models.MasterData
{
    /// <summary>
    /// Describes where the uploaded data begins and which GL accounts belong to the customer and
    /// supplier ledgers.
    /// </summary>
    [DataContract(Name = "AccountingSettings")]

    public class AccountingSettings : ITransaction, IIdentifiableUpload, IDeletable, ITrackableChange, IValidatableObject, ISchema
    {
        /// <summary>
        /// This id is used to pick the schema for these settings.
        /// </summary>
        public const string SchemaId = "accountingsettings";

        /// <summary>External identifier of the accounting settings</summary>
        [DataMember(Name = "ExternalId", Order = 1, IsRequired = true)]
        public string ExternalId { get; set; }

        /// <summary>
        /// Required; a whitespace value fails Validate.
        /// </summary>
        [DataMember(Name = "FormatVersion", Order = 2, IsRequired = true)]
        public string FormatVersion { get; set; }

        /// <summary>Set this to DateTimeOffset.UtcNow to incrementally upload transactions</summary>
        [DataMember(Name = "InternalUploadTime", Order = 3)]
        public DateTimeOffset? InternalUploadTime { get; set; }

        /// <summary>
        /// The accountingperiod where the contents of the file starts
        /// </summary>
        [DataMember(Name = "StartAccountingPeriod", Order = 4)]
        public int? StartAccountingPeriod { get; set; }

        /// <summary>
        /// The accountyear where the contents of the file starts
        /// </summary>
        [DataMember(Name = "StartAccountingYear", Order = 5)]
        public int? StartAccountingYear { get; set; }

        /// <summary>
        /// All accounts used to book in relation to supplier ledger
        /// </summary>
        [DataMember(Name = "SupplierGLAccounts", Order = 6)]
        public IList<string> SupplierGLAccounts { get; set; }

        /// <summary>
        /// All accounts used to book in relation to customer ledger
        /// </summary>
        [DataMember(Name = "CustomerGLAccounts", Order = 7)]
        public IList<string> CustomerGLAccounts { get; set; }

        /// <summary>
        /// The change-tracking fields are optional and are not validated.
        /// </summary>
        [DataMember(Name = "IsDeleted", Order = 8)]
        public bool? IsDeleted { get; set; }
        [DataMember(Name = "CreatedDate", Order = 9)]
        public DateTimeOffset? CreatedDate { get; set; }
        [DataMember(Name = "ChangedDate", Order = 10)]
        public DateTimeOffset? ChangedDate { get; set; }

        /// <summary>
        /// The start period and start year are optional, so a range check applies only when a value
        /// is present.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if (string.IsNullOrWhiteSpace(ExternalId))
            {
                yield return new FieldValidationError(nameof(ExternalId), ErrorKind.FieldRequired);
            }

            if (string.IsNullOrWhiteSpace(FormatVersion))
            {
                yield return new FieldValidationError(nameof(FormatVersion), ErrorKind.FieldRequired);
            }
            // When set, a start period of 0 or more is accepted; only negative values fail.
            if (StartAccountingPeriod.HasValue && StartAccountingPeriod < 0)
            {
                yield return new FieldValidationError(nameof(StartAccountingPeriod), ErrorKind.ValueOutOfRange);
            }
            // When set, the start year must be 1901 or later. Null skips the check entirely.
            if (StartAccountingYear.HasValue && StartAccountingYear <= 1900)
            {
                yield return new FieldValidationError(nameof(StartAccountingYear), ErrorKind.ValueOutOfRange);
            }
        }

    }
}
