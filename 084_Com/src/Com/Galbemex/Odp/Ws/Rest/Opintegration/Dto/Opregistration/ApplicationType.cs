/*
 * Defines two plain data shapes that XmlSerializer and SOAP serialization read and write: an
 * application type carrying a name and an invariant key, and a group entry carrying an
 * application-type key, a release version and a group name. Every element uses the empty
 * namespace, so each is written unqualified, and either class can be the document root. Setters
 * store values as given, with no validation.
 */
using System;
using System.Xml.Serialization;

namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.Opregistration {
	[Serializable()]
	[XmlType(Namespace = "", TypeName = "applicationType")]
	[SoapType(TypeName = "applicationType")]
	[XmlRoot(Namespace = "", ElementName = "applicationType")]
	public class ApplicationType {
		private string _name;
		[XmlElement(ElementName="name", Namespace = "")]
		[SoapElement(ElementName="name")]
		public string Name {
			get { return  _name; }
			set { _name = value ; }
		}

		private string _invariantKey;
		[XmlElement(ElementName="invariantKey", Namespace = "")]
		[SoapElement(ElementName="invariantKey")]
		public string InvariantKey {
			get { return  _invariantKey; }
			set { _invariantKey = value ; }
		}

	}

	[Serializable()]
	[XmlType(Namespace = "", TypeName = "groupApplicationType")]
	[SoapType(TypeName = "groupApplicationType")]
	[XmlRoot(Namespace = "", ElementName = "groupApplicationType")]
	public class GroupApplicationType {
		/// <summary>
		/// Held only as a string, with nothing in this class tying it to any ApplicationType
		/// instance; a null value leaves the element out of the XML.
		/// </summary>
		private string _applicationTypeInvariantKey;
		[XmlElement(ElementName="applicationTypeInvariantKey", Namespace = "")]
		[SoapElement(ElementName="applicationTypeInvariantKey")]
		public string ApplicationTypeInvariantKey {
			get { return  _applicationTypeInvariantKey; }
			set { _applicationTypeInvariantKey = value ; }
		}

		/// <summary>
		/// Kept as free text, so no version format is parsed or enforced here.
		/// </summary>
		private string _releaseVersion;
		[XmlElement(ElementName="releaseVersion", Namespace = "")]
		[SoapElement(ElementName="releaseVersion")]
		public string ReleaseVersion {
			get { return  _releaseVersion; }
			set { _releaseVersion = value ; }
		}

		private string _groupName;
		[XmlElement(ElementName="groupName", Namespace = "")]
		[SoapElement(ElementName="groupName")]
		public string GroupName {
			get { return  _groupName; }
			set { _groupName = value ; }
		}

	}

}
