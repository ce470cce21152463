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
	public partial class FiscalResultMessage : object, System.ComponentModel.INotifyPropertyChanged
	{
		private int idField;
		private string subjectField;
		private string dataField;
		private FiscalProcessType fiscalProcessTypeField;
		private FiscalResultMessageType messageTypeField;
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
		
		[XmlElement(Order=3)]
		public FiscalProcessType FiscalProcessType
		{
			get { return this.fiscalProcessTypeField; }
			set
			{
				this.fiscalProcessTypeField = value;
				this.RaisePropertyChanged("FiscalProcessType");
			}
		}
		
		[XmlElement(Order=4)]
		public FiscalResultMessageType MessageType
		{
			get { return this.messageTypeField; }
			set
			{
				this.messageTypeField = value;
				this.RaisePropertyChanged("MessageType");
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
