using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Galbemex.Dalveren.DalverenService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "InvoiceBuyerOrganization", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    [Serializable]
    [DebuggerStepThrough]
    public class InvoiceBuyerOrganization : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        [OptionalField]
        private string buyerContactPersonNameField;

        [OptionalField]
        private string buyerElectronicInvoiceAddressField;

        [OptionalField]
        private string buyerElectronicInvoiceOperatorField;

        [OptionalField]
        private string buyerEmailaddressIdentifierField;

        [OptionalField]
        private string buyerOrganisationNameField;

        [OptionalField]
        private string buyerOrganisationTaxCodeField;

        [OptionalField]
        private string buyerPartyIdentifierField;

        [OptionalField]
        private string buyerPhoneNumberIdentifierField;

        [OptionalField]
        private InvoicePostAddress buyerPostalAddressDetailsField;
        
        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [DataMember]
        public string buyerContactPersonName
        {
            get
            {
                return this.buyerContactPersonNameField;
            }
            set
            {
                if ((ReferenceEquals(this.buyerContactPersonNameField, value) != true))
                {
                    this.buyerContactPersonNameField = value;
                    this.RaisePropertyChanged("buyerContactPersonName");
                }
            }
        }

        [DataMember]
        public string buyerElectronicInvoiceAddress
        {
            get
            {
                return this.buyerElectronicInvoiceAddressField;
            }
            set
            {
                if ((ReferenceEquals(this.buyerElectronicInvoiceAddressField, value) != true))
                {
                    this.buyerElectronicInvoiceAddressField = value;
                    this.RaisePropertyChanged("buyerElectronicInvoiceAddress");
                }
            }
        }

        [DataMember]
        public string buyerElectronicInvoiceOperator
        {
            get
            {
                return this.buyerElectronicInvoiceOperatorField;
            }
            set
            {
                if ((ReferenceEquals(this.buyerElectronicInvoiceOperatorField, value) != true))
                {
                    this.buyerElectronicInvoiceOperatorField = value;
                    this.RaisePropertyChanged("buyerElectronicInvoiceOperator");
                }
            }
        }

        [DataMember]
        public string buyerEmailaddressIdentifier
        {
            get
            {
                return this.buyerEmailaddressIdentifierField;
            }
            set
            {
                if ((ReferenceEquals(this.buyerEmailaddressIdentifierField, value) != true))
                {
                    this.buyerEmailaddressIdentifierField = value;
                    this.RaisePropertyChanged("buyerEmailaddressIdentifier");
                }
            }
        }

        [DataMember]
        public string buyerOrganisationName
        {
            get
            {
                return this.buyerOrganisationNameField;
            }
            set
            {
                if ((ReferenceEquals(this.buyerOrganisationNameField, value) != true))
                {
                    this.buyerOrganisationNameField = value;
                    this.RaisePropertyChanged("buyerOrganisationName");
                }
            }
        }

        [DataMember]
        public string buyerOrganisationTaxCode
        {
            get
            {
                return this.buyerOrganisationTaxCodeField;
            }
            set
            {
                if ((ReferenceEquals(this.buyerOrganisationTaxCodeField, value) != true))
                {
                    this.buyerOrganisationTaxCodeField = value;
                    this.RaisePropertyChanged("buyerOrganisationTaxCode");
                }
            }
        }

        [DataMember]
        public string buyerPartyIdentifier
        {
            get
            {
                return this.buyerPartyIdentifierField;
            }
            set
            {
                if ((ReferenceEquals(this.buyerPartyIdentifierField, value) != true))
                {
                    this.buyerPartyIdentifierField = value;
                    this.RaisePropertyChanged("buyerPartyIdentifier");
                }
            }
        }

        [DataMember]
        public string buyerPhoneNumberIdentifier
        {
            get
            {
                return this.buyerPhoneNumberIdentifierField;
            }
            set
            {
                if ((ReferenceEquals(this.buyerPhoneNumberIdentifierField, value) != true))
                {
                    this.buyerPhoneNumberIdentifierField = value;
                    this.RaisePropertyChanged("buyerPhoneNumberIdentifier");
                }
            }
        }

        [DataMember]
        public InvoicePostAddress buyerPostalAddressDetails
        {
            get
            {
                return this.buyerPostalAddressDetailsField;
            }
            set
            {
                if ((ReferenceEquals(this.buyerPostalAddressDetailsField, value) != true))
                {
                    this.buyerPostalAddressDetailsField = value;
                    this.RaisePropertyChanged("buyerPostalAddressDetails");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "InvoiceConfig", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    [Serializable]
    [DebuggerStepThrough]
    public class InvoiceConfig : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        [OptionalField]
        private string BillExpenseField;

        [OptionalField]
        private string BillHourField;

        [OptionalField]
        private string BillProductField;

        [OptionalField]
        private string ExpenseItemDescriptionFormatField;

        [OptionalField]
        private string HourItemDescriptionFormatField;

        [OptionalField]
        private string HourPrimaryGroupByField;

        [OptionalField]
        private string HourSecondaryGroupByField;

        [OptionalField]
        private bool IsTaxFreeField;

        [OptionalField]
        private string ProductItemDescriptionFormatField;

        [OptionalField]
        private string ProductPrimaryGroupByField;

        [OptionalField]
        private string ProductSecondaryGroupByField;

        [OptionalField]
        private bool ShowAttachPriceExcludingVATField;

        [OptionalField]
        private bool ShowAttachUnitField;

        [OptionalField]
        private bool ShowAttachUnitPriceField;

        [OptionalField]
        private bool ShowAttachVATField;

        [OptionalField]
        private bool ShowLogoOnInvoiceField;

        [OptionalField]
        private bool ShowPriceExcludingVATField;

        [OptionalField]
        private bool ShowQuantityField;

        [OptionalField]
        private bool ShowUnitField;

        [OptionalField]
        private bool ShowUnitPriceField;

        [OptionalField]
        private bool ShowVATField;

        [OptionalField]
        private string TaxFreeDescriptionField;

        [OptionalField]
        private string TravelPrimaryGroupByField;

        [OptionalField]
        private string TravelSecondaryGroupByField;
        
        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [DataMember]
        public string BillExpense
        {
            get
            {
                return this.BillExpenseField;
            }
            set
            {
                if ((ReferenceEquals(this.BillExpenseField, value) != true))
                {
                    this.BillExpenseField = value;
                    this.RaisePropertyChanged("BillExpense");
                }
            }
        }

        [DataMember]
        public string BillHour
        {
            get
            {
                return this.BillHourField;
            }
            set
            {
                if ((ReferenceEquals(this.BillHourField, value) != true))
                {
                    this.BillHourField = value;
                    this.RaisePropertyChanged("BillHour");
                }
            }
        }

        [DataMember]
        public string BillProduct
        {
            get
            {
                return this.BillProductField;
            }
            set
            {
                if ((ReferenceEquals(this.BillProductField, value) != true))
                {
                    this.BillProductField = value;
                    this.RaisePropertyChanged("BillProduct");
                }
            }
        }

        [DataMember]
        public string ExpenseItemDescriptionFormat
        {
            get
            {
                return this.ExpenseItemDescriptionFormatField;
            }
            set
            {
                if ((ReferenceEquals(this.ExpenseItemDescriptionFormatField, value) != true))
                {
                    this.ExpenseItemDescriptionFormatField = value;
                    this.RaisePropertyChanged("ExpenseItemDescriptionFormat");
                }
            }
        }

        [DataMember]
        public string HourItemDescriptionFormat
        {
            get
            {
                return this.HourItemDescriptionFormatField;
            }
            set
            {
                if ((ReferenceEquals(this.HourItemDescriptionFormatField, value) != true))
                {
                    this.HourItemDescriptionFormatField = value;
                    this.RaisePropertyChanged("HourItemDescriptionFormat");
                }
            }
        }

        [DataMember]
        public string HourPrimaryGroupBy
        {
            get
            {
                return this.HourPrimaryGroupByField;
            }
            set
            {
                if ((ReferenceEquals(this.HourPrimaryGroupByField, value) != true))
                {
                    this.HourPrimaryGroupByField = value;
                    this.RaisePropertyChanged("HourPrimaryGroupBy");
                }
            }
        }

        [DataMember]
        public string HourSecondaryGroupBy
        {
            get
            {
                return this.HourSecondaryGroupByField;
            }
            set
            {
                if ((ReferenceEquals(this.HourSecondaryGroupByField, value) != true))
                {
                    this.HourSecondaryGroupByField = value;
                    this.RaisePropertyChanged("HourSecondaryGroupBy");
                }
            }
        }

        [DataMember]
        public bool IsTaxFree
        {
            get
            {
                return this.IsTaxFreeField;
            }
            set
            {
                if ((this.IsTaxFreeField.Equals(value) != true))
                {
                    this.IsTaxFreeField = value;
                    this.RaisePropertyChanged("IsTaxFree");
                }
            }
        }

        [DataMember]
        public string ProductItemDescriptionFormat
        {
            get
            {
                return this.ProductItemDescriptionFormatField;
            }
            set
            {
                if ((ReferenceEquals(this.ProductItemDescriptionFormatField, value) != true))
                {
                    this.ProductItemDescriptionFormatField = value;
                    this.RaisePropertyChanged("ProductItemDescriptionFormat");
                }
            }
        }

        [DataMember]
        public string ProductPrimaryGroupBy
        {
            get
            {
                return this.ProductPrimaryGroupByField;
            }
            set
            {
                if ((ReferenceEquals(this.ProductPrimaryGroupByField, value) != true))
                {
                    this.ProductPrimaryGroupByField = value;
                    this.RaisePropertyChanged("ProductPrimaryGroupBy");
                }
            }
        }

        [DataMember]
        public string ProductSecondaryGroupBy
        {
            get
            {
                return this.ProductSecondaryGroupByField;
            }
            set
            {
                if ((ReferenceEquals(this.ProductSecondaryGroupByField, value) != true))
                {
                    this.ProductSecondaryGroupByField = value;
                    this.RaisePropertyChanged("ProductSecondaryGroupBy");
                }
            }
        }

        [DataMember]
        public bool ShowAttachPriceExcludingVAT
        {
            get
            {
                return this.ShowAttachPriceExcludingVATField;
            }
            set
            {
                if ((this.ShowAttachPriceExcludingVATField.Equals(value) != true))
                {
                    this.ShowAttachPriceExcludingVATField = value;
                    this.RaisePropertyChanged("ShowAttachPriceExcludingVAT");
                }
            }
        }

        [DataMember]
        public bool ShowAttachUnit
        {
            get
            {
                return this.ShowAttachUnitField;
            }
            set
            {
                if ((this.ShowAttachUnitField.Equals(value) != true))
                {
                    this.ShowAttachUnitField = value;
                    this.RaisePropertyChanged("ShowAttachUnit");
                }
            }
        }

        [DataMember]
        public bool ShowAttachUnitPrice
        {
            get
            {
                return this.ShowAttachUnitPriceField;
            }
            set
            {
                if ((this.ShowAttachUnitPriceField.Equals(value) != true))
                {
                    this.ShowAttachUnitPriceField = value;
                    this.RaisePropertyChanged("ShowAttachUnitPrice");
                }
            }
        }

        [DataMember]
        public bool ShowAttachVAT
        {
            get
            {
                return this.ShowAttachVATField;
            }
            set
            {
                if ((this.ShowAttachVATField.Equals(value) != true))
                {
                    this.ShowAttachVATField = value;
                    this.RaisePropertyChanged("ShowAttachVAT");
                }
            }
        }

        [DataMember]
        public bool ShowLogoOnInvoice
        {
            get
            {
                return this.ShowLogoOnInvoiceField;
            }
            set
            {
                if ((this.ShowLogoOnInvoiceField.Equals(value) != true))
                {
                    this.ShowLogoOnInvoiceField = value;
                    this.RaisePropertyChanged("ShowLogoOnInvoice");
                }
            }
        }

        [DataMember]
        public bool ShowPriceExcludingVAT
        {
            get
            {
                return this.ShowPriceExcludingVATField;
            }
            set
            {
                if ((this.ShowPriceExcludingVATField.Equals(value) != true))
                {
                    this.ShowPriceExcludingVATField = value;
                    this.RaisePropertyChanged("ShowPriceExcludingVAT");
                }
            }
        }

        [DataMember]
        public bool ShowQuantity
        {
            get
            {
                return this.ShowQuantityField;
            }
            set
            {
                if ((this.ShowQuantityField.Equals(value) != true))
                {
                    this.ShowQuantityField = value;
                    this.RaisePropertyChanged("ShowQuantity");
                }
            }
        }

        [DataMember]
        public bool ShowUnit
        {
            get
            {
                return this.ShowUnitField;
            }
            set
            {
                if ((this.ShowUnitField.Equals(value) != true))
                {
                    this.ShowUnitField = value;
                    this.RaisePropertyChanged("ShowUnit");
                }
            }
        }

        [DataMember]
        public bool ShowUnitPrice
        {
            get
            {
                return this.ShowUnitPriceField;
            }
            set
            {
                if ((this.ShowUnitPriceField.Equals(value) != true))
                {
                    this.ShowUnitPriceField = value;
                    this.RaisePropertyChanged("ShowUnitPrice");
                }
            }
        }

        [DataMember]
        public bool ShowVAT
        {
            get
            {
                return this.ShowVATField;
            }
            set
            {
                if ((this.ShowVATField.Equals(value) != true))
                {
                    this.ShowVATField = value;
                    this.RaisePropertyChanged("ShowVAT");
                }
            }
        }

        [DataMember]
        public string TaxFreeDescription
        {
            get
            {
                return this.TaxFreeDescriptionField;
            }
            set
            {
                if ((ReferenceEquals(this.TaxFreeDescriptionField, value) != true))
                {
                    this.TaxFreeDescriptionField = value;
                    this.RaisePropertyChanged("TaxFreeDescription");
                }
            }
        }

        [DataMember]
        public string TravelPrimaryGroupBy
        {
            get
            {
                return this.TravelPrimaryGroupByField;
            }
            set
            {
                if ((ReferenceEquals(this.TravelPrimaryGroupByField, value) != true))
                {
                    this.TravelPrimaryGroupByField = value;
                    this.RaisePropertyChanged("TravelPrimaryGroupBy");
                }
            }
        }

        [DataMember]
        public string TravelSecondaryGroupBy
        {
            get
            {
                return this.TravelSecondaryGroupByField;
            }
            set
            {
                if ((ReferenceEquals(this.TravelSecondaryGroupByField, value) != true))
                {
                    this.TravelSecondaryGroupByField = value;
                    this.RaisePropertyChanged("TravelSecondaryGroupBy");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "InvoiceDetails", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    [Serializable]
    [DebuggerStepThrough]
    public class InvoiceDetails : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        [OptionalField]
        private System.DateTime invoiceDateField;

        [OptionalField]
        private System.DateTime invoiceDueDateField;

        [OptionalField]
        private Nullable<int> invoiceNumberField;

        [OptionalField]
        private decimal invoiceTotalVatAmountField;

        [OptionalField]
        private decimal invoiceTotalVatExcludedAmountField;

        [OptionalField]
        private decimal invoiceTotalVatIncludedAmountField;

        [OptionalField]
        private string invoiceTypeTextField;

        [OptionalField]
        private string orderIdentifierField;

        [OptionalField]
        private string originCodeField;

        [OptionalField]
        private string paymentOverDueFineFreeTextField;

        [OptionalField]
        private decimal paymentOverDueFinePercentField;

        [OptionalField]
        private string paymentTermsFreeTextField;

        [OptionalField]
        private string sellerReferenceIdentifierField;

        [OptionalField]
        private decimal vatBaseAmountField;

        [OptionalField]
        private decimal vatRateAmountField;

        [OptionalField]
        private int vatRatePercentField;
        
        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [DataMember]
        public System.DateTime invoiceDate
        {
            get
            {
                return this.invoiceDateField;
            }
            set
            {
                if ((this.invoiceDateField.Equals(value) != true))
                {
                    this.invoiceDateField = value;
                    this.RaisePropertyChanged("invoiceDate");
                }
            }
        }

        [DataMember]
        public System.DateTime invoiceDueDate
        {
            get
            {
                return this.invoiceDueDateField;
            }
            set
            {
                if ((this.invoiceDueDateField.Equals(value) != true))
                {
                    this.invoiceDueDateField = value;
                    this.RaisePropertyChanged("invoiceDueDate");
                }
            }
        }

        [DataMember]
        public Nullable<int> invoiceNumber
        {
            get
            {
                return this.invoiceNumberField;
            }
            set
            {
                if ((this.invoiceNumberField.Equals(value) != true))
                {
                    this.invoiceNumberField = value;
                    this.RaisePropertyChanged("invoiceNumber");
                }
            }
        }

        [DataMember]
        public decimal invoiceTotalVatAmount
        {
            get
            {
                return this.invoiceTotalVatAmountField;
            }
            set
            {
                if ((this.invoiceTotalVatAmountField.Equals(value) != true))
                {
                    this.invoiceTotalVatAmountField = value;
                    this.RaisePropertyChanged("invoiceTotalVatAmount");
                }
            }
        }

        [DataMember]
        public decimal invoiceTotalVatExcludedAmount
        {
            get
            {
                return this.invoiceTotalVatExcludedAmountField;
            }
            set
            {
                if ((this.invoiceTotalVatExcludedAmountField.Equals(value) != true))
                {
                    this.invoiceTotalVatExcludedAmountField = value;
                    this.RaisePropertyChanged("invoiceTotalVatExcludedAmount");
                }
            }
        }

        [DataMember]
        public decimal invoiceTotalVatIncludedAmount
        {
            get
            {
                return this.invoiceTotalVatIncludedAmountField;
            }
            set
            {
                if ((this.invoiceTotalVatIncludedAmountField.Equals(value) != true))
                {
                    this.invoiceTotalVatIncludedAmountField = value;
                    this.RaisePropertyChanged("invoiceTotalVatIncludedAmount");
                }
            }
        }

        [DataMember]
        public string invoiceTypeText
        {
            get
            {
                return this.invoiceTypeTextField;
            }
            set
            {
                if ((ReferenceEquals(this.invoiceTypeTextField, value) != true))
                {
                    this.invoiceTypeTextField = value;
                    this.RaisePropertyChanged("invoiceTypeText");
                }
            }
        }

        [DataMember]
        public string orderIdentifier
        {
            get
            {
                return this.orderIdentifierField;
            }
            set
            {
                if ((ReferenceEquals(this.orderIdentifierField, value) != true))
                {
                    this.orderIdentifierField = value;
                    this.RaisePropertyChanged("orderIdentifier");
                }
            }
        }

        [DataMember]
        public string originCode
        {
            get
            {
                return this.originCodeField;
            }
            set
            {
                if ((ReferenceEquals(this.originCodeField, value) != true))
                {
                    this.originCodeField = value;
                    this.RaisePropertyChanged("originCode");
                }
            }
        }

        [DataMember]
        public string paymentOverDueFineFreeText
        {
            get
            {
                return this.paymentOverDueFineFreeTextField;
            }
            set
            {
                if ((ReferenceEquals(this.paymentOverDueFineFreeTextField, value) != true))
                {
                    this.paymentOverDueFineFreeTextField = value;
                    this.RaisePropertyChanged("paymentOverDueFineFreeText");
                }
            }
        }

        [DataMember]
        public decimal paymentOverDueFinePercent
        {
            get
            {
                return this.paymentOverDueFinePercentField;
            }
            set
            {
                if ((this.paymentOverDueFinePercentField.Equals(value) != true))
                {
                    this.paymentOverDueFinePercentField = value;
                    this.RaisePropertyChanged("paymentOverDueFinePercent");
                }
            }
        }

        [DataMember]
        public string paymentTermsFreeText
        {
            get
            {
                return this.paymentTermsFreeTextField;
            }
            set
            {
                if ((ReferenceEquals(this.paymentTermsFreeTextField, value) != true))
                {
                    this.paymentTermsFreeTextField = value;
                    this.RaisePropertyChanged("paymentTermsFreeText");
                }
            }
        }

        [DataMember]
        public string sellerReferenceIdentifier
        {
            get
            {
                return this.sellerReferenceIdentifierField;
            }
            set
            {
                if ((ReferenceEquals(this.sellerReferenceIdentifierField, value) != true))
                {
                    this.sellerReferenceIdentifierField = value;
                    this.RaisePropertyChanged("sellerReferenceIdentifier");
                }
            }
        }

        [DataMember]
        public decimal vatBaseAmount
        {
            get
            {
                return this.vatBaseAmountField;
            }
            set
            {
                if ((this.vatBaseAmountField.Equals(value) != true))
                {
                    this.vatBaseAmountField = value;
                    this.RaisePropertyChanged("vatBaseAmount");
                }
            }
        }

        [DataMember]
        public decimal vatRateAmount
        {
            get
            {
                return this.vatRateAmountField;
            }
            set
            {
                if ((this.vatRateAmountField.Equals(value) != true))
                {
                    this.vatRateAmountField = value;
                    this.RaisePropertyChanged("vatRateAmount");
                }
            }
        }

        [DataMember]
        public int vatRatePercent
        {
            get
            {
                return this.vatRatePercentField;
            }
            set
            {
                if ((this.vatRatePercentField.Equals(value) != true))
                {
                    this.vatRatePercentField = value;
                    this.RaisePropertyChanged("vatRatePercent");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "InvoiceSellerContact", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    [Serializable]
    [DebuggerStepThrough]
    public class InvoiceSellerContact : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        [OptionalField]
        private InvoiceBankAccount[] sellerAccountDetailsField;

        [OptionalField]
        private string sellerContactPersonNameField;

        [OptionalField]
        private string sellerEmailaddressIdentifierField;

        [OptionalField]
        private string sellerFaxNumberField;

        [OptionalField]
        private string sellerFreeTextField;

        [OptionalField]
        private string sellerHomeTownNameField;

        [OptionalField]
        private string sellerPhoneNumberField;

        [OptionalField]
        private string sellerWebaddressIdentifierField;
        
        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [DataMember]
        public InvoiceBankAccount[] sellerAccountDetails
        {
            get
            {
                return this.sellerAccountDetailsField;
            }
            set
            {
                if ((ReferenceEquals(this.sellerAccountDetailsField, value) != true))
                {
                    this.sellerAccountDetailsField = value;
                    this.RaisePropertyChanged("sellerAccountDetails");
                }
            }
        }

        [DataMember]
        public string sellerContactPersonName
        {
            get
            {
                return this.sellerContactPersonNameField;
            }
            set
            {
                if ((ReferenceEquals(this.sellerContactPersonNameField, value) != true))
                {
                    this.sellerContactPersonNameField = value;
                    this.RaisePropertyChanged("sellerContactPersonName");
                }
            }
        }

        [DataMember]
        public string sellerEmailaddressIdentifier
        {
            get
            {
                return this.sellerEmailaddressIdentifierField;
            }
            set
            {
                if ((ReferenceEquals(this.sellerEmailaddressIdentifierField, value) != true))
                {
                    this.sellerEmailaddressIdentifierField = value;
                    this.RaisePropertyChanged("sellerEmailaddressIdentifier");
                }
            }
        }

        [DataMember]
        public string sellerFaxNumber
        {
            get
            {
                return this.sellerFaxNumberField;
            }
            set
            {
                if ((ReferenceEquals(this.sellerFaxNumberField, value) != true))
                {
                    this.sellerFaxNumberField = value;
                    this.RaisePropertyChanged("sellerFaxNumber");
                }
            }
        }

        [DataMember]
        public string sellerFreeText
        {
            get
            {
                return this.sellerFreeTextField;
            }
            set
            {
                if ((ReferenceEquals(this.sellerFreeTextField, value) != true))
                {
                    this.sellerFreeTextField = value;
                    this.RaisePropertyChanged("sellerFreeText");
                }
            }
        }

        [DataMember]
        public string sellerHomeTownName
        {
            get
            {
                return this.sellerHomeTownNameField;
            }
            set
            {
                if ((ReferenceEquals(this.sellerHomeTownNameField, value) != true))
                {
                    this.sellerHomeTownNameField = value;
                    this.RaisePropertyChanged("sellerHomeTownName");
                }
            }
        }

        [DataMember]
        public string sellerPhoneNumber
        {
            get
            {
                return this.sellerPhoneNumberField;
            }
            set
            {
                if ((ReferenceEquals(this.sellerPhoneNumberField, value) != true))
                {
                    this.sellerPhoneNumberField = value;
                    this.RaisePropertyChanged("sellerPhoneNumber");
                }
            }
        }

        [DataMember]
        public string sellerWebaddressIdentifier
        {
            get
            {
                return this.sellerWebaddressIdentifierField;
            }
            set
            {
                if ((ReferenceEquals(this.sellerWebaddressIdentifierField, value) != true))
                {
                    this.sellerWebaddressIdentifierField = value;
                    this.RaisePropertyChanged("sellerWebaddressIdentifier");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
