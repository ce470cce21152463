using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Galbemex.Net.DataLake.Models.Enum;
using Galbemex.Net.DataLake.Models.Interface;

namespace Galbemex.Net.DataLake.Models.MasterData
{
    /// <summary>
    /// VoucherType
    /// </summary>
    [DataContract(Name = "VoucherType")]
    public class VoucherType : ITransaction, IIdentifiableUpload, IDeletable, ITrackableChange, IValidatableObject, ISchema
    {
        /// <summary>
        /// Public const, so the value is compiled into callers; changing it requires rebuilding
        /// every assembly that reads it.
        /// </summary>
        public const string SchemaId = "vouchertype";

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
        /// Special voucher type.
        /// Format:  %Dagbok-1..32;  &an Integer key;
        /// </summary>
        [DataMember(Name = "VoucherTypeId", IsRequired = true, Order = 4)]
        public string VoucherTypeId { get; set; }

        /// <summary>
        /// The common identity of the voucher type; used in cases where the identity may vary among the different companies.
        /// </summary>
        [DataMember(Name = "CommonID", IsRequired = true, Order = 5)]
        [EnumDataType(typeof(CommonID))]
        public CommonID CommonID { get; set; }

        /// <summary>
        /// Specifies which type of voucher that has any special handling in the accounting system.
        /// </summary>
        [DataMember(Name = "VoucherTypeDescription", IsRequired = false, Order = 6)]
        public string VoucherTypeDescription { get; set; }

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
        /// Checks only the three required strings. CommonID is a non-nullable enum, so it always
        /// has a value and is not tested; VoucherTypeDescription is optional.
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
            // A whitespace-only VoucherTypeId is treated as missing and yields one FieldRequired
            // error.
            if (string.IsNullOrWhiteSpace(VoucherTypeId))
            {
                yield return new DataLake.Models.Validation.FieldValidationError(nameof(VoucherTypeId), DataLake.Models.Validation.ErrorKind.FieldRequired);
            }
        }
    }
}
