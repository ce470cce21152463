/*
 * Declares a fixed catalogue of business-model names as sealed classes nested inside one class
 * that cannot be instantiated, so each name is reached as Prrc.Name. Only five nested classes
 * carry members: AutopayLog, CustomerTransaction, OpenCustomerEntry, UpdatedVoucher and Voucher,
 * and those members are enums of int constants. Across these enums every value from 1 to 85 is
 * used exactly once, so no two members of different enums share an underlying number. The two
 * ViewAutoCollectDetails enums list identical member names in two numbered ranges, and the four
 * ViewPaymentDetails enums each hold a single PaymentDetails member numbered from 63 to 66.
 */
namespace Galbemex.BusinessModel
{
    /// <summary>
    /// Prrc is sealed and its constructor is private, so it can neither be derived from nor
    /// instantiated outside itself; it serves only as the enclosing scope that qualifies the nested
    /// type names.
    /// </summary>
    public sealed class Prrc
    {
        /// <summary>
        /// With no access modifier this constructor is private; removing it would let the compiler
        /// add a public parameterless one and make Prrc instantiable.
        /// </summary>
        Prrc() { }

        /// <summary>
        /// Like most classes here, AccessGroup declares no members; as a public nested class with
        /// no constructor it still gets a public parameterless one, so it can be instantiated even
        /// though Prrc cannot.
        /// </summary>
        public sealed class AccessGroup
        {
        }

        public sealed class AccountGroup
        {
        }

        public sealed class AccountingPeriod
        {
        }

        public sealed class AccountingTransaction
        {
        }

        public sealed class AccountStatementTransaction
        {
        }

        public sealed class ActiveCompanyProcess
        {
        }

        public sealed class ActiveSession
        {
        }

        public sealed class ActiveSystemProcess
        {
        }

        public sealed class Address
        {
        }

        public sealed class AddressIntegration
        {
        }

        public sealed class AllProductTransaction
        {
        }

        public sealed class Appointment
        {
        }

        public sealed class ApprovalTask
        {
        }

        public sealed class ApprovedReconciliation
        {
        }

        public sealed class Associate
        {
        }

        public sealed class AutoInvoiceOperator
        {
        }

        public sealed class AutomaticEntry
        {
        }

        public sealed class AutopayLog
        {
            /// <summary>
            /// FileContent = 67 falls between the ViewPaymentDetails values 63 to 66 and the page
            /// values that start at 68, which keeps the file's numbering free of duplicates.
            /// Because no member is 0, default(ViewEntry) is a value that names no member.
            /// </summary>
            public enum ViewEntry { FileContent = 67 }
        }

        public sealed class AutoreportArchive
        {
        }

        public sealed class BankPartner
        {
        }

        public sealed class Batch
        {
        }

        public sealed class Budget
        {
        }

        public sealed class BudgetLine
        {
        }

        public sealed class CapitalAsset
        {
        }

        public sealed class CapitalAssetTransaction
        {
        }

        public sealed class ClientPendingSyncInformation
        {
        }

        public sealed class Company
        {
        }

        public sealed class CompanyGroup
        {
        }

        public sealed class CompanyInformation
        {
        }

        public sealed class CompanyReport
        {
        }

        public sealed class Country
        {
        }

        public sealed class Currency
        {
        }

        public sealed class CurrencyCorrectionData
        {
        }

        public sealed class CustomerDocument
        {
        }

