/*
 * Carries the error payload of a failed call as an unqualified customResponse element: a numeric
 * error code, the exception's name, a detailed message and a URL for further details.
 */
using System;
using System.Xml.Serialization;

namespace Com.Galbemex.Odp.Ws.Rest.Exception
{
    [XmlType(TypeName = "customResponse", Namespace = "")]
    [SoapType(TypeName = "customResponse")]
    [XmlRoot(ElementName = "customResponse", Namespace = "")]
    [Serializable]
    public class CustomResponse
    {
        private int _odpErrorCode;
        private string _odpExceptionName;
        private string _detailedMessage;
        private string _moreDetailsURL;

        /// <summary>
        /// A plain int with no Specified companion, so odpErrorCode is always written, as 0 when
        /// never set, whereas XmlSerializer omits the string members while they are null.
        /// </summary>
        [XmlElement(ElementName = "odpErrorCode", Namespace = "")]
        [SoapElement(ElementName = "odpErrorCode")]
        public int OdpErrorCode
        {
            get { return _odpErrorCode; }
            set
            {
                _odpErrorCode = value;
            }
        }

        [XmlElement(ElementName = "odpExceptionName", Namespace = "")]
        [SoapElement(ElementName = "odpExceptionName")]
        public string OdpExceptionName
        {
            get { return _odpExceptionName; }
            set
            {
                _odpExceptionName = value;
            }
        }

        [XmlElement(ElementName = "detailedMessage", Namespace = "")]
        [SoapElement(ElementName = "detailedMessage")]
        public string DetailedMessage
        {
            get { return _detailedMessage; }
            set
            {
                _detailedMessage = value;
            }
        }

        /// <summary>
        /// The element name keeps URL in capitals, so a client must match moreDetailsURL exactly.
        /// </summary>
        [XmlElement(ElementName = "moreDetailsURL", Namespace = "")]
        [SoapElement(ElementName = "moreDetailsURL")]
        public string MoreDetailsURL
        {
            get { return _moreDetailsURL; }
            set
            {
                _moreDetailsURL = value;
            }
        }
    }
}
