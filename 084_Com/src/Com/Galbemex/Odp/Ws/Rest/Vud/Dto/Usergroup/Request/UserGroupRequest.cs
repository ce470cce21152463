/*
 * Names one user group, serialized as userGroupRequest in the user group XML namespace. It can be
 * serialized on its own and is also the item type of UserGroupsRequest.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Com.Galbemex.Odp.Ws.Rest.Vud.Dto.Usergroup.Request
{
	[Serializable()]
	[XmlType(AnonymousType=false , TypeName="userGroupRequest", Namespace="com.galbemex.odp.ws.rest.vud.dto.usergroup")]
	[System.Xml.Serialization.SoapType(IncludeInSchema=true, TypeName="userGroupRequest", Namespace="com.galbemex.odp.ws.rest.vud.dto.usergroup")]
	[XmlRoot(ElementName="userGroupRequest", Namespace="com.galbemex.odp.ws.rest.vud.dto.usergroup")]
	public class UserGroupRequest 
	{
		/// <summary>
		/// A plain string with no validation; a null value leaves the name element out of the XML.
		/// </summary>
		private string _name;
		
		/// <summary>
		/// Name of group name.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="name", Namespace="com.galbemex.odp.ws.rest.vud.dto.usergroup")]
		[System.Xml.Serialization.SoapElement(ElementName="name")]
		public string Name
		{
			get 
			{ 
				return _name; 
			}
			set 
			{ 
				_name = value; 
			}
		}
	}
}
