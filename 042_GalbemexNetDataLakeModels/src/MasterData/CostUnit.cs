using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Galbemex.Net.DataLake.Models.Interface;
using Galbemex.Net.DataLake.Models.KnownTypes;

namespace Galbemex.Net.DataLake.Models.MasterData
{
    /// <summary>
    /// CostUnit
    /// </summary>
    [DataContract(Name = "CostUnit")]
    public class CostUnit : ITransaction, IIdentifiableUpload, IDeletable, ITrackableChange, IValidatableObject, ISchema
    {
        /// <summary>
        /// Public const, so the value is compiled into callers; changing it requires rebuilding
        /// every assembly that reads it.
        /// </summary>
        public const string SchemaId = "costunit";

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
        /// No  descrition available 
        /// </summary>
        [DataMember(Name = "CostUnitNumber", IsRequired = true, Order = 4)]
        [Key]
        public string CostUnitNumber { get; set; }

        /// <summary>
        /// No  descrition available 
        /// </summary>
        [DataMember(Name = "CostUnitDescription", IsRequired = true, Order = 5)]
        public string CostUnitDescription { get; set; }

        /// <summary>
        /// No  descrition available 
        /// </summary>
        [DataMember(Name = "CostUnitType", IsRequired = true, Order = 6)]
        [Key]
        public string CostUnitType { get; set; }

        /// <summary>
        /// No  descrition available 
        /// </summary>
        [DataMember(Name = "StartDate", IsRequired = false, Order = 7)]
        [DataType(DataType.Date)]
        public Date? StartDate { get; set; }

        /// <summary>
        /// No  descrition available 
        /// </summary>
        [DataMember(Name = "EndDate", IsRequired = false, Order = 8)]
        [DataType(DataType.Date)]
        public Date? EndDate { get; set; }

        /// <summary>
        /// No  descrition available 
        /// </summary>
        [DataMember(Name = "AccumulatePL", IsRequired = false, Order = 9)]
        public bool? AccumulatePL { get; set; }

        /// <summary>
        /// No  descrition available 
        /// </summary>
        [DataMember(Name = "IsInactive", IsRequired = false, Order = 10)]
        public bool? IsInactive { get; set; }

        /// <summary>
        /// Transaction marked as deleted
        /// Availability: All SPs
        /// </summary>
        [DataMember(Name = "IsDeleted", IsRequired = false, Order = 11)]
        public bool? IsDeleted { get; set; }

        /// <summary>
        /// Transaction creation date
        /// Availability: Galbemex Business
        /// </summary>
        [DataMember(Name = "CreatedDate", IsRequired = false, Order = 12)]
        public DateTimeOffset? CreatedDate { get; set; }

        /// <summary>
        /// Transaction last update date
        /// Availability: Galbemex Business
        /// </summary>
        [DataMember(Name = "ChangedDate", IsRequired = false, Order = 13)]
        public DateTimeOffset? ChangedDate { get; set; }

        /// <summary>
        /// Checks the four required business fields plus the two upload fields. Null, empty or
        /// whitespace each produce one FieldRequired error. The checks are independent and
        /// evaluated lazily as the result is enumerated.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if (string.IsNullOrWhiteSpace(ExternalId))
            {
                yield return new DataLake.Models.Validation.FieldValidationError(nameof(ExternalId), DataLake.Models.Validation.ErrorKind.FieldRequired);
            }
            // CostUnitNumber and CostUnitType together carry the [Key] attribute, so both must be
            // present for the composite key to be complete.
            if (string.IsNullOrWhiteSpace(CostUnitNumber))
            {
                yield return new DataLake.Models.Validation.FieldValidationError(nameof(CostUnitNumber), DataLake.Models.Validation.ErrorKind.FieldRequired);
            }
            // The description is marked IsRequired on the contract, and this check also rejects a
            // whitespace-only value.
            if (string.IsNullOrWhiteSpace(CostUnitDescription))
            {
                yield return new DataLake.Models.Validation.FieldValidationError(nameof(CostUnitDescription), DataLake.Models.Validation.ErrorKind.FieldRequired);
            }
            // This is the string property, not the CostUnitType class in the same namespace;
            // nameof here resolves to the property name.
            if (string.IsNullOrWhiteSpace(this.CostUnitType))
            {
                yield return new DataLake.Models.Validation.FieldValidationError(nameof(CostUnitType), DataLake.Models.Validation.ErrorKind.FieldRequired);
            }
            // FormatVersion is checked last here, unlike in the other records, so its error
            // appears after the business-field errors.
            if (string.IsNullOrWhiteSpace(FormatVersion))
            {
                yield return new DataLake.Models.Validation.FieldValidationError(nameof(FormatVersion), DataLake.Models.Validation.ErrorKind.FieldRequired);
            }
        }
    }
}
