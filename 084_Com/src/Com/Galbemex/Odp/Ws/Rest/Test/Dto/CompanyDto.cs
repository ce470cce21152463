/*
 * Holds one company record, exchanged as a companyDto element with no XML namespace. Each of the
 * two numeric ids uses a nullable backing field plus a Specified flag, so XmlSerializer can leave
 * out an id that was never assigned, while the getters report 0 in that case. The ten string
 * members are plain references, omitted from the XML when null. Nothing here validates or formats
 * the values, so country codes, postal codes and phone numbers pass through as received.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using Com.Galbemex.Odp.Ws.Rest.Test.Dto;

namespace Com.Galbemex.Odp.Ws.Rest.Test.Dto
{
	[Serializable()]
	[XmlType(AnonymousType=false , TypeName="companyDto", Namespace="")]
	[System.Xml.Serialization.SoapType(IncludeInSchema=true, TypeName="companyDto")]
	[XmlRoot(ElementName="companyDto", Namespace="")]
	public class CompanyDto 
	{
		/// <summary>
		/// Null until assigned; read through IdCompany, which turns null into 0.
		/// </summary>
		private long? _idCompany;
		/// <summary>
		/// A parent id of the same form. It is independent of IdCompany, and neither id is checked
		/// against the other.
		/// </summary>
		private long? _idContextObjectParent;
		/// <summary>
		/// Strings are written only when non-null; an empty string still produces an empty element.
		/// </summary>
		private string _countryCode;
		private string _organizationNumber;
		private string _name;
		/// <summary>
		/// The address is split across Address1 and Address2 as two separate elements, and either
		/// may be null independently.
		/// </summary>
		private string _address1;
		private string _address2;
		private string _postalCode;
		private string _city;
		private string _telephone;
		/// <summary>
		/// KeyCode and KeyCodePrevoius are two independent strings; no code here copies one into
		/// the other when KeyCode changes.
		/// </summary>
		private string _keyCode;
		private string _keyCodePrevoius;
		
		/// <summary>
		/// Optional element.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="idCompany", Namespace="")]
		[System.Xml.Serialization.SoapElement(ElementName="idCompany")]
		public long IdCompany
		{
			get 
			{ 
				// Returning 0 for null keeps the property non-nullable for callers and for the
				// serializer, so presence must be read from IdCompanySpecified, not from the
				// value.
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
				// Assignment always marks the id as present, so even setting 0 emits an idCompany
				// element. Set IdCompanySpecified to false afterwards to omit it.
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
		/// <summary>
		/// Defaults to false, so a new CompanyDto sends no idCompany element.
		/// </summary>
		private bool _idCompanySpecified;
		
		/// <summary>
		/// Optional element.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="idContextObjectParent", Namespace="")]
		[System.Xml.Serialization.SoapElement(ElementName="idContextObjectParent")]
		public long IdContextObjectParent
		{
			get 
			{ 
				// A deserialized company without idContextObjectParent reads 0 here, with
				// IdContextObjectParentSpecified false.
				if(this._idContextObjectParent == null)
				{
					return default(long); 
				}
				else
				{
					return (long)this._idContextObjectParent; 
				}
			}
			set 
			{ 
				this._idContextObjectParent = value;
				// Keeps the flag in step with the value: any assigned parent id, 0 included, is
				// serialized.
				this._idContextObjectParentSpecified = true;
			}
		}
        
        /// <summary>
        /// Gets or sets a value indicating whether the  IdContextObjectParent field has value assigned.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool IdContextObjectParentSpecified
        {
            get
            {
                return this._idContextObjectParentSpecified;
            }
            set
            {
                // Clearing the flag hides the element from XmlSerializer but keeps the stored
                // value, so the getter still returns it.
                this._idContextObjectParentSpecified = value;
            }
        }
		private bool _idContextObjectParentSpecified;
		
		/// <summary>
		/// Optional element.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="countryCode", Namespace="")]
		[System.Xml.Serialization.SoapElement(ElementName="countryCode")]
		public string CountryCode
		{
			get 
			{ 
				return _countryCode; 
			}
			set 
			{ 
				_countryCode = value; 
			}
		}
		
		/// <summary>
		/// Optional element.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="organizationNumber", Namespace="")]
		[System.Xml.Serialization.SoapElement(ElementName="organizationNumber")]
		public string OrganizationNumber
		{
			get 
			{ 
				return _organizationNumber; 
			}
			set 
			{ 
				_organizationNumber = value; 
			}
		}
		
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
		[System.Xml.Serialization.XmlElement(ElementName="address1", Namespace="")]
		[System.Xml.Serialization.SoapElement(ElementName="address1")]
		public string Address1
		{
			get 
			{ 
				return _address1; 
			}
			set 
			{ 
				_address1 = value; 
			}
		}
		
		/// <summary>
		/// Optional element.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="address2", Namespace="")]
		[System.Xml.Serialization.SoapElement(ElementName="address2")]
		public string Address2
		{
			get 
			{ 
				return _address2; 
			}
			set 
			{ 
				_address2 = value; 
			}
		}
		
		/// <summary>
		/// Optional element.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="postalCode", Namespace="")]
		[System.Xml.Serialization.SoapElement(ElementName="postalCode")]
		public string PostalCode
		{
			get 
			{ 
				return _postalCode; 
			}
			set 
			{ 
				_postalCode = value; 
			}
		}
		
		/// <summary>
		/// Optional element.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="city", Namespace="")]
		[System.Xml.Serialization.SoapElement(ElementName="city")]
		public string City
		{
			get 
			{ 
				return _city; 
			}
			set 
			{ 
				_city = value; 
			}
		}
		
		/// <summary>
		/// Optional element.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="telephone", Namespace="")]
		[System.Xml.Serialization.SoapElement(ElementName="telephone")]
		public string Telephone
		{
			get 
			{ 
				return _telephone; 
			}
			set 
			{ 
				_telephone = value; 
			}
		}
		
		/// <summary>
		/// Optional element.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="keyCode", Namespace="")]
		[System.Xml.Serialization.SoapElement(ElementName="keyCode")]
		public string KeyCode
		{
			get 
			{ 
				return _keyCode; 
			}
			set 
			{ 
				_keyCode = value; 
			}
		}
		
		/// <summary>
		/// Optional element.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="keyCodePrevoius", Namespace="")]
		[System.Xml.Serialization.SoapElement(ElementName="keyCodePrevoius")]
		public string KeyCodePrevoius
		{
			get 
			{ 
				return _keyCodePrevoius; 
			}
			set 
			{ 
				_keyCodePrevoius = value; 
			}
		}
	}
}
