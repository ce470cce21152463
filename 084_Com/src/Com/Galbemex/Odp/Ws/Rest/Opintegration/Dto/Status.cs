/*
 * Carries a status code and a message as two plain strings, which XML and SOAP serializers map to
 * the unqualified elements statusCode and message under a root element named status; neither
 * property checks or converts its value.
 */
using System;
using System.Xml.Serialization;
namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto {

    /// <summary>
    /// status.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="", TypeName="status")]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="status")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", ElementName="status")]
    public class Status {

        /// <summary>
        /// Both fields start null, and XmlSerializer writes no element for a null string, so a
        /// Status whose code was never set produces no statusCode element.
        /// </summary>
        private string _statusCode;

        private string _message;
        
        /// <summary>
        /// statusCode.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("statusCode", Namespace="")]
        [System.Xml.Serialization.SoapElementAttribute("statusCode")]
        public string StatusCode {
            get {
                return this._statusCode;
            }
            set {
                this._statusCode = value;
            }
        }

        /// <summary>
        /// message.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("message", Namespace="")]
        [System.Xml.Serialization.SoapElementAttribute("message")]
        public string Message {
            get {
                return this._message;
            }
            set {
                this._message = value;
            }
        }
    }
}
