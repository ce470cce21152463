using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Galbemex.SyncEngine.Host.MasterData.Mdm
{
	[Serializable()]
	[GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.galbemex.com/OnDemand/CustomerSupplier_001")]
	[XmlRootAttribute(Namespace = "http://www.galbemex.com/OnDemand/CustomerSupplier_001", IsNullable = false)]
	public class CustomerSupplier
	{
		
		private CustomerSupplierType typeField;
		
		private int? numberField;

		private bool numberFieldSpecified;
		
		private string nameField;
		
		private string vatnumberField;
		
		private string address1Field;
		
		private string address2Field;
		
		private string address3Field;
		
		private string postalcodeField;
		
		private string cityField;
		
		private string countryField;
		
		private string companyemailField;
		
		private string faxnumberField;
		
		private string phonenumberField;
		
		private string urlcompanyField;
		
		private string notesField;

		/// <remarks/>
		public CustomerSupplierType type
		{
			get
			{
				return this.typeField;
			}
			set
			{
				this.typeField = value;
			}
		}

		/// <remarks/>
		[XmlElement(IsNullable=true)]
		public int? number
		{
			get
			{
				return this.numberField;
			}
			set
			{
				this.numberField = value;
			}
		}

		/// <remarks/>
		[XmlIgnore]
		public bool numberSpecified
		{
			get
			{
				return this.numberFieldSpecified;
			}
			set
			{
				this.numberFieldSpecified = value;
			}
		}

		/// <remarks/>
		[XmlElement(IsNullable=true)]
		public string name
		{
			get
			{
				return this.nameField;
			}
			set
			{
				this.nameField = value;
			}
		}

		/// <remarks/>
		[XmlElement(IsNullable=true)]
		public string vatnumber
		{
			get
			{
				return this.vatnumberField;
			}
			set
			{
				this.vatnumberField = value;
			}
		}

		/// <remarks/>
		[XmlElement(IsNullable=true)]
		public string address1
		{
			get
			{
				return this.address1Field;
			}
			set
			{
				this.address1Field = value;
			}
		}

		/// <remarks/>
		[XmlElement(IsNullable=true)]
		public string address2
		{
			get
			{
				return this.address2Field;
			}
			set
			{
				this.address2Field = value;
			}
		}

		/// <remarks/>
		[XmlElement(IsNullable=true)]
		public string address3
		{
			get
			{
				return this.address3Field;
			}
			set
			{
				this.address3Field = value;
			}
		}

		/// <remarks/>
		[XmlElement(IsNullable=true)]
		public string postalcode
		{
			get
			{
				return this.postalcodeField;
			}
			set
			{
				this.postalcodeField = value;
			}
		}

		/// <remarks/>
		[XmlElement(IsNullable=true)]
		public string city
		{
			get
			{
				return this.cityField;
			}
			set
			{
				this.cityField = value;
			}
		}

		/// <remarks/>
		[XmlElement(IsNullable=true)]
		public string country
		{
			get
			{
				return this.countryField;
			}
			set
			{
				this.countryField = value;
			}
		}

		/// <remarks/>
		[XmlElement(IsNullable=true)]
		public string companyemail
		{
			get
			{
				return this.companyemailField;
			}
			set
			{
				this.companyemailField = value;
			}
		}

		/// <remarks/>
		[XmlElement(IsNullable=true)]
		public string faxnumber
		{
			get
			{
				return this.faxnumberField;
			}
			set
			{
				this.faxnumberField = value;
			}
		}

		/// <remarks/>
		[XmlElement(IsNullable=true)]
		public string phonenumber
		{
			get
			{
				return this.phonenumberField;
			}
			set
			{
				this.phonenumberField = value;
			}
		}

		/// <remarks/>
		[XmlElement(IsNullable=true)]
		public string urlcompany
		{
			get
			{
				return this.urlcompanyField;
			}
			set
			{
				this.urlcompanyField = value;
			}
		}

		/// <remarks/>
		[XmlElement(IsNullable=true)]
		public string notes
		{
			get
			{
				return this.notesField;
			}
			set
			{
				this.notesField = value;
			}
		}
	}
}
