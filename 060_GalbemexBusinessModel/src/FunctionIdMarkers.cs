/*
 * Declares empty sealed marker types, one per entity, named like the enums of FunctionIds, inside
 * an outer holder whose private constructor blocks creation from outside. The marker classes have
 * no fields or methods, so an instance carries no data and only its type tells them apart. Three
 * of them, Order, User and Voucher, also nest small enums, each named after a member of the
 * matching FunctionIds enum, such as Order.Finish beside FunctionIds.Order.Finish (187).
 * FunctionIds and EntityTypeIds declare nested types with the same names, so code must qualify
 * them, as in FunctionIdMarkers.Order versus FunctionIds.Order.
 */
namespace Galbemex.BusinessModel {
	/// <summary>
	/// Sealed, with a private constructor, the holder can be neither subclassed nor instantiated
	/// outside itself; it only scopes the nested types.
	/// </summary>
	public sealed class FunctionIdMarkers {
		private FunctionIdMarkers() {
		}
		/// <summary>
		/// Like every marker below, this class is sealed and has a public parameterless constructor
		/// with an empty body, so new AccessGroup() yields an object with no state.
		/// </summary>
		public sealed class AccessGroup {
			public AccessGroup() {
			}
		}
		public sealed class AccountGroup {
			public AccountGroup() {
			}
		}
		public sealed class AccountingPeriod {
			public AccountingPeriod() {
			}
		}
		public sealed class ActiveCompanyProcess {
			public ActiveCompanyProcess() {
			}
		}
		public sealed class ActiveSession {
			public ActiveSession() {
			}
		}
		public sealed class ActiveSystemProcess {
			public ActiveSystemProcess() {
			}
		}
		public sealed class Address {
			public Address() {
			}
		}
		public sealed class AddressIntegration {
			public AddressIntegration() {
			}
		}
		public sealed class Altinn {
			public Altinn() {
			}
		}
		public sealed class AltinnLog {
			public AltinnLog() {
			}
		}
		public sealed class Appointment {
			public Appointment() {
			}
		}
		public sealed class Associate {
			public Associate() {
			}
		}
		public sealed class AutoInvoiceOperator {
			public AutoInvoiceOperator() {
			}
		}
		public sealed class AutomaticEntry {
			public AutomaticEntry() {
			}
		}
		public sealed class BankPartner {
			public BankPartner() {
			}
		}
		public sealed class Batch {
			public Batch() {
			}
		}
		public sealed class Budget {
			public Budget() {
			}
		}
		public sealed class BudgetLine {
			public BudgetLine() {
			}
		}
		public sealed class CapitalAsset {
			public CapitalAsset() {
			}
		}
		public sealed class CapitalAssetTransaction {
			public CapitalAssetTransaction() {
			}
		}
		public sealed class Company {
			public Company() {
			}
		}
		public sealed class CompanyInformation {
			public CompanyInformation() {
			}
		}
		public sealed class CompanyReport {
			public CompanyReport() {
			}
		}
		public sealed class Currency {
			public Currency() {
			}
		}
		public sealed class CurrencyCorrectionData {
			public CurrencyCorrectionData() {
			}
		}
		public sealed class CustomerDocument {
			public CustomerDocument() {
			}
		}
		public sealed class CustomerTransaction {
			public CustomerTransaction() {
			}
		}
		public sealed class Document {
			public Document() {
			}
		}
		public sealed class DocumentLink {
			public DocumentLink() {
			}
		}
		public sealed class EdiTransactionLog {
			public EdiTransactionLog() {
			}
		}
		public sealed class EdocumentInformation {
			public EdocumentInformation() {
			}
		}
		public sealed class EftInformation {
			public EftInformation() {
			}
		}
		public sealed class ElectronicServicesTaxStatementLog {
			public ElectronicServicesTaxStatementLog() {
			}
		}
		public sealed class ElectronicServicesTaxTerm {
			public ElectronicServicesTaxTerm() {
			}
		}
		public sealed class EmailConfiguration {
			public EmailConfiguration() {
			}
		}
		public sealed class EmailConfigurationCompany {
			public EmailConfigurationCompany() {
			}
		}
		public sealed class FactoringCompany {
			public FactoringCompany() {
			}
		}
		public sealed class Form {
			public Form() {
			}
		}
		public sealed class GeneralLedgerAccount {
			public GeneralLedgerAccount() {
			}
		}
		public sealed class GeneralLedgerTransaction {
			public GeneralLedgerTransaction() {
			}
		}
		public sealed class ImportDocumentBasis {
			public ImportDocumentBasis() {
			}
		}
		public sealed class InterestLine {
			public InterestLine() {
			}
		}
		public sealed class ItemLocation {
			public ItemLocation() {
			}
		}
		public sealed class Job {
			public Job() {
			}
		}
		public sealed class OpenCustomerEntry {
			public OpenCustomerEntry() {
			}
		}
		public sealed class OpenSupplierEntry {
			public OpenSupplierEntry() {
			}
		}
		/// <summary>
		/// Order is one of three markers that nest enums. Each nested enum is named after a
		/// FunctionIds.Order member (Confirmed 186, Finish 187, ReceivedInvoice 199, Returned 188,
		/// Sent 246), and its small numbers are scoped to that enum.
		/// </summary>
		public sealed class Order {
			public Order() {
			}
			/// <summary>
			/// HandledOrderLine appears in all five nested enums with a different value each time:
			/// 12 here, 14 under Finish, 9 under ReceivedInvoice, 11 under Returned and 13 under
			/// Sent. The enclosing enum, not the member name, decides the int.
			/// </summary>
			public enum Confirmed : int {
				HandledOrderLine = 12,
			}
			/// <summary>
			/// Finish adds Group = 15. The nested enums are distinct types, so comparing
			/// Finish.Group with a member of another nested enum needs a cast to int on both sides.
			/// </summary>
			public enum Finish : int {
				Group = 15,
				HandledOrderLine = 14,
			}
			/// <summary>
			/// ReceivedInvoice holds three members: HandledOrderLine 9, Invoice 3 and Vat 4. They
			/// are listed alphabetically, so declaration order differs from numeric order.
			/// </summary>
			public enum ReceivedInvoice : int {
				HandledOrderLine = 9,
				Invoice = 3,
				Vat = 4,
			}
			public enum Returned : int {
				HandledOrderLine = 11,
			}
			public enum Sent : int {
				HandledOrderLine = 13,
			}
		}
		public sealed class OrderAttachment {
			public OrderAttachment() {
			}
		}
		public sealed class OrderDocument {
			public OrderDocument() {
			}
		}
		public sealed class OrderDocumentAttachment {
			public OrderDocumentAttachment() {
			}
		}
		public sealed class OrderLine {
			public OrderLine() {
			}
		}
		/// <summary>
		/// The OrgUnit markers are declared in string order, so OrgUnit10 to OrgUnit12 come before
		/// OrgUnit2; the order has no effect on the types.
		/// </summary>
		public sealed class OrgUnit1 {
			public OrgUnit1() {
			}
		}
		public sealed class OrgUnit10 {
			public OrgUnit10() {
			}
		}
		public sealed class OrgUnit11 {
			public OrgUnit11() {
			}
		}
		public sealed class OrgUnit12 {
			public OrgUnit12() {
			}
		}
		public sealed class OrgUnit2 {
			public OrgUnit2() {
			}
		}
		public sealed class OrgUnit3 {
			public OrgUnit3() {
			}
		}
		public sealed class OrgUnit4 {
			public OrgUnit4() {
			}
		}
		public sealed class OrgUnit5 {
			public OrgUnit5() {
			}
		}
		public sealed class OrgUnit6 {
			public OrgUnit6() {
			}
		}
		public sealed class OrgUnit7 {
			public OrgUnit7() {
			}
		}
		public sealed class OrgUnit8 {
			public OrgUnit8() {
			}
		}
		public sealed class OrgUnit9 {
			public OrgUnit9() {
			}
		}
		public sealed class Participant {
			public Participant() {
			}
		}
		public sealed class Payment {
			public Payment() {
			}
		}
		public sealed class PaymentLine {
			public PaymentLine() {
			}
		}
		public sealed class PickList {
			public PickList() {
			}
		}
		public sealed class PriceAndDiscountMatrix {
			public PriceAndDiscountMatrix() {
			}
		}
		public sealed class PriceRefund {
			public PriceRefund() {
			}
		}
		public sealed class PrinterSetup {
			public PrinterSetup() {
			}
		}
		public sealed class Product {
			public Product() {
			}
		}
		public sealed class ProductProcessingMethod {
			public ProductProcessingMethod() {
			}
		}
		public sealed class ProductTransaction {
			public ProductTransaction() {
			}
		}
		public sealed class ProfitAndLossAccountAndBalanceSheetDefinitionLine {
			public ProfitAndLossAccountAndBalanceSheetDefinitionLine() {
			}
		}
		public sealed class Program {
			public Program() {
			}
		}
		public sealed class PurchaseSuggestion {
			public PurchaseSuggestion() {
			}
		}
		public sealed class PurchaseSuggestionLine {
			public PurchaseSuggestionLine() {
			}
		}
		public sealed class Report {
			public Report() {
			}
		}
		public sealed class Reservation {
			public Reservation() {
			}
		}
		public sealed class Resource {
			public Resource() {
			}
		}
		public sealed class ResourceReservation {
			public ResourceReservation() {
			}
		}
		public sealed class Shipment {
			public Shipment() {
			}
		}
		public sealed class StockBalance {
			public StockBalance() {
			}
		}
		public sealed class Structure {
			public Structure() {
			}
		}
		public sealed class SupplierTransaction {
			public SupplierTransaction() {
			}
		}
		public sealed class SyncEngineMetaInformation {
			public SyncEngineMetaInformation() {
			}
		}
		public sealed class SystemInformation {
			public SystemInformation() {
			}
		}
		public sealed class TaxCode {
			public TaxCode() {
			}
		}
		public sealed class TaxStatementLog {
			public TaxStatementLog() {
			}
		}
		public sealed class TaxTerm {
			public TaxTerm() {
			}
		}
		public sealed class TemplateType {
			public TemplateType() {
			}
		}
		public sealed class TimeScheduleGroup {
			public TimeScheduleGroup() {
			}
		}
		public sealed class UpdatedBatch {
			public UpdatedBatch() {
			}
		}
		public sealed class UpdatedVoucher {
			public UpdatedVoucher() {
			}
		}
		/// <summary>
		/// User nests one enum named after FunctionIds.User.VudGetAllUsers (1068). Its only member,
		/// User = 1, repeats the class name and is reached as
		/// FunctionIdMarkers.User.VudGetAllUsers.User.
		/// </summary>
		public sealed class User {
			public User() {
			}
			public enum VudGetAllUsers : int {
				User = 1,
			}
		}
		/// <summary>
		/// Voucher nests two enums, each with a single member, named after
		/// FunctionIds.Voucher.CorrectVatVariance (519) and FunctionIds.Voucher.GetOpenEntries
		/// (720).
		/// </summary>
		public sealed class Voucher {
			public Voucher() {
			}
			public enum CorrectVatVariance : int {
				ModifiedLine = 6,
			}
			/// <summary>
			/// Any int can be cast to these enums even when no member has that value, so
			/// (GetOpenEntries)6 compiles; Enum.IsDefined reports whether a value names a member.
			/// </summary>
			public enum GetOpenEntries : int {
				MatchNo = 5,
			}
		}
	}
	
	
}
