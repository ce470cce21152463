/*
 * Names one user-group member to send, by numeric id only, in the usergroup namespace. The id
 * element is written only when its flag is set.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Com.Galbemex.Odp.Ws.Rest.Vud.Dto.Usergroup.Request
{
    [Serializable]
    [XmlType(Namespace = "com.galbemex.odp.ws.rest.vud.dto.usergroup", TypeName = "userGroupMemberRequest")]
    [SoapType(Namespace = "com.galbemex.odp.ws.rest.vud.dto.usergroup", TypeName = "userGroupMemberRequest")]
    [XmlRoot(Namespace = "com.galbemex.odp.ws.rest.vud.dto.usergroup", ElementName = "userGroupMemberRequest")]
    public class UserGroupMemberRequest
    {
        [XmlElement(ElementName = "id", Namespace = "com.galbemex.odp.ws.rest.vud.dto.usergroup")]
        [SoapElement(ElementName = "id")]
        public long Id
        {
            get
            {
                // Yields 0 when nothing is stored.
                return this._id.GetValueOrDefault();
            }
            set
            {
                this._id = value;
                // Assigning any id, 0 included, turns the flag on so the element is emitted.
                this._idSpecified = true;
            }
        }
        private Nullable<long> _id;

        /// <summary>
        /// XmlSerializer reads this flag to include or omit the id element, and sets it when
        /// reading one. The flag itself is not serialized.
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
    }
}
