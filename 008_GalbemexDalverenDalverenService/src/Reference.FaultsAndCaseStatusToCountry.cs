namespace Galbemex.Dalveren.DalverenService {


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
    public partial class GeneralFailureException {
        
        private string faultDetailRefField;
        
        public string FaultDetailRef {
            get {
                return this.faultDetailRefField;
            }
            set {
                this.faultDetailRefField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
    public partial class NotFoundException {
        
        private string faultDetailRefField;
        
        public string FaultDetailRef {
            get {
                return this.faultDetailRefField;
            }
            set {
                this.faultDetailRefField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
    public partial class AuthenticationFailureException {
        
        private string faultDetailRefField;
        
        public string FaultDetailRef {
            get {
                return this.faultDetailRefField;
            }
            set {
                this.faultDetailRefField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
    public partial class ValidationException {
        
        private string faultDetailRefField;
        
        public string FaultDetailRef {
            get {
                return this.faultDetailRefField;
            }
            set {
                this.faultDetailRefField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
    public partial class NoPermissionException {
        
        private string faultDetailRefField;
        
        public string FaultDetailRef {
            get {
                return this.faultDetailRefField;
            }
            set {
                this.faultDetailRefField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
    public partial class CaseStatus {
        
        private string caseStatusGuidField;
        
        private string nameField;
        
        private int changeOrderField;
        
        private string identifierField;
        
        private bool isDefaultField;
        
        private bool isWonField;
        
        private bool isLostField;
        
        private string morselColorField;
        
        private bool promotesToCustomerField;
        
        private bool promotesToApprovedField;

        private bool restrictEditingToAuthorField;

        public string CaseStatusGuid {
            get {
                return this.caseStatusGuidField;
            }
            set {
                this.caseStatusGuidField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public int ChangeOrder {
            get {
                return this.changeOrderField;
            }
            set {
                this.changeOrderField = value;
            }
        }
        
        public string Identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
            }
        }
        
        public bool IsDefault {
            get {
                return this.isDefaultField;
            }
            set {
                this.isDefaultField = value;
            }
        }
        
        public bool IsWon {
            get {
                return this.isWonField;
            }
            set {
                this.isWonField = value;
            }
        }
        
        public bool IsLost {
            get {
                return this.isLostField;
            }
            set {
                this.isLostField = value;
            }
        }
        
        public string MorselColor {
            get {
                return this.morselColorField;
            }
            set {
                this.morselColorField = value;
            }
        }
        
        public bool PromotesToCustomer {
            get {
                return this.promotesToCustomerField;
            }
            set {
                this.promotesToCustomerField = value;
            }
        }
        
        public bool PromotesToApproved {
            get {
                return this.promotesToApprovedField;
            }
            set {
                this.promotesToApprovedField = value;
            }
        }

        public bool RestrictEditingToAuthor {
            get {
                return this.restrictEditingToAuthorField;
            }
            set {
                this.restrictEditingToAuthorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
    public partial class Company {
        
        private string companyGuidField;
        
        private string accountIdField;
        
        private string companyNameField;
        
        private string distributionField;
        
        private System.DateTime lastChangedField;
        
        private string invoiceAddressField;
        
        private decimal invoiceAddressLatitudeField;
        
        private decimal invoiceAddressLongitudeField;
        
        private string postalAddressField;
        
        private decimal postalAddressLatitudeField;
        
        private decimal postalAddressLongitudeField;
        
        private string paymentTermsField;
        
        private string phoneField;
        
        private string faxField;
        
        private string emailField;
        
        private string webUrlField;
        
        private string vatNumberField;
        
        private string cityField;
        
        private string commentField;
        
        private string businessIDField;
        
        private string distributionMethodField;
        
        private string invoiceDataContactNameField;
        
        private string invoiceDataContactEmailField;
        
        private string invoiceDataContactPhoneField;
        
        private CRMProjectType crmProjectTypeField;
        
        private CampaignType campaignTypeField;
        
        private Country countryField;
        
        private CreditRating creditRatingField;
        
        private CustomerGroup customerGroupField;
        
        private CustomerLocationType customerLocationTypeField;
        
        private CustomerSource customerSourceField;
        
        private bool isDisabledField;
        
        public string CompanyGuid {
            get {
                return this.companyGuidField;
            }
            set {
                this.companyGuidField = value;
            }
        }
        
        public string AccountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
            }
        }
        
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        public string Distribution {
            get {
                return this.distributionField;
            }
            set {
                this.distributionField = value;
            }
        }
        
        public System.DateTime LastChanged {
            get {
                return this.lastChangedField;
            }
            set {
                this.lastChangedField = value;
            }
        }
        
        public string InvoiceAddress {
            get {
                return this.invoiceAddressField;
            }
            set {
                this.invoiceAddressField = value;
            }
        }
        
        public decimal InvoiceAddressLatitude {
            get {
                return this.invoiceAddressLatitudeField;
            }
            set {
                this.invoiceAddressLatitudeField = value;
            }
        }
        
        public decimal InvoiceAddressLongitude {
            get {
                return this.invoiceAddressLongitudeField;
            }
            set {
                this.invoiceAddressLongitudeField = value;
            }
        }
        
        public string PostalAddress {
            get {
                return this.postalAddressField;
            }
            set {
                this.postalAddressField = value;
            }
        }
        
        public decimal PostalAddressLatitude {
            get {
                return this.postalAddressLatitudeField;
            }
            set {
                this.postalAddressLatitudeField = value;
            }
        }
        
        public decimal PostalAddressLongitude {
            get {
                return this.postalAddressLongitudeField;
            }
            set {
                this.postalAddressLongitudeField = value;
            }
        }
        
        public string PaymentTerms {
            get {
                return this.paymentTermsField;
            }
            set {
                this.paymentTermsField = value;
            }
        }
        
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string WebUrl {
            get {
                return this.webUrlField;
            }
            set {
                this.webUrlField = value;
            }
        }
        
        public string VatNumber {
            get {
                return this.vatNumberField;
            }
            set {
                this.vatNumberField = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        public string BusinessID {
            get {
                return this.businessIDField;
            }
            set {
                this.businessIDField = value;
            }
        }
        
        public string DistributionMethod {
            get {
                return this.distributionMethodField;
            }
            set {
                this.distributionMethodField = value;
            }
        }
        
        public string InvoiceDataContactName {
            get {
                return this.invoiceDataContactNameField;
            }
            set {
                this.invoiceDataContactNameField = value;
            }
        }
        
        public string InvoiceDataContactEmail {
            get {
                return this.invoiceDataContactEmailField;
            }
            set {
                this.invoiceDataContactEmailField = value;
            }
        }
        
        public string InvoiceDataContactPhone {
            get {
                return this.invoiceDataContactPhoneField;
            }
            set {
                this.invoiceDataContactPhoneField = value;
            }
        }
        
        public CRMProjectType CrmProjectType {
            get {
                return this.crmProjectTypeField;
            }
            set {
                this.crmProjectTypeField = value;
            }
        }
        
        public CampaignType CampaignType {
            get {
                return this.campaignTypeField;
            }
            set {
                this.campaignTypeField = value;
            }
        }
        
        public Country Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        public CreditRating CreditRating {
            get {
                return this.creditRatingField;
            }
            set {
                this.creditRatingField = value;
            }
        }
        
        public CustomerGroup CustomerGroup {
            get {
                return this.customerGroupField;
            }
            set {
                this.customerGroupField = value;
            }
        }
        
        public CustomerLocationType CustomerLocationType {
            get {
                return this.customerLocationTypeField;
            }
            set {
                this.customerLocationTypeField = value;
            }
        }
        
        public CustomerSource CustomerSource {
            get {
                return this.customerSourceField;
            }
            set {
                this.customerSourceField = value;
            }
        }
        
        public bool IsDisabled {
            get {
                return this.isDisabledField;
            }
            set {
                this.isDisabledField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
    public partial class CRMProjectType {
        
        private string crmProjectTypeGuidField;
        
        private string identifierField;
        
        private int changeOrderField;
        
        private string nameField;
        
        private bool isDefaultField;
        
        private bool isWonField;
        
        private bool isLostField;
        
        private string morselColorField;
        
        private string restrictEditingToAuthorField;
        
        public string CRMProjectTypeGuid {
            get {
                return this.crmProjectTypeGuidField;
            }
            set {
                this.crmProjectTypeGuidField = value;
            }
        }
        
        public string Identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
            }
        }
        
        public int ChangeOrder {
            get {
                return this.changeOrderField;
            }
            set {
                this.changeOrderField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public bool IsDefault {
            get {
                return this.isDefaultField;
            }
            set {
                this.isDefaultField = value;
            }
        }
        
        public bool IsWon {
            get {
                return this.isWonField;
            }
            set {
                this.isWonField = value;
            }
        }
        
        public bool IsLost {
            get {
                return this.isLostField;
            }
            set {
                this.isLostField = value;
            }
        }
        
        public string MorselColor {
            get {
                return this.morselColorField;
            }
            set {
                this.morselColorField = value;
            }
        }
        
        public string RestrictEditingToAuthor {
            get {
                return this.restrictEditingToAuthorField;
            }
            set {
                this.restrictEditingToAuthorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
    public partial class CampaignType {
        
        private string campaignTypeGuidField;
        
        private string identifierField;
        
        private int changeOrderField;
        
        private string nameField;
        
        private bool isDefaultField;
        
        private bool isWonField;
        
        private bool isLostField;
        
        private string morselColorField;
        
        private string restrictEditingToAuthorField;
        
        public string CampaignTypeGuid {
            get {
                return this.campaignTypeGuidField;
            }
            set {
                this.campaignTypeGuidField = value;
            }
        }
        
        public string Identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
            }
        }
        
        public int ChangeOrder {
            get {
                return this.changeOrderField;
            }
            set {
                this.changeOrderField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public bool IsDefault {
            get {
                return this.isDefaultField;
            }
            set {
                this.isDefaultField = value;
            }
        }
        
        public bool IsWon {
            get {
                return this.isWonField;
            }
            set {
                this.isWonField = value;
            }
        }
        
        public bool IsLost {
            get {
                return this.isLostField;
            }
            set {
                this.isLostField = value;
            }
        }
        
        public string MorselColor {
            get {
                return this.morselColorField;
            }
            set {
                this.morselColorField = value;
            }
        }
        
        public string RestrictEditingToAuthor {
            get {
                return this.restrictEditingToAuthorField;
            }
            set {
                this.restrictEditingToAuthorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
    public partial class Country {
        
        private string countryGuidField;
        
        private string countryNameField;
        
        private string iSOCode2Field;
        
        private string iSOCode3Field;
        
        public string CountryGuid {
            get {
                return this.countryGuidField;
            }
            set {
                this.countryGuidField = value;
            }
        }
        
        public string CountryName {
            get {
                return this.countryNameField;
            }
            set {
                this.countryNameField = value;
            }
        }
        
        public string ISOCode2 {
            get {
                return this.iSOCode2Field;
            }
            set {
                this.iSOCode2Field = value;
            }
        }
        
        public string ISOCode3 {
            get {
                return this.iSOCode3Field;
            }
            set {
                this.iSOCode3Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
    public partial class CreditRating {
        
        private string creditRatingGuidField;
        
        private string ratingField;
        
        public string CreditRatingGuid {
            get {
                return this.creditRatingGuidField;
            }
            set {
                this.creditRatingGuidField = value;
            }
        }
        
        public string Rating {
            get {
                return this.ratingField;
            }
            set {
                this.ratingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
    public partial class CustomerGroup {
        
        private string customerGroupGuidField;
        
        private string customerGroupNameField;
        
        public string CustomerGroupGuid {
            get {
                return this.customerGroupGuidField;
            }
            set {
                this.customerGroupGuidField = value;
            }
        }
        
        public string CustomerGroupName {
            get {
                return this.customerGroupNameField;
            }
            set {
                this.customerGroupNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
    public partial class CustomerLocationType {
        
        private string customerLocationTypeGuidField;
        
        private string customerLocationTypeNameField;
        
        public string CustomerLocationTypeGuid {
            get {
                return this.customerLocationTypeGuidField;
            }
            set {
                this.customerLocationTypeGuidField = value;
            }
        }
        
        public string CustomerLocationTypeName {
            get {
                return this.customerLocationTypeNameField;
            }
            set {
                this.customerLocationTypeNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
    public partial class CustomerSource {
        
        private string customerSourceGuidField;
        
        private string customerSourceNameField;
        
        public string CustomerSourceGuid {
            get {
                return this.customerSourceGuidField;
            }
            set {
                this.customerSourceGuidField = value;
            }
        }
        
        public string CustomerSourceName {
            get {
                return this.customerSourceNameField;
            }
            set {
                this.customerSourceNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
    public partial class Contact {
        
        private string contactGuidField;
        
        private string accountIdField;
        
        private string companyGUIDField;
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string titleField;
        
        private string commentField;
        
        private string addressField;
        
        private decimal addressLatitudeField;
        
        private decimal addressLongitudeField;
        
        private System.DateTime lastChangedField;
        
        private string phoneField;
        
        private string mobilePhoneField;
        
        private string emailField;
        
        private bool isDisabledField;
        
        private CommunicationMethod[] communicationMethodsField;
        
        public string ContactGuid {
            get {
                return this.contactGuidField;
            }
            set {
                this.contactGuidField = value;
            }
        }
        
        public string AccountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
            }
        }
        
        public string CompanyGUID {
            get {
                return this.companyGUIDField;
            }
            set {
                this.companyGUIDField = value;
            }
        }
        
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        public decimal AddressLatitude {
            get {
                return this.addressLatitudeField;
            }
            set {
                this.addressLatitudeField = value;
            }
        }
        
        public decimal AddressLongitude {
            get {
                return this.addressLongitudeField;
            }
            set {
                this.addressLongitudeField = value;
            }
        }
        
        public System.DateTime LastChanged {
            get {
                return this.lastChangedField;
            }
            set {
                this.lastChangedField = value;
            }
        }
        
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        public string MobilePhone {
            get {
                return this.mobilePhoneField;
            }
            set {
                this.mobilePhoneField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public bool IsDisabled {
            get {
                return this.isDisabledField;
            }
            set {
                this.isDisabledField = value;
            }
        }
        
        public CommunicationMethod[] CommunicationMethods {
            get {
                return this.communicationMethodsField;
            }
            set {
                this.communicationMethodsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
    public partial class CommunicationMethod {
        
        private CommunicationMethodTypeInfo communicationMethodTypeField;
        
        private string valueField;
        
        private string commentField;
        
        private bool isDefaultField;
        
        public CommunicationMethodTypeInfo CommunicationMethodType {
            get {
                return this.communicationMethodTypeField;
            }
            set {
                this.communicationMethodTypeField = value;
            }
        }
        
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        public bool IsDefault {
            get {
                return this.isDefaultField;
            }
            set {
                this.isDefaultField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CommunicationMethodType", Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
    public partial class CommunicationMethodTypeInfo {
        
        private string communicationMethodTypeGUIDField;
        
        private string nameField;
        
        private string commentField;
        
        private string uriField;
        
        public string CommunicationMethodTypeGUID {
            get {
                return this.communicationMethodTypeGUIDField;
            }
            set {
                this.communicationMethodTypeGUIDField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        public string Uri {
            get {
                return this.uriField;
            }
            set {
                this.uriField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Dalveren.API")]
    public partial class CostCenter {
        
        private string costCenterGUIDField;
        
        private string nameField;
        
        public string CostCenterGUID {
            get {
                return this.costCenterGUIDField;
            }
            set {
                this.costCenterGUIDField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.ICaseStatus")]
    public interface ICaseStatus {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ICaseStatus/GetCaseStatusByGUID", ReplyAction="http://soap.dalveren.com/ICaseStatus/GetCaseStatusByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ICaseStatus/GetCaseStatusByGUIDGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/ICaseStatus/GetCaseStatusByGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ICaseStatus/GetCaseStatusByGUIDAuthenticationFailureExceptionF" +
            "ault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.CaseStatus GetCaseStatusByGUID(string caseStatusGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ICaseStatus/GetCaseStatusByGUID", ReplyAction="http://soap.dalveren.com/ICaseStatus/GetCaseStatusByGUIDResponse")]
        System.IAsyncResult BeginGetCaseStatusByGUID(string caseStatusGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.CaseStatus EndGetCaseStatusByGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ICaseStatus/GetAllCaseStatuses", ReplyAction="http://soap.dalveren.com/ICaseStatus/GetAllCaseStatusesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ICaseStatus/GetAllCaseStatusesAuthenticationFailureExceptionF" +
            "ault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ICaseStatus/GetAllCaseStatusesGeneralFailureExceptionFault" +
            "", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.CaseStatus[] GetAllCaseStatuses();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ICaseStatus/GetAllCaseStatuses", ReplyAction="http://soap.dalveren.com/ICaseStatus/GetAllCaseStatusesResponse")]
        System.IAsyncResult BeginGetAllCaseStatuses(System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.CaseStatus[] EndGetAllCaseStatuses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ICaseStatus/AddNewCaseStatus", ReplyAction="http://soap.dalveren.com/ICaseStatus/AddNewCaseStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/ICaseStatus/AddNewCaseStatusValidationExceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/ICaseStatus/AddNewCaseStatusNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ICaseStatus/AddNewCaseStatusGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ICaseStatus/AddNewCaseStatusAuthenticationFailureExceptionFa" +
            "ult", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.CaseStatus AddNewCaseStatus(Galbemex.Dalveren.DalverenService.CaseStatus caseStatusInfo, System.Nullable<int> insertPosition);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ICaseStatus/AddNewCaseStatus", ReplyAction="http://soap.dalveren.com/ICaseStatus/AddNewCaseStatusResponse")]
        System.IAsyncResult BeginAddNewCaseStatus(Galbemex.Dalveren.DalverenService.CaseStatus caseStatusInfo, System.Nullable<int> insertPosition, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.CaseStatus EndAddNewCaseStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ICaseStatus/UpdateCaseStatus", ReplyAction="http://soap.dalveren.com/ICaseStatus/UpdateCaseStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ICaseStatus/UpdateCaseStatusAuthenticationFailureExceptio" +
            "nFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/ICaseStatus/UpdateCaseStatusValidationExceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ICaseStatus/UpdateCaseStatusGeneralFailureExceptionFault" +
            "", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/ICaseStatus/UpdateCaseStatusNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.CaseStatus UpdateCaseStatus(Galbemex.Dalveren.DalverenService.CaseStatus caseStatusInfo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ICaseStatus/UpdateCaseStatus", ReplyAction="http://soap.dalveren.com/ICaseStatus/UpdateCaseStatusResponse")]
        System.IAsyncResult BeginUpdateCaseStatus(Galbemex.Dalveren.DalverenService.CaseStatus caseStatusInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.CaseStatus EndUpdateCaseStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ICaseStatus/DeleteCaseStatus", ReplyAction="http://soap.dalveren.com/ICaseStatus/DeleteCaseStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ICaseStatus/DeleteCaseStatusGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ICaseStatus/DeleteCaseStatusAuthenticationFailureExceptionF" +
            "ault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/ICaseStatus/DeleteCaseStatusValidationExceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/ICaseStatus/DeleteCaseStatusNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        bool DeleteCaseStatus(string caseStatusGUID, string replacementCaseStatusGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ICaseStatus/DeleteCaseStatus", ReplyAction="http://soap.dalveren.com/ICaseStatus/DeleteCaseStatusResponse")]
        System.IAsyncResult BeginDeleteCaseStatus(string caseStatusGUID, string replacementCaseStatusGUID, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteCaseStatus(System.IAsyncResult result);
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.ICompany")]
    public interface ICompany {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ICompany/GetCompanyByGUID", ReplyAction="http://soap.dalveren.com/ICompany/GetCompanyByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/ICompany/GetCompanyByGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ICompany/GetCompanyByGUIDGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ICompany/GetCompanyByGUIDAuthenticationFailureExceptionFault" +
            "", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Company GetCompanyByGUID(string companyGuid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ICompany/GetCompanyByGUID", ReplyAction="http://soap.dalveren.com/ICompany/GetCompanyByGUIDResponse")]
        System.IAsyncResult BeginGetCompanyByGUID(string companyGuid, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Company EndGetCompanyByGUID(System.IAsyncResult result);
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.IContact")]
    public interface IContact {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IContact/GetContactByGUID", ReplyAction="http://soap.dalveren.com/IContact/GetContactByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IContact/GetContactByGUIDGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IContact/GetContactByGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IContact/GetContactByGUIDAuthenticationFailureExceptionFau" +
            "lt", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Contact GetContactByGUID(string contactGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IContact/GetContactByGUID", ReplyAction="http://soap.dalveren.com/IContact/GetContactByGUIDResponse")]
        System.IAsyncResult BeginGetContactByGUID(string contactGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Contact EndGetContactByGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IContact/AddNewContact", ReplyAction="http://soap.dalveren.com/IContact/AddNewContactResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IContact/AddNewContactGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IContact/AddNewContactAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/IContact/AddNewContactValidationExceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IContact/AddNewContactNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Contact AddNewContact(Galbemex.Dalveren.DalverenService.Contact contactInfo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IContact/AddNewContact", ReplyAction="http://soap.dalveren.com/IContact/AddNewContactResponse")]
        System.IAsyncResult BeginAddNewContact(Galbemex.Dalveren.DalverenService.Contact contactInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Contact EndAddNewContact(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IContact/UpdateContact", ReplyAction="http://soap.dalveren.com/IContact/UpdateContactResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IContact/UpdateContactNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IContact/UpdateContactNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IContact/UpdateContactGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IContact/UpdateContactAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Contact UpdateContact(Galbemex.Dalveren.DalverenService.Contact contactInfo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IContact/UpdateContact", ReplyAction="http://soap.dalveren.com/IContact/UpdateContactResponse")]
        System.IAsyncResult BeginUpdateContact(Galbemex.Dalveren.DalverenService.Contact contactInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Contact EndUpdateContact(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IContact/GetContactsByAccountGUID", ReplyAction="http://soap.dalveren.com/IContact/GetContactsByAccountGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IContact/GetContactsByAccountGUIDGeneralFailureExceptionFaul" +
            "t", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IContact/GetContactsByAccountGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IContact/GetContactsByAccountGUIDAuthenticationFailureExce" +
            "ptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Contact[] GetContactsByAccountGUID(string accountGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IContact/GetContactsByAccountGUID", ReplyAction="http://soap.dalveren.com/IContact/GetContactsByAccountGUIDResponse")]
        System.IAsyncResult BeginGetContactsByAccountGUID(string accountGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Contact[] EndGetContactsByAccountGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IContact/GetContactsChangedSince", ReplyAction="http://soap.dalveren.com/IContact/GetContactsChangedSinceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IContact/GetContactsChangedSinceGeneralFailureExceptionFaul" +
            "t", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IContact/GetContactsChangedSinceAuthenticationFailureExce" +
            "ptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Contact[] GetContactsChangedSince(string accountGUID, System.DateTime startDateTime, int options);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IContact/GetContactsChangedSince", ReplyAction="http://soap.dalveren.com/IContact/GetContactsChangedSinceResponse")]
        System.IAsyncResult BeginGetContactsChangedSince(string accountGUID, System.DateTime startDateTime, int options, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Contact[] EndGetContactsChangedSince(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IContact/GetContactsByCommunicationMethodType", ReplyAction="http://soap.dalveren.com/IContact/GetContactsByCommunicationMethodTypeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IContact/GetContactsByCommunicationMethodTypeAuthentica" +
            "tionFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IContact/GetContactsByCommunicationMethodTypeGeneralFailu" +
            "reExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Contact[] GetContactsByCommunicationMethodType(Galbemex.Dalveren.DalverenService.CommunicationMethodType type, string value);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IContact/GetContactsByCommunicationMethodType", ReplyAction="http://soap.dalveren.com/IContact/GetContactsByCommunicationMethodTypeResponse")]
        System.IAsyncResult BeginGetContactsByCommunicationMethodType(Galbemex.Dalveren.DalverenService.CommunicationMethodType type, string value, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Contact[] EndGetContactsByCommunicationMethodType(System.IAsyncResult result);
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.ICostCenter")]
    public interface ICostCenter {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ICostCenter/GetCostCenterByGUID", ReplyAction="http://soap.dalveren.com/ICostCenter/GetCostCenterByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/ICostCenter/GetCostCenterByGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ICostCenter/GetCostCenterByGUIDAuthenticationFailureExceptionFa" +
            "ult", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ICostCenter/GetCostCenterByGUIDGeneralFailureExceptionFault" +
            "", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.CostCenter GetCostCenterByGUID(string costCenterGuid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ICostCenter/GetCostCenterByGUID", ReplyAction="http://soap.dalveren.com/ICostCenter/GetCostCenterByGUIDResponse")]
        System.IAsyncResult BeginGetCostCenterByGUID(string costCenterGuid, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.CostCenter EndGetCostCenterByGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ICostCenter/GetAllCostCenters", ReplyAction="http://soap.dalveren.com/ICostCenter/GetAllCostCentersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ICostCenter/GetAllCostCentersGeneralFailureExceptionFaul" +
            "t", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ICostCenter/GetAllCostCentersAuthenticationFailu" +
            "reExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.CostCenter[] GetAllCostCenters();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ICostCenter/GetAllCostCenters", ReplyAction="http://soap.dalveren.com/ICostCenter/GetAllCostCentersResponse")]
        System.IAsyncResult BeginGetAllCostCenters(System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.CostCenter[] EndGetAllCostCenters(System.IAsyncResult result);
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.ICountry")]
    public interface ICountry {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ICountry/GetCountryByGUID", ReplyAction="http://soap.dalveren.com/ICountry/GetCountryByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ICountry/GetCountryByGUIDGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/ICountry/GetCountryByGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ICountry/GetCountryByGUIDAuthenticationFailureExceptionF" +
            "ault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Country GetCountryByGUID(string countryGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ICountry/GetCountryByGUID", ReplyAction="http://soap.dalveren.com/ICountry/GetCountryByGUIDResponse")]
        System.IAsyncResult BeginGetCountryByGUID(string countryGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Country EndGetCountryByGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ICountry/GetCountryByISO", ReplyAction="http://soap.dalveren.com/ICountry/GetCountryByISOResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ICountry/GetCountryByISOAuthenticationFailureE" +
            "xceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/ICountry/GetCountryByISONotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ICountry/GetCountryByISOGeneralFailureExceptionFault" +
            "", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Country GetCountryByISO(string isoName);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ICountry/GetCountryByISO", ReplyAction="http://soap.dalveren.com/ICountry/GetCountryByISOResponse")]
        System.IAsyncResult BeginGetCountryByISO(string isoName, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Country EndGetCountryByISO(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/ICountry/GetCountryByName", ReplyAction="http://soap.dalveren.com/ICountry/GetCountryByNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/ICountry/GetCountryByNameNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/ICountry/GetCountryByNameGeneralFailureExceptionFault" +
            "", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/ICountry/GetCountryByNameAuthenticationFailur" +
            "eExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Country GetCountryByName(string countryName);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/ICountry/GetCountryByName", ReplyAction="http://soap.dalveren.com/ICountry/GetCountryByNameResponse")]
        System.IAsyncResult BeginGetCountryByName(string countryName, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Country EndGetCountryByName(System.IAsyncResult result);
    }
}
