/*
 * Wraps a list of CompanyDto items under a companyCache root. XmlElement on the list writes each
 * company as a sibling companies element, with no element enclosing the collection.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using Com.Galbemex.Odp.Ws.Rest.Test.Dto;

namespace Com.Galbemex.Odp.Ws.Rest.Test.Dto
{
	[Serializable()]
	[XmlType(AnonymousType=false , TypeName="companyCache", Namespace="")]
	[System.Xml.Serialization.SoapType(IncludeInSchema=true, TypeName="companyCache")]
	[XmlRoot(ElementName="companyCache", Namespace="")]
	public class CompanyCache 
	{
		/// <summary>
		/// May be null; a null list serializes to no companies elements.
		/// </summary>
		private List<CompanyDto> _companies;
		
		/// <summary>
		/// List of companies.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="companies", Namespace="")]
		[System.Xml.Serialization.SoapElement(ElementName="companies")]
		public List<CompanyDto> Companies
		{
			get 
			{ 
				return _companies; 
			}
			set 
			{ 
				_companies = value; 
			}
		}
	}
}
