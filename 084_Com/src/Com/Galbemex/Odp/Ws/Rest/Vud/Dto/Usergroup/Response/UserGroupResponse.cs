/*
 * Describes one user group as returned, in the usergroup namespace. It has an optional numeric id,
 * handled with the XmlSerializer Specified pattern, and a name string.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Com.Galbemex.Odp.Ws.Rest.Vud.Dto.Usergroup.Response
{
    [Serializable]
    [XmlType(Namespace = "com.galbemex.odp.ws.rest.vud.dto.usergroup", TypeName = "userGroupResponse")]
    [SoapType(Namespace = "com.galbemex.odp.ws.rest.vud.dto.usergroup", TypeName = "userGroupResponse")]
    [XmlRoot(Namespace = "com.galbemex.odp.ws.rest.vud.dto.usergroup", ElementName = "userGroupResponse")]
    public class UserGroupResponse
    {
        /// <summary>
        /// The getter returns 0 when unset, so check IdSpecified before treating 0 as a real group
        /// id.
        /// </summary>
        [XmlElement(ElementName = "id", Namespace = "com.galbemex.odp.ws.rest.vud.dto.usergroup")]
        [SoapElement(ElementName = "id")]
        public long Id
        {
            get
            {
                return this._id.GetValueOrDefault();
            }
            set
            {
                this._id = value;
                // Raised together with the value, so an assigned id is written unless the flag is
                // cleared afterwards.
                this._idSpecified = true;
            }
        }
        private Nullable<long> _id;

        /// <summary>
        /// Hidden from the XML and from IntelliSense, but the serializer still uses it to decide
        /// whether to write the id element.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool IdSpecified
        {
            get
            {
                return this._idSpecified;
            }
            set
            {
                this._idSpecified = value;
            }
        }
        private bool _idSpecified;

        /// <summary>
        /// A null name leaves the name element out.
        /// </summary>
        [XmlElement(ElementName = "name", Namespace = "com.galbemex.odp.ws.rest.vud.dto.usergroup")]
        [SoapElement(ElementName = "name")]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        private string _name;
    }
}
