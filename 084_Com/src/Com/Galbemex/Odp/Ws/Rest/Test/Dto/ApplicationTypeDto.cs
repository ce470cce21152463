/*
 * Holds one application type record, exchanged as an applicationTypeDto element with no XML
 * namespace. Each of the two numeric ids pairs a nullable field with a Specified flag, so
 * XmlSerializer omits an id that was never assigned, while the getters report 0 in that case. The
 * five strings are plain references that are left out of the XML when null. Callers must check the
 * Specified flags to tell a missing id from a real 0.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using Com.Galbemex.Odp.Ws.Rest.Test.Dto;

namespace Com.Galbemex.Odp.Ws.Rest.Test.Dto
{
	[Serializable()]
	[XmlType(AnonymousType=false , TypeName="applicationTypeDto", Namespace="")]
	[System.Xml.Serialization.SoapType(IncludeInSchema=true, TypeName="applicationTypeDto")]
	[XmlRoot(ElementName="applicationTypeDto", Namespace="")]
	public class ApplicationTypeDto 
	{
		/// <summary>
		/// Backing value for IdApplicationType. Null means never assigned; the getter then returns
		/// 0, and with the flag false XmlSerializer writes nothing.
		/// </summary>
		private long? _idApplicationType;
		/// <summary>
		/// The XML name comes from the ElementName attribute, not from this field, so renaming the
		/// field or property leaves the idApplicationtypeParent element unchanged. The
		/// IdApplicationtypeParentSpecified name, however, must keep matching the property for
		/// XmlSerializer to find the flag.
		/// </summary>
		private long? _idApplicationtypeParent;
		private string _name;
		private string _displayName;
		/// <summary>
		/// The URI values are kept as raw strings; nothing here parses or validates them.
		/// </summary>
		private string _webApplicationUri;
		private string _uriForWebserver;
		private string _invariantKey;
		
		/// <summary>
		/// Optional element.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="idApplicationType", Namespace="")]
		[System.Xml.Serialization.SoapElement(ElementName="idApplicationType")]
		public long IdApplicationType
		{
			get 
			{ 
				// Null maps to 0, so a record deserialized without an idApplicationType element
				// reads as id 0, and IdApplicationTypeSpecified stays false.
				if(this._idApplicationType == null)
				{
					return default(long); 
				}
				else
				{
					return (long)this._idApplicationType; 
				}
			}
			set 
			{ 
				this._idApplicationType = value;
				// Setting the flag here keeps serializer output in step with assignment: any value
				// written through this setter, including 0, is emitted.
				this._idApplicationTypeSpecified = true;
			}
		}
        
        /// <summary>
        /// Gets or sets a value indicating whether the  IdApplicationType field has value assigned.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool IdApplicationTypeSpecified
        {
            get
            {
                return this._idApplicationTypeSpecified;
            }
            set
            {
                this._idApplicationTypeSpecified = value;
            }
        }
		/// <summary>
		/// Defaults to false, so a freshly constructed instance writes no idApplicationType element
		/// until the id is set.
		/// </summary>
		private bool _idApplicationTypeSpecified;
		
		/// <summary>
		/// Optional element.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="idApplicationtypeParent", Namespace="")]
		[System.Xml.Serialization.SoapElement(ElementName="idApplicationtypeParent")]
		public long IdApplicationtypeParent
		{
			get 
			{ 
				if(this._idApplicationtypeParent == null)
				{
					return default(long); 
				}
				else
				{
					return (long)this._idApplicationtypeParent; 
				}
			}
			set 
			{ 
				this._idApplicationtypeParent = value;
				// Any assignment marks the parent id as present; clear
				// IdApplicationtypeParentSpecified to send a record with no parent element.
				this._idApplicationtypeParentSpecified = true;
			}
		}
        
        /// <summary>
        /// Gets or sets a value indicating whether the  IdApplicationtypeParent field has value assigned.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool IdApplicationtypeParentSpecified
        {
            get
            {
                return this._idApplicationtypeParentSpecified;
            }
            set
            {
                this._idApplicationtypeParentSpecified = value;
            }
        }
		private bool _idApplicationtypeParentSpecified;
		
		/// <summary>
		/// Optional element.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="name", Namespace="")]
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
		/// Optional element.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="displayName", Namespace="")]
		[System.Xml.Serialization.SoapElement(ElementName="displayName")]
		public string DisplayName
		{
			get 
			{ 
				return _displayName; 
			}
			set 
			{ 
				_displayName = value; 
			}
		}
		
		/// <summary>
		/// Optional element.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="webApplicationUri", Namespace="")]
		[System.Xml.Serialization.SoapElement(ElementName="webApplicationUri")]
		public string WebApplicationUri
		{
			get 
			{ 
				return _webApplicationUri; 
			}
			set 
			{ 
				_webApplicationUri = value; 
			}
		}
		
		/// <summary>
		/// Optional element.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="uriForWebserver", Namespace="")]
		[System.Xml.Serialization.SoapElement(ElementName="uriForWebserver")]
		public string UriForWebserver
		{
			get 
			{ 
				return _uriForWebserver; 
			}
			set 
			{ 
				_uriForWebserver = value; 
			}
		}
		
		/// <summary>
		/// Optional element.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="invariantKey", Namespace="")]
		[System.Xml.Serialization.SoapElement(ElementName="invariantKey")]
		public string InvariantKey
		{
			get 
			{ 
				return _invariantKey; 
			}
			set 
			{ 
				_invariantKey = value; 
			}
		}
	}
}
