/*
 * Names one queue, serialized as a queue element in the asset XML namespace. The name is a plain
 * string, omitted from the XML when null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Com.Galbemex.Odp.Ws.Rest.Vud.Dto.Asset
{
	[Serializable()]
	[XmlType(AnonymousType=false , TypeName="queue", Namespace="com.galbemex.odp.ws.rest.vud.dto.asset")]
	[System.Xml.Serialization.SoapType(IncludeInSchema=true, TypeName="queue", Namespace="com.galbemex.odp.ws.rest.vud.dto.asset")]
	[XmlRoot(ElementName="queue", Namespace="com.galbemex.odp.ws.rest.vud.dto.asset")]
	public class Queue 
	{
		private string _name;
		
		/// <summary>
		/// The element is namespace-qualified, so a name element without that namespace is not read
		/// into this property.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="name", Namespace="com.galbemex.odp.ws.rest.vud.dto.asset")]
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
