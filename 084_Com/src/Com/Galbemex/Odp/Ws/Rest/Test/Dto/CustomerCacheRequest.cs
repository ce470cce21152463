/*
 * Carries one optional customer id in a request body under a customerCacheRequest root. A nullable
 * field plus an IdCustomerSpecified flag make XmlSerializer write idCustomer only once a value has
 * been assigned.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using Com.Galbemex.Odp.Ws.Rest.Test.Dto;

namespace Com.Galbemex.Odp.Ws.Rest.Test.Dto
{
	[Serializable()]
	[XmlType(AnonymousType=false , TypeName="customerCacheRequest", Namespace="")]
	[System.Xml.Serialization.SoapType(IncludeInSchema=true, TypeName="customerCacheRequest")]
	[XmlRoot(ElementName="customerCacheRequest", Namespace="")]
	public class CustomerCacheRequest 
	{
		private long? _idCustomer;
		
		[System.Xml.Serialization.XmlElement(ElementName="idCustomer", Namespace="")]
		[System.Xml.Serialization.SoapElement(ElementName="idCustomer")]
		public long IdCustomer
		{
			get 
			{ 
				// With no id assigned this reads as 0; check IdCustomerSpecified to tell that
				// apart from a real customer id of 0.
				if(this._idCustomer == null)
				{
					return default(long); 
				}
				else
				{
					return (long)this._idCustomer; 
				}
			}
			set 
			{ 
				this._idCustomer = value;
				// Every assignment, including one made by the deserializer, marks the id as
				// present.
				this._idCustomerSpecified = true;
			}
		}
        
        /// <summary>
        /// Gets or sets a value indicating whether the  IdCustomer field has value assigned.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool IdCustomerSpecified
        {
            get
            {
                return this._idCustomerSpecified;
            }
            set
            {
                this._idCustomerSpecified = value;
            }
        }
		/// <summary>
		/// False by default, so a new request carries no idCustomer element.
		/// </summary>
		private bool _idCustomerSpecified;
	}
}
