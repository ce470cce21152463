/*
 * Defines serializable data-contract records that carry invoice data across a service boundary: a
 * seller organization with its postal address, an invoice row, a seller bank account, and two
 * records that pair a string payload with an identifier string. Every type follows the same
 * pattern. Private backing fields sit behind public properties marked as data members, and each
 * setter stores the new value and raises PropertyChanged only when its comparison detects a
 * change. An ExtensionData slot keeps incoming members the contract does not know. None of the
 * types validates or computes anything, so values pass unchanged between the serializer, callers
 * and change listeners. The only link between the types is that InvoiceSellerOrganization holds an
 * InvoicePostAddress reference.
 */
namespace Galbemex.Dalveren.DalverenService {
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="InvoiceSellerOrganization", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    [global::System.SerializableAttribute()]
    public partial class InvoiceSellerOrganization : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The NonSerialized attribute keeps this slot out of formatter-based serialization.
        /// DataContractSerializer fills it through ExtensionData with elements that match no data
        /// member here and writes them back out on the next serialization. An instance that is read
        /// and then re-sent therefore keeps fields this contract does not declare.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets formatter-based deserialization accept a stream that lacks this field
        /// instead of failing, and the field then keeps its default of null. Every data field in
        /// this file carries the same attribute for the same reason.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sellerEInvoiceAddressField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sellerEInvoiceOperatorField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sellerOrganisationNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sellerOrganisationTaxCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sellerPartyIdentifierField;
        
        /// <summary>
        /// Holds a reference to a separate InvoicePostAddress instance, not a copy. Two
        /// organizations given the same address object share it, so an edit made through one is
        /// visible through the other.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private Galbemex.Dalveren.DalverenService.InvoicePostAddress sellerPostalAddressDetailsField;
        
