namespace Galbemex.Dalveren.DalverenService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceInformation", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    [System.SerializableAttribute()]
    public class InvoiceInformation : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateField;
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Date {
            get {
                return this.DateField;
            }
            set {
                if ((this.DateField.Equals(value) != true)) {
                    this.DateField = value;
                    this.RaisePropertyChanged("Date");
                }
            }
        }

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DueDateField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DueDate {
            get {
                return this.DueDateField;
            }
            set {
                if ((this.DueDateField.Equals(value) != true)) {
                    this.DueDateField = value;
                    this.RaisePropertyChanged("DueDate");
                }
            }
        }

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoiceStatusField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceStatus {
            get {
                return this.InvoiceStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceStatusField, value) != true)) {
                    this.InvoiceStatusField = value;
                    this.RaisePropertyChanged("InvoiceStatus");
                }
            }
        }

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] ItemGUIDsField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] ItemGUIDs {
            get {
                return this.ItemGUIDsField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemGUIDsField, value) != true)) {
                    this.ItemGUIDsField = value;
                    this.RaisePropertyChanged("ItemGUIDs");
                }
            }
        }

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LanguageGUIDField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LanguageGUID {
            get {
                return this.LanguageGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LanguageGUIDField, value) != true)) {
                    this.LanguageGUIDField = value;
                    this.RaisePropertyChanged("LanguageGUID");
                }
            }
        }

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NotesField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Notes {
            get {
                return this.NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.NotesField, value) != true)) {
                    this.NotesField = value;
                    this.RaisePropertyChanged("Notes");
                }
            }
        }

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OurReferenceField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OurReference {
            get {
                return this.OurReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.OurReferenceField, value) != true)) {
                    this.OurReferenceField = value;
                    this.RaisePropertyChanged("OurReference");
                }
            }
        }

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal OverDueInterestField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OverDueInterest {
            get {
                return this.OverDueInterestField;
            }
            set {
                if ((this.OverDueInterestField.Equals(value) != true)) {
                    this.OverDueInterestField = value;
                    this.RaisePropertyChanged("OverDueInterest");
                }
            }
        }

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PaymentTermField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PaymentTerm {
            get {
                return this.PaymentTermField;
            }
            set {
                if ((this.PaymentTermField.Equals(value) != true)) {
                    this.PaymentTermField = value;
                    this.RaisePropertyChanged("PaymentTerm");
                }
            }
        }

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverAddresslineField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiverAddressline {
            get {
                return this.ReceiverAddresslineField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiverAddresslineField, value) != true)) {
                    this.ReceiverAddresslineField = value;
                    this.RaisePropertyChanged("ReceiverAddressline");
                }
            }
        }

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverCityField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiverCity {
            get {
                return this.ReceiverCityField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiverCityField, value) != true)) {
                    this.ReceiverCityField = value;
                    this.RaisePropertyChanged("ReceiverCity");
                }
            }
        }

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverContactEmailField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiverContactEmail {
            get {
                return this.ReceiverContactEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiverContactEmailField, value) != true)) {
                    this.ReceiverContactEmailField = value;
                    this.RaisePropertyChanged("ReceiverContactEmail");
                }
            }
        }

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverContactNameField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiverContactName {
            get {
                return this.ReceiverContactNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiverContactNameField, value) != true)) {
                    this.ReceiverContactNameField = value;
                    this.RaisePropertyChanged("ReceiverContactName");
                }
            }
        }

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverCountryField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiverCountry {
            get {
                return this.ReceiverCountryField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiverCountryField, value) != true)) {
                    this.ReceiverCountryField = value;
                    this.RaisePropertyChanged("ReceiverCountry");
                }
            }
        }

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverCustomerNameField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiverCustomerName {
            get {
                return this.ReceiverCustomerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiverCustomerNameField, value) != true)) {
                    this.ReceiverCustomerNameField = value;
                    this.RaisePropertyChanged("ReceiverCustomerName");
                }
            }
        }

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverPostalCodeField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiverPostalCode {
            get {
                return this.ReceiverPostalCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiverPostalCodeField, value) != true)) {
                    this.ReceiverPostalCodeField = value;
                    this.RaisePropertyChanged("ReceiverPostalCode");
                }
            }
        }

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverStateField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiverState {
            get {
                return this.ReceiverStateField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiverStateField, value) != true)) {
                    this.ReceiverStateField = value;
                    this.RaisePropertyChanged("ReceiverState");
                }
            }
        }

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverVatNumberField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiverVatNumber {
            get {
                return this.ReceiverVatNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiverVatNumberField, value) != true)) {
                    this.ReceiverVatNumberField = value;
                    this.RaisePropertyChanged("ReceiverVatNumber");
                }
            }
        }

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderAddresslineField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderAddressline {
            get {
                return this.SenderAddresslineField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderAddresslineField, value) != true)) {
                    this.SenderAddresslineField = value;
                    this.RaisePropertyChanged("SenderAddressline");
                }
            }
        }

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderCityField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderCity {
            get {
                return this.SenderCityField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderCityField, value) != true)) {
                    this.SenderCityField = value;
                    this.RaisePropertyChanged("SenderCity");
                }
            }
        }

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderContactNameField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderContactName {
            get {
                return this.SenderContactNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderContactNameField, value) != true)) {
                    this.SenderContactNameField = value;
                    this.RaisePropertyChanged("SenderContactName");
                }
            }
        }

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderCountryField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderCountry {
            get {
                return this.SenderCountryField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderCountryField, value) != true)) {
                    this.SenderCountryField = value;
                    this.RaisePropertyChanged("SenderCountry");
                }
            }
        }

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderNameField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderName {
            get {
                return this.SenderNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderNameField, value) != true)) {
                    this.SenderNameField = value;
                    this.RaisePropertyChanged("SenderName");
                }
            }
        }

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderPostalCodeField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderPostalCode {
            get {
                return this.SenderPostalCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderPostalCodeField, value) != true)) {
                    this.SenderPostalCodeField = value;
                    this.RaisePropertyChanged("SenderPostalCode");
                }
            }
        }

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderStateField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderState {
            get {
                return this.SenderStateField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderStateField, value) != true)) {
                    this.SenderStateField = value;
                    this.RaisePropertyChanged("SenderState");
                }
            }
        }

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderVatNumberField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderVatNumber {
            get {
                return this.SenderVatNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderVatNumberField, value) != true)) {
                    this.SenderVatNumberField = value;
                    this.RaisePropertyChanged("SenderVatNumber");
                }
            }
        }

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YourReferenceField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YourReference {
            get {
                return this.YourReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.YourReferenceField, value) != true)) {
                    this.YourReferenceField = value;
                    this.RaisePropertyChanged("YourReference");
                }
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceFile", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    [System.SerializableAttribute()]
    public class InvoiceFile : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GUIDField;
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MIMEtypeField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID {
            get {
                return this.GUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.GUIDField, value) != true)) {
                    this.GUIDField = value;
                    this.RaisePropertyChanged("GUID");
                }
            }
        }

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MIMEtype {
            get {
                return this.MIMEtypeField;
            }
            set {
                if ((object.ReferenceEquals(this.MIMEtypeField, value) != true)) {
                    this.MIMEtypeField = value;
                    this.RaisePropertyChanged("MIMEtype");
                }
            }
        }

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PrintOrderField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PrintOrder {
            get {
                return this.PrintOrderField;
            }
            set {
                if ((this.PrintOrderField.Equals(value) != true)) {
                    this.PrintOrderField = value;
                    this.RaisePropertyChanged("PrintOrder");
                }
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceOriginDetails", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    [System.SerializableAttribute()]
    public class InvoiceOriginDetails : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceOriginDetailsCaseDetails[] CasesField;
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Galbemex.Dalveren.DalverenService.InvoiceOriginDetails.InvoiceRowOrigin[] InvoiceRowOriginsField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public InvoiceOriginDetailsCaseDetails[] Cases {
            get {
                return this.CasesField;
            }
            set {
                if ((object.ReferenceEquals(this.CasesField, value) != true)) {
                    this.CasesField = value;
                    this.RaisePropertyChanged("Cases");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Galbemex.Dalveren.DalverenService.InvoiceOriginDetails.InvoiceRowOrigin[] InvoiceRowOrigins {
            get {
                return this.InvoiceRowOriginsField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceRowOriginsField, value) != true)) {
                    this.InvoiceRowOriginsField = value;
                    this.RaisePropertyChanged("InvoiceRowOrigins");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceOriginDetails.InvoiceRowOrigin", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
        [System.SerializableAttribute()]
        public class InvoiceRowOrigin : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private HourEntry[] HourEntriesField;
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string InvoiceRowGUIDField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private Item[] ItemsField;

            [System.Runtime.Serialization.DataMemberAttribute()]
            public HourEntry[] HourEntries {
                get {
                    return this.HourEntriesField;
                }
                set {
                    if ((object.ReferenceEquals(this.HourEntriesField, value) != true)) {
                        this.HourEntriesField = value;
                        this.RaisePropertyChanged("HourEntries");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public string InvoiceRowGUID {
                get {
                    return this.InvoiceRowGUIDField;
                }
                set {
                    if ((object.ReferenceEquals(this.InvoiceRowGUIDField, value) != true)) {
                        this.InvoiceRowGUIDField = value;
                        this.RaisePropertyChanged("InvoiceRowGUID");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public Item[] Items {
                get {
                    return this.ItemsField;
                }
                set {
                    if ((object.ReferenceEquals(this.ItemsField, value) != true)) {
                        this.ItemsField = value;
                        this.RaisePropertyChanged("Items");
                    }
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
}
