using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using Galbemex.SyncEngine.ExchangeData.Util;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Host.Schemas;
using Galbemex.SyncEngine.Properties;

namespace Galbemex.SyncEngine.Host.MasterData.Mdm
{
	[Serializable()]
	[GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.galbemex.com/OnDemand/CompanyPayCode_001")]
	[XmlRootAttribute(Namespace = "http://www.galbemex.com/OnDemand/CompanyPayCode_001", IsNullable = false)]
	public class CompanyPayCode
	{
		
		private string nameField;
		
		private string paycodeField;
		
		private string taxCodeField;
		
		private DateTime? validFromField;

		private bool validFromFieldSpecified;

		private DateTime? validToField;

		private bool validToFieldSpecified;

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
		public string paycode
		{
			get
			{
				return this.paycodeField;
			}
			set
			{
				this.paycodeField = value;
			}
		}

		/// <remarks/>
		[XmlElement(IsNullable=true)]
		public string taxCode
		{
			get
			{
				return this.taxCodeField;
			}
			set
			{
				this.taxCodeField = value;
			}
		}

		/// <remarks/>
		[XmlElement(DataType="date", IsNullable=true)]
		public DateTime? validFrom
		{
			get
			{
				return this.validFromField;
			}
			set
			{
				this.validFromField = value;
			}
		}

		/// <remarks/>
		[XmlIgnore]
		public bool validFromSpecified
		{
			get
			{
				return this.validFromFieldSpecified;
			}
			set
			{
				this.validFromFieldSpecified = value;
			}
		}

		/// <remarks/>
		[XmlElement(DataType = "date", IsNullable = true)]
		public DateTime? validTo
		{
			get
			{
				return this.validToField;
			}
			set
			{
				this.validToField = value;
			}
		}

		/// <remarks/>
		[XmlIgnore]
		public bool validToSpecified
		{
			get
			{
				return this.validToFieldSpecified;
			}
			set
			{
				this.validToFieldSpecified = value;
			}
		}
	}
}
