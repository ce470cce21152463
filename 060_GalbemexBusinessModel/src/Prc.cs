namespace Galbemex.BusinessModel {
	/// <summary>
	/// Business model for <c>Prc</c> namespaces.
	/// </summary>
	public sealed class Prc {
		/// <summary>
		/// The private constructor means Prc can never be created from outside, and the class is
		/// sealed and not partial. Only its nested types are used, as marker types that name a
		/// record category. None of those nested types has members, so code can refer to them as
		/// types but gets no data or behaviour from them.
		/// </summary>
		private Prc() {
		}

		/// <summary>
		/// Business model for <c>Prc.accessgroup</c> namespaces.
		/// </summary>
		public sealed class AccessGroup {
		}

		/// <summary>
		/// Business model for <c>Prc.accountgroup</c> namespaces.
		/// </summary>
		public sealed class AccountGroup {
		}

		/// <summary>
		/// Business model for <c>Prc.accountingperiod</c> namespaces.
		/// </summary>
		public sealed class AccountingPeriod {
		}
		/// <summary>
		/// Business model for <c>Prc.accountingtran</c> namespaces.
		/// </summary>
		public sealed class AccountingTransaction {
		}
		/// <summary>
		/// Business model for <c>Prc.accountstatementtran</c> namespaces.
		/// </summary>
		public sealed class AccountStatementTransaction {
		}

		/// <summary>
		/// Business model for <c>Prc.activecompanyprocess</c> namespaces.
		/// </summary>
		public sealed class ActiveCompanyProcess {
		}

		/// <summary>
		/// Business model for <c>Prc.activesession</c> namespaces.
		/// </summary>
		public sealed class ActiveSession {
		}

		/// <summary>
		/// Business model for <c>Prc.activesystemprocess</c> namespaces.
		/// </summary>
		public sealed class ActiveSystemProcess {
		}

		/// <summary>
		/// Business model for <c>Prc.address</c> namespaces.
		/// </summary>
		public sealed class Address {
		}
		/// <summary>
		/// Business model for <c>Prc.addressintegration</c> namespaces.
		/// </summary>
		public sealed class AddressIntegration {
		}
		/// <summary>
		/// Business model for <c>Prc.allproducttran</c> namespaces.
		/// </summary>
		public sealed class AllProductTransaction {
		}
		/// <summary>
		/// Business model for <c>Prc.appointment</c> namespaces.
		/// </summary>
		public sealed class Appointment {
		}
		/// <summary>
		/// Business model for <c>Prc.approvaltask</c> namespaces.
		/// </summary>
		public sealed class ApprovalTask {
		}
		/// <summary>
		/// Business model for <c>Prc.approvedrec</c> namespaces.
		/// </summary>
		public sealed class ApprovedReconciliation {
		}

		/// <summary>
		/// Business model for <c>Prc.associate</c> namespaces.
		/// </summary>
		public sealed class Associate {
		}

		/// <summary>
		/// Business model for <c>Prc.autoinvoiceop</c> namespaces.
		/// </summary>
		public sealed class AutoInvoiceOperator {
		}

		/// <summary>
		/// Business model for <c>Prc.automaticentry</c> namespaces.
		/// </summary>
		public sealed class AutomaticEntry {
		}

		/// <summary>
		/// Business model for <c>Prc.autopaylog</c> namespaces.
		/// </summary>
		public sealed class AutopayLog {
		}
		
		/// <summary>
		/// Business model for <c>Prc.autoreportarchive</c> namespaces.
		/// </summary>
		public sealed class AutoreportArchive {
		}

		/// <summary>
		/// Business model for <c>Prc.bankpartner</c> namespaces.
		/// </summary>
		public sealed class BankPartner {
		}

		/// <summary>
		/// Business model for <c>Prc.batch</c> namespaces.
		/// </summary>
		public sealed class Batch {
		}
		/// <summary>
		/// Business model for <c>Prc.budget</c> namespaces.
		/// </summary>
		public sealed class Budget {
		}
		
		/// <summary>
		/// Business model for <c>Prc.budgetline</c> namespaces.
		/// </summary>
		public sealed class BudgetLine {
		}
		
		/// <summary>
		/// Business model for <c>Prc.capitalasset</c> namespaces.
		/// </summary>
		public sealed class CapitalAsset {
		}
		/// <summary>
		/// Business model for <c>Prc.capitalassettran</c> namespaces.
		/// </summary>
		public sealed class CapitalAssetTransaction {
		}
		/// <summary>
		/// Business model for <c>Prc.clientpendingsync</c> namespaces.
		/// </summary>
		public sealed class ClientPendingSyncInformation {
		}

		/// <summary>
		/// Business model for <c>Prc.company</c> namespaces.
		/// </summary>
		public sealed class Company {
		}

		/// <summary>
		/// Business model for <c>Prc.companygroup</c> namespaces.
		/// </summary>
		public sealed class CompanyGroup {
		}

		/// <summary>
		/// Business model for <c>Prc.companyinfo</c> namespaces.
		/// </summary>
		public sealed class CompanyInformation {
		}

		/// <summary>
		/// Business model for <c>Prc.companyreport</c> namespaces.
		/// </summary>
		public sealed class CompanyReport {
		}

		/// <summary>
		/// Business model for <c>Prc.country</c> namespaces.
		/// </summary>
		public sealed class Country {
		}

		/// <summary>
		/// Business model for <c>Prc.currency</c> namespaces.
		/// </summary>
		public sealed class Currency {
		}

		/// <summary>
		/// Business model for <c>Prc.currencycorrectiondata</c> namespaces.
		/// </summary>
		public sealed class CurrencyCorrectionData {
		}

		/// <summary>
		/// Business model for <c>Prc.customerdocument</c> namespaces.
		/// </summary>
		public sealed class CustomerDocument {
		}

		/// <summary>
		/// Business model for <c>Prc.customertran</c> namespaces.
		/// </summary>
		public sealed class CustomerTransaction {
		}
		/// <summary>
		/// Business model for <c>Prc.debtcollectionagreement</c>
		/// namespaces.
		/// </summary>
		public sealed class DebtCollectionAgreement {
		}

		/// <summary>
		/// Business model for <c>Prc.document</c> namespaces.
		/// </summary>
		public sealed class Document {
		}

		/// <summary>
		/// Business model for <c>Prc.documentlink</c> namespaces.
		/// </summary>
		public sealed class DocumentLink {
		}

		/// <summary>
		/// Business model for <c>Prc.edilog</c> namespaces.
		/// </summary>
		public sealed class EdiTransactionLog {
		}

		/// <summary>
		/// Business model for <c>Prc.edocumentinfo</c> namespaces.
		/// </summary>
		public sealed class EdocumentInformation {
		}

		/// <summary>
		/// Business model for <c>Prc.eftinformation</c> namespaces.
		/// </summary>
		public sealed class EftInformation {
		}

		/// <summary>
		/// Business model for <c>Prc.emailconf</c> namespaces.
		/// </summary>
		public sealed class EmailConfiguration {
		}

		/// <summary>
		/// Business model for <c>Prc.emailconfcompany</c> namespaces.
		/// </summary>
		public sealed class EmailConfigurationCompany {
		}

		/// <summary>
		/// Business model for <c>Prc.factoringcompany</c> namespaces.
		/// </summary>
		public sealed class FactoringCompany {
		}

		/// <summary>
		/// Business model for <c>Prc.file</c> namespaces.
		/// </summary>
		public sealed class FileArchive {
		}
		/// <summary>
		/// Business model for <c>Prc.form</c> namespaces.
		/// </summary>
		public sealed class Form {
		}
		/// <summary>
		/// Business model for <c>Prc.glaccount</c> namespaces.
		/// </summary>
		public sealed class GeneralLedgerAccount {
		}
		/// <summary>
		/// Business model for <c>Prc.generalledgertran</c> namespaces.
		/// </summary>
		public sealed class GeneralLedgerTransaction {
		}
		/// <summary>
		/// Business model for <c>Prc.importdocbasis</c> namespaces.
		/// </summary>
		public sealed class ImportDocumentBasis {
		}

		/// <summary>
		/// Business model for <c>Prc.incomingaccdoc</c> namespaces.
		/// </summary>
		public sealed class IncomingAccountingDocument {
		}

		/// <summary>
		/// Business model for <c>Prc.incomingaccdocattachment</c>
		/// namespaces.
		/// </summary>
		public sealed class IncomingAccountingDocumentAttachment {
		}

		/// <summary>
		/// Business model for <c>Prc.incomingdoc</c> namespaces.
		/// </summary>
		public sealed class IncomingDocument {
		}

		/// <summary>
		/// Business model for <c>Prc.incomingdocattachment</c> namespaces.
		/// </summary>
		public sealed class IncomingDocumentAttachment {
		}

		/// <summary>
		/// Business model for <c>Prc.incomingproductdata</c> namespaces.
		/// </summary>
		public sealed class IncomingProductData {
		}
		/// <summary>
		/// Business model for <c>Prc.companyinteger</c> namespaces.
		/// </summary>
		public sealed class IntegerCompanyVariable {
		}
		/// <summary>
		/// Business model for <c>Prc.interestline</c> namespaces.
		/// </summary>
		public sealed class InterestLine {
		}

		/// <summary>
		/// Business model for <c>Prc.sublocationstatus</c> namespaces.
		/// </summary>
		public sealed class ItemLocation {
		}

		/// <summary>
		/// Business model for <c>Prc.job</c> namespaces.
		/// </summary>
		public sealed class Job {
		}

		/// <summary>
		/// Business model for <c>Prc.jobexecution</c> namespaces.
		/// </summary>
		public sealed class JobExecution {
		}

		/// <summary>
		/// Business model for <c>Prc.sublocation</c> namespaces.
		/// </summary>
		public sealed class Location {
		}

		/// <summary>
		/// Business model for <c>Prc.opencustomertran</c> namespaces.
		/// </summary>
		public sealed class OpenCustomerEntry {
		}

		/// <summary>
		/// Business model for <c>Prc.opensuppliertran</c> namespaces.
		/// </summary>
		public sealed class OpenSupplierEntry {
		}

		/// <summary>
		/// Business model for <c>Prc.order</c> namespaces.
		/// </summary>
		public sealed class Order {
		}

		/// <summary>
		/// Business model for <c>Prc.orderattachment</c> namespaces.
		/// </summary>
		public sealed class OrderAttachment {
		}

		/// <summary>
		/// Business model for <c>Prc.orderdoc</c> namespaces.
		/// </summary>
		public sealed class OrderDocument {
		}

		/// <summary>
		/// Business model for <c>Prc.orderdocattachment</c> namespaces.
		/// </summary>
		public sealed class OrderDocumentAttachment {
		}

		/// <summary>
		/// Business model for <c>Prc.orderdocline</c> namespaces.
		/// </summary>
		public sealed class OrderDocumentLine {
		}

		/// <summary>
		/// Business model for <c>Prc.orderline</c> namespaces.
		/// </summary>
		public sealed class OrderLine {
		}

		/// <summary>
		/// Business model for <c>Prc.orgunit1</c> namespaces.
		/// </summary>
		public sealed class OrgUnit1 {
		}

		/// <summary>
		/// Business model for <c>Prc.orgunit10</c> namespaces.
		/// </summary>
		public sealed class OrgUnit10 {
		}

		/// <summary>
		/// Business model for <c>Prc.orgunit11</c> namespaces.
		/// </summary>
		public sealed class OrgUnit11 {
		}

		/// <summary>
		/// Business model for <c>Prc.orgunit12</c> namespaces.
		/// </summary>
		public sealed class OrgUnit12 {
		}

		/// <summary>
		/// Business model for <c>Prc.orgunit2</c> namespaces.
		/// </summary>
		public sealed class OrgUnit2 {
		}

		/// <summary>
		/// Business model for <c>Prc.orgunit3</c> namespaces.
		/// </summary>
		public sealed class OrgUnit3 {
		}

		/// <summary>
		/// Business model for <c>Prc.orgunit4</c> namespaces.
		/// </summary>
		public sealed class OrgUnit4 {
		}

		/// <summary>
		/// Business model for <c>Prc.orgunit5</c> namespaces.
		/// </summary>
		public sealed class OrgUnit5 {
		}

		/// <summary>
		/// Business model for <c>Prc.orgunit6</c> namespaces.
		/// </summary>
		public sealed class OrgUnit6 {
		}

		/// <summary>
		/// Business model for <c>Prc.orgunit7</c> namespaces.
		/// </summary>
		public sealed class OrgUnit7 {
		}

		/// <summary>
		/// Business model for <c>Prc.orgunit8</c> namespaces.
		/// </summary>
		public sealed class OrgUnit8 {
		}

		/// <summary>
		/// Business model for <c>Prc.orgunit9</c> namespaces.
		/// </summary>
		public sealed class OrgUnit9 {
		}
		/// <summary>
		/// Business model for <c>Prc.ossvatlog</c> namespaces.
		/// </summary>
		public sealed class OssTaxStatementLog {
		}
		/// <summary>
		/// Business model for <c>Prc.ossvatterm</c> namespaces.
		/// </summary>
		public sealed class OssTaxTerm {
		}

		/// <summary>
		/// Business model for <c>Prc.participant</c> namespaces.
		/// </summary>
		public sealed class Participant {
		}

		/// <summary>
		/// Business model for <c>Prc.payment</c> namespaces.
		/// </summary>
		public sealed class Payment {
		}

		/// <summary>
		/// Business model for <c>Prc.paymentline</c> namespaces.
		/// </summary>
		public sealed class PaymentLine {
		}

		/// <summary>
		/// Business model for <c>Prc.picklist</c> namespaces.
		/// </summary>
		public sealed class PickList {
		}

		/// <summary>
		/// Business model for <c>Prc.priceanddiscountmatrix</c> namespaces.
		/// </summary>
		public sealed class PriceAndDiscountMatrix {
		}

		/// <summary>
		/// Business model for <c>Prc.pricerefund</c> namespaces.
		/// </summary>
		public sealed class PriceRefund {
		}

		/// <summary>
		/// Business model for <c>Prc.printersetup</c> namespaces.
		/// </summary>
		public sealed class PrinterSetup {
		}

		/// <summary>
		/// Business model for <c>Prc.product</c> namespaces.
		/// </summary>
		public sealed class Product {
		}

		/// <summary>
		/// Business model for <c>Prc.producthandlingmethod</c> namespaces.
		/// </summary>
		public sealed class ProductProcessingMethod {
		}

		/// <summary>
		/// Business model for <c>Prc.producttran</c> namespaces.
		/// </summary>
		public sealed class ProductTransaction {
		}
		/// <summary>
		/// Business model for <c>Prc.producttran2</c> namespaces.
		/// </summary>
		public sealed class ProductTransaction2 {
		}
		/// <summary>
		/// Business model for <c>Prc.pandlmatrixline</c> namespaces.
		/// </summary>
		public sealed class ProfitAndLossAccountAndBalanceSheetDefinitionLine {
		}
		/// <summary>
		/// Business model for <c>Prc.program</c> namespaces.
		/// </summary>
		public sealed class Program {
		}
		/// <summary>
		/// Business model for <c>Prc.purchasesgst</c> namespaces.
		/// </summary>
		public sealed class PurchaseSuggestion {
		}
		/// <summary>
		/// Business model for <c>Prc.purchasesgsl</c> namespaces.
		/// </summary>
		public sealed class PurchaseSuggestionLine {
		}
		/// <summary>
		/// Business model for <c>Prc.reconciledtran</c> namespaces.
		/// </summary>
		public sealed class ReconciledTransaction {
		}
		/// <summary>
		/// Business model for <c>Prc.report</c> namespaces.
		/// </summary>
		public sealed class Report {
		}
		/// <summary>
		/// Business model for <c>Prc.reservation</c> namespaces.
		/// </summary>
		public sealed class Reservation {
		}

		/// <summary>
		/// Business model for <c>Prc.resource</c> namespaces.
		/// </summary>
		public sealed class Resource {
		}

		/// <summary>
		/// Business model for <c>Prc.resourcereservation</c> namespaces.
		/// </summary>
		public sealed class ResourceReservation {
		}

		/// <summary>
		/// Business model for <c>Prc.responsetype</c> namespaces.
		/// </summary>
		public sealed class ResponseType {
		}

		/// <summary>
		/// Business model for <c>Prc.shipment</c> namespaces.
		/// </summary>
		public sealed class Shipment {
		}

		/// <summary>
		/// Business model for <c>Prc.stockbalance</c> namespaces.
		/// </summary>
		public sealed class StockBalance {
		}

		/// <summary>
		/// Business model for <c>Prc.structure</c> namespaces.
		/// </summary>
		public sealed class Structure {
		}
		/// <summary>
		/// Business model for <c>Prc.suppliertran</c> namespaces.
		/// </summary>
		public sealed class SupplierTransaction {
		}
		/// <summary>
		/// Business model for <c>Prc.syncenginecontrolinfo</c> namespaces.
		/// </summary>
		public sealed class SyncEngineControlInformation {
		}
		/// <summary>
		/// Business model for <c>Prc.syncenginesyncmetalog</c> namespaces.
		/// </summary>
		public sealed class SyncEngineMetaInformation {
		}

		/// <summary>
		/// Business model for <c>Prc.systeminformation</c> namespaces.
		/// </summary>
		public sealed class SystemInformation {
		}
		/// <summary>
		/// Business model for <c>Prc.taskoverview</c> namespaces.
		/// </summary>
		public sealed class TaskOverview {
		}

		/// <summary>
		/// Business model for <c>Prc.taxandaccountinggroupahll</c>
		/// namespaces.
		/// </summary>
		public sealed class TaxAndAccountingGroup {
		}

		/// <summary>
		/// Business model for <c>Prc.taxcode</c> namespaces.
		/// </summary>
		public sealed class TaxCode {
		}

		/// <summary>
		/// Business model for <c>Prc.taxstatementlog</c> namespaces.
		/// </summary>
		public sealed class TaxStatementLog {
		}
		/// <summary>
		/// Business model for <c>Prc.taxterm</c> namespaces.
		/// </summary>
		public sealed class TaxTerm {
		}
		/// <summary>
		/// Business model for <c>Prc.taxtermremark</c> namespaces.
		/// </summary>
		public sealed class TaxTermRemark {
		}
		/// <summary>
		/// Business model for <c>Prc.templatetype</c> namespaces.
		/// </summary>
		public sealed class TemplateType {
		}
		/// <summary>
		/// Business model for <c>Prc.timeschedulegroup</c> namespaces.
		/// </summary>
		public sealed class TimeScheduleGroup {
		}

		/// <summary>
		/// Business model for <c>Prc.updatedbatch</c> namespaces.
		/// </summary>
		public sealed class UpdatedBatch {
		}

		/// <summary>
		/// Business model for <c>Prc.updatedvoucher</c> namespaces.
		/// </summary>
		public sealed class UpdatedVoucher {
		}

		/// <summary>
		/// Business model for <c>Prc.user</c> namespaces.
		/// </summary>
		public sealed class User {
		}
		/// <summary>
		/// Business model for <c>Prc.vatterm</c> namespaces.
		/// </summary>
		public sealed class VatCodeRemark {
		}

		/// <summary>
		/// Business model for <c>Prc.voucher</c> namespaces.
		/// </summary>
		public sealed class Voucher {
		}
	}
}
