/*
 * Carries one optional application type id in a request body, mapped to an applicationCacheRequest
 * root with no XML namespace for both XmlSerializer and SOAP encoding. The id lives in a nullable
 * field paired with a flag. Through the IdApplicationTypeSpecified naming convention,
 * XmlSerializer reads that flag to decide whether to write the idApplicationType element.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using Com.Galbemex.Odp.Ws.Rest.Test.Dto;

namespace Com.Galbemex.Odp.Ws.Rest.Test.Dto
{
	[Serializable()]
	[XmlType(AnonymousType=false , TypeName="applicationCacheRequest", Namespace="")]
	[System.Xml.Serialization.SoapType(IncludeInSchema=true, TypeName="applicationCacheRequest")]
	[XmlRoot(ElementName="applicationCacheRequest", Namespace="")]
	public class ApplicationCacheRequest 
	{
		/// <summary>
		/// Null until the setter runs; nothing in this class resets it to null.
		/// </summary>
		private long? _idApplicationType;
		
		/// <summary>
		/// Id of the application type.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="idApplicationType", Namespace="")]
		[System.Xml.Serialization.SoapElement(ElementName="idApplicationType")]
		public long IdApplicationType
		{
			get 
			{ 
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
				// Assigning any value, 0 included, turns the flag on, so the element is serialized
				// from then on. To send no id, set IdApplicationTypeSpecified to false afterwards.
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
		private bool _idApplicationTypeSpecified;
	}
}
