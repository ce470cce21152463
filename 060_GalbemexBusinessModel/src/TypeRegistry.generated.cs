/*
 * Holds a second, separate catalog of named integer codes, shaped like ParameterCatalog: a
 * container class with nested classes that repeat ParameterCatalog's class names. Only two nested
 * classes carry an enum, Batch.UpdateBatch and SystemInformation.GetVudChanges, each with one
 * member. Because the outer classes differ, TypeRegistry.Batch and ParameterCatalog.Batch are
 * unrelated types, and code must name the outer class to choose one. No type here holds state or
 * has behaviour beyond what C# enums provide.
 */
namespace Galbemex.BusinessModel {
    public sealed class TypeRegistry {
        /// <summary>
        /// Private, so the registry itself cannot be created from outside; its nested types are
        /// reached through the class name.
        /// </summary>
        private TypeRegistry() {}
        /// <summary>
        /// Most nested classes here are empty. An instance can be made through the public
        /// constructor but holds nothing, and none of these classes inherits from or converts to
        /// the like-named ParameterCatalog class.
        /// </summary>
        public sealed class AccessGroup {
            public AccessGroup() {}
        }
        public sealed class AccountGroup {
            public AccountGroup() {}
        }
        public sealed class AccountingPeriod {
            public AccountingPeriod() {}
        }
        public sealed class ActiveCompanyProcess {
            public ActiveCompanyProcess() {}
        }
        public sealed class ActiveSession {
            public ActiveSession() {}
        }
        public sealed class ActiveSystemProcess {
            public ActiveSystemProcess() {}
        }
        public sealed class Address {
            public Address() {}
        }
        public sealed class AddressIntegration {
            public AddressIntegration() {}
        }
        public sealed class Altinn {
            public Altinn() {}
        }
        public sealed class AltinnLog {
            public AltinnLog() {}
        }
        public sealed class Appointment {
            public Appointment() {}
        }
        public sealed class Associate {
            public Associate() {}
        }
        public sealed class AutoInvoiceOperator {
            public AutoInvoiceOperator() {}
        }
        public sealed class AutomaticEntry {
            public AutomaticEntry() {}
        }
        public sealed class BankPartner {
            public BankPartner() {}
        }
        /// <summary>
        /// ParameterCatalog.Batch is empty, whereas this Batch carries an enum.
        /// </summary>
        public sealed class Batch {
            public Batch() {}
            /// <summary>
            /// VoucherJournalNo is 5, the same number as
            /// ParameterCatalog.User.ChangePassword.OldPassword. The compiler rejects mixing the
            /// two enum types without casts, and once both are cast to int they can no longer be
            /// told apart.
            /// </summary>
            public enum UpdateBatch {
                VoucherJournalNo = 5
            }
        }
        public sealed class Budget {
            public Budget() {}
        }
        public sealed class BudgetLine {
            public BudgetLine() {}
        }
        public sealed class CapitalAsset {
            public CapitalAsset() {}
        }
        public sealed class CapitalAssetTransaction {
            public CapitalAssetTransaction() {}
        }
        public sealed class Company {
            public Company() {}
        }
        public sealed class CompanyInformation {
            public CompanyInformation() {}
        }
        public sealed class CompanyReport {
            public CompanyReport() {}
        }
        public sealed class Currency {
            public Currency() {}
        }
        public sealed class CurrencyCorrectionData {
            public CurrencyCorrectionData() {}
        }
        public sealed class CustomerDocument {
            public CustomerDocument() {}
        }
        public sealed class CustomerTransaction {
            public CustomerTransaction() {}
        }
        public sealed class Document {
            public Document() {}
        }
        public sealed class DocumentLink {
            public DocumentLink() {}
        }
        public sealed class EdiTransactionLog {
            public EdiTransactionLog() {}
        }
        public sealed class EdocumentInformation {
            public EdocumentInformation() {}
        }
        public sealed class EftInformation {
            public EftInformation() {}
        }
        public sealed class ElectronicServicesTaxStatementLog {
            public ElectronicServicesTaxStatementLog() {}
        }
        public sealed class ElectronicServicesTaxTerm {
            public ElectronicServicesTaxTerm() {}
        }
        public sealed class EmailConfiguration {
            public EmailConfiguration() {}
        }
        public sealed class EmailConfigurationCompany {
            public EmailConfigurationCompany() {}
        }
        public sealed class FactoringCompany {
            public FactoringCompany() {}
        }
        public sealed class Form {
            public Form() {}
        }
        public sealed class GeneralLedgerAccount {
            public GeneralLedgerAccount() {}
        }
        public sealed class GeneralLedgerTransaction {
            public GeneralLedgerTransaction() {}
        }
        public sealed class ImportDocumentBasis {
            public ImportDocumentBasis() {}
        }
        public sealed class InterestLine {
            public InterestLine() {}
        }
        public sealed class ItemLocation {
            public ItemLocation() {}
        }
        public sealed class Job {
            public Job() {}
        }
        public sealed class OpenCustomerEntry {
            public OpenCustomerEntry() {}
        }
        public sealed class OpenSupplierEntry {
            public OpenSupplierEntry() {}
        }
        public sealed class Order {
            public Order() {}
        }
        public sealed class OrderAttachment {
            public OrderAttachment() {}
        }
        public sealed class OrderDocument {
            public OrderDocument() {}
        }
        public sealed class OrderDocumentAttachment {
            public OrderDocumentAttachment() {}
        }
        public sealed class OrderLine {
            public OrderLine() {}
        }
        /// <summary>
        /// As in ParameterCatalog, the OrgUnit classes are declared 1, 10, 11, 12, then 2 to 9. The
        /// order has no effect, and none of them has members.
        /// </summary>
        public sealed class OrgUnit1 {
            public OrgUnit1() {}
        }
        public sealed class OrgUnit10 {
            public OrgUnit10() {}
        }
        public sealed class OrgUnit11 {
            public OrgUnit11() {}
        }
        public sealed class OrgUnit12 {
            public OrgUnit12() {}
        }
        public sealed class OrgUnit2 {
            public OrgUnit2() {}
        }
        public sealed class OrgUnit3 {
            public OrgUnit3() {}
        }
        public sealed class OrgUnit4 {
            public OrgUnit4() {}
        }
        public sealed class OrgUnit5 {
            public OrgUnit5() {}
        }
        public sealed class OrgUnit6 {
            public OrgUnit6() {}
        }
        public sealed class OrgUnit7 {
            public OrgUnit7() {}
        }
        public sealed class OrgUnit8 {
            public OrgUnit8() {}
        }
        public sealed class OrgUnit9 {
            public OrgUnit9() {}
        }
        public sealed class Participant {
            public Participant() {}
        }
        public sealed class Payment {
            public Payment() {}
        }
        public sealed class PaymentLine {
            public PaymentLine() {}
        }
        public sealed class PickList {
            public PickList() {}
        }
        public sealed class PriceAndDiscountMatrix {
            public PriceAndDiscountMatrix() {}
        }
        public sealed class PriceRefund {
            public PriceRefund() {}
        }
        public sealed class PrinterSetup {
            public PrinterSetup() {}
        }
        public sealed class Product {
            public Product() {}
        }
        public sealed class ProductProcessingMethod {
            public ProductProcessingMethod() {}
        }
        public sealed class ProductTransaction {
            public ProductTransaction() {}
        }
        public sealed class ProfitAndLossAccountAndBalanceSheetDefinitionLine {
            public ProfitAndLossAccountAndBalanceSheetDefinitionLine() {}
        }
        public sealed class Program {
            public Program() {}
        }
        public sealed class PurchaseSuggestion {
            public PurchaseSuggestion() {}
        }
        public sealed class PurchaseSuggestionLine {
            public PurchaseSuggestionLine() {}
        }
        public sealed class Report {
            public Report() {}
        }
        public sealed class Reservation {
            public Reservation() {}
        }
        public sealed class Resource {
            public Resource() {}
        }
        public sealed class ResourceReservation {
            public ResourceReservation() {}
        }
        public sealed class Shipment {
            public Shipment() {}
        }
        public sealed class StockBalance {
            public StockBalance() {}
        }
        public sealed class Structure {
            public Structure() {}
        }
        public sealed class SupplierTransaction {
            public SupplierTransaction() {}
        }
        public sealed class SyncEngineMetaInformation {
            public SyncEngineMetaInformation() {}
        }
        /// <summary>
        /// This SystemInformation shares no enum with ParameterCatalog.SystemInformation. That
        /// class declares ChangeCounters, ChangeSqlPassword, ChangeVudSystemUserPassword and
        /// DeleteChangeLog; this one declares only GetVudChanges.
        /// </summary>
        public sealed class SystemInformation {
            public SystemInformation() {}
            /// <summary>
            /// TableNo is 6, which equals ParameterCatalog.User.ChangePassword.NewPassword. Like
            /// every enum in both catalogs it has no member for 0, so a default or unassigned
            /// GetVudChanges value is 0, and Enum.IsDefined reports that value as undefined.
            /// </summary>
            public enum GetVudChanges {
                TableNo = 6
            }
        }
        public sealed class TaxCode {
            public TaxCode() {}
        }
        public sealed class TaxStatementLog {
            public TaxStatementLog() {}
        }
        public sealed class TaxTerm {
            public TaxTerm() {}
        }
        public sealed class TemplateType {
            public TemplateType() {}
        }
        public sealed class TimeScheduleGroup {
            public TimeScheduleGroup() {}
        }
        /// <summary>
        /// Empty here, whereas ParameterCatalog.UpdatedBatch carries CreateNewBatch; code that
        /// needs that enum must go through ParameterCatalog.
        /// </summary>
        public sealed class UpdatedBatch {
            public UpdatedBatch() {}
        }
        public sealed class UpdatedVoucher {
            public UpdatedVoucher() {}
        }
        public sealed class User {
            public User() {}
        }
        /// <summary>
        /// The last nested class, and empty, unlike ParameterCatalog.Voucher, which holds the
        /// AccrualAccounting enum.
        /// </summary>
        public sealed class Voucher {
            public Voucher() {}
        }
    }
}
