// The parts of Business and Contact that their schema types; nothing in the engine reads their
// members, so each carries only its kind (the enums beside it) and its text.
namespace Galbemex.SyncEngine.Host.MasterData.Global
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// AnonymousType ties the class to an element's inline complex type in the Address schema
    /// rather than to a named type. The namespace is one of the keys of
    /// SchemaResolver.ResolveGlobalSchemas.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.galbemex.com/OnDemand/Address")]
    public sealed class Address
    {
        public AddressType Type { get; set; }

        /// <summary>
        /// The address itself is the element's text content, read and written as one string.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.galbemex.com/OnDemand/PhoneNumber")]
    public sealed class PhoneNumber
    {
        /// <summary>
        /// The phone number's kind comes from the PhoneNumberType enum beside it; the number is the
        /// text below.
        /// </summary>
        public PhoneNumberType Type { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    /// <summary>
    /// The class is not anonymous, so it maps to the named schema type BusinessType, the only named
    /// type in this file.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.galbemex.com/OnDemand/Business")]
    public sealed class BusinessType
    {
        /// <summary>
        /// XmlText on an enum puts the member's name, or its XmlEnum text, in the element, so text
        /// outside BusinessTypeRestrictions fails to read.
        /// </summary>
        [XmlText]
        public BusinessTypeRestrictions Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.galbemex.com/OnDemand/Business")]
    public sealed class BusinessOrganizationNumber
    {
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.galbemex.com/OnDemand/Business")]
    public sealed class BusinessBankAccount
    {
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.galbemex.com/OnDemand/Business")]
    public sealed class BusinessSocialMediaAccount
    {
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.galbemex.com/OnDemand/Contact")]
    public sealed class ContactSocialMediaAccount
    {
        /// <summary>
        /// This has the same text-only shape as the Business accounts, but it sits in the Contact
        /// schema namespace.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }
}
