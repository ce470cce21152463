using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Galbemex.Net.DataLake.Models.Interface;

namespace Galbemex.Net.DataLake.Models.MasterData
{
    /// <summary>
    /// CostUnitType
    /// </summary>
    [DataContract(Name = "CostUnitType")]
    public class CostUnitType : ITransaction, IIdentifiableUpload, IDeletable, ITrackableChange, IValidatableObject, ISchema
    {
        /// <summary>
        /// Public const, so the value is compiled into callers; changing it requires rebuilding
        /// every assembly that reads it.
        /// </summary>
        public const string SchemaId = "costunittype";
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
        /// Unique identifier of the cost unit type.
        /// </summary>
        [DataMember(Name = "CostUnitTypeId", IsRequired = true, Order = 4)]
        public string CostUnitTypeId { get; set; }

        /// <summary>
        /// Description of the cost unit type.
        /// </summary>
        [DataMember(Name = "CostUnitTypeDescription", IsRequired = true, Order = 5)]
        public string CostUnitTypeDescription { get; set; }

        /// <summary>
        /// Specifies whether the Cost Unit Type is inactive or not.
        /// </summary>
        [DataMember(Name = "IsInactive", IsRequired = false, Order = 6)]
        public bool? IsInactive { get; set; }

        /// <summary>
        /// Transaction marked as deleted
        /// Availability: All SPs
        /// </summary>
        [DataMember(Name = "IsDeleted", IsRequired = false, Order = 7)]
        public bool? IsDeleted { get; set; }

        /// <summary>
        /// Transaction creation date
        /// Availability: Galbemex Business
        /// </summary>
        [DataMember(Name = "CreatedDate", IsRequired = false, Order = 8)]
        public DateTimeOffset? CreatedDate { get; set; }

        /// <summary>
        /// Transaction last update date
        /// Availability: Galbemex Business
        /// </summary>
        [DataMember(Name = "ChangedDate", IsRequired = false, Order = 9)]
        public DateTimeOffset? ChangedDate { get; set; }

        /// <summary>
        /// Rejects a missing or whitespace ExternalId, FormatVersion, description or id, yielding
        /// one FieldRequired error each. IsInactive and the tracking fields are optional and not
        /// checked.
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
            // The description is checked before the id, so errors arrive in that order. Callers
            // that match errors by field name are unaffected.
            if (string.IsNullOrWhiteSpace(CostUnitTypeDescription))
            {
                yield return new DataLake.Models.Validation.FieldValidationError(nameof(CostUnitTypeDescription), DataLake.Models.Validation.ErrorKind.FieldRequired);
            }
            if (string.IsNullOrWhiteSpace(CostUnitTypeId))
            {
                yield return new DataLake.Models.Validation.FieldValidationError(nameof(CostUnitTypeId), DataLake.Models.Validation.ErrorKind.FieldRequired);
            }

        }
    }
}
