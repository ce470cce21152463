using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Galbemex.Net.DataLake.Models.Interface;
using Galbemex.Net.DataLake.Models.KnownTypes;

namespace Galbemex.Net.DataLake.Models.MasterData
{
    /// <summary>
    /// TaxCode
    /// </summary>
    [DataContract(Name = "TaxCode")]
    public class TaxCode : ITransaction, IIdentifiableUpload, IDeletable, ITrackableChange, IValidatableObject, ISchema
    {
        /// <summary>
        /// Public const, so the value is compiled into callers; changing it requires rebuilding
        /// every assembly that reads it.
        /// </summary>
        public const string SchemaId = "taxcode";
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
        /// Unique identifier of the tax code.
        /// </summary>
        [DataMember(Name = "TaxCodeId", IsRequired = true, Order = 4)]
        public string TaxCodeId { get; set; }

        /// <summary>
        /// Standard Tax Code.
        /// </summary>
        [DataMember(Name = "StandardTaxCode", IsRequired = false, Order = 5)]
        public string StandardTaxCode { get; set; }

        /// <summary>
        /// Date when the tax code became effective.
        /// </summary>
        [DataMember(Name = "EffectiveDate", IsRequired = false, Order = 6)]
        [DataType(DataType.Date)]
        public Date? EffectiveDate { get; set; }

        /// <summary>
        /// Date when the tax code expires.
        /// </summary>
        [DataMember(Name = "ExpirationDate", IsRequired = false, Order = 7)]
        [DataType(DataType.Date)]
        public Date? ExpirationDate { get; set; }

        /// <summary>
        /// Describes meaning of the tax code.
        /// </summary>
        [DataMember(Name = "TaxCodeDescription", IsRequired = false, Order = 8)]
        public string TaxCodeDescription { get; set; }

        /// <summary>
        /// Determines whether the tax code is usable in transactions.
        /// </summary>
        [DataMember(Name = "Suspended", IsRequired = false, Order = 9)]
        public bool Suspended { get; set; }

        /// <summary>
        /// Specifies by how many percent an amount is taxed.
        /// </summary>
        [DataMember(Name = "TaxPercentage", IsRequired = false, Order = 10)]
        public decimal? TaxPercentage { get; set; }

        /// <summary>
        /// Country code that this tax code belongs to.
        /// </summary>
        [DataMember(Name = "CountryCode", IsRequired = false, Order = 11)]
        public string CountryCode { get; set; }

        /// <summary>
        /// Compensation/reimbursement tax code.
        /// </summary>
        [DataMember(Name = "Compensation", IsRequired = false, Order = 12)]
        public bool? IsCompensation { get; set; }

        /// <summary>
        /// Base tax rate.
        /// </summary>
        [DataMember(Name = "BaseRate", IsRequired = false, Order = 13)]
        public decimal BaseRate { get; set; }

        /// <summary>
        /// Specifies whether the tax code is reversing.
        /// </summary>
        [DataMember(Name = "IsReversed", IsRequired = false, Order = 14)]
        public bool IsReversed { get; set; }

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
        /// Only the identity fields are required. Suspended, BaseRate and IsReversed are
        /// non-nullable, so an unset value is sent as false or 0 rather than omitted. The nullable
        /// fields stay absent when null.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if (string.IsNullOrWhiteSpace(ExternalId))
            {
                yield return new DataLake.Models.Validation.FieldValidationError(nameof(ExternalId), DataLake.Models.Validation.ErrorKind.FieldRequired);
            }
            if (string.IsNullOrWhiteSpace(FormatVersion))
            {
                yield return new DataLake.Models.Validation.FieldValidationError(nameof(FormatVersion), DataLake.Models.Validation.ErrorKind.FieldRequired);
            }
            // TaxCodeId is the value that GeneralLedgerAccount.TaxCode refers to, so a blank id is
            // rejected here.
            if (string.IsNullOrWhiteSpace(TaxCodeId))
            {
                yield return new DataLake.Models.Validation.FieldValidationError(nameof(TaxCodeId), DataLake.Models.Validation.ErrorKind.FieldRequired);
            }
        }
    }
}
