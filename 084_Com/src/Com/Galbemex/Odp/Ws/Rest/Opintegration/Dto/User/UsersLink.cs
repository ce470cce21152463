/*
 * Wraps a list of UserLink objects under an unqualified usersLink root. Each item is written as a
 * links element that carries externalUserId, an optional odpUserId and linkApproved. A null or
 * empty list writes an empty root.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.User
{
    [Serializable]
    [XmlType(Namespace = "", TypeName = "usersLink")]
    [SoapType(TypeName = "usersLink")]
    [XmlRoot(Namespace="", ElementName = "usersLink")]
    public class UsersLink
    {
        
        private List<UserLink> _links;
        
        [XmlElement( ElementName = "links",  Namespace="")]
        [SoapElement(ElementName = "links")]
        public List<UserLink> Links
        {
            get {
                return this._links;
            }
            set {
                this._links = value;
            }
        }
    }
}
