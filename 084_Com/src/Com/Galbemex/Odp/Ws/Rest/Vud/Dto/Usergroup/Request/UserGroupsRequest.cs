/*
 * Carries a list of UserGroupRequest items in a request body under a userGroupsRequest root.
 * XmlElement on the list flattens it, so each group becomes a userGroups element directly under
 * the root, with that group's own name element nested inside it.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using Com.Galbemex.Odp.Ws.Rest.Vud.Dto.Usergroup.Request;

namespace Com.Galbemex.Odp.Ws.Rest.Vud.Dto.Usergroup.Request
{
	[Serializable()]
	[XmlType(AnonymousType=false , TypeName="userGroupsRequest", Namespace="com.galbemex.odp.ws.rest.vud.dto.usergroup")]
	[System.Xml.Serialization.SoapType(IncludeInSchema=true, TypeName="userGroupsRequest", Namespace="com.galbemex.odp.ws.rest.vud.dto.usergroup")]
	[XmlRoot(ElementName="userGroupsRequest", Namespace="com.galbemex.odp.ws.rest.vud.dto.usergroup")]
	public class UserGroupsRequest 
	{
		/// <summary>
		/// Null until assigned; a null list sends no groups.
		/// </summary>
		private List<UserGroupRequest> _userGroups;
		
		[System.Xml.Serialization.XmlElement(ElementName="userGroups", Namespace="com.galbemex.odp.ws.rest.vud.dto.usergroup")]
		[System.Xml.Serialization.SoapElement(ElementName="userGroups")]
		public List<UserGroupRequest> UserGroups
		{
			get 
			{ 
				return _userGroups; 
			}
			set 
			{ 
				_userGroups = value; 
			}
		}
	}
}
