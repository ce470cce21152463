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
	[XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.galbemex.com/OnDemand/CostUnit_001")]
	[XmlRootAttribute(Namespace = "http://www.galbemex.com/OnDemand/CostUnit_001", IsNullable = false)]
	public class CostUnit
	{
		
		private string nameField;
		
		private string numberField;
		
		private string parentIdField;
		
		private string costUnitTypeIdField;
		
		private DateTime? validFromField;

		private bool validFromFieldSpecified;

		private DateTime? validToField;

		private bool validToFieldSpecified;

		private bool? suspendedField;

		private bool suspendedFieldSpecified;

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
		public string number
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
		[XmlElement(IsNullable=true)]
		public string parentId
		{
			get
			{
				return this.parentIdField;
			}
			set
			{
				this.parentIdField = value;
			}
		}

		/// <remarks/>
		[XmlElement(IsNullable=true)]
		public string costUnitTypeId
		{
			get
			{
				return this.costUnitTypeIdField;
			}
			set
			{
				this.costUnitTypeIdField = value;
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
		[XmlElement(DataType="date", IsNullable=true)]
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

		/// <remarks/>
		[XmlElement(IsNullable=true)]
		public bool? suspended
		{
			get
			{
				return this.suspendedField;
			}
			set
			{
				this.suspendedField = value;
			}
		}

		/// <remarks/>
		[XmlIgnore]
		public bool suspendedSpecified
		{
			get
			{
				return this.suspendedFieldSpecified;
			}
			set
			{
				this.suspendedFieldSpecified = value;
			}
		}
	}
}
