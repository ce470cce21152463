using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace DraneTia.ReeleezeePortal.ReeleezeeWebservice
{
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://reeleezee.com/webservices/")]
	[GeneratedCode("System.Xml", "4.7.3056.0")]
	public partial class PortalConnectorResultMessage : object, System.ComponentModel.INotifyPropertyChanged
	{
		private int codeField;
		private string messageField;
		private FiscalDeliveryMessage deliveryMessageField;
		private FiscalResultMessage[] resultListField;
		private FiscalStatusMessage[] statusListField;
		private TaxonomyResultMessage[] taxonomyResultListField;
		private System.DateTime retryDateField;
		private DataExchangeDeliveryResult deliveryResultField;
		
		[XmlElement(Order=0)]
		public int Code
		{
			get { return this.codeField; }
			set
			{
				this.codeField = value;
				this.RaisePropertyChanged("Code");
			}
		}
		
		[XmlElement(Order=1)]
		public string Message
		{
			get { return this.messageField; }
			set
			{
				this.messageField = value;
				this.RaisePropertyChanged("Message");
			}
		}
		
		[XmlElement(Order=2)]
		public FiscalDeliveryMessage DeliveryMessage
		{
			get { return this.deliveryMessageField; }
			set
			{
				this.deliveryMessageField = value;
				this.RaisePropertyChanged("DeliveryMessage");
			}
		}
		
		[XmlArray(Order=3)]
		public FiscalResultMessage[] ResultList
		{
			get { return this.resultListField; }
			set
			{
				this.resultListField = value;
				this.RaisePropertyChanged("ResultList");
			}
		}
		
		[XmlArray(Order=4)]
		public FiscalStatusMessage[] StatusList
		{
			get { return this.statusListField; }
			set
			{
				this.statusListField = value;
				this.RaisePropertyChanged("StatusList");
			}
		}
		
		[XmlArray(Order=5)]
		public TaxonomyResultMessage[] TaxonomyResultList
		{
			get { return this.taxonomyResultListField; }
			set
			{
				this.taxonomyResultListField = value;
				this.RaisePropertyChanged("TaxonomyResultList");
			}
		}
		
		[XmlElement(Order=6)]
		public System.DateTime RetryDate
		{
			get { return this.retryDateField; }
			set
			{
				this.retryDateField = value;
				this.RaisePropertyChanged("RetryDate");
			}
		}
		
		[XmlElement(Order=7)]
		public DataExchangeDeliveryResult DeliveryResult
		{
			get { return this.deliveryResultField; }
			set
			{
				this.deliveryResultField = value;
				this.RaisePropertyChanged("DeliveryResult");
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
