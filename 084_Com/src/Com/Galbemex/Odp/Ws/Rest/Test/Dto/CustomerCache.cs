/*
 * Wraps a list of CustomerDto items under a customerCache root. XmlElement on the list flattens
 * it, so each customer is a direct customers child of the root.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using Com.Galbemex.Odp.Ws.Rest.Test.Dto;

namespace Com.Galbemex.Odp.Ws.Rest.Test.Dto
{
	[Serializable()]
	[XmlType(AnonymousType=false , TypeName="customerCache", Namespace="")]
	[System.Xml.Serialization.SoapType(IncludeInSchema=true, TypeName="customerCache")]
	[XmlRoot(ElementName="customerCache", Namespace="")]
	public class CustomerCache 
	{
		/// <summary>
		/// Starts null; a null list emits no customers elements.
		/// </summary>
		private List<CustomerDto> _customers;
		
		/// <summary>
		/// List of customers.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="customers", Namespace="")]
		[System.Xml.Serialization.SoapElement(ElementName="customers")]
		public List<CustomerDto> Customers
		{
			get 
			{ 
				return _customers; 
			}
			set 
			{ 
				_customers = value; 
			}
		}
	}
}
