/*
 * Names one user-group member as returned, by user id only. The id is kept nullable and paired
 * with a flag that decides whether the userId element is written.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Com.Galbemex.Odp.Ws.Rest.Vud.Dto.Usergroup.Response
{
    [Serializable]
    [XmlType(Namespace = "com.galbemex.odp.ws.rest.vud.dto.usergroup", TypeName = "userGroupMemberResponse")]
    [SoapType(Namespace = "com.galbemex.odp.ws.rest.vud.dto.usergroup", TypeName = "userGroupMemberResponse")]
    [XmlRoot(Namespace = "com.galbemex.odp.ws.rest.vud.dto.usergroup", ElementName = "userGroupMemberResponse")]
    public class UserGroupMemberResponse
    {
        /// <summary>
        /// The element here is userId, not the id element used by UserGroupMemberRequest, so XML
        /// for one type does not fill the other's id.
        /// </summary>
        [XmlElement(ElementName = "userId", Namespace = "com.galbemex.odp.ws.rest.vud.dto.usergroup")]
        [SoapElement(ElementName = "userId")]
        public long UserId
        {
            get
            {
                return this._userId.GetValueOrDefault();
            }
            set
            {
                this._userId = value;
                // Any assignment raises the flag. Clearing the flag afterwards hides the element
                // but keeps the value.
                this._userIdSpecified = true;
            }
        }
        private Nullable<long> _userId;

        [XmlIgnore()]
        [SoapIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool UserIdSpecified
        {
            get
            {
                return this._userIdSpecified;
            }
            set
            {
                this._userIdSpecified = value;
            }
        }
        private bool _userIdSpecified;
    }
}
