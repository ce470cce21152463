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
    public class GetRelatedCustomersOrgNoResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private CustomerResponseItem[] customerDataField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public CustomerResponseItem[] CustomerData {
            get {
                return this.customerDataField;
            }
            set {
                this.customerDataField = value;
                this.RaisePropertyChanged("CustomerData");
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
