/*
 * Holds one customer record, exchanged as a customerDto element with no XML namespace. Each of its
 * two numeric ids pairs a nullable field with a Specified flag, letting XmlSerializer omit an id
 * that was never assigned while the getters report 0 in that case. The six strings are plain
 * references, left out of the XML when null. The address is a single string here, unlike the two
 * address lines of CompanyDto.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using Com.Galbemex.Odp.Ws.Rest.Test.Dto;

namespace Com.Galbemex.Odp.Ws.Rest.Test.Dto
{
	[Serializable()]
	[XmlType(AnonymousType=false , TypeName="customerDto", Namespace="")]
	[System.Xml.Serialization.SoapType(IncludeInSchema=true, TypeName="customerDto")]
	[XmlRoot(ElementName="customerDto", Namespace="")]
	public class CustomerDto 
	{
		/// <summary>
		/// Customer id. The null state exists only in this field, because the public property is a
		/// plain long.
		/// </summary>
		private long? _idCustomerOfGalbemex;
		/// <summary>
		/// A parent id with the same null-to-0 and flag behaviour; nothing relates it to the
		/// customer id.
		/// </summary>
		private long? _idContextObjectParent;
		private string _name;
		/// <summary>
		/// Free text. A null description is not written; an empty one is written as an empty
		/// element.
		/// </summary>
		private string _description;
		/// <summary>
		/// The whole address is one string; postal code and city are kept separately.
		/// </summary>
		private string _address;
		private string _postalCode;
		private string _city;
		private string _telephone;
		
		/// <summary>
		/// Optional element.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="idCustomerOfGalbemex", Namespace="")]
		[System.Xml.Serialization.SoapElement(ElementName="idCustomerOfGalbemex")]
		public long IdCustomerOfGalbemex
		{
			get 
			{ 
				// Absent id reads as 0. Check IdCustomerOfGalbemexSpecified before relying on it.
				if(this._idCustomerOfGalbemex == null)
				{
					return default(long); 
				}
				else
				{
					return (long)this._idCustomerOfGalbemex; 
				}
			}
			set 
			{ 
				this._idCustomerOfGalbemex = value;
				// Assigning any value, 0 included, sets the flag, so the element is serialized
				// from then on unless the flag is cleared.
				this._idCustomerOfGalbemexSpecified = true;
			}
		}
        
        /// <summary>
        /// Gets or sets a value indicating whether the  IdCustomerOfGalbemex field has value assigned.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool IdCustomerOfGalbemexSpecified
        {
            get
            {
                return this._idCustomerOfGalbemexSpecified;
            }
            set
            {
                // Clearing the flag only suppresses output; the stored id is kept and the getter
                // still returns it.
                this._idCustomerOfGalbemexSpecified = value;
            }
        }
		private bool _idCustomerOfGalbemexSpecified;
		
		/// <summary>
		/// Optional element.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="idContextObjectParent", Namespace="")]
		[System.Xml.Serialization.SoapElement(ElementName="idContextObjectParent")]
		public long IdContextObjectParent
		{
			get 
			{ 
				if(this._idContextObjectParent == null)
				{
					// An input without idContextObjectParent leaves the field null, so this reads
					// 0 and the flag stays false.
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
				// Setting the flag here makes deserialized records report the parent id as present
				// whenever the element appeared.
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
                this._idContextObjectParentSpecified = value;
            }
        }
		/// <summary>
		/// Defaults to false, so a fresh CustomerDto has no parent element.
		/// </summary>
		private bool _idContextObjectParentSpecified;
		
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
		[System.Xml.Serialization.XmlElement(ElementName="description", Namespace="")]
		[System.Xml.Serialization.SoapElement(ElementName="description")]
		public string Description
		{
			get 
			{ 
				return _description; 
			}
			set 
			{ 
				_description = value; 
			}
		}
		
		/// <summary>
		/// Optional element.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="address", Namespace="")]
		[System.Xml.Serialization.SoapElement(ElementName="address")]
		public string Address
		{
			get 
			{ 
				return _address; 
			}
			set 
			{ 
				_address = value; 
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
	}
}
