/*
 * Carries one optional service instance id in a request body under a serviceInstanceCacheRequest
 * root. The id sits in a nullable field, and the IdServiceInstanceSpecified flag beside it tells
 * XmlSerializer whether to write idServiceInstance.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using Com.Galbemex.Odp.Ws.Rest.Test.Dto;

namespace Com.Galbemex.Odp.Ws.Rest.Test.Dto
{
	[Serializable()]
	[XmlType(AnonymousType=false , TypeName="serviceInstanceCacheRequest", Namespace="")]
	[System.Xml.Serialization.SoapType(IncludeInSchema=true, TypeName="serviceInstanceCacheRequest")]
	[XmlRoot(ElementName="serviceInstanceCacheRequest", Namespace="")]
	public class ServiceInstanceCacheRequest 
	{
		private long? _idServiceInstance;
		
		/// <summary>
		/// Id of the service instance.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="idServiceInstance", Namespace="")]
		[System.Xml.Serialization.SoapElement(ElementName="idServiceInstance")]
		public long IdServiceInstance
		{
			get 
			{ 
				// Without an assigned id this returns 0. A request built with no id and one built
				// with id 0 therefore differ only in the flag.
				if(this._idServiceInstance == null)
				{
					return default(long); 
				}
				else
				{
					return (long)this._idServiceInstance; 
				}
			}
			set 
			{ 
				this._idServiceInstance = value;
				// Setting the flag along with the value keeps output in step: assigning the id is
				// enough to have it sent.
				this._idServiceInstanceSpecified = true;
			}
		}
        
        /// <summary>
        /// Gets or sets a value indicating whether the  IdServiceInstance field has value assigned.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool IdServiceInstanceSpecified
        {
            get
            {
                return this._idServiceInstanceSpecified;
            }
            set
            {
                this._idServiceInstanceSpecified = value;
            }
        }
		private bool _idServiceInstanceSpecified;
	}
}
