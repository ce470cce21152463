using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace DraneTia.ReeleezeePortal.ReeleezeeWebservice
{
	[GeneratedCode("System.Xml", "4.7.3056.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://reeleezee.com/webservices/")]
	public partial class TaxonomyResultMessage : object, System.ComponentModel.INotifyPropertyChanged
	{
		private int idField;
		private string subjectField;
		private string dataField;
		private byte[] binaryDataField;
		[XmlElement(Order=0)]
		public int Id
		{
			get { return this.idField; }
			set
			{
				this.idField = value;
				this.RaisePropertyChanged("Id");
			}
		}
		
		[XmlElement(Order=1)]
		public string Subject
		{
			get { return this.subjectField; }
			set
			{
				this.subjectField = value;
				this.RaisePropertyChanged("Subject");
			}
		}
		
		[XmlElement(Order=2)]
		public string Data
		{
			get { return this.dataField; }
			set
			{
				this.dataField = value;
				this.RaisePropertyChanged("Data");
			}
		}
		
		[XmlElement(DataType="base64Binary", Order=3)]
		public byte[] BinaryData
		{
			get { return this.binaryDataField; }
			set
			{
				this.binaryDataField = value;
				this.RaisePropertyChanged("BinaryData");
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
