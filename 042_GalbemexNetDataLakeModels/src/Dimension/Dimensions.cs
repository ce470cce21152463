/*
 * Describes parts of a master data record as data contracts: the abstract base carries Usage, and
 * each subclass adds address, contact or bank account fields as strings. Each subclass numbers its
 * members from Order 2, so Usage, at Order 1, comes first in the serialized form and the other
 * fields follow in the order listed.
 */
using System.Runtime.Serialization;

namespace Galbemex.Net.DataLake.Models.Dimension
{
    /// <summary>A part of a master data record that is sent as its own structure.</summary>
    [DataContract(Name = "Dimension")]
    public abstract class Dimension
    {
        /// <summary>What the dimension is used for, e.g. "invoice" or "delivery".</summary>
        [DataMember(Name = "Usage", Order = 1)]
        public string Usage { get; set; }
    }

    [DataContract(Name = "AddressDimension")]
    public class AddressDimension : Dimension
    {
        /// <summary>
        /// The DataMember Name, not the property name, is the serialized key, so renaming a
        /// property keeps the wire format while changing Name or Order changes it.
        /// </summary>
        [DataMember(Name = "Street", Order = 2)]
        public string Street { get; set; }
        [DataMember(Name = "PostalCode", Order = 3)]
        public string PostalCode { get; set; }
        [DataMember(Name = "City", Order = 4)]
        public string City { get; set; }
        [DataMember(Name = "CountryCode", Order = 5)]
        public string CountryCode { get; set; }
    }

    [DataContract(Name = "ContactDimension")]
    public class ContactDimension : Dimension
    {
        [DataMember(Name = "Name", Order = 2)]
        public string Name { get; set; }
        [DataMember(Name = "PhoneNo", Order = 3)]
        public string PhoneNo { get; set; }
        [DataMember(Name = "Email", Order = 4)]
        public string Email { get; set; }
    }

    [DataContract(Name = "BankAccountDimension")]
    public class BankAccountDimension : Dimension
    {
        [DataMember(Name = "AccountNo", Order = 2)]
        public string AccountNo { get; set; }
        [DataMember(Name = "Bic", Order = 3)]
        public string Bic { get; set; }
        [DataMember(Name = "BankName", Order = 4)]
        public string BankName { get; set; }
    }
}
