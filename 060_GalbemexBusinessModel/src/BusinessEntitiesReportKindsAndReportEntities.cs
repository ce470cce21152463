/*
 * Declares a fixed catalogue of named types and integer codes, grouped under three containers that
 * cannot be instantiated from outside: business entity types, report kinds and report entity
 * types. BusinessEntities gives each entity an empty nested class, and a few entities also carry
 * nested enums of integer codes. ReportKinds has one enum per reportable entity, and
 * ReportEntities has one empty class per reportable entity. The names line up across the three
 * containers: each of the ten ReportKinds enums has a ReportEntities class and a BusinessEntities
 * class of the same name. No state is held and nothing runs, so there is no call order to keep.
 */
namespace Galbemex.BusinessModel
{
    /// <summary>
    /// Container for the entity types; its nested classes declare no members, so only their type
    /// identity tells them apart. Across all enums nested here, no two members share a value; the
    /// values run from 5 to 38 with 18 to 20 unused.
    /// </summary>
    public sealed class BusinessEntities
    {
        /// <summary>
        /// The private constructor means the container itself cannot be created from outside, while
        /// the public nested types stay reachable through it.
        /// </summary>
        private BusinessEntities() {}
        public sealed class AccessGroup {}
        public sealed class AccountGroup {}
        public sealed class AccountingPeriod {}
        public sealed class ActiveCompanyProcess {}
        public sealed class ActiveSession {}
        public sealed class ActiveSystemProcess {}
        public sealed class Address {}
        public sealed class AddressIntegration {}
        public sealed class Altinn {}
        public sealed class AltinnLog {}
        public sealed class Appointment {}
        public sealed class Associate {}
        public sealed class AutoInvoiceOperator {}
        public sealed class AutomaticEntry {}
        public sealed class BankPartner {}
        public sealed class Batch {}
        public sealed class Budget {}
        public sealed class BudgetLine {}
        public sealed class CapitalAsset {}
        public sealed class CapitalAssetTransaction {}
        public sealed class Company {}
        public sealed class CompanyInformation {}
        public sealed class CompanyReport {}
        public sealed class Currency {}
        public sealed class CurrencyCorrectionData {}
        public sealed class CustomerDocument {}
        public sealed class CustomerTransaction {}
        public sealed class Document {}
        public sealed class DocumentLink {}
        public sealed class EdiTransactionLog {}
        public sealed class EdocumentInformation {}
        public sealed class EftInformation {}
        public sealed class ElectronicServicesTaxStatementLog {}
        public sealed class ElectronicServicesTaxTerm {}
        public sealed class EmailConfiguration {}
        public sealed class EmailConfigurationCompany {}
        public sealed class FactoringCompany {}
        public sealed class Form {}
        public sealed class GeneralLedgerAccount {}
        public sealed class GeneralLedgerTransaction {}
        public sealed class ImportDocumentBasis {}
        public sealed class InterestLine {}
        public sealed class ItemLocation {}
        public sealed class Job {}
        public sealed class OpenCustomerEntry {}
        public sealed class OpenSupplierEntry {}
        public sealed class Order
        {
            /// <summary>
            /// Every value in these nested enums is set explicitly and none is zero, so
            /// default(Confirmed) or an unset field of this type matches no named member.
            /// </summary>
            public enum Confirmed
            {
                /// <summary>
                /// LineNo takes a different value in each of Order's enums (27, 32, 15, 22 and 30),
                /// so a LineNo from one enum cannot stand in for another's by casting through int.
                /// </summary>
                LineNo = 27,
                ConfirmedNow = 28,
                ConfirmedDeliveryDate = 29
            }
            public enum Finish
            {
                LineNo = 32,
                FinishedNow = 33
            }
            public enum ReceivedInvoice
            {
                LineNo = 15,
                FinishedNow = 16,
                RealisedNow = 17
            }
            public enum Returned
            {
                LineNo = 22,
                ReturnedNow = 23
            }
            public enum Sent
            {
                LineNo = 30,
                RealDeliveryDate = 31
            }
        }
        public sealed class OrderAttachment {}
        public sealed class OrderDocument {}
        public sealed class OrderDocumentAttachment {}
        /// <summary>
        /// Uses the same five enum names as Order but drops LineNo, and the shared member names
        /// carry other numbers, for example Finish.FinishedNow is 5 here and 33 under Order.
        /// </summary>
        public sealed class OrderLine
        {
            public enum Confirmed
            {
                ConfirmedNow = 24,
                ConfirmedDeliveryDate = 25
            }
            public enum Finish
            {
                FinishedNow = 5
            }
            public enum ReceivedInvoice
            {
                FinishedNow = 6,
                RealisedNow = 7
            }
            public enum Returned
            {
                ReturnedNow = 21
            }
            public enum Sent
            {
                RealDeliveryDate = 26
            }
        }
        public sealed class OrgUnit1 {}
        public sealed class OrgUnit10 {}
        public sealed class OrgUnit11 {}
        public sealed class OrgUnit12 {}
        public sealed class OrgUnit2 {}
        public sealed class OrgUnit3 {}
        public sealed class OrgUnit4 {}
        public sealed class OrgUnit5 {}
        public sealed class OrgUnit6 {}
        public sealed class OrgUnit7 {}
        public sealed class OrgUnit8 {}
        public sealed class OrgUnit9 {}
        public sealed class Participant {}
        public sealed class Payment {}
        public sealed class PaymentLine {}
        public sealed class PickList {}
        public sealed class PriceAndDiscountMatrix {}
        public sealed class PriceRefund {}
        public sealed class PrinterSetup {}
        public sealed class Product {}
        public sealed class ProductProcessingMethod {}
        public sealed class ProductTransaction {}
        public sealed class ProfitAndLossAccountAndBalanceSheetDefinitionLine {}
        public sealed class Program {}
        public sealed class PurchaseSuggestion {}
        public sealed class PurchaseSuggestionLine {}
        public sealed class Report {}
        /// <summary>
        /// Only three of the five enum names used by Order are present here; FinishedNow is 12 here
        /// against 5 on OrderLine and 33 on Order, so the entity type must be known before a member
        /// is read.
        /// </summary>
        public sealed class Reservation
        {
            public enum Finish
            {
                FinishedNow = 12
            }
            public enum ReceivedInvoice
            {
                RealisedNow = 14
            }
            public enum Returned
            {
                ReturnedNow = 13
            }
        }
        public sealed class Resource {}
        public sealed class ResourceReservation {}
        public sealed class Shipment {}
        public sealed class StockBalance {}
        public sealed class Structure {}
        public sealed class SupplierTransaction {}
        public sealed class SyncEngineMetaInformation {}
        public sealed class SystemInformation {}
        public sealed class TaxCode {}
        public sealed class TaxStatementLog {}
        public sealed class TaxTerm {}
        public sealed class TemplateType {}
        public sealed class TimeScheduleGroup {}
        public sealed class UpdatedBatch {}
        public sealed class UpdatedVoucher {}
        public sealed class User
        {
            /// <summary>
            /// Members are declared out of value order (34, 36, 37, 35, 38); Enum.GetValues returns
            /// them sorted by value, so code that walks the members gets Username, EmailAddress,
            /// AccessGroupNo, CompanyGroupNo, Password.
            /// </summary>
            public enum VudGetAllUsers
            {
                Username = 34,
                AccessGroupNo = 36,
                CompanyGroupNo = 37,
                EmailAddress = 35,
                Password = 38
            }
        }
        /// <summary>
        /// GetOpenEntries.ReferenceLineNo is 8, directly below CorrectVatVariance's 9 to 11, so
        /// these four values fill 8 to 11 without gaps.
        /// </summary>
        public sealed class Voucher
        {
            public enum CorrectVatVariance
            {
                BatchNo = 9,
                LineNo = 10,
                VatAmount = 11
            }
            public enum GetOpenEntries
            {
                ReferenceLineNo = 8
            }
        }
    }
    /// <summary>
    /// Container for report kind codes, with one enum per reportable entity; no two members across
    /// all these enums share a value, so a bare integer maps to at most one member.
    /// </summary>
    public sealed class ReportKinds
    {
        private ReportKinds() {}
        /// <summary>
        /// Members are declared in alphabetical order, not value order; for example InterestNotes
        /// is 165 but is declared after GeneralNotes at 301, so declaration order says nothing
        /// about the numbers.
        /// </summary>
        public enum Associate
        {
            AccountStatementForCustomers = 166,
            AccountStatementForSuppliers = 171,
            BalanceListForCustomers = 167,
            BalanceListForSuppliers = 172,
            DeliveryNotes = 251,
            GeneralNotes = 301,
            InterestNotes = 165,
            OpenEntriesListForCustomers = 162,
            OpenEntriesListForSuppliers = 168,
            RefundRequests = 261,
            ReminderAndInterestSuggestions = 163,
            Reminders = 164,
            RemittanceGiros = 170,
            RemittanceSuggestions = 169
        }
        public enum CapitalAsset
        {
            /// <summary>
            /// With two members here and one in several enums below, a value outside these sets
            /// still casts to the enum type without error, so Enum.IsDefined is needed to tell a
            /// named kind from an arbitrary integer.
            /// </summary>
            AccountStatementForCapitalAssets = 226,
            BalanceListForCapitalAssets = 235
        }
        public enum CustomerDocument
        {
            CustomerDocumentCopy = 907
        }
        public enum ElectronicServicesTaxTerm
        {
            ElectronicServicesTaxStatement = 1092
        }
        public enum GeneralLedgerAccount
        {
            AccountStatementForGeneralLedger = 173,
            BalanceListForGeneralLedger = 174,
            ProfitAndLossAccountAndBalanceSheet = 175
        }
        /// <summary>
        /// Eight of these codes fill 177 to 184 with none missing, while Labels, ProductionOrders
        /// and OrderPrints sit apart at 241, 291 and 736.
        /// </summary>
        public enum Order
        {
            ConsignmentNotes = 178,
            Inquiries = 184,
            InvoicesAndCreditNotes = 177,
            Labels = 241,
            OrderConfirmations = 181,
            OrderPrints = 736,
            PackingSlips = 179,
            PickLists = 180,
            ProductionOrders = 291,
            PurchaseOrders = 183,
            Quotations = 182
        }
        public enum OrderDocument
        {
            OrderDocumentCopy = 743
        }
        public enum Product
        {
            PriceList = 239
        }
        public enum StockBalance
        {
            PurchaseSuggestion = 223
        }
        public enum TaxTerm
        {
            TaxStatement = 176
        }
    }
    /// <summary>
    /// Holds one empty class for each enum in ReportKinds, using the same names, so adding a report
    /// entity here without a matching ReportKinds enum, or the reverse, breaks that one-to-one
    /// naming.
    /// </summary>
    public sealed class ReportEntities
    {
        private ReportEntities() {}
        public sealed class Associate {}
        public sealed class CapitalAsset {}
        public sealed class CustomerDocument {}
        public sealed class ElectronicServicesTaxTerm {}
        public sealed class GeneralLedgerAccount {}
        public sealed class Order {}
        public sealed class OrderDocument {}
        public sealed class Product {}
        public sealed class StockBalance {}
        public sealed class TaxTerm {}
    }
}
