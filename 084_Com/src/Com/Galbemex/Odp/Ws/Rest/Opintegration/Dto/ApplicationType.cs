/*
 * Plain data carriers that XmlSerializer, and the SOAP reflection importer through the Soap
 * attributes, map to elements in no namespace. Every property is a bare get/set over a private
 * field, with no validation and no copying. ApplicationTypesAndRoles wraps a list of
 * ApplicationTypeRoles, and each of those pairs one ApplicationType with a list of Role items, so
 * a document nests list elements that each hold an applicationType and repeated roles. Destination
 * is the only class with extra state: a presence flag beside its numeric id decides whether the id
 * is written. Destinations, Certificate and Information stand alone.
 */
using System;
using System.Xml.Serialization;
using Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.Roles;
using System.Collections.Generic;
using Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.User;

namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto {
    
    
    /// <summary>
    /// Three string elements. A null string is left out of the output instead of being written
    /// empty, and a missing element leaves the property null after reading. XmlRoot names the
    /// document element only when this type is serialized on its own.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", ElementName="applicationType")]
    [System.Xml.Serialization.SoapType(TypeName="applicationType")]
    [System.Xml.Serialization.XmlType(TypeName="applicationType",Namespace="")]
    [System.SerializableAttribute()]
    public class ApplicationType {
        
        private string _name;
        private string _invariantKey;
        private string _displayName;
        [System.Xml.Serialization.XmlElementAttribute(ElementName="name", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="name")]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="invariantKey", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="invariantKey")]
        public string InvariantKey {
            get {
                return this._invariantKey;
            }
            set {
                this._invariantKey = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="displayName", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="displayName")]
        public string DisplayName {
            get {
                return this._displayName;
            }
            set {
                this._displayName = value;
            }
        }
        
        
    }
    
    
    
    /// <summary>
    /// Either member may be null. A null applicationType is omitted, and the roles are written
    /// regardless of it.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", ElementName="applicationTypeRoles")]
    [System.Xml.Serialization.SoapType(TypeName="applicationTypeRoles")]
    [System.Xml.Serialization.XmlType(TypeName="applicationTypeRoles",Namespace="")]
    [System.SerializableAttribute()]
    public class ApplicationTypeRoles {
        
        private ApplicationType _applicationType;
        private List<Role> _roles;
        [System.Xml.Serialization.XmlElementAttribute(ElementName="applicationType", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="applicationType")]
        public ApplicationType ApplicationType {
            get {
                return this._applicationType;
            }
            set {
                this._applicationType = value;
            }
        }
        /// <summary>
        /// Because XmlElement is applied to a list, each Role becomes its own roles element
        /// directly under applicationTypeRoles, in list order and with no wrapping element. A null
        /// or empty list writes none, so a receiver cannot tell those two cases apart.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="roles", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="roles")]
        public List<Role> Roles {
            get {
                return this._roles;
            }
            set {
                this._roles = value;
            }
        }
    }
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", ElementName="applicationTypesAndRoles")]
    [System.Xml.Serialization.SoapType(TypeName="applicationTypesAndRoles")]
    [System.Xml.Serialization.XmlType(TypeName="applicationTypesAndRoles",Namespace="")]
    [System.SerializableAttribute()]
    public class ApplicationTypesAndRoles {
        
        private List<ApplicationTypeRoles> _list;
        /// <summary>
        /// The same flattening applies here: each ApplicationTypeRoles becomes one list element
        /// under applicationTypesAndRoles.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="list", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="list")]
        public List<ApplicationTypeRoles> List {
            get {
                return this._list;
            }
            set {
                this._list = value;
            }
        }
    }
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", ElementName="certificate")]
    [System.Xml.Serialization.SoapType(TypeName="certificate")]
    [System.Xml.Serialization.XmlType(TypeName="certificate",Namespace="")]
    [System.SerializableAttribute()]
    public class Certificate {
        
        /// <summary>
        /// XmlSerializer writes the byte array as base64 text inside publicKey and decodes it on
        /// reading, and a null array omits the element. The setter keeps the caller's array
        /// reference, so later writes to that array show through the getter.
        /// </summary>
        private byte[] _publicKey;
        [System.Xml.Serialization.XmlElementAttribute(ElementName="publicKey", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="publicKey")]
        public byte[] PublicKey {
            get {
                return this._publicKey;
            }
            set {
                this._publicKey = value;
            }
        }
        
        
    }
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", ElementName="destination")]
    [System.Xml.Serialization.SoapType(TypeName="destination")]
    [System.Xml.Serialization.XmlType(TypeName="destination",Namespace="")]
    [System.SerializableAttribute()]
    public class Destination {
        
        private System.Nullable<long> _applicationTypeId;
        private bool _applicationTypeIdSpecified;
        private string _applicationTypeName;
        private string _queueName;
        /// <summary>
        /// The getter falls back to 0 while the nullable field is still null. The setter stores the
        /// value and raises the presence flag, so assigning even 0 makes the element appear.
        /// Example: a new Destination writes no applicationTypeId, and after ApplicationTypeId = 0
        /// it writes applicationTypeId with 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="applicationTypeId", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="applicationTypeId")]
        public long ApplicationTypeId {
            get {
                return this._applicationTypeId.GetValueOrDefault();
            }
            set {
                this._applicationTypeId = new System.Nullable<long>(value);
                this._applicationTypeIdSpecified = true;
            }
        }
        /// <summary>
        /// XmlSerializer finds this flag by its name: while it is false, applicationTypeId is
        /// skipped, and after reading that element the serializer sets it true. XmlIgnore and
        /// SoapIgnore keep the flag itself out of the output, and EditorBrowsable hides it from
        /// code completion. Setting it false hides the element but keeps the stored number, which
        /// the getter still returns.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool ApplicationTypeIdSpecified {
            get {
                return _applicationTypeIdSpecified;
            }
            set {
                _applicationTypeIdSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="applicationTypeName", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="applicationTypeName")]
        public string ApplicationTypeName {
            get {
                return this._applicationTypeName;
            }
            set {
                this._applicationTypeName = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="queueName", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="queueName")]
        public string QueueName {
            get {
                return this._queueName;
            }
            set {
                this._queueName = value;
            }
        }
        
        
    }
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", ElementName="destinations")]
    [System.Xml.Serialization.SoapType(TypeName="destinations")]
    [System.Xml.Serialization.XmlType(TypeName="destinations",Namespace="")]
    [System.SerializableAttribute()]
    public class Destinations {
        
        private List<Destination> _destinationList;
        /// <summary>
        /// Each Destination becomes its own destinationList element with no wrapper, and a null or
        /// empty list writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="destinationList", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="destinationList")]
        public List<Destination> DestinationList {
            get {
                return this._destinationList;
            }
            set {
                this._destinationList = value;
            }
        }
        
        
    }
    
    
    /// <summary>
    /// Both strings are stored and returned as given, and samlLoginUrl is not parsed or checked as
    /// a URL.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", ElementName="information")]
    [System.Xml.Serialization.SoapType(TypeName="information")]
    [System.Xml.Serialization.XmlType(TypeName="information",Namespace="")]
    [System.SerializableAttribute()]
    public class Information {
        
        private string _samlLoginUrl;
        private string _customerName;
        [System.Xml.Serialization.XmlElementAttribute(ElementName="samlLoginUrl", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="samlLoginUrl")]
        public string SamlLoginUrl {
            get {
                return this._samlLoginUrl;
            }
            set {
                this._samlLoginUrl = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="customerName", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="customerName")]
        public string CustomerName {
            get {
                return this._customerName;
            }
            set {
                this._customerName = value;
            }
        }
        
        
    }
    
    
}
