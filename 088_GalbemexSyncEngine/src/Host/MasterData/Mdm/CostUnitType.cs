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
	[XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.galbemex.com/OnDemand/CostUnitType_001")]
	[XmlRootAttribute(Namespace = "http://www.galbemex.com/OnDemand/CostUnitType_001", IsNullable = false)]
	public class CostUnitType
	{
		
		private string nameField;
		
		private int? dimensionField;

		private bool dimensionFieldSpecified;

		private DateTime? validFromField;

		private bool validFromFieldSpecified;

		private DateTime? validToField;

		private bool validToFieldSpecified;

		private bool? numericField;

		private bool numericFieldSpecified;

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
		public int? dimension
		{
			get
			{
				return this.dimensionField;
			}
			set
			{
				this.dimensionField = value;
			}
		}

		/// <remarks/>
		[XmlIgnore]
		public bool dimensionSpecified
		{
			get
			{
				return this.dimensionFieldSpecified;
			}
			set
			{
				this.dimensionFieldSpecified = value;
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
		public bool? numeric
		{
			get
			{
				return this.numericField;
			}
			set
			{
				this.numericField = value;
			}
		}

		/// <remarks/>
		[XmlIgnore]
		public bool numericSpecified
		{
			get
			{
				return this.numericFieldSpecified;
			}
			set
			{
				this.numericFieldSpecified = value;
			}
		}
	}
}
