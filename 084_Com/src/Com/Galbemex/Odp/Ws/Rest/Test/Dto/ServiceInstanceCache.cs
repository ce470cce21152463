/*
 * Wraps a list of ServiceInstanceDto items under a serviceInstanceCache root. XmlElement on the
 * list makes each item a direct serviceInstances child, with no wrapping element.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using Com.Galbemex.Odp.Ws.Rest.Test.Dto;

namespace Com.Galbemex.Odp.Ws.Rest.Test.Dto
{
	[Serializable()]
	[XmlType(AnonymousType=false , TypeName="serviceInstanceCache", Namespace="")]
	[System.Xml.Serialization.SoapType(IncludeInSchema=true, TypeName="serviceInstanceCache")]
	[XmlRoot(ElementName="serviceInstanceCache", Namespace="")]
	public class ServiceInstanceCache 
	{
		/// <summary>
		/// May be null after construction; a null list writes no serviceInstances elements.
		/// </summary>
		private List<ServiceInstanceDto> _serviceInstances;
		
		/// <summary>
		/// List of services instances.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="serviceInstances", Namespace="")]
		[System.Xml.Serialization.SoapElement(ElementName="serviceInstances")]
		public List<ServiceInstanceDto> ServiceInstances
		{
			get 
			{ 
				return _serviceInstances; 
			}
			set 
			{ 
				_serviceInstances = value; 
			}
		}
	}
}
