using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Galbemex.Net.DataLake.Models.Dimension;
using Galbemex.Net.DataLake.Models.Interface;

namespace Galbemex.Net.DataLake.Models.MasterData
{
    /// <summary>
    /// Company
    /// </summary>
    [DataContract(Name = "Company")]
    public class Company : ITransaction, IIdentifiableUpload, IDeletable, ITrackableChange, IValidatableObject, ISchema
    {
        /// <summary>
        /// Public const, so the value is compiled into calling assemblies; changing it means
        /// rebuilding every consumer, not just this one.
        /// </summary>
        public const string SchemaId = "company";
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
        /// The organization number registered in the National registry. 
        /// Format: 1..16 characters made up of any characters from the 'punctuation' category as well as any alphanumeric character (letter ([A-Za-z]) or decimal digit ([0-9])) of any script.
        /// Validation: Required
        /// </summary>
        [DataMember(Name = "OrganizationNo", IsRequired = true, Order = 4)]
        public string OrganizationNo { get; set; }

        /// <summary>
        /// The tax number registered in the National registry for the tax authority. 
        /// Format: 1..16 characters  made up of any characters from the 'punctuation' category as well as any alphanumeric character (letter ([A-Za-z]) or decimal digit ([0-9])) of any script.
        /// </summary>
        [DataMember(Name = "TaxRegistrationNo", IsRequired = false, Order = 5)]
        public string TaxRegistrationNo { get; set; }

        /// <summary>
        /// The display name of the subscriber.
        /// Format: 1..128 characters made up of any characters from the 'punctuation' category as well as any alphanumeric character (letter ([A-Za-z]) or decimal digit ([0-9])) of any script.
        /// </summary>
        [DataMember(Name = "CompanyDescription", IsRequired = false, Order = 6)]
        public string CompanyDescription { get; set; }

        /// <summary>
        /// The application domain defined combination of multiple address attributes, which  determines the usage of the address e. g. shipping or invoicing.
        /// Dimension: Address
        /// </summary>
        [DataMember(Name = "Addresses", IsRequired = false, Order = 7)]
        public IList<AddressDimension> Addresses { get; set; }

        /// <summary>
        /// The country registered as the country of the main office.
        /// Format: ISO 3166-1 alpha-2 code. The country code represented in two letters as value  defined by ISO 3166-1 alpha-2.
        /// </summary>
        [DataMember(Name = "CountryCode", IsRequired = false, Order = 8)]
        public string CountryCode { get; set; }

        /// <summary>
        /// The contact/contacts defined as a combination of a person, a function within the company, a communication address and one or several alternative ways to access the person.
        /// Dimension: Contact
        /// </summary>
        [DataMember(Name = "Contact", IsRequired = false, Order = 9)]
        public IList<ContactDimension> Contact { get; set; }

        /// <summary>
        /// The bank account details as a combination of an account identifier as defined by the clearing system, the associated bank and other meta data of the account.
        /// Dimension: BankAccount
        /// </summary>
        [DataMember(Name = "BankAccounts", IsRequired = false, Order = 10)]
        public IList<BankAccountDimension> BankAccounts { get; set; }

        /// <summary>
        /// The currency to prefer when specifying currency typed values. 
        /// Format: The value is an ISO 4217 alphabetic code
        /// </summary>
        [DataMember(Name = "CurrencyCode", IsRequired = false, Order = 11)]
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Phone/fax number.  
        /// Format:between 1 and 128 unicode characters
        /// </summary>
        [DataMember(Name = "PhoneNo", IsRequired = false, Order = 12)]
        public string PhoneNo { get; set; }

        /// <summary>
        /// Electronic mail address.  
        /// Format: the part following the @ must be alphanumeric characters, dot â€˜.â€™, hyphen â€˜-â€™ or underscore â€˜_â€™.
        /// </summary>
        [DataMember(Name = "Email", IsRequired = false, Order = 13)]
        public string Email { get; set; }

        /// <summary>
        /// The fully qualified  URI/URL referencing the world-wide-web.  
        /// Format: is a valid URI as described in RFC3986 in any of the URI schemes http, https and ftp
        /// </summary>
        [DataMember(Name = "WebPage", IsRequired = false, Order = 14)]
        public string WebPage { get; set; }

        /// <summary>
        /// The (identification) number provided by GS1 and/or its member organizations. 
        /// Format: 13 digits positive integer maintained and published by national GS1 member organizations.
        /// </summary>
        [DataMember(Name = "GLN", IsRequired = false, Order = 15)]
        public string GLN { get; set; }

        /// <summary>
        /// Transaction marked as deleted
        /// Availability: All SPs
        /// </summary>
        [DataMember(Name = "IsDeleted", IsRequired = false, Order = 16)]
        public bool? IsDeleted { get; set; }

        /// <summary>
        /// Transaction creation date
        /// Availability: Galbemex Business
        /// </summary>
        [DataMember(Name = "CreatedDate", IsRequired = false, Order = 17)]
        public DateTimeOffset? CreatedDate { get; set; }

        /// <summary>
        /// Transaction last update date
        /// Availability: Galbemex Business
        /// </summary>
        [DataMember(Name = "ChangedDate", IsRequired = false, Order = 18)]
        public DateTimeOffset? ChangedDate { get; set; }

        /// <summary>
        /// Runs the required-field checks the serializer cannot do. IsRequired on a DataMember only
        /// demands that the element is present, so an empty or whitespace value still deserializes
        /// and is rejected only here.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // Null, empty and whitespace-only values all count as missing. Each check stands
            // alone, so a record missing several fields yields one error per field rather than
            // stopping at the first.
            if (string.IsNullOrWhiteSpace(ExternalId))
            {
                // The error carries the property name via nameof, so renaming the property also
                // changes the field name reported to the caller.
                yield return new DataLake.Models.Validation.FieldValidationError(nameof(ExternalId), DataLake.Models.Validation.ErrorKind.FieldRequired);
            }
            // OrganizationNo is the only business field Company requires; TaxRegistrationNo, the
            // contact lists and the rest may be left null.
            if (string.IsNullOrWhiteSpace(OrganizationNo))
            {
                yield return new DataLake.Models.Validation.FieldValidationError(nameof(OrganizationNo), DataLake.Models.Validation.ErrorKind.FieldRequired);
            }
            // The result is a lazy iterator: nothing is checked until the caller enumerates it,
            // and a partial enumeration checks only the fields reached so far.
            if (string.IsNullOrWhiteSpace(FormatVersion))
            {
                yield return new DataLake.Models.Validation.FieldValidationError(nameof(FormatVersion), DataLake.Models.Validation.ErrorKind.FieldRequired);
            }
        }
    }
}
