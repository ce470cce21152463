/*
 * A flat record of five numeric ids plus a name and a uri, mapped to XML and SOAP elements in no
 * namespace. Each id pairs a nullable long with its own presence flag. The setter stores the value
 * and raises the flag, the getter returns 0 when nothing is stored, and XmlSerializer writes that
 * id only while its flag is true. The ids are independent of one another, so any subset can be
 * sent, and no member checks how they relate.
 */
using System;
using System.Xml.Serialization;

namespace Com.Galbemex.Odp.Ws.Rest.Test.Dto {
    
    
    /// <summary>
    /// Serializable lets runtime serializers copy the private fields, flags included, so presence
    /// also survives that path.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", ElementName="serviceInstanceDto")]
    [System.Xml.Serialization.SoapType(TypeName="serviceInstanceDto")]
    [System.Xml.Serialization.XmlType(TypeName="serviceInstanceDto",Namespace="")]
    [System.SerializableAttribute()]
    public class ServiceInstanceDto {
        
        /// <summary>
        /// The fields come in value/flag pairs. A new id needs both, plus an XmlIgnore-marked
        /// Specified property named after its element property; otherwise the long is always
        /// written, as 0 when unset.
        /// </summary>
        private System.Nullable<long> _idServiceInstance;
        private bool _idServiceInstanceSpecified;
        private System.Nullable<long> _idServiceRelease;
        private bool _idServiceReleaseSpecified;
        private System.Nullable<long> _idApplicationInstance;
        private bool _idApplicationInstanceSpecified;
        private System.Nullable<long> _idServiceType;
        private bool _idServiceTypeSpecified;
        private System.Nullable<long> _idApplicationType;
        private bool _idApplicationTypeSpecified;
        private string _name;
        private string _uri;
        /// <summary>
        /// Assigning any value, 0 included, raises the flag, so an explicit 0 is written while an
        /// untouched id is not.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="idServiceInstance", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="idServiceInstance")]
        public long IdServiceInstance {
            get {
                return this._idServiceInstance.GetValueOrDefault();
            }
            set {
                this._idServiceInstance = new System.Nullable<long>(value);
                this._idServiceInstanceSpecified = true;
            }
        }
        /// <summary>
        /// XmlSerializer consults this by name and sets it true after reading idServiceInstance.
        /// Setting it false hides the element but keeps the stored value, which the getter still
        /// returns. The same holds for every Specified property below.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool IdServiceInstanceSpecified {
            get {
                return _idServiceInstanceSpecified;
            }
            set {
                _idServiceInstanceSpecified = value;
            }
        }
        /// <summary>
        /// Follows the same pattern as IdServiceInstance. Because the getter returns 0 when unset,
        /// check IdServiceReleaseSpecified rather than the value to tell an unset id from an
        /// explicit 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="idServiceRelease", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="idServiceRelease")]
        public long IdServiceRelease {
            get {
                return this._idServiceRelease.GetValueOrDefault();
            }
            set {
                this._idServiceRelease = new System.Nullable<long>(value);
                this._idServiceReleaseSpecified = true;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool IdServiceReleaseSpecified {
            get {
                return _idServiceReleaseSpecified;
            }
            set {
                _idServiceReleaseSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="idApplicationInstance", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="idApplicationInstance")]
        public long IdApplicationInstance {
            get {
                return this._idApplicationInstance.GetValueOrDefault();
            }
            set {
                this._idApplicationInstance = new System.Nullable<long>(value);
                this._idApplicationInstanceSpecified = true;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool IdApplicationInstanceSpecified {
            get {
                return _idApplicationInstanceSpecified;
            }
            set {
                _idApplicationInstanceSpecified = value;
            }
        }
        /// <summary>
        /// Example: new ServiceInstanceDto { Name = "a", IdServiceType = 3 } writes only name and
        /// idServiceType with 3. The other four ids return 0 and are not written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="idServiceType", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="idServiceType")]
        public long IdServiceType {
            get {
                return this._idServiceType.GetValueOrDefault();
            }
            set {
                this._idServiceType = new System.Nullable<long>(value);
                this._idServiceTypeSpecified = true;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool IdServiceTypeSpecified {
            get {
                return _idServiceTypeSpecified;
            }
            set {
                _idServiceTypeSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="idApplicationType", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="idApplicationType")]
        public long IdApplicationType {
            get {
                return this._idApplicationType.GetValueOrDefault();
            }
            set {
                this._idApplicationType = new System.Nullable<long>(value);
                this._idApplicationTypeSpecified = true;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool IdApplicationTypeSpecified {
            get {
                return _idApplicationTypeSpecified;
            }
            set {
                _idApplicationTypeSpecified = value;
            }
        }
        /// <summary>
        /// A null name omits the name element and reads back as null.
        /// </summary>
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
        /// <summary>
        /// Kept as a plain string, not System.Uri, so its text is neither parsed nor checked and
        /// passes through unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="uri", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="uri")]
        public string Uri {
            get {
                return this._uri;
            }
            set {
                this._uri = value;
            }
        }
        
        
    }
    
    
}
