/*
 * Carries a single result string under a pingResult root with no XML namespace. The string is not
 * interpreted here, and when it is null XmlSerializer writes an empty pingResult element with no
 * result child.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Com.Galbemex.Odp.Ws.Rest.Test;

namespace Com.Galbemex.Odp.Ws.Rest.Test
{
	[Serializable()]
	[XmlType(AnonymousType=false , TypeName="pingResult", Namespace="")]
	[System.Xml.Serialization.SoapType(IncludeInSchema=true, TypeName="pingResult")]
	[XmlRoot(ElementName="pingResult", Namespace="")]
	public class PingResult 
	{
		private string _result;
		
		/// <summary>
		/// Optional element.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="result", Namespace="")]
		[System.Xml.Serialization.SoapElement(ElementName="result")]
		public string Result
		{
			get 
			{ 
				return _result; 
			}
			set 
			{ 
				_result = value; 
			}
		}
	}
}
