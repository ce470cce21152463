/*
 * Describes an asset by its release version, name and URI, and nests an ApplicationInstance object
 * as its linkedApplicationInstance child. All elements are qualified with the asset XML namespace,
 * which ApplicationInstance shares, so the nested element reads as part of one document. The
 * members are plain references with no Specified flags, so each is written only when non-null.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Com.Galbemex.Odp.Ws.Rest.Vud.Dto.Asset;

namespace Com.Galbemex.Odp.Ws.Rest.Vud.Dto.Asset
{
	[Serializable()]
	[XmlType(AnonymousType=false , TypeName="VUDAsset", Namespace="com.galbemex.odp.ws.rest.vud.dto.asset")]
	[System.Xml.Serialization.SoapType(IncludeInSchema=true, TypeName="VUDAsset", Namespace="com.galbemex.odp.ws.rest.vud.dto.asset")]
	[XmlRoot(ElementName="VUDAsset", Namespace="com.galbemex.odp.ws.rest.vud.dto.asset")]
	public class VUDAsset 
	{
		/// <summary>
		/// A URI kept as a string and not parsed. It is a separate value from the Uri inside
		/// LinkedApplicationInstance, and nothing here keeps the two in step.
		/// </summary>
		private string _applicationInstanceAssetUri;
		private string _releaseVersion;
		private string _name;
		private ApplicationInstance _linkedApplicationInstance;
		
		[System.Xml.Serialization.XmlElement(ElementName="applicationInstanceAssetUri", Namespace="com.galbemex.odp.ws.rest.vud.dto.asset")]
		[System.Xml.Serialization.SoapElement(ElementName="applicationInstanceAssetUri")]
		public string ApplicationInstanceAssetUri
		{
			get 
			{ 
				return _applicationInstanceAssetUri; 
			}
			set 
			{ 
				_applicationInstanceAssetUri = value; 
			}
		}
	
		[System.Xml.Serialization.XmlElement(ElementName="releaseVersion", Namespace="com.galbemex.odp.ws.rest.vud.dto.asset")]
		[System.Xml.Serialization.SoapElement(ElementName="releaseVersion")]
		public string ReleaseVersion
		{
			get 
			{ 
				return _releaseVersion; 
			}
			set 
			{ 
				_releaseVersion = value; 
			}
		}
		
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
		
		/// <summary>
		/// When null, no linkedApplicationInstance element is written. When set, the instance's own
		/// licenseKey and uri elements appear nested inside it.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="linkedApplicationInstance", Namespace="com.galbemex.odp.ws.rest.vud.dto.asset")]
		[System.Xml.Serialization.SoapElement(ElementName="linkedApplicationInstance")]
		public ApplicationInstance LinkedApplicationInstance
		{
			get 
			{ 
				return _linkedApplicationInstance; 
			}
			set 
			{ 
				_linkedApplicationInstance = value; 
			}
		}
	}
}
