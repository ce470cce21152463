using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Net.Security;
using System.ServiceModel;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Galbemex.AutoInvoice.MaventaService
{
    // ---------------------------------------------------------------
    // Data contracts
    // ---------------------------------------------------------------

    /// <summary>
    /// Line items for MaventaService indata.
    /// </summary>
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [System.Xml.Serialization.SoapType(Namespace = "https://secure.maventa.com/")]
    public class ItemsInC : INotifyPropertyChanged
    {
        private string item_codeField;
        private string subjectField;
        private string unit_typeField;
        private double amountField;
        private string priceField;
        private double discountField;
        private string definitionField;
        private double taxField;
        private string sumField;
        private string sum_taxField;
        private int positionField;
        private string dataField;

        public string item_code
        {
            get { return item_codeField; }
            set
            {
                item_codeField = value;
                RaisePropertyChanged("item_code");
            }
        }

        public string subject
        {
            get { return subjectField; }
            set
            {
                subjectField = value;
                RaisePropertyChanged("subject");
            }
        }

        public string unit_type
        {
            get { return unit_typeField; }
            set
            {
                unit_typeField = value;
                RaisePropertyChanged("unit_type");
            }
        }

        public double amount
        {
            get { return amountField; }
            set
            {
                amountField = value;
                RaisePropertyChanged("amount");
            }
        }

        public string price
        {
            get { return priceField; }
            set
            {
                priceField = value;
                RaisePropertyChanged("price");
            }
        }

        public double discount
        {
            get { return discountField; }
            set
            {
                discountField = value;
                RaisePropertyChanged("discount");
            }
        }

        public string definition
        {
            get { return definitionField; }
            set
            {
                definitionField = value;
                RaisePropertyChanged("definition");
            }
        }

        public double tax
        {
            get { return taxField; }
            set
            {
                taxField = value;
                RaisePropertyChanged("tax");
            }
        }

        public string sum
        {
            get { return sumField; }
            set
            {
                sumField = value;
                RaisePropertyChanged("sum");
            }
        }

        public string sum_tax
        {
            get { return sum_taxField; }
            set
            {
                sum_taxField = value;
                RaisePropertyChanged("sum_tax");
            }
        }

        public int position
        {
            get { return positionField; }
            set
            {
                positionField = value;
                RaisePropertyChanged("position");
            }
        }

        public string data
        {
            get { return dataField; }
            set
            {
                dataField = value;
                RaisePropertyChanged("data");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Optional information for sender defined invoices
    /// </summary>
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [System.Xml.Serialization.SoapType(Namespace = "https://secure.maventa.com/")]
    public class CustomerParamsInC : INotifyPropertyChanged
    {
        private string customer_nrField;
        private string nameField;
        private string emailField;
        private string bidField;
        private string address1Field;
        private string address2Field;
        private string post_codeField;
        private string post_officeField;
        private string stateField;
        private string countryField;
        private string contact_pField;
        private string phoneField;
        private string gsmField;
        private string langField;
        private string ovtField;
        private string customer_typeField;

        public string customer_nr
        {
            get { return customer_nrField; }
            set
            {
                customer_nrField = value;
                RaisePropertyChanged("customer_nr");
            }
        }

        public string name
        {
            get { return nameField; }
            set
            {
                nameField = value;
                RaisePropertyChanged("name");
            }
        }

        public string email
        {
            get { return emailField; }
            set
            {
                emailField = value;
                RaisePropertyChanged("email");
            }
        }

        public string bid
        {
            get { return bidField; }
            set
            {
                bidField = value;
                RaisePropertyChanged("bid");
            }
        }

        public string address1
        {
            get { return address1Field; }
            set
            {
                address1Field = value;
                RaisePropertyChanged("address1");
            }
        }

        public string address2
        {
            get { return address2Field; }
            set
            {
                address2Field = value;
                RaisePropertyChanged("address2");
            }
        }

        public string post_code
        {
            get { return post_codeField; }
            set
            {
                post_codeField = value;
                RaisePropertyChanged("post_code");
            }
        }

        public string post_office
        {
            get { return post_officeField; }
            set
            {
                post_officeField = value;
                RaisePropertyChanged("post_office");
            }
        }

        public string state
        {
            get { return stateField; }
            set
            {
                stateField = value;
                RaisePropertyChanged("state");
            }
        }

        public string country
        {
            get { return countryField; }
            set
            {
                countryField = value;
                RaisePropertyChanged("country");
            }
        }

        public string contact_p
        {
            get { return contact_pField; }
            set
            {
                contact_pField = value;
                RaisePropertyChanged("contact_p");
            }
        }

        public string phone
        {
            get { return phoneField; }
            set
            {
                phoneField = value;
                RaisePropertyChanged("phone");
            }
        }

        public string gsm
        {
            get { return gsmField; }
            set
            {
                gsmField = value;
                RaisePropertyChanged("gsm");
            }
        }

        public string lang
        {
            get { return langField; }
            set
            {
                langField = value;
                RaisePropertyChanged("lang");
            }
        }

        public string ovt
        {
            get { return ovtField; }
            set
            {
                ovtField = value;
                RaisePropertyChanged("ovt");
            }
        }

        public string customer_type
        {
            get { return customer_typeField; }
            set
            {
                customer_typeField = value;
                RaisePropertyChanged("customer_type");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// For transfering invoice data to MaventaService modules.
    /// </summary>
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [System.Xml.Serialization.SoapType(Namespace = "https://secure.maventa.com/")]
    public class InvoiceParamsInC : INotifyPropertyChanged
    {
        private string customer_maventa_idField;
        private string currencyField;
        private string invoice_nrField;
        private string order_nrField;
        private string sumField;
        private string sum_taxField;
        private string delivery_dateField;
        private string delivery_typeField;
        private string reference_nrField;
        private string dateField;
        private string date_dueField;
        private string company_interestField;
        private string company_reminderField;
        private string company_paper_feeField;
        private string customer_referenceField;
        private string company_referenceField;
        private string company_commentField;
        private string notesField;
        private string company_websiteField;
        private string langField;
        private CustomerParamsInC customerField;
        private ItemsInC[] itemsField;
        private PostalAddressParamsIn company_postalField;
        private FileAttachment[] attachmentsField;
        private BankAccountParamsIn[] bank_accountsField;
        private bool require_signField;
        private RouteDisable disabled_routesField;
        private InvoiceDeliveryAddressIn invoice_delivery_addressField;
        private InvoiceSellerInformationIn invoice_seller_informationField;
        private string work_order_nrField;
        private string payment_termsField;
        private string dataField;

        public string customer_maventa_id
        {
            get { return customer_maventa_idField; }
            set
            {
                customer_maventa_idField = value;
                RaisePropertyChanged("customer_maventa_id");
            }
        }

        public string currency
        {
            get { return currencyField; }
            set
            {
                currencyField = value;
                RaisePropertyChanged("currency");
            }
        }

        public string invoice_nr
        {
            get { return invoice_nrField; }
            set
            {
                invoice_nrField = value;
                RaisePropertyChanged("invoice_nr");
            }
        }

        public string order_nr
        {
            get { return order_nrField; }
            set
            {
                order_nrField = value;
                RaisePropertyChanged("order_nr");
            }
        }

        public string sum
        {
            get { return sumField; }
            set
            {
                sumField = value;
                RaisePropertyChanged("sum");
            }
        }

        public string sum_tax
        {
            get { return sum_taxField; }
            set
            {
                sum_taxField = value;
                RaisePropertyChanged("sum_tax");
            }
        }

        public string delivery_date
        {
            get { return delivery_dateField; }
            set
            {
                delivery_dateField = value;
                RaisePropertyChanged("delivery_date");
            }
        }

        public string delivery_type
        {
            get { return delivery_typeField; }
            set
            {
                delivery_typeField = value;
                RaisePropertyChanged("delivery_type");
            }
        }

        public string reference_nr
        {
            get { return reference_nrField; }
            set
            {
                reference_nrField = value;
                RaisePropertyChanged("reference_nr");
            }
        }

        public string date
        {
            get { return dateField; }
            set
            {
                dateField = value;
                RaisePropertyChanged("date");
            }
        }

        public string date_due
        {
            get { return date_dueField; }
            set
            {
                date_dueField = value;
                RaisePropertyChanged("date_due");
            }
        }

        public string company_interest
        {
            get { return company_interestField; }
            set
            {
                company_interestField = value;
                RaisePropertyChanged("company_interest");
            }
        }

        public string company_reminder
        {
            get { return company_reminderField; }
            set
            {
                company_reminderField = value;
                RaisePropertyChanged("company_reminder");
            }
        }

        public string company_paper_fee
        {
            get { return company_paper_feeField; }
            set
            {
                company_paper_feeField = value;
                RaisePropertyChanged("company_paper_fee");
            }
        }

        public string customer_reference
        {
            get { return customer_referenceField; }
            set
            {
                customer_referenceField = value;
                RaisePropertyChanged("customer_reference");
            }
        }

        public string company_reference
        {
            get { return company_referenceField; }
            set
            {
                company_referenceField = value;
                RaisePropertyChanged("company_reference");
            }
        }

        public string company_comment
        {
            get { return company_commentField; }
            set
            {
                company_commentField = value;
                RaisePropertyChanged("company_comment");
            }
        }

        public string notes
        {
            get { return notesField; }
            set
            {
                notesField = value;
                RaisePropertyChanged("notes");
            }
        }

        public string company_website
        {
            get { return company_websiteField; }
            set
            {
                company_websiteField = value;
                RaisePropertyChanged("company_website");
            }
        }

        public string lang
        {
            get { return langField; }
            set
            {
                langField = value;
                RaisePropertyChanged("lang");
            }
        }

        public CustomerParamsInC customer
        {
            get { return customerField; }
            set
            {
                customerField = value;
                RaisePropertyChanged("customer");
            }
        }

        public ItemsInC[] items
        {
            get { return itemsField; }
            set
            {
                itemsField = value;
                RaisePropertyChanged("items");
            }
        }

        public PostalAddressParamsIn company_postal
        {
            get { return company_postalField; }
            set
            {
                company_postalField = value;
                RaisePropertyChanged("company_postal");
            }
        }

        public FileAttachment[] attachments
        {
            get { return attachmentsField; }
            set
            {
                attachmentsField = value;
                RaisePropertyChanged("attachments");
            }
        }

        public BankAccountParamsIn[] bank_accounts
        {
            get { return bank_accountsField; }
            set
            {
                bank_accountsField = value;
                RaisePropertyChanged("bank_accounts");
            }
        }

        public bool require_sign
        {
            get { return require_signField; }
            set
            {
                require_signField = value;
                RaisePropertyChanged("require_sign");
            }
        }

        public RouteDisable disabled_routes
        {
            get { return disabled_routesField; }
            set
            {
                disabled_routesField = value;
                RaisePropertyChanged("disabled_routes");
            }
        }

        public InvoiceDeliveryAddressIn invoice_delivery_address
        {
            get { return invoice_delivery_addressField; }
            set
            {
                invoice_delivery_addressField = value;
                RaisePropertyChanged("invoice_delivery_address");
            }
        }

        public InvoiceSellerInformationIn invoice_seller_information
        {
            get { return invoice_seller_informationField; }
            set
            {
                invoice_seller_informationField = value;
                RaisePropertyChanged("invoice_seller_information");
            }
        }

        public string work_order_nr
        {
            get { return work_order_nrField; }
            set
            {
                work_order_nrField = value;
                RaisePropertyChanged("work_order_nr");
            }
        }

        public string payment_terms
        {
            get { return payment_termsField; }
            set
            {
                payment_termsField = value;
                RaisePropertyChanged("payment_terms");
            }
        }

        public string data
        {
            get { return dataField; }
            set
            {
                dataField = value;
                RaisePropertyChanged("data");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Invoice collection query response
    /// </summary>
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [System.Xml.Serialization.SoapType(Namespace = "https://secure.maventa.com/")]
    public class CollectionResponse : INotifyPropertyChanged
    {
        private string statusField;
        private string invoice_idField;

        public string status
        {
            get { return statusField; }
            set
            {
                statusField = value;
                RaisePropertyChanged("status");
            }
        }

        public string invoice_id
        {
            get { return invoice_idField; }
            set
            {
                invoice_idField = value;
                RaisePropertyChanged("invoice_id");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
