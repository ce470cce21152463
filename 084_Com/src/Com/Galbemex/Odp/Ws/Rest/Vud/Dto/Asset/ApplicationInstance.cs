/*
 * Holds a license key and a URI for one application instance, mapped to applicationInstance in the
 * asset XML namespace declared on the type. Both members are plain strings with no Specified
 * flags, so each is written only when non-null.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Com.Galbemex.Odp.Ws.Rest.Vud.Dto.Asset
{
	[Serializable()]
	[XmlType(AnonymousType=false , TypeName="applicationInstance", Namespace="com.galbemex.odp.ws.rest.vud.dto.asset")]
	[System.Xml.Serialization.SoapType(IncludeInSchema=true, TypeName="applicationInstance", Namespace="com.galbemex.odp.ws.rest.vud.dto.asset")]
	[XmlRoot(ElementName="applicationInstance", Namespace="com.galbemex.odp.ws.rest.vud.dto.asset")]
	public class ApplicationInstance 
	{
		private string _licenseKey;
		private string _uri;
		
		/// <summary>
		/// The XML element is qualified with the same namespace as the type, so input must use that
		/// namespace for licenseKey to bind; otherwise the property stays null.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="licenseKey", Namespace="com.galbemex.odp.ws.rest.vud.dto.asset")]
		[System.Xml.Serialization.SoapElement(ElementName="licenseKey")]
		public string LicenseKey
		{
			get 
			{ 
				return _licenseKey; 
			}
			set 
			{ 
				_licenseKey = value; 
			}
		}
		
		[System.Xml.Serialization.XmlElement(ElementName="uri", Namespace="com.galbemex.odp.ws.rest.vud.dto.asset")]
		[System.Xml.Serialization.SoapElement(ElementName="uri")]
		public string Uri
		{
			get 
			{ 
				return _uri; 
			}
			set 
			{ 
				_uri = value; 
			}
		}
	}
}
