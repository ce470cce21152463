using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Galbemex.Net.DataLake.Models.Enum;
using Galbemex.Net.DataLake.Models.Interface;

namespace Galbemex.Net.DataLake.Models.MasterData
{
    /// <summary>
    /// GeneralLedgerAccount
    /// </summary>
    [DataContract(Name = "GeneralLedgerAccount")]
    public class GeneralLedgerAccount : ITransaction, IIdentifiableUpload, IDeletable, ITrackableChange, IValidatableObject, ISchema
    {
        /// <summary>
        /// Public const, so the value is compiled into callers; changing it requires rebuilding
        /// every assembly that reads it.
        /// </summary>
        public const string SchemaId = "generalledgeraccount";
        /// <summary>
        /// User-supplied Id of the object. This is returned in the response to the upload. 
        /// Format: 1..32 characters made up of any characters from the 'punctuation' category as well as any alphanumeric character (letter ([A-Za-z]) or decimal digit ([0-9])) of any script.
        /// Validation: Required
        /// </summary>
        [DataMember(Name = "ExternalId", IsRequired = true, Order = 1)]
        public string ExternalId { get; set; }

        /// <summary>
        /// The version number of the supported service specification. 
        /// Validation: Required
        /// </summary>
        [DataMember(Name = "FormatVersion", IsRequired = true, Order = 2)]
        public string FormatVersion { get; set; }

        /// <summary>
        /// Date of inserting the transaction into DataLake.
        /// </summary>
        [DataMember(Name = "InternalUploadTime", IsRequired = false, Order = 3)]
        public DateTimeOffset? InternalUploadTime { get; set; }

        /// <summary>
        /// The account number, generated from the numeric limitation in the Account table..
        /// </summary>
        [DataMember(Name = "Account", IsRequired = true, Order = 4)]
        public string Account { get; set; }

        /// <summary>
        /// The description of the account
        /// </summary>
        [DataMember(Name = "AccountDescription", IsRequired = true, Order = 5)]
        public string AccountDescription { get; set; }

        /// <summary>
        /// Id of the account specified in the standard account list for the country.
        /// </summary>
        [DataMember(Name = "StandardAccountNo", IsRequired = true, Order = 6)]
        public string StandardAccountNo { get; set; }

        /// <summary>
        /// Specifies whether the account is inactive or not.
        /// </summary>
        [DataMember(Name = "IsInactive", IsRequired = false, Order = 7)]
        public bool? IsInactive { get; set; }

        /// <summary>
        /// Account type.
        /// </summary>
        [DataMember(Name = "AccountType", IsRequired = true, Order = 8)]
        [EnumDataType(typeof(GLAccountType))]
        public GLAccountType AccountType { get; set; }

        /// <summary>
        /// The subtype of the account.
        /// </summary>
        [DataMember(Name = "AccountSubtype", IsRequired = false, Order = 9)]
        [EnumDataType(typeof(GLAccountSubType))]
        public GLAccountSubType? AccountSubType { get; set; }

        /// <summary>
        /// Specifies whether the account is included in turnover or not.
        /// </summary>
        [DataMember(Name = "IsIncludedInTurnover", IsRequired = false, Order = 10)]
        public bool? IsIncludedInTurnover { get; set; }

        /// <summary>
        /// <see cref="GeneralLedgerGroupingCategory.Category"/>
        /// Reference of GeneralLedgerGroupingCategory->Category
        /// The user-defined grouping category of an account, which combined with the grouping code, and a user-defined account relation, define account grouping/mapping for grouped reporting.
        /// Format: Any user-defined code
        /// </summary>
        [DataMember(Name = "GroupingCategory", IsRequired = false, Order = 11)]
        public string GroupingCategory { get; set; }

        /// <summary>
        /// <see cref="GeneralLedgerGroupingCodes.Code"/>
        /// Reference of GeneralLedgerGroupingCategory->Code
        /// User-defined grouping code for use with grouping of accounts within the grouping category.
        /// Format: Any user-defined value
        /// </summary>
        [DataMember(Name = "GroupingCode", IsRequired = false, Order = 12)]
        public string GroupingCode { get; set; }

        /// <summary>
        /// <see cref="TaxCode.TaxCodeId"/>
        /// Reference <see cref="TaxCode.TaxCodeId"/>
        /// No description available
        /// Format:
        /// </summary>
        [DataMember(Name = "TaxCode", IsRequired = false, Order = 13)]
        public string TaxCode { get; set; }

        /// <summary>
        /// <see cref="CostUnit.CostUnitNumber"/>
        /// Reference <see cref="CostUnit.CostUnitNumber"/>
        /// </summary>
        [DataMember(Name = "CostUnits", IsRequired = false, Order = 14)]
        public IList<string> CostUnits { get; set; }

        /// <summary>
        /// Transaction marked as deleted
        /// Availability: All SPs
        /// </summary>
        [DataMember(Name = "IsDeleted", IsRequired = false, Order = 15)]
        public bool? IsDeleted { get; set; }

        /// <summary>
        /// Transaction creation date
        /// Availability: Galbemex Business
        /// </summary>
        [DataMember(Name = "CreatedDate", IsRequired = false, Order = 16)]
        public DateTimeOffset? CreatedDate { get; set; }

        /// <summary>
        /// Transaction last update date
        /// Availability: Galbemex Business
        /// </summary>
        [DataMember(Name = "ChangedDate", IsRequired = false, Order = 17)]
        public DateTimeOffset? ChangedDate { get; set; }

        /// <summary>
        /// Only the string fields marked IsRequired are checked here. AccountType is a non-nullable
        /// enum, so it always holds some value and no null or whitespace test applies to it.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if (string.IsNullOrWhiteSpace(ExternalId))
            {
                yield return new DataLake.Models.Validation.FieldValidationError(nameof(ExternalId), DataLake.Models.Validation.ErrorKind.FieldRequired);
            }
            // Account, AccountDescription and StandardAccountNo must all be non-blank; a
            // whitespace-only value is treated the same as null.
            if (string.IsNullOrWhiteSpace(Account))
            {
                yield return new DataLake.Models.Validation.FieldValidationError(nameof(Account), DataLake.Models.Validation.ErrorKind.FieldRequired);
            }
            if (string.IsNullOrWhiteSpace(FormatVersion))
            {
                yield return new DataLake.Models.Validation.FieldValidationError(nameof(FormatVersion), DataLake.Models.Validation.ErrorKind.FieldRequired);
            }
            if (string.IsNullOrWhiteSpace(AccountDescription))
            {
                yield return new DataLake.Models.Validation.FieldValidationError(nameof(AccountDescription), DataLake.Models.Validation.ErrorKind.FieldRequired);
            }
            // StandardAccountNo is required even though GroupingCategory, GroupingCode, TaxCode
            // and CostUnits, which refer to other records, are optional.
            if (string.IsNullOrWhiteSpace(StandardAccountNo))
            {
                yield return new DataLake.Models.Validation.FieldValidationError(nameof(StandardAccountNo), DataLake.Models.Validation.ErrorKind.FieldRequired);
            }
        }
    }
}
