/*
 * Carries a list of UserGroupMemberRequest entries in a request body under a
 * userGroupMembersRequest root, in the user group XML namespace. XmlElement on the list writes
 * each entry as its own members element directly under the root.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using Com.Galbemex.Odp.Ws.Rest.Vud.Dto.Usergroup.Request;

namespace Com.Galbemex.Odp.Ws.Rest.Vud.Dto.Usergroup.Request
{
	[Serializable()]
	[XmlType(AnonymousType=false , TypeName="userGroupMembersRequest", Namespace="com.galbemex.odp.ws.rest.vud.dto.usergroup")]
	[System.Xml.Serialization.SoapType(IncludeInSchema=true, TypeName="userGroupMembersRequest", Namespace="com.galbemex.odp.ws.rest.vud.dto.usergroup")]
	[XmlRoot(ElementName="userGroupMembersRequest", Namespace="com.galbemex.odp.ws.rest.vud.dto.usergroup")]
	public class UserGroupMembersRequest 
	{
		/// <summary>
		/// Null until assigned; a null list sends no members elements.
		/// </summary>
		private List<UserGroupMemberRequest> _members;
		
		[System.Xml.Serialization.XmlElement(ElementName="members", Namespace="com.galbemex.odp.ws.rest.vud.dto.usergroup")]
		[System.Xml.Serialization.SoapElement(ElementName="members")]
		public List<UserGroupMemberRequest> Members
		{
			get 
			{ 
				return _members; 
			}
			set 
			{ 
				_members = value; 
			}
		}
	}
}
