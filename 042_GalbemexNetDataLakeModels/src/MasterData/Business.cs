using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Galbemex.Net.DataLake.Models.Enum;
using Galbemex.Net.DataLake.Models.Interface;
using Galbemex.Net.DataLake.Models.Dimension;
using Galbemex.Net.DataLake.Models.Validation;

namespace Galbemex.Net.DataLake.Models.MasterData
{
    /// <summary>
    /// A customer or supplier; one record can hold both a customer and a supplier id.
    /// </summary>
    [DataContract(Name = "Business")]
    public class Business : ITransaction, IIdentifiableUpload, IDeletable, ITrackableChange, IValidatableObject, ISchema
    {
        /// <summary>
        /// Used to select this model's schema.
        /// </summary>
        public const string SchemaId = "business";

        /// <summary>External identifier of the business - must be unique across all transactions</summary>
        [DataMember(Name = "ExternalId", Order = 1, IsRequired = true)]
        public string ExternalId { get; set; }

        /// <summary>
        /// Required; checked in Validate.
        /// </summary>
        [DataMember(Name = "FormatVersion", Order = 2, IsRequired = true)]
        public string FormatVersion { get; set; }

        /// <summary>Set this to DateTimeOffset.UtcNow to incrementally upload transactions</summary>
        [DataMember(Name = "InternalUploadTime", Order = 3)]
        public DateTimeOffset? InternalUploadTime { get; set; }

        /// <summary>
        /// If this business is a customer, you can set the customer ID here. This is an account number.
        /// </summary>
        [DataMember(Name = "CustomerId", Order = 4)]
        public string CustomerId { get; set; }

        /// <summary>
        /// If this business is a supplier, you can set the supplier ID here. This is an account number.
        /// </summary>
        [DataMember(Name = "SupplierId", Order = 5)]
        public string SupplierId { get; set; }

        /// <summary>
        /// What kind og business is it
        /// </summary>
        [DataMember(Name = "BusinessType", Order = 6, IsRequired = true)]
        public BusinessType BusinessType { get; set; }

        /// <summary>
        /// A free text where you can explain the business
        /// </summary>
        [DataMember(Name = "BusinessDescription", Order = 7)]
        public string BusinessDescription { get; set; }

        /// <summary>
        /// The organization number identified by our time (Including hyphen)
        /// </summary>
        [DataMember(Name = "OrganizationNo", Order = 8)]
        public string OrganizationNo { get; set; }

        /// <summary>
        /// Optional, and its format is not checked.
        /// </summary>
        [DataMember(Name = "TaxRegistrationNo", Order = 9)]
        public string TaxRegistrationNo { get; set; }
        /// <summary>
        /// Optional ledger accounts for this business; they are not validated against
        /// AccountingSettings.
        /// </summary>
        [DataMember(Name = "CustomerGLAccount", Order = 10)]
        public string CustomerGLAccount { get; set; }
        [DataMember(Name = "SupplierGLAccount", Order = 11)]
        public string SupplierGLAccount { get; set; }

        /// <summary>
        /// List of all the businesses addresses
        /// </summary>
        [DataMember(Name = "Addresses", Order = 12, IsRequired = true)]
        public IList<AddressDimension> Addresses { get; set; }
        /// <summary>
        /// Optional, and not validated.
        /// </summary>
        [DataMember(Name = "CurrencyCode", Order = 13)]
        public string CurrencyCode { get; set; }
        /// <summary>
        /// Optional lists; they are not validated here, and a null list is allowed.
        /// </summary>
        [DataMember(Name = "MainContacts", Order = 14)]
        public IList<ContactDimension> MainContacts { get; set; }
        [DataMember(Name = "BankAccounts", Order = 15)]
        public IList<BankAccountDimension> BankAccounts { get; set; }

        /// <summary>
        /// Optional and not checked by Validate.
        /// </summary>
        [DataMember(Name = "IsDeleted", Order = 16)]
        public bool? IsDeleted { get; set; }
        [DataMember(Name = "CreatedDate", Order = 17)]
        public DateTimeOffset? CreatedDate { get; set; }
        [DataMember(Name = "ChangedDate", Order = 18)]
        public DateTimeOffset? ChangedDate { get; set; }
        /// <summary>
        /// Returns all failures at once. BusinessType is marked required but is not checked here,
        /// so its default value passes.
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
            // A null address list and an empty one are both reported as a missing field. The
            // individual addresses are not validated.
            if (Addresses == null || Addresses.Count == 0)
            {
                yield return new FieldValidationError(nameof(Addresses), ErrorKind.FieldRequired);
            }
        }
    }
}
