using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Galbemex.FinancialOverview.GalbemexOnline
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://portal.teldalin.se/")]
    public class CustomerResponseItem : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Guid customerGuidField;
        
        private string customerNameField;
        
        private string customerOrgNoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid CustomerGuid {
            get {
                return this.customerGuidField;
            }
            set {
                this.customerGuidField = value;
                this.RaisePropertyChanged("CustomerGuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CustomerName {
            get {
                return this.customerNameField;
            }
            set {
                this.customerNameField = value;
                this.RaisePropertyChanged("CustomerName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CustomerOrgNo {
            get {
                return this.customerOrgNoField;
            }
            set {
                this.customerOrgNoField = value;
                this.RaisePropertyChanged("CustomerOrgNo");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