        public sealed class CustomerTransaction
        {
            /// <summary>
            /// Each member here equals its OpenCustomerEntry counterpart plus an offset that
            /// depends on its block: Top 1 becomes 32 and Vat 31 becomes 62 (plus 31), Pages 68
            /// becomes 71 (plus 3), and Top_Case 74 becomes 80 (plus 6). To keep values unique
            /// across the file, a member added to either enum needs a number outside 1 to 85.
            /// Members are listed by name rather than by value, so their declaration order says
            /// nothing about their numeric order.
            /// </summary>
            public enum ViewAutoCollectDetails { Amounts = 41, Amounts_Original = 43, Amounts_Paid = 44, Amounts_Remaining = 45, Amounts_Type = 42, Case_CaseNo = 33, Case_CaseType = 37, Case_Currency = 40, Case_CustomerNo = 34, Case_DateRegistered = 36, Case_DebtCollectionApproval = 39, Case_InvoiceNo = 35, Case_Status = 38, DirectPaymentsOrSettlements = 50, DirectPaymentsOrSettlements_CollectorFees = 61, DirectPaymentsOrSettlements_CollectorInterests = 60, DirectPaymentsOrSettlements_CollectorPrincipalAmount = 59, DirectPaymentsOrSettlements_CreditorFees = 58, DirectPaymentsOrSettlements_CreditorInterests = 57, DirectPaymentsOrSettlements_CreditorPrincipalAmount = 56, DirectPaymentsOrSettlements_Currency = 54, DirectPaymentsOrSettlements_Date = 53, DirectPaymentsOrSettlements_Id = 51, DirectPaymentsOrSettlements_Paid = 55, DirectPaymentsOrSettlements_Type = 52, DirectPaymentsOrSettlements_Vat = 62, DirectPaymentsOrSettlementsPage = 73, History = 46, History_Date = 48, History_Message = 49, History_Type = 47, HistoryPage = 72, Pages = 71, Top = 32, Top_Amounts = 83, Top_Case = 80, Top_Case_Left = 81, Top_Case_Right = 82, Top_Row = 85, Top_RowBlock = 84 }

            /// <summary>
            /// PaymentDetails = 64 sits between OpenCustomerEntry's 63 and Voucher's 65; the four
            /// ViewPaymentDetails enums share a member name but not a value, so converting one to
            /// int tells them apart.
            /// </summary>
            public enum ViewPaymentDetails { PaymentDetails = 64 }
        }

        public sealed class DebtCollectionAgreement
        {
        }

        public sealed class Document
        {
        }

        public sealed class DocumentLink
        {
        }

        public sealed class EdiTransactionLog
        {
        }

        public sealed class EdocumentInformation
        {
        }

        public sealed class EftInformation
        {
        }

        public sealed class EmailConfiguration
        {
        }

        public sealed class EmailConfigurationCompany
        {
        }

        public sealed class FactoringCompany
        {
        }

        public sealed class FileArchive
        {
        }

        public sealed class Form
        {
        }

        public sealed class GeneralLedgerAccount
        {
        }

        public sealed class GeneralLedgerTransaction
        {
        }

        public sealed class ImportDocumentBasis
        {
        }

        public sealed class IncomingAccountingDocument
        {
        }

        public sealed class IncomingAccountingDocumentAttachment
        {
        }

        public sealed class IncomingDocument
        {
        }

        public sealed class IncomingDocumentAttachment
        {
        }

        public sealed class IncomingProductData
        {
        }

        public sealed class IntegerCompanyVariable
        {
        }

        public sealed class InterestLine
        {
        }

        public sealed class ItemLocation
        {
        }

        public sealed class Job
        {
        }

        public sealed class JobExecution
        {
        }

        public sealed class Location
        {
        }

        public sealed class OpenCustomerEntry
        {
            /// <summary>
            /// This enum holds the lower range: 1 to 31 for Top through the
            /// DirectPaymentsOrSettlements_ members, 68 to 70 for the three page members, and 74 to
            /// 79 for the Top_ layout members. Member names share prefixes such as Case_, History_
            /// and Top_Case_, but the values follow those groups only partly; for example,
            /// Case_Currency is 9 while Case_Status is 7.
            /// </summary>
            public enum ViewAutoCollectDetails { Amounts = 10, Amounts_Original = 12, Amounts_Paid = 13, Amounts_Remaining = 14, Amounts_Type = 11, Case_CaseNo = 2, Case_CaseType = 6, Case_Currency = 9, Case_CustomerNo = 3, Case_DateRegistered = 5, Case_DebtCollectionApproval = 8, Case_InvoiceNo = 4, Case_Status = 7, DirectPaymentsOrSettlements = 19, DirectPaymentsOrSettlements_CollectorFees = 30, DirectPaymentsOrSettlements_CollectorInterests = 29, DirectPaymentsOrSettlements_CollectorPrincipalAmount = 28, DirectPaymentsOrSettlements_CreditorFees = 27, DirectPaymentsOrSettlements_CreditorInterests = 26, DirectPaymentsOrSettlements_CreditorPrincipalAmount = 25, DirectPaymentsOrSettlements_Currency = 23, DirectPaymentsOrSettlements_Date = 22, DirectPaymentsOrSettlements_Id = 20, DirectPaymentsOrSettlements_Paid = 24, DirectPaymentsOrSettlements_Type = 21, DirectPaymentsOrSettlements_Vat = 31, DirectPaymentsOrSettlementsPage = 70, History = 15, History_Date = 17, History_Message = 18, History_Type = 16, HistoryPage = 69, Pages = 68, Top = 1, Top_Amounts = 77, Top_Case = 74, Top_Case_Left = 75, Top_Case_Right = 76, Top_Row = 79, Top_RowBlock = 78 }

