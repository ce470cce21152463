/*
 * Describes one company to send, using plain strings for its identity, postal address and contact
 * details. Each string maps to its own element in the company namespace, and the Soap attributes
 * give the same names for SOAP-encoded mapping. No member checks or converts its input, so any
 * format rules for these values belong to whoever fills or reads the object. A null member is
 * simply left out of the XML.
 */
using System;
using System.Xml.Serialization;

namespace Com.Galbemex.Odp.Ws.Rest.Vud.Dto.Company
{
    [Serializable]
    [XmlType(Namespace = "com.galbemex.odp.ws.rest.vud.dto.company", TypeName = "companyRequest")]
    [SoapType(Namespace="com.galbemex.odp.ws.rest.vud.dto.company", TypeName = "companyRequest")]
    [XmlRoot(Namespace="com.galbemex.odp.ws.rest.vud.dto.company", ElementName="companyRequest")]
    public class CompanyRequest
    {
        /// <summary>
        /// XmlSerializer matches element names case-sensitively. Renaming the C# property leaves
        /// the XML unchanged, but changing ElementName changes what is written and what is accepted
        /// on reading.
        /// </summary>
        [XmlElement(ElementName="name", Namespace="com.galbemex.odp.ws.rest.vud.dto.company")]
        [SoapElement(ElementName="name")]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        private string _name;

        /// <summary>
        /// Stored as a string rather than a number, so leading zeros and separators survive a round
        /// trip unchanged.
        /// </summary>
        [XmlElement(ElementName="organizationNumber", Namespace="com.galbemex.odp.ws.rest.vud.dto.company")]
        [SoapElement(ElementName="organizationNumber")]
        public string OrganizationNumber {
            get {
                return this._organizationNumber;
            }
            set {
                this._organizationNumber = value;
            }
        }
        private string _organizationNumber;

        /// <summary>
        /// The two address lines are independent, and nothing requires address1 to be set before
        /// address2.
        /// </summary>
        [XmlElement(ElementName="address1", Namespace="com.galbemex.odp.ws.rest.vud.dto.company")]
        [SoapElement(ElementName="address1")]
        public string Address1 {
            get {
                return this._address1;
            }
            set {
                this._address1 = value;
            }
        }
        private string _address1;

        /// <summary>
        /// When null, the address2 element is omitted rather than written empty. An empty string
        /// still produces an empty element.
        /// </summary>
        [XmlElement(ElementName="address2", Namespace="com.galbemex.odp.ws.rest.vud.dto.company")]
        [SoapElement(ElementName="address2")]
        public string Address2 {
            get {
                return this._address2;
            }
            set {
                this._address2 = value;
            }
        }
        private string _address2;

        /// <summary>
        /// Held as text rather than an integer, so codes containing letters, spaces or leading
        /// zeros are kept.
        /// </summary>
        [XmlElement(ElementName="postalCode", Namespace="com.galbemex.odp.ws.rest.vud.dto.company")]
        [SoapElement(ElementName="postalCode")]
        public string PostalCode {
            get {
                return this._postalCode;
            }
            set {
                this._postalCode = value;
            }
        }
        private string _postalCode;

        /// <summary>
        /// No check ties the city to the postal code or the country code, so any combination is
        /// accepted.
        /// </summary>
        [XmlElement(ElementName="city", Namespace="com.galbemex.odp.ws.rest.vud.dto.company")]
        [SoapElement(ElementName="city")]
        public string City {
            get {
                return this._city;
            }
            set {
                this._city = value;
            }
        }
        private string _city;

        /// <summary>
        /// The address is not validated here; any string is stored and sent as given.
        /// </summary>
        [XmlElement(ElementName="emailAddress", Namespace="com.galbemex.odp.ws.rest.vud.dto.company")]
        [SoapElement(ElementName="emailAddress")]
        public string EmailAddress {
            get {
                return this._emailAddress;
            }
            set {
                this._emailAddress = value;
            }
        }
        private string _emailAddress;

        /// <summary>
        /// Free text, so formatting such as spaces or a leading plus sign passes through untouched.
        /// </summary>
        [XmlElement(ElementName="telephone", Namespace="com.galbemex.odp.ws.rest.vud.dto.company")]
        [SoapElement(ElementName="telephone")]
        public string Telephone {
            get {
                return this._telephone;
            }
            set {
                this._telephone = value;
            }
        }
        private string _telephone;

        /// <summary>
        /// Free text. XmlSerializer escapes characters such as &lt; and &amp; when writing, so
        /// callers need no manual encoding.
        /// </summary>
        [XmlElement(ElementName="description", Namespace="com.galbemex.odp.ws.rest.vud.dto.company")]
        [SoapElement(ElementName="description")]
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        private string _description;

        /// <summary>
        /// CompanyResponse uses the same element name and namespace, so a value written from here
        /// fills the matching field there.
        /// </summary>
        [XmlElement(ElementName="countryCode", Namespace="com.galbemex.odp.ws.rest.vud.dto.company")]
        [SoapElement(ElementName="countryCode")]
        public string CountryCode {
            get {
                return this._countryCode;
            }
            set {
                this._countryCode = value;
            }
        }
        private string _countryCode;
    }
}
