/*
 * Wraps a list of ExternalUser objects under an unqualified externalUsers root, and writes each
 * one as a sibling users element that holds that user's children. A null or empty list yields an
 * empty root.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.User
{
    [Serializable]
    [XmlType(Namespace = "", TypeName = "externalUsers")]
    [SoapType(TypeName = "externalUsers")]
    [XmlRoot(Namespace="", ElementName = "externalUsers")]
    public class ExternalUsers
    {
        
        private List<ExternalUser> _users;
        
        [XmlElement( ElementName = "users",  Namespace="")]
        [SoapElement(ElementName = "users")]
        public List<ExternalUser> Users
        {
            get {
                return this._users;
            }
            set {
                this._users = value;
            }
        }
    }
}
