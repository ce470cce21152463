/*
 * Wraps a list of role-assignment results. Because XmlElement is applied to the list, each item
 * becomes a repeated "responses" element directly under the root, with no wrapper element, and a
 * null list writes none.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.Roles {
	[Serializable()]
	[XmlType(Namespace = "", TypeName = "rolesAssignementResponse")]
	[SoapType(TypeName = "rolesAssignementResponse")]
	[XmlRoot(Namespace = "", ElementName = "rolesAssignementResponse")]
	public class RolesAssignementResponse {
		private List<RoleAssignmentResponse> _responses;
		[XmlElement(ElementName="responses", Namespace = "")]
		[SoapElement(ElementName="responses")]
		public List<RoleAssignmentResponse> Responses {
			get { return  _responses; }
			set { _responses = value ; }
		}

	}

}