        /// <summary>
        /// The setter has no change check and raises no event, unlike the data-member setters. The
        /// slot belongs to the serializer, and Browsable(false) hides it from property grids and
        /// designers.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// DataMember sets no Order, IsRequired or Name here. DataContractSerializer therefore
        /// writes members in ordinal name order under the property name, and a missing element on
        /// input leaves the field at its default. Renaming a property changes its wire name and may
        /// move its position.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string sellerEInvoiceAddress {
            get {
                return this.sellerEInvoiceAddressField;
            }
            set {
                // ReferenceEquals makes this a test of identity, not of text. Take a field holding
                // "A": assigning another string instance that also reads "A" counts as a change,
                // so the field is replaced and the event fires. Assigning the same instance, or
                // null over null, does nothing.
                if ((object.ReferenceEquals(this.sellerEInvoiceAddressField, value) != true)) {
                    this.sellerEInvoiceAddressField = value;
                    // The property name is passed as a literal. If the property is renamed and
                    // this string is not, listeners that filter on the name will silently stop
                    // matching.
                    this.RaisePropertyChanged("sellerEInvoiceAddress");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string sellerEInvoiceOperator {
            get {
                return this.sellerEInvoiceOperatorField;
            }
            set {
                if ((object.ReferenceEquals(this.sellerEInvoiceOperatorField, value) != true)) {
                    this.sellerEInvoiceOperatorField = value;
                    this.RaisePropertyChanged("sellerEInvoiceOperator");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string sellerOrganisationName {
            get {
                return this.sellerOrganisationNameField;
            }
            set {
                if ((object.ReferenceEquals(this.sellerOrganisationNameField, value) != true)) {
                    this.sellerOrganisationNameField = value;
                    this.RaisePropertyChanged("sellerOrganisationName");
                }
            }
        }
        
        /// <summary>
        /// Stored as a free string, with no format or length check. An empty string and null are
        /// different values and are kept as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string sellerOrganisationTaxCode {
            get {
                return this.sellerOrganisationTaxCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.sellerOrganisationTaxCodeField, value) != true)) {
                    this.sellerOrganisationTaxCodeField = value;
                    this.RaisePropertyChanged("sellerOrganisationTaxCode");
                }
            }
        }
        
        /// <summary>
        /// Stored as given, with no uniqueness or format check. It is compared by reference like
        /// the other strings, so an equal but distinct string instance still raises the event.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string sellerPartyIdentifier {
            get {
                return this.sellerPartyIdentifierField;
            }
            set {
                if ((object.ReferenceEquals(this.sellerPartyIdentifierField, value) != true)) {
                    this.sellerPartyIdentifierField = value;
                    this.RaisePropertyChanged("sellerPartyIdentifier");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Galbemex.Dalveren.DalverenService.InvoicePostAddress sellerPostalAddressDetails {
            get {
                return this.sellerPostalAddressDetailsField;
            }
            set {
                // Only assigning a different address object raises this event. Edits to the
                // current address's own properties raise PropertyChanged on the address instance,
                // so a listener on the organization never hears about them unless it also
                // subscribes to the address.
                if ((object.ReferenceEquals(this.sellerPostalAddressDetailsField, value) != true)) {
                    this.sellerPostalAddressDetailsField = value;
                    this.RaisePropertyChanged("sellerPostalAddressDetails");
                }
            }
        }
        
        /// <summary>
        /// Handlers run synchronously on the thread that calls the setter. Deserialization assigns
        /// data members through these setters, but a freshly created instance has no subscribers,
        /// so no events fire then.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The delegate is copied to a local before the null check. If another thread removes the
        /// last handler between the check and the call, the invocation still uses the copied
        /// delegate instead of hitting null. The field has already been assigned when this runs, so
        /// handlers read the new value, and an exception thrown by a handler leaves the change
        /// stored. The method is protected, so only this type and derived types can raise the
        /// event.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="InvoiceRow", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    [global::System.SerializableAttribute()]
    public partial class InvoiceRow : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// This slot keeps unknown incoming members for round-tripping and has the same
        /// NonSerialized and ExtensionData handling as in InvoiceSellerOrganization.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Each GUIDs array holds identifier strings with no format check. Null and an empty array
        /// are different values, and the class normalizes neither, so callers reading the array
        /// must handle both.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] CaseGUIDsField;
        
        /// <summary>
        /// A non-nullable DateTime. When the element is absent on input the field stays at
        /// DateTime.MinValue, which is indistinguishable from a value that was actually sent.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime EventDateField;
        
        /// <summary>
        /// The identifier is kept as a plain string rather than a Guid, so any text, including an
        /// empty or malformed value, is accepted and passed through.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GUIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] HourGUIDsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] ItemGUIDsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MainCaseGUIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MainCaseNameField;
        
        /// <summary>
        /// A nullable long, so "no number" can be told apart from zero. The decimal amounts below
        /// are non-nullable and cannot make that distinction.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> MainCaseNumberField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MainUserFullNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MainUserGUIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] PhaseGUIDsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] ProductGUIDsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] TravelExpenseGUIDsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] UserGUIDsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string articleIdentifierField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string articleNameField;
        
        /// <summary>
        /// Defaults to 0 when absent. Nothing here ties the quantity to the unit price or the row
        /// amount.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal deliveredQuantityField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string quantityUnitCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string rowAccountDimensionTextField;
        
        /// <summary>
        /// The amount fields are independent: rowAmount, rowVatAmount, rowVatExcludedAmount,
        /// rowCostAmount and the unit prices are never derived from one another. A row with
        /// deliveredQuantity 2 and rowUnitPrice 10 keeps whatever rowAmount it was given, even 0,
        /// because nothing multiplies them.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal rowAmountField;
        
        /// <summary>
        /// Each amount has its own currency identifier string, and no code checks that they agree.
        /// A row could carry one currency on rowAmount and another on rowVatAmount.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string rowAmountCurrencyIdentifierField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal rowCostAmountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string rowCostCenterGUIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string rowCostCenterNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string rowCostCenterNumberField;
        
        /// <summary>
        /// Like EventDate, this DateTime stays at DateTime.MinValue when absent, and it is set
        /// separately from EventDate with no ordering rule between them.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime rowDeliveryDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string rowFreeTextField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string rowIdentifierField;
        
        /// <summary>
        /// An int that defaults to 0. It is not checked for uniqueness or sequence across the rows
        /// of an invoice.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int rowNumberField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string rowRecurringSalesAccountNumberField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string rowSalesAccountNumberField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string rowSalesReceivableAccountNumberField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal rowUnitPriceField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string rowVatAccountNumberField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal rowVatAmountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string rowVatCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string rowVatCurrencyIdentifierField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal rowVatExcludedAmountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string rowVatExcludedCurrencyIdentifierField;
        
        /// <summary>
        /// The only nullable decimal in the row, so null ("no rate given") stays distinct from a
        /// rate of 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> rowVatRatePercentField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal unitPriceAmountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string unitPriceCurrencyIdentifierField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Assigning a different array raises the event. Changing elements inside the current array
        /// does not, because the reference stays the same and the setter is never called.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string[] CaseGUIDs {
            get {
                return this.CaseGUIDsField;
            }
            set {
                if ((object.ReferenceEquals(this.CaseGUIDsField, value) != true)) {
                    this.CaseGUIDsField = value;
                    this.RaisePropertyChanged("CaseGUIDs");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EventDate {
            get {
                return this.EventDateField;
            }
            set {
                // DateTime.Equals compares ticks only and ignores Kind. Assigning a value with the
                // same ticks but a different Kind, such as Utc over Local, counts as no change, so
                // the field keeps the old Kind and no event fires.
                if ((this.EventDateField.Equals(value) != true)) {
                    this.EventDateField = value;
                    this.RaisePropertyChanged("EventDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string[] HourGUIDs {
            get {
                return this.HourGUIDsField;
            }
            set {
                // A different array instance with identical contents still counts as a change and
                // raises the event, because arrays are compared by reference.
                if ((object.ReferenceEquals(this.HourGUIDsField, value) != true)) {
                    this.HourGUIDsField = value;
                    this.RaisePropertyChanged("HourGUIDs");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MainCaseName {
            get {
                return this.MainCaseNameField;
            }
            set {
                if ((object.ReferenceEquals(this.MainCaseNameField, value) != true)) {
                    this.MainCaseNameField = value;
                    this.RaisePropertyChanged("MainCaseName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> MainCaseNumber {
            get {
                return this.MainCaseNumberField;
            }
            set {
                // Nullable<long>.Equals treats null and null as equal, so assigning null over null
                // raises nothing. Assigning 5 over null, or null over 5, replaces the value and
                // raises the event.
                if ((this.MainCaseNumberField.Equals(value) != true)) {
                    this.MainCaseNumberField = value;
                    this.RaisePropertyChanged("MainCaseNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MainUserFullName {
            get {
                return this.MainUserFullNameField;
            }
            set {
                if ((object.ReferenceEquals(this.MainUserFullNameField, value) != true)) {
                    this.MainUserFullNameField = value;
                    this.RaisePropertyChanged("MainUserFullName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MainUserGUID {
            get {
                return this.MainUserGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.MainUserGUIDField, value) != true)) {
                    this.MainUserGUIDField = value;
                    this.RaisePropertyChanged("MainUserGUID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string[] PhaseGUIDs {
            get {
                return this.PhaseGUIDsField;
            }
            set {
                if ((object.ReferenceEquals(this.PhaseGUIDsField, value) != true)) {
                    this.PhaseGUIDsField = value;
                    this.RaisePropertyChanged("PhaseGUIDs");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string[] ProductGUIDs {
            get {
                return this.ProductGUIDsField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductGUIDsField, value) != true)) {
                    this.ProductGUIDsField = value;
                    this.RaisePropertyChanged("ProductGUIDs");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string[] TravelExpenseGUIDs {
            get {
                return this.TravelExpenseGUIDsField;
            }
            set {
                if ((object.ReferenceEquals(this.TravelExpenseGUIDsField, value) != true)) {
                    this.TravelExpenseGUIDsField = value;
                    this.RaisePropertyChanged("TravelExpenseGUIDs");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string[] UserGUIDs {
            get {
                return this.UserGUIDsField;
            }
            set {
                if ((object.ReferenceEquals(this.UserGUIDsField, value) != true)) {
                    this.UserGUIDsField = value;
                    this.RaisePropertyChanged("UserGUIDs");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string articleIdentifier {
            get {
                return this.articleIdentifierField;
            }
            set {
                if ((object.ReferenceEquals(this.articleIdentifierField, value) != true)) {
                    this.articleIdentifierField = value;
                    this.RaisePropertyChanged("articleIdentifier");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string articleName {
            get {
                return this.articleNameField;
            }
            set {
                if ((object.ReferenceEquals(this.articleNameField, value) != true)) {
                    this.articleNameField = value;
                    this.RaisePropertyChanged("articleName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal deliveredQuantity {
            get {
                return this.deliveredQuantityField;
            }
            set {
                // decimal.Equals compares numeric value, not scale. With the field at 1.0m,
                // assigning 1.00m counts as equal, so the field keeps 1.0m with its single decimal
                // place and no event fires. The same applies to every decimal setter in this row.
                if ((this.deliveredQuantityField.Equals(value) != true)) {
                    this.deliveredQuantityField = value;
                    this.RaisePropertyChanged("deliveredQuantity");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string quantityUnitCode {
            get {
                return this.quantityUnitCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.quantityUnitCodeField, value) != true)) {
                    this.quantityUnitCodeField = value;
                    this.RaisePropertyChanged("quantityUnitCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string rowAccountDimensionText {
            get {
                return this.rowAccountDimensionTextField;
            }
            set {
                if ((object.ReferenceEquals(this.rowAccountDimensionTextField, value) != true)) {
                    this.rowAccountDimensionTextField = value;
                    this.RaisePropertyChanged("rowAccountDimensionText");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal rowAmount {
            get {
                return this.rowAmountField;
            }
            set {
                // Zero and negative amounts are accepted unchanged. There is no sign or range
                // check on any amount in this class.
                if ((this.rowAmountField.Equals(value) != true)) {
                    this.rowAmountField = value;
                    this.RaisePropertyChanged("rowAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string rowAmountCurrencyIdentifier {
            get {
                return this.rowAmountCurrencyIdentifierField;
            }
            set {
                if ((object.ReferenceEquals(this.rowAmountCurrencyIdentifierField, value) != true)) {
                    this.rowAmountCurrencyIdentifierField = value;
                    this.RaisePropertyChanged("rowAmountCurrencyIdentifier");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal rowCostAmount {
            get {
                return this.rowCostAmountField;
            }
            set {
                // rowCostAmount is independent of rowAmount as well, and no margin or difference
                // between them is computed here.
                if ((this.rowCostAmountField.Equals(value) != true)) {
                    this.rowCostAmountField = value;
                    this.RaisePropertyChanged("rowCostAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string rowCostCenterGUID {
            get {
                return this.rowCostCenterGUIDField;
            }
            set {
                // The cost centre GUID, name and number are three separate strings with no
                // cross-check, so they can be set inconsistently with one another.
                if ((object.ReferenceEquals(this.rowCostCenterGUIDField, value) != true)) {
                    this.rowCostCenterGUIDField = value;
                    this.RaisePropertyChanged("rowCostCenterGUID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string rowCostCenterName {
            get {
                return this.rowCostCenterNameField;
            }
            set {
                if ((object.ReferenceEquals(this.rowCostCenterNameField, value) != true)) {
                    this.rowCostCenterNameField = value;
                    this.RaisePropertyChanged("rowCostCenterName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string rowCostCenterNumber {
            get {
                return this.rowCostCenterNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.rowCostCenterNumberField, value) != true)) {
                    this.rowCostCenterNumberField = value;
                    this.RaisePropertyChanged("rowCostCenterNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime rowDeliveryDate {
            get {
                return this.rowDeliveryDateField;
            }
            set {
                // Follows the same ticks-only comparison as EventDate, so a change that touches
                // only Kind is dropped.
                if ((this.rowDeliveryDateField.Equals(value) != true)) {
                    this.rowDeliveryDateField = value;
                    this.RaisePropertyChanged("rowDeliveryDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string rowFreeText {
            get {
                return this.rowFreeTextField;
            }
            set {
                if ((object.ReferenceEquals(this.rowFreeTextField, value) != true)) {
                    this.rowFreeTextField = value;
                    this.RaisePropertyChanged("rowFreeText");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string rowIdentifier {
            get {
                return this.rowIdentifierField;
            }
            set {
                if ((object.ReferenceEquals(this.rowIdentifierField, value) != true)) {
                    this.rowIdentifierField = value;
                    this.RaisePropertyChanged("rowIdentifier");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int rowNumber {
            get {
                return this.rowNumberField;
            }
            set {
                // int.Equals is a plain value comparison, so assigning the current number again
                // raises nothing.
                if ((this.rowNumberField.Equals(value) != true)) {
                    this.rowNumberField = value;
                    this.RaisePropertyChanged("rowNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string rowRecurringSalesAccountNumber {
            get {
                return this.rowRecurringSalesAccountNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.rowRecurringSalesAccountNumberField, value) != true)) {
                    this.rowRecurringSalesAccountNumberField = value;
                    this.RaisePropertyChanged("rowRecurringSalesAccountNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string rowSalesAccountNumber {
            get {
                return this.rowSalesAccountNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.rowSalesAccountNumberField, value) != true)) {
                    this.rowSalesAccountNumberField = value;
                    this.RaisePropertyChanged("rowSalesAccountNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string rowSalesReceivableAccountNumber {
            get {
                return this.rowSalesReceivableAccountNumberField;
            }
            set {
                // The account-number strings (sales, recurring sales, receivable, VAT) are stored
                // as given, and none is checked against another.
                if ((object.ReferenceEquals(this.rowSalesReceivableAccountNumberField, value) != true)) {
                    this.rowSalesReceivableAccountNumberField = value;
                    this.RaisePropertyChanged("rowSalesReceivableAccountNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal rowUnitPrice {
            get {
                return this.rowUnitPriceField;
            }
            set {
                if ((this.rowUnitPriceField.Equals(value) != true)) {
                    this.rowUnitPriceField = value;
                    this.RaisePropertyChanged("rowUnitPrice");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string rowVatAccountNumber {
            get {
                return this.rowVatAccountNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.rowVatAccountNumberField, value) != true)) {
                    this.rowVatAccountNumberField = value;
                    this.RaisePropertyChanged("rowVatAccountNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal rowVatAmount {
            get {
                return this.rowVatAmountField;
            }
            set {
                // Stored independently of rowVatRatePercent and rowVatExcludedAmount. A rate of 24
                // with an excluded amount of 100 does not produce 24 here.
                if ((this.rowVatAmountField.Equals(value) != true)) {
                    this.rowVatAmountField = value;
                    this.RaisePropertyChanged("rowVatAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string rowVatCode {
            get {
                return this.rowVatCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.rowVatCodeField, value) != true)) {
                    this.rowVatCodeField = value;
                    this.RaisePropertyChanged("rowVatCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string rowVatCurrencyIdentifier {
            get {
                return this.rowVatCurrencyIdentifierField;
            }
            set {
                if ((object.ReferenceEquals(this.rowVatCurrencyIdentifierField, value) != true)) {
                    this.rowVatCurrencyIdentifierField = value;
                    this.RaisePropertyChanged("rowVatCurrencyIdentifier");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal rowVatExcludedAmount {
            get {
                return this.rowVatExcludedAmountField;
            }
            set {
                if ((this.rowVatExcludedAmountField.Equals(value) != true)) {
                    this.rowVatExcludedAmountField = value;
                    this.RaisePropertyChanged("rowVatExcludedAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string rowVatExcludedCurrencyIdentifier {
            get {
                return this.rowVatExcludedCurrencyIdentifierField;
            }
            set {
                if ((object.ReferenceEquals(this.rowVatExcludedCurrencyIdentifierField, value) != true)) {
                    this.rowVatExcludedCurrencyIdentifierField = value;
                    this.RaisePropertyChanged("rowVatExcludedCurrencyIdentifier");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> rowVatRatePercent {
            get {
                return this.rowVatRatePercentField;
            }
            set {
                // Nullable<decimal>.Equals treats null as different from 0m, so going from null to
                // 0 raises the event. 0.0m and 0m count as equal, so that assignment keeps the old
                // scale and raises nothing.
                if ((this.rowVatRatePercentField.Equals(value) != true)) {
                    this.rowVatRatePercentField = value;
                    this.RaisePropertyChanged("rowVatRatePercent");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal unitPriceAmount {
            get {
                return this.unitPriceAmountField;
            }
            set {
                // unitPriceAmount and rowUnitPrice are separate fields, each with its own value,
                // and no code keeps them equal.
                if ((this.unitPriceAmountField.Equals(value) != true)) {
                    this.unitPriceAmountField = value;
                    this.RaisePropertyChanged("unitPriceAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string unitPriceCurrencyIdentifier {
            get {
                return this.unitPriceCurrencyIdentifierField;
            }
            set {
                if ((object.ReferenceEquals(this.unitPriceCurrencyIdentifierField, value) != true)) {
                    this.unitPriceCurrencyIdentifierField = value;
                    this.RaisePropertyChanged("unitPriceCurrencyIdentifier");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// This works exactly as the organization's method does: a local copy of the delegate, a
        /// null check, then a synchronous call after the field has already changed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="InvoicePostAddress", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    [global::System.SerializableAttribute()]
    public partial class InvoicePostAddress : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The address record has the same extension-data slot, so unknown address elements survive
        /// a read and a re-send.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string countryField;
        
        /// <summary>
        /// country and countryCode are independent strings, and nothing checks that the code
        /// matches the name.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string countryCodeField;
        
        /// <summary>
        /// The post code is kept as a string, so leading zeros and letters are preserved exactly as
        /// received.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string postCodeIdentifierField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string streetNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string townNameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string country {
            get {
                return this.countryField;
            }
            set {
                // Comparison is by reference, as in the other string setters, so a new but equal
                // string raises the event.
                if ((object.ReferenceEquals(this.countryField, value) != true)) {
                    this.countryField = value;
                    this.RaisePropertyChanged("country");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string countryCode {
            get {
                return this.countryCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.countryCodeField, value) != true)) {
                    this.countryCodeField = value;
                    this.RaisePropertyChanged("countryCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string postCodeIdentifier {
            get {
                return this.postCodeIdentifierField;
            }
            set {
                if ((object.ReferenceEquals(this.postCodeIdentifierField, value) != true)) {
                    this.postCodeIdentifierField = value;
                    this.RaisePropertyChanged("postCodeIdentifier");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string streetName {
            get {
                return this.streetNameField;
            }
            set {
                if ((object.ReferenceEquals(this.streetNameField, value) != true)) {
                    this.streetNameField = value;
                    this.RaisePropertyChanged("streetName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string townName {
            get {
                return this.townNameField;
            }
            set {
                if ((object.ReferenceEquals(this.townNameField, value) != true)) {
                    this.townNameField = value;
                    this.RaisePropertyChanged("townName");
                }
            }
        }
        
        /// <summary>
        /// Subscribers here are separate from those on any InvoiceSellerOrganization that holds
        /// this address, and changes to this object are reported only through this event.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="InvoiceBankAccount", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    [global::System.SerializableAttribute()]
    public partial class InvoiceBankAccount : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The bank-account record also keeps unknown incoming members for round-tripping.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Both seller account strings are stored as given, with no format, checksum or length
        /// validation.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sellerAccountIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sellerBicField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string sellerAccountID {
            get {
                return this.sellerAccountIDField;
            }
            set {
                if ((object.ReferenceEquals(this.sellerAccountIDField, value) != true)) {
                    this.sellerAccountIDField = value;
                    this.RaisePropertyChanged("sellerAccountID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string sellerBic {
            get {
                return this.sellerBicField;
            }
            set {
                // Null over null and the same instance raise nothing, while a distinct equal
                // string raises the event.
                if ((object.ReferenceEquals(this.sellerBicField, value) != true)) {
                    this.sellerBicField = value;
                    this.RaisePropertyChanged("sellerBic");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The bank-account record uses the same local-copy pattern before raising the event.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="DalverenFinvoice", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    [global::System.SerializableAttribute()]
    public partial class DalverenFinvoice : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// The payload is carried as one opaque string. This type does not parse, validate or
        /// size-limit it.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FinvoiceField;
        
        /// <summary>
        /// The identifier is a plain string with no format check, paired with the payload only by
        /// living in the same object.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GUIDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Finvoice {
            get {
                return this.FinvoiceField;
            }
            set {
                // A replaced payload raises the event even when its text is unchanged, as long as
                // it is a different string instance.
                if ((object.ReferenceEquals(this.FinvoiceField, value) != true)) {
                    this.FinvoiceField = value;
                    this.RaisePropertyChanged("Finvoice");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// This record raises its event the same way as the other types, after the field has been
        /// assigned.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Finvoice", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    [global::System.SerializableAttribute()]
    public partial class Finvoice : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// This record and DalverenFinvoice have the same wire shape (Finvoice and GUID) but are
        /// distinct contract names, so one cannot be deserialized as the other.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// The backing field and the property are named FinvoiceMember because C# does not allow a
        /// member to share its enclosing type's name.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FinvoiceMemberField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GUIDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Name="Finvoice" keeps the element name on the wire as Finvoice even though the C#
        /// property is FinvoiceMember. Renaming the property leaves the wire format unchanged,
        /// while changing this Name breaks it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Finvoice")]
        public string FinvoiceMember {
            get {
                return this.FinvoiceMemberField;
            }
            set {
                if ((object.ReferenceEquals(this.FinvoiceMemberField, value) != true)) {
                    this.FinvoiceMemberField = value;
                    // The event carries the C# property name FinvoiceMember, not the wire name
                    // Finvoice. Listeners and bindings must match on FinvoiceMember.
                    this.RaisePropertyChanged("FinvoiceMember");
                }
            }
        }
        
        /// <summary>
        /// The data member names sort Finvoice before GUID, so DataContractSerializer writes the
        /// payload element first, followed by the identifier.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Like the other types, this one copies the delegate before raising, and a handler that
        /// throws leaves the assigned value stored.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
