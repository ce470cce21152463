/*
 * Wraps a list of strings under an unqualified externalUsersIds root, with one ids element per
 * string in list order. Duplicates are kept and written twice, because nothing here filters them.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.User
{
    [Serializable]
    [XmlType(Namespace = "", TypeName = "externalUsersIds")]
    [SoapType(TypeName = "externalUsersIds")]
    [XmlRoot(Namespace="", ElementName = "externalUsersIds")]
    public class ExternalUsersIds
    {
        
        private List<string> _ids;
        
        [XmlElement( ElementName = "ids",  Namespace="")]
        [SoapElement(ElementName = "ids")]
        public List<string> Ids
        {
            get {
                return this._ids;
            }
            set {
                this._ids = value;
            }
        }
    }
}
