/*
 * Holds four strings that XmlSerializer maps to the releaseVersion, payloadType, protocolType and
 * queueName children of an unqualified applicationInstanceMessageType root. Each property passes
 * its value straight to its field, so the object keeps whatever text it was given or read. Nothing
 * here enforces any link between the four values.
 */
using System;
using System.Xml.Serialization;
namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.Opregistration
{
    [Serializable]
    [XmlType(Namespace = "", TypeName = "applicationInstanceMessageType")]
    [SoapType(TypeName = "applicationInstanceMessageType")]
    [XmlRoot(Namespace="", ElementName = "applicationInstanceMessageType")]
    public class ApplicationInstanceMessageType
    {
        
        /// <summary>
        /// All four fields start null. A null field is skipped when writing, and an element missing
        /// on reading leaves its field null.
        /// </summary>
        private string _releaseVersion;
        private string _payloadType;
        private string _protocolType;
        private string _queueName;
        
        [XmlElement( ElementName = "releaseVersion",  Namespace="")]
        [SoapElement(ElementName = "releaseVersion")]
        public string ReleaseVersion
        {
            get {
                return this._releaseVersion;
            }
            set {
                this._releaseVersion = value;
            }
        }
        
        [XmlElement( ElementName = "payloadType",  Namespace="")]
        [SoapElement(ElementName = "payloadType")]
        public string PayloadType
        {
            get {
                return this._payloadType;
            }
            set {
                this._payloadType = value;
            }
        }
        
        [XmlElement( ElementName = "protocolType",  Namespace="")]
        [SoapElement(ElementName = "protocolType")]
        public string ProtocolType
        {
            get {
                return this._protocolType;
            }
            set {
                this._protocolType = value;
            }
        }
        
        /// <summary>
        /// Any string is accepted, and nothing here checks the name against the protocol or payload
        /// type.
        /// </summary>
        [XmlElement( ElementName = "queueName",  Namespace="")]
        [SoapElement(ElementName = "queueName")]
        public string QueueName
        {
            get {
                return this._queueName;
            }
            set {
                this._queueName = value;
            }
        }
    }
}
