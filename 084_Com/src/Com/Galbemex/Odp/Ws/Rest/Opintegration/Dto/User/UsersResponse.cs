/*
 * Wraps a list of UserResponse objects under an unqualified usersResponse root. Each item becomes
 * one response element (singular) in list order, and a null or empty list writes an empty root
 * element.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.User
{
    [Serializable]
    [XmlType(Namespace = "", TypeName = "usersResponse")]
    [SoapType(TypeName = "usersResponse")]
    [XmlRoot(Namespace="", ElementName = "usersResponse")]
    public class UsersResponse
    {
        
        private List<UserResponse> _response;
        
        [XmlElement( ElementName = "response",  Namespace="")]
        [SoapElement(ElementName = "response")]
        public List<UserResponse> Response
        {
            get {
                return this._response;
            }
            set {
                this._response = value;
            }
        }
    }
}
