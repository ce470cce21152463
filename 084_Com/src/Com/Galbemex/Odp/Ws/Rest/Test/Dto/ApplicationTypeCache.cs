/*
 * Wraps a list of ApplicationTypeDto items under an applicationTypeCache root. Because XmlElement
 * sits on the list, each item is written as its own applicationTypes element directly under the
 * root, with no element wrapping the collection.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using Com.Galbemex.Odp.Ws.Rest.Test.Dto;

namespace Com.Galbemex.Odp.Ws.Rest.Test.Dto
{
	[Serializable()]
	[XmlType(AnonymousType=false , TypeName="applicationTypeCache", Namespace="")]
	[System.Xml.Serialization.SoapType(IncludeInSchema=true, TypeName="applicationTypeCache")]
	[XmlRoot(ElementName="applicationTypeCache", Namespace="")]
	public class ApplicationTypeCache 
	{
		/// <summary>
		/// Starts null; a null list produces no elements when serialized.
		/// </summary>
		private List<ApplicationTypeDto> _applicationTypes;
		
		/// <summary>
		/// List of application types.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="applicationTypes", Namespace="")]
		[System.Xml.Serialization.SoapElement(ElementName="applicationTypes")]
		public List<ApplicationTypeDto> ApplicationTypes
		{
			get 
			{ 
				return _applicationTypes; 
			}
			set 
			{ 
				_applicationTypes = value; 
			}
		}
	}
}
