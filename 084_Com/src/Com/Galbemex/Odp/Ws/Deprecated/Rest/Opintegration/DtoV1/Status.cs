/*
 * Describes the outcome of one request item as a code from StatusCodes and a free-text message,
 * mapped to an unqualified status element for XML and SOAP.
 */
using Com.Galbemex.Odp.Ws.Rest.Exception;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Com.Galbemex.Odp.Ws.Deprecated.Rest.Opintegration.DtoV1
{   
    [XmlType(TypeName = "status", Namespace = "")]
    [SoapType(TypeName = "status")]
    [XmlRoot(ElementName = "status", Namespace = "")]    
    [Serializable]
    public class Status
    {
        private StatusCodes _statusCode;
        private string _message;

        [XmlElement(ElementName = "statusCode", Namespace = "")]
        [SoapElement(ElementName = "statusCode")]
        public StatusCodes StatusCode
        {
            get { return _statusCode; }
            set
            {
                _statusCode = value;
            }
        }

        [XmlIgnore(), SoapIgnore(), EditorBrowsable(EditorBrowsableState.Never)]
        public bool StatusCodeSpecified
        {
            // XmlSerializer writes statusCode only while this is true, so an enum member whose
            // underlying value is 0 is never emitted. Setting it to true changes nothing, while
            // setting it to false stores StatusCodes.NULL.
            get { return _statusCode != 0; }
            set
            {
                if (!value) _statusCode = StatusCodes.NULL;
            }
        }

        [XmlElement(ElementName = "message", Namespace = "")]
        [SoapElement(ElementName = "message")]
        public string Message
        {
            get { return _message; }
            set
            {
                _message = value;
            }
        }
    }
}
