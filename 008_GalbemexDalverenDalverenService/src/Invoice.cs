namespace Galbemex.Dalveren.DalverenService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Invoice", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    [System.SerializableAttribute()]
    public class Invoice : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> AccountNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BusinessUnitCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BusinessUnitGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BusinessUnitNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceBuyerOrganization BuyerOrganizationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CultureField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CurrencyRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyShortformField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DueDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime EntryDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] InvoiceAllowedCaseGUIDsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceConfig InvoiceConfigField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceDetails InvoiceDetailsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoiceNumberingBusinessUnitGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceRow[] InvoiceRowsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoiceStatusField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsCreditNoteField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsReimbursedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsTaxFreeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LanguageCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LanguageGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MainCaseGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NotesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrderNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OurReferenceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal OverDueInterestField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PaymentDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PaymentStatusField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PaymentTermField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PoNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverAddresslineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverCityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverContactEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverContactNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverCountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverCustomerNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverPostalCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverVatNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferenceNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReimburseInvoiceGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceSellerContact SellerContactField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvoiceSellerOrganization SellerOrganizationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderAddresslineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderCityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderContactNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderCountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderPostalCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderVatNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxFreeDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VirtualBankBarcodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YourReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NotesAfterInvoiceRowsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NotesBeforeInvoiceRowsField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountGUID {
            get {
                return this.AccountGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountGUIDField, value) != true)) {
                    this.AccountGUIDField = value;
                    this.RaisePropertyChanged("AccountGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountName {
            get {
                return this.AccountNameField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountNameField, value) != true)) {
                    this.AccountNameField = value;
                    this.RaisePropertyChanged("AccountName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> AccountNumber {
            get {
                return this.AccountNumberField;
            }
            set {
                if ((this.AccountNumberField.Equals(value) != true)) {
                    this.AccountNumberField = value;
                    this.RaisePropertyChanged("AccountNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BusinessUnitCode {
            get {
                return this.BusinessUnitCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.BusinessUnitCodeField, value) != true)) {
                    this.BusinessUnitCodeField = value;
                    this.RaisePropertyChanged("BusinessUnitCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BusinessUnitGUID {
            get {
                return this.BusinessUnitGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.BusinessUnitGUIDField, value) != true)) {
                    this.BusinessUnitGUIDField = value;
                    this.RaisePropertyChanged("BusinessUnitGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BusinessUnitName {
            get {
                return this.BusinessUnitNameField;
            }
            set {
                if ((object.ReferenceEquals(this.BusinessUnitNameField, value) != true)) {
                    this.BusinessUnitNameField = value;
                    this.RaisePropertyChanged("BusinessUnitName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InvoiceBuyerOrganization BuyerOrganization {
            get {
                return this.BuyerOrganizationField;
            }
            set {
                if ((object.ReferenceEquals(this.BuyerOrganizationField, value) != true)) {
                    this.BuyerOrganizationField = value;
                    this.RaisePropertyChanged("BuyerOrganization");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Culture {
            get {
                return this.CultureField;
            }
            set {
                if ((object.ReferenceEquals(this.CultureField, value) != true)) {
                    this.CultureField = value;
                    this.RaisePropertyChanged("Culture");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyGUID {
            get {
                return this.CurrencyGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrencyGUIDField, value) != true)) {
                    this.CurrencyGUIDField = value;
                    this.RaisePropertyChanged("CurrencyGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyName {
            get {
                return this.CurrencyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrencyNameField, value) != true)) {
                    this.CurrencyNameField = value;
                    this.RaisePropertyChanged("CurrencyName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CurrencyRate {
            get {
                return this.CurrencyRateField;
            }
            set {
                if ((this.CurrencyRateField.Equals(value) != true)) {
                    this.CurrencyRateField = value;
                    this.RaisePropertyChanged("CurrencyRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyShortform {
            get {
                return this.CurrencyShortformField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrencyShortformField, value) != true)) {
                    this.CurrencyShortformField = value;
                    this.RaisePropertyChanged("CurrencyShortform");
                }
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DueDate {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EntryDate {
            get {
                return this.EntryDateField;
            }
            set {
                if ((this.EntryDateField.Equals(value) != true)) {
                    this.EntryDateField = value;
                    this.RaisePropertyChanged("EntryDate");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] InvoiceAllowedCaseGUIDs {
            get {
                return this.InvoiceAllowedCaseGUIDsField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceAllowedCaseGUIDsField, value) != true)) {
                    this.InvoiceAllowedCaseGUIDsField = value;
                    this.RaisePropertyChanged("InvoiceAllowedCaseGUIDs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InvoiceConfig InvoiceConfig {
            get {
                return this.InvoiceConfigField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceConfigField, value) != true)) {
                    this.InvoiceConfigField = value;
                    this.RaisePropertyChanged("InvoiceConfig");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InvoiceDetails InvoiceDetails {
            get {
                return this.InvoiceDetailsField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceDetailsField, value) != true)) {
                    this.InvoiceDetailsField = value;
                    this.RaisePropertyChanged("InvoiceDetails");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceNumberingBusinessUnitGUID {
            get {
                return this.InvoiceNumberingBusinessUnitGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceNumberingBusinessUnitGUIDField, value) != true)) {
                    this.InvoiceNumberingBusinessUnitGUIDField = value;
                    this.RaisePropertyChanged("InvoiceNumberingBusinessUnitGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InvoiceRow[] InvoiceRows {
            get {
                return this.InvoiceRowsField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceRowsField, value) != true)) {
                    this.InvoiceRowsField = value;
                    this.RaisePropertyChanged("InvoiceRows");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCreditNote {
            get {
                return this.IsCreditNoteField;
            }
            set {
                if ((this.IsCreditNoteField.Equals(value) != true)) {
                    this.IsCreditNoteField = value;
                    this.RaisePropertyChanged("IsCreditNote");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsReimbursed {
            get {
                return this.IsReimbursedField;
            }
            set {
                if ((this.IsReimbursedField.Equals(value) != true)) {
                    this.IsReimbursedField = value;
                    this.RaisePropertyChanged("IsReimbursed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsTaxFree {
            get {
                return this.IsTaxFreeField;
            }
            set {
                if ((this.IsTaxFreeField.Equals(value) != true)) {
                    this.IsTaxFreeField = value;
                    this.RaisePropertyChanged("IsTaxFree");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LanguageCode {
            get {
                return this.LanguageCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.LanguageCodeField, value) != true)) {
                    this.LanguageCodeField = value;
                    this.RaisePropertyChanged("LanguageCode");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MainCaseGUID {
            get {
                return this.MainCaseGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.MainCaseGUIDField, value) != true)) {
                    this.MainCaseGUIDField = value;
                    this.RaisePropertyChanged("MainCaseGUID");
                }
            }
        }
        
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Number {
            get {
                return this.NumberField;
            }
            set {
                if ((this.NumberField.Equals(value) != true)) {
                    this.NumberField = value;
                    this.RaisePropertyChanged("Number");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderNumber {
            get {
                return this.OrderNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderNumberField, value) != true)) {
                    this.OrderNumberField = value;
                    this.RaisePropertyChanged("OrderNumber");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PaymentDate {
            get {
                return this.PaymentDateField;
            }
            set {
                if ((this.PaymentDateField.Equals(value) != true)) {
                    this.PaymentDateField = value;
                    this.RaisePropertyChanged("PaymentDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentStatus {
            get {
                return this.PaymentStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentStatusField, value) != true)) {
                    this.PaymentStatusField = value;
                    this.RaisePropertyChanged("PaymentStatus");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PoNumber {
            get {
                return this.PoNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.PoNumberField, value) != true)) {
                    this.PoNumberField = value;
                    this.RaisePropertyChanged("PoNumber");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReferenceNumber {
            get {
                return this.ReferenceNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferenceNumberField, value) != true)) {
                    this.ReferenceNumberField = value;
                    this.RaisePropertyChanged("ReferenceNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReimburseInvoiceGUID {
            get {
                return this.ReimburseInvoiceGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ReimburseInvoiceGUIDField, value) != true)) {
                    this.ReimburseInvoiceGUIDField = value;
                    this.RaisePropertyChanged("ReimburseInvoiceGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InvoiceSellerContact SellerContact {
            get {
                return this.SellerContactField;
            }
            set {
                if ((object.ReferenceEquals(this.SellerContactField, value) != true)) {
                    this.SellerContactField = value;
                    this.RaisePropertyChanged("SellerContact");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InvoiceSellerOrganization SellerOrganization {
            get {
                return this.SellerOrganizationField;
            }
            set {
                if ((object.ReferenceEquals(this.SellerOrganizationField, value) != true)) {
                    this.SellerOrganizationField = value;
                    this.RaisePropertyChanged("SellerOrganization");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaxFreeDescription {
            get {
                return this.TaxFreeDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxFreeDescriptionField, value) != true)) {
                    this.TaxFreeDescriptionField = value;
                    this.RaisePropertyChanged("TaxFreeDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.TitleField, value) != true)) {
                    this.TitleField = value;
                    this.RaisePropertyChanged("Title");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VirtualBankBarcode {
            get {
                return this.VirtualBankBarcodeField;
            }
            set {
                if ((object.ReferenceEquals(this.VirtualBankBarcodeField, value) != true)) {
                    this.VirtualBankBarcodeField = value;
                    this.RaisePropertyChanged("VirtualBankBarcode");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=63)]
        public string NotesAfterInvoiceRows {
            get {
                return this.NotesAfterInvoiceRowsField;
            }
            set {
                if ((object.ReferenceEquals(this.NotesAfterInvoiceRowsField, value) != true)) {
                    this.NotesAfterInvoiceRowsField = value;
                    this.RaisePropertyChanged("NotesAfterInvoiceRows");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=64)]
        public string NotesBeforeInvoiceRows {
            get {
                return this.NotesBeforeInvoiceRowsField;
            }
            set {
                if ((object.ReferenceEquals(this.NotesBeforeInvoiceRowsField, value) != true)) {
                    this.NotesBeforeInvoiceRowsField = value;
                    this.RaisePropertyChanged("NotesBeforeInvoiceRows");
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