            public enum ViewPaymentDetails { PaymentDetails = 63 }
        }

        public sealed class OpenSupplierEntry
        {
        }

        public sealed class Order
        {
        }

        public sealed class OrderAttachment
        {
        }

        public sealed class OrderDocument
        {
        }

        public sealed class OrderDocumentAttachment
        {
        }

        public sealed class OrderDocumentLine
        {
        }

        public sealed class OrderLine
        {
        }

        /// <summary>
        /// The OrgUnit classes appear in text order rather than numeric order, so OrgUnit10 to
        /// OrgUnit12 sit before OrgUnit2; declaration order has no effect on the program.
        /// </summary>
        public sealed class OrgUnit1
        {
        }

        public sealed class OrgUnit10
        {
        }

        public sealed class OrgUnit11
        {
        }

        public sealed class OrgUnit12
        {
        }

        public sealed class OrgUnit2
        {
        }

        public sealed class OrgUnit3
        {
        }

        public sealed class OrgUnit4
        {
        }

        public sealed class OrgUnit5
        {
        }

        public sealed class OrgUnit6
        {
        }

        public sealed class OrgUnit7
        {
        }

        public sealed class OrgUnit8
        {
        }

        public sealed class OrgUnit9
        {
        }

        public sealed class OssTaxStatementLog
        {
        }

        public sealed class OssTaxTerm
        {
        }

        public sealed class Participant
        {
        }

        public sealed class Payment
        {
        }

        public sealed class PaymentLine
        {
        }

        public sealed class PickList
        {
        }

        public sealed class PriceAndDiscountMatrix
        {
        }

        public sealed class PriceRefund
        {
        }

        public sealed class PrinterSetup
        {
        }

        public sealed class Product
        {
        }

        public sealed class ProductProcessingMethod
        {
        }

        public sealed class ProductTransaction
        {
        }

        public sealed class ProductTransaction2
        {
        }

        public sealed class ProfitAndLossAccountAndBalanceSheetDefinitionLine
        {
        }

        public sealed class Program
        {
        }

        public sealed class PurchaseSuggestion
        {
        }

        public sealed class PurchaseSuggestionLine
        {
        }

        public sealed class ReconciledTransaction
        {
        }

        public sealed class Report
        {
        }

        public sealed class Reservation
        {
        }

        public sealed class Resource
        {
        }

        public sealed class ResourceReservation
        {
        }

        public sealed class ResponseType
        {
        }

        public sealed class Shipment
        {
        }

        public sealed class StockBalance
        {
        }

        public sealed class Structure
        {
        }

        public sealed class SupplierTransaction
        {
        }

        public sealed class SyncEngineControlInformation
        {
        }

        public sealed class SyncEngineMetaInformation
        {
        }

        public sealed class SystemInformation
        {
        }

        public sealed class TaskOverview
        {
        }

        public sealed class TaxAndAccountingGroup
        {
        }

        public sealed class TaxCode
        {
        }

        public sealed class TaxStatementLog
        {
        }

        public sealed class TaxTerm
        {
        }

        public sealed class TaxTermRemark
        {
        }

        public sealed class TemplateType
        {
        }

        public sealed class TimeScheduleGroup
        {
        }

        public sealed class UpdatedBatch
        {
        }

        public sealed class UpdatedVoucher
        {
            /// <summary>
            /// UpdatedVoucher's PaymentDetails is 66, one above Voucher's 65, even though
            /// UpdatedVoucher is declared first.
            /// </summary>
            public enum ViewPaymentDetails { PaymentDetails = 66 }
        }

        public sealed class User
        {
        }

        public sealed class VatCodeRemark
        {
        }

        public sealed class Voucher
        {
            /// <summary>
            /// As with the other enums here, no member is 0, so an unset field of this type holds 0
            /// and does not equal PaymentDetails.
            /// </summary>
            public enum ViewPaymentDetails { PaymentDetails = 65 }
        }
    }
}
