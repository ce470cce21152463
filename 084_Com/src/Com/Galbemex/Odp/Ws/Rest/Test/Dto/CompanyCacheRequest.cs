/*
 * Carries one optional company id in a request body under a companyCacheRequest root. The nullable
 * field and its flag let XmlSerializer, through the IdCompanySpecified convention, skip the
 * idCompany element until a value is assigned.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using Com.Galbemex.Odp.Ws.Rest.Test.Dto;

namespace Com.Galbemex.Odp.Ws.Rest.Test.Dto
{
	[Serializable()]
	[XmlType(AnonymousType=false , TypeName="companyCacheRequest", Namespace="")]
	[System.Xml.Serialization.SoapType(IncludeInSchema=true, TypeName="companyCacheRequest")]
	[XmlRoot(ElementName="companyCacheRequest", Namespace="")]
	public class CompanyCacheRequest 
	{
		private long? _idCompany;
		
		/// <summary>
		/// Id of parent company.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="idCompany", Namespace="")]
		[System.Xml.Serialization.SoapElement(ElementName="idCompany")]
		public long IdCompany
		{
			get 
			{ 
				// An absent id reads as 0, which callers cannot tell from a real 0 without
				// checking IdCompanySpecified.
				if(this._idCompany == null)
				{
					return default(long); 
				}
				else
				{
					return (long)this._idCompany; 
				}
			}
			set 
			{ 
				this._idCompany = value;
				// Because the flag is set on every assignment, a deserialized request that
				// contained idCompany also reports IdCompanySpecified as true.
				this._idCompanySpecified = true;
			}
		}
        
        /// <summary>
        /// Gets or sets a value indicating whether the  IdCompany field has value assigned.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool IdCompanySpecified
        {
            get
            {
                return this._idCompanySpecified;
            }
            set
            {
                this._idCompanySpecified = value;
            }
        }
		private bool _idCompanySpecified;
	}
}
