/*
 * Gives named integer codes to the parameters of operations on business objects, grouped as enums
 * nested in one class per object. Code picks a value by its full path, for example
 * ParameterCatalog.Order.Confirmed.ConfirmedDate, and casts it to int where a number is needed. A
 * number depends on both the class and the enum, so Order.Confirmed and OrderLine.Confirmed share
 * member names but not values. No type here holds state or runs logic, and no call order is
 * needed; the only behaviour is what C# gives enums. The lowest value in the file is 1, so no enum
 * here has a member for 0, which is the value an unassigned enum field holds.
 */
namespace Galbemex.BusinessModel {
    public sealed class ParameterCatalog {
        /// <summary>
        /// Private, so code outside this class cannot create a ParameterCatalog; it serves only as
        /// the container that qualifies the nested class names below.
        /// </summary>
        private ParameterCatalog() {}
        /// <summary>
        /// Nested classes like this one carry no fields or enums. Their public constructor
        /// compiles, but the object it makes holds nothing, so they matter only as names. Nested
        /// enums are reached through the class name, not through an instance.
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
            /// <summary>
            /// NewPassword and OldPassword are 154 and 165 here, which are not adjacent. Altinn's
            /// enum of the same name uses 164 and 163, so reusing a ChangePassword member name
            /// under another class yields a different number.
            /// </summary>
            public enum ChangePassword {
                NewPassword = 154,
                OldPassword = 165
            }
        }
        public sealed class Altinn {
            public Altinn() {}
            /// <summary>
            /// Same member names as AddressIntegration.ChangePassword, but OldPassword is the lower
            /// number, 163, and NewPassword is 164. Code must not assume NewPassword sorts first.
            /// </summary>
            public enum ChangePassword {
                NewPassword = 164,
                OldPassword = 163
            }
        }
        public sealed class AltinnLog {
            public AltinnLog() {}
        }
        public sealed class Appointment {
            public Appointment() {}
        }
        public sealed class Associate {
            public Associate() {}
            /// <summary>
            /// OldPassword 155 and NewPassword 156 are next to AddressIntegration's 154 but belong
            /// to a separate enum type. Comparing or converting across the two needs an explicit
            /// int cast.
            /// </summary>
            public enum ChangeEcommercePassword {
                NewPassword = 156,
                OldPassword = 155
            }
            /// <summary>
            /// Members are in alphabetical order, not numeric order; each value comes only from its
            /// explicit assignment, so UserAssociateNo, declared last, is the lowest at 12. Sixteen
            /// members fill 12 to 27, while Length, FollowUp and FollowUpDate sit apart at 241, 242
            /// and 243. Reordering or inserting members leaves the numbers unchanged as long as the
            /// assignments stay.
            /// </summary>
            public enum CreateAppointment {
                AssociateNo = 13,
                Date = 18,
                DayPriority = 23,
                Description = 21,
                EndTime = 20,
                Finished = 26,
                FollowUp = 242,
                FollowUpDate = 243,
                Length = 241,
                LiasonAssociateNo = 16,
                Notify = 27,
                Priority = 22,
                Private = 25,
                ProcessingInExternalApplication = 24,
                ProductNo = 17,
                ReceiverAssociateName = 15,
                ReceiverAssociateNo = 14,
                StartTime = 19,
                UserAssociateNo = 12
            }
            /// <summary>
            /// The twelve OrganizationalUnit members follow a rule: unit n has value 216 + n, so
            /// OrganizationalUnit05 is 221 and OrganizationalUnit12 is 228. The other members lie
            /// between 199 and 234 around that block, and 212 and 213 are not used inside the
            /// range.
            /// </summary>
            public enum CreateDocument {
                ActivityDescriptionNo = 206,
                CreateAppointments = 232,
                CreateLiasonAssociate = 231,
                Date = 215,
                DocumentDescription = 207,
                DocumentGroupNo = 216,
                FileName = 202,
                FreeInformation1 = 209,
                Incoming = 229,
                LiasonAssociateName = 205,
                LiasonAssociateNo = 204,
                OrganizationalUnit01 = 217,
                OrganizationalUnit02 = 218,
                OrganizationalUnit03 = 219,
                OrganizationalUnit04 = 220,
                OrganizationalUnit05 = 221,
                OrganizationalUnit06 = 222,
                OrganizationalUnit07 = 223,
                OrganizationalUnit08 = 224,
                OrganizationalUnit09 = 225,
                OrganizationalUnit10 = 226,
                OrganizationalUnit11 = 227,
                OrganizationalUnit12 = 228,
                OrganizationalUnitsFromAssociate = 234,
                OurAssociateNo = 199,
                OurReference = 210,
                Password = 214,
                Private = 233,
                ProgramNo = 200,
                ReceiverAssociateNo = 203,
                Scan = 230,
                Subject = 208,
                TemplateLineNo = 201,
                YourReference = 211
            }
            /// <summary>
            /// Values 149 to 153 have no gaps, but declaration order differs from numeric order:
            /// UpToDateFrom is 150 and ReminderExtent is 151.
            /// </summary>
            public enum UpdateReminderSuggestionStatus {
                AllCustomersWithOpenEntries = 149,
                FromReminderNo = 152,
                ReminderExtent = 151,
                ToReminderNo = 153,
                UpToDateFrom = 150
            }
        }
        public sealed class AutoInvoiceOperator {
            public AutoInvoiceOperator() {}
        }
        public sealed class AutomaticEntry {
            public AutomaticEntry() {}
        }
        public sealed class BankPartner {
            public BankPartner() {}
            /// <summary>
            /// Three codes, 259 to 261, declared from the highest down.
            /// </summary>
            public enum DownloadData {
                Autopay4IncomingBankAccount = 261,
                Autopay4IncomingFileId = 260,
                Autopay4OutgoingStatusOnly = 259
            }
        }
        public sealed class Batch {
            public Batch() {}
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
            /// <summary>
            /// CompanyNo is 238 although it is declared first; ImportDefaultCompanyData at 235 is
            /// the lowest of the four.
            /// </summary>
            public enum VudNewCompany {
                CompanyNo = 238,
                ImportDefaultCompanyData = 235,
                ImportPostalAddresses = 236,
                Name = 237
            }
        }
        public sealed class CompanyInformation {
            public CompanyInformation() {}
            /// <summary>
            /// Uses NewCardPassword and OldCardPassword, 122 and 121, rather than the NewPassword
            /// and OldPassword names that the other password enums in this class use.
            /// </summary>
            public enum ChangeCreditCardPassword {
                NewCardPassword = 122,
                OldCardPassword = 121
            }
            /// <summary>
            /// FromDate 194 and ToDate 195. SystemInformation.DeleteChangeLog uses the same names
            /// at 191 and 192 and adds an AllCompanies member at 193.
            /// </summary>
            public enum DeleteChangeLog {
                FromDate = 194,
                ToDate = 195
            }
            /// <summary>
            /// Six members numbered 114 to 119: the four Process members take 114 to 117, and
            /// FromYear and FromPeriod take 118 and 119.
            /// </summary>
            public enum RegenerateAccountBalances {
                FromPeriod = 119,
                FromYear = 118,
                ProcessCapitalAssets = 117,
                ProcessCustomers = 114,
                ProcessGeneralLedger = 116,
                ProcessSuppliers = 115
            }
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
            /// <summary>
            /// 159 and 160, with Old below New. This is a distinct enum type from every other
            /// ChangePassword here, even though the full names differ only in the outer class.
            /// </summary>
            public enum ChangePassword {
                NewPassword = 160,
                OldPassword = 159
            }
        }
        public sealed class DocumentLink {
            public DocumentLink() {}
        }
        public sealed class EdiTransactionLog {
            public EdiTransactionLog() {}
        }
        public sealed class EdocumentInformation {
            public EdocumentInformation() {}
            public enum ChangePassword {
                NewPassword = 162,
                OldPassword = 161
            }
        }
        public sealed class EftInformation {
            public EftInformation() {}
            /// <summary>
            /// These four codes, 1 to 4, are the lowest in the file. ChangeBankxPassword takes 1
            /// and 2 and ChangeConvertxPassword takes 3 and 4, each with Old below New.
            /// </summary>
            public enum ChangeBankxPassword {
                NewPassword = 2,
                OldPassword = 1
            }
            public enum ChangeConvertxPassword {
                NewPassword = 4,
                OldPassword = 3
            }
        }
        public sealed class ElectronicServicesTaxStatementLog {
            public ElectronicServicesTaxStatementLog() {}
        }
        public sealed class ElectronicServicesTaxTerm {
            public ElectronicServicesTaxTerm() {}
        }
        public sealed class EmailConfiguration {
            public EmailConfiguration() {}
            /// <summary>
            /// EmailConfiguration uses 170 and 171, while EmailConfigurationCompany below uses 256
            /// and 257 for the same names, so the two classes do not share numbers.
            /// </summary>
            public enum ChangePassword {
                NewPassword = 171,
                OldPassword = 170
            }
        }
        public sealed class EmailConfigurationCompany {
            public EmailConfigurationCompany() {}
            public enum ChangePassword {
                NewPassword = 257,
                OldPassword = 256
            }
        }
        public sealed class FactoringCompany {
            public FactoringCompany() {}
        }
        public sealed class Form {
            public Form() {}
            /// <summary>
            /// Three members run 123 to 125, and MoveApplyAsDefaultForm stands apart at 148, so the
            /// set is not one contiguous range.
            /// </summary>
            public enum CopyForm {
                ChangeToNewFormNoOnAllDocumentCopies = 125,
                DontCopyDocumentType = 123,
                MoveApplyAsDefaultForm = 148,
                SetNotInUseOnCopy = 124
            }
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
            /// <summary>
            /// A one-member enum. The same name ValueDate is 53 here, 54 in
            /// StockBalance.TransferToStockCount and 67 in Shipment.TransferToStockCount.
            /// </summary>
            public enum TransferToStockCount {
                ValueDate = 53
            }
        }
        public sealed class Job {
            public Job() {}
        }
        public sealed class OpenCustomerEntry {
            public OpenCustomerEntry() {}
            /// <summary>
            /// Same eight member names as OpenSupplierEntry.CreatePaymentSuggestion. Customer
            /// values run 175 to 182 and supplier values 183 to 190, so for each member the
            /// supplier code is the customer code plus 8; for example, TransferDate is 176 here and
            /// 184 there.
            /// </summary>
            public enum CreatePaymentSuggestion {
                BankPartner = 179,
                GeneratePaymentOnlyForSelectedBankPartner = 181,
                IgnoreCashOrderDueDate = 182,
                MaxMount = 177,
                PaymentNumber = 178,
                TransferDate = 176,
                UpToDatePer = 175,
                UseBankPartnerFrom = 180
            }
            /// <summary>
            /// SplitCount is 28, and then dates and amounts alternate: SplitDate n is 27 + 2n and
            /// SplitAmount n is 28 + 2n. So SplitDate5 is 37 and SplitAmount5 is 38, ending at
            /// SplitDate12 51 and SplitAmount12 52. Alphabetical declaration places SplitAmount10
            /// before SplitAmount2, which has no effect on the values.
            /// </summary>
            public enum SplitInvoicePayment {
                SplitAmount1 = 30,
                SplitAmount10 = 48,
                SplitAmount11 = 50,
                SplitAmount12 = 52,
                SplitAmount2 = 32,
                SplitAmount3 = 34,
                SplitAmount4 = 36,
                SplitAmount5 = 38,
                SplitAmount6 = 40,
                SplitAmount7 = 42,
                SplitAmount8 = 44,
                SplitAmount9 = 46,
                SplitCount = 28,
                SplitDate1 = 29,
                SplitDate10 = 47,
                SplitDate11 = 49,
                SplitDate12 = 51,
                SplitDate2 = 31,
                SplitDate3 = 33,
                SplitDate4 = 35,
                SplitDate5 = 37,
                SplitDate6 = 39,
                SplitDate7 = 41,
                SplitDate8 = 43,
                SplitDate9 = 45
            }
        }
        public sealed class OpenSupplierEntry {
            public OpenSupplierEntry() {}
            /// <summary>
            /// Each value is the matching OpenCustomerEntry.CreatePaymentSuggestion value plus 8;
            /// the two remain separate enum types.
            /// </summary>
            public enum CreatePaymentSuggestion {
                BankPartner = 187,
                GeneratePaymentOnlyForSelectedBankPartner = 189,
                IgnoreCashOrderDueDate = 190,
                MaxMount = 185,
                PaymentNumber = 186,
                TransferDate = 184,
                UpToDatePer = 183,
                UseBankPartnerFrom = 188
            }
        }
        public sealed class Order {
            public Order() {}
            /// <summary>
            /// Same three names as OrderAttachment.AddAttachment, which uses 248 to 250. Here
            /// FileName is 245, Description 246 and SendWithInvoicesAndCreditNotes 247, so each
            /// OrderAttachment value is this one plus 3.
            /// </summary>
            public enum AddAttachment {
                Description = 246,
                FileName = 245,
                SendWithInvoicesAndCreditNotes = 247
            }
            public enum CalculateProductionStartAndCosts {
                LockForPreCalculation = 173,
                PreCalculateCosts = 172,
                RecalcLockedOrders = 174
            }
            /// <summary>
            /// Order-level confirmation takes 134 to 137. OrderLine.Confirmed uses the same four
            /// names at 126 to 129, so each order value is the line value plus 8; for example,
            /// ConfirmedDate is 134 here and 126 there.
            /// </summary>
            public enum Confirmed {
                ConfirmedDate = 134,
                OverwriteNonBlankDates = 136,
                ReserveAgainstAllOrders = 137,
                TransportTime = 135
            }
            /// <summary>
            /// Values fall into two runs: OrderDate, CustomerNo and NewPrices use 72 to 74, while
            /// the copy, lookup and sign options use 142 to 146.
            /// </summary>
            public enum CreateOrderCopy {
                CopyAllDocumentLinks = 146,
                CopyOrgUnitsFromCustomer = 142,
                CustomerNo = 73,
                LookupAllValuesFromCustomer = 144,
                LookupAllValuesFromProduct = 145,
                NewPrices = 74,
                OrderDate = 72,
                SwapSignOnQuantity = 143
            }
            public enum Finish {
                FinishType = 167,
                Key = 168,
                Quantity = 169
            }
            /// <summary>
            /// Fifteen members fill 75 to 89 with no gaps, starting with DirectUpdate at 75 and
            /// SupplierNo at 76; declaration order is alphabetical, not numeric.
            /// </summary>
            public enum ReceivedInvoice {
                Cid = 83,
                DirectUpdate = 75,
                DueDate = 79,
                EftDeclarationCode = 86,
                EftFormType = 87,
                InvoiceDate = 78,
                InvoiceNo = 77,
                NetAmount = 81,
                PaymentPriority = 85,
                ScanDocumentNo = 82,
                SupplierNo = 76,
                TaxCode = 88,
                ValueDate = 80,
                VatAmount = 89,
                VoucherSeriesNo = 84
            }
            /// <summary>
            /// Values 69 to 71, just below CreateOrderCopy's 72 to 74. The same names, OrderDate
            /// and CustomerNo, are 69 and 70 here but 72 and 73 there.
            /// </summary>
            public enum Reset {
                CustomerNo = 70,
                OrderDate = 69,
                ReversePrefix = 71
            }
            /// <summary>
            /// As with Confirmed, each value is OrderLine.Sent's value plus 8: RealDeliveryDate is
            /// 138 here and 130 on the line.
            /// </summary>
            public enum Sent {
                OverwriteNonBlankDates = 140,
                RealDeliveryDate = 138,
                ReserveAgainstAllOrders = 141,
                TransportTime = 139
            }
            /// <summary>
            /// A single flag at 68, a different type and number from Shipment.Transfer, which has
            /// no OnlyFinished member.
            /// </summary>
            public enum Transfer {
                OnlyFinished = 68
            }
        }
        public sealed class OrderAttachment {
            public OrderAttachment() {}
            public enum AddAttachment {
                Description = 249,
                FileName = 248,
                SendWithInvoicesAndCreditNotes = 250
            }
        }
        public sealed class OrderDocument {
            public OrderDocument() {}
            public enum SendToAutoInvoice {
                AttachPdfPath = 244
            }
        }
        public sealed class OrderDocumentAttachment {
            public OrderDocumentAttachment() {}
        }
        public sealed class OrderLine {
            public OrderLine() {}
            /// <summary>
            /// Line-level counterpart of Order.Confirmed, with each value 8 below the order-level
            /// member of the same name.
            /// </summary>
            public enum Confirmed {
                ConfirmedDate = 126,
                OverwriteNonBlankDates = 128,
                ReserveAgainstAllOrders = 129,
                TransportTime = 127
            }
            public enum Sent {
                OverwriteNonBlankDates = 132,
                RealDeliveryDate = 130,
                ReserveAgainstAllOrders = 133,
                TransportTime = 131
            }
        }
        /// <summary>
        /// The OrgUnit classes are declared in text order 1, 10, 11, 12, then 2 to 9. Declaration
        /// order of nested types has no effect, and none of them carries an enum.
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
            /// <summary>
            /// A one-member enum whose DirectUpdate is 258. It is distinct from
            /// Order.ReceivedInvoice.DirectUpdate at 75 and
            /// ProductTransaction.PostCost.DirectUpdate at 255.
            /// </summary>
            public enum CreateAccountBatch {
                DirectUpdate = 258
            }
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
            public enum CreateStockBalance {
                Date = 166
            }
        }
        public sealed class ProductProcessingMethod {
            public ProductProcessingMethod() {}
        }
        public sealed class ProductTransaction {
            public ProductTransaction() {}
            /// <summary>
            /// ValueDate is 105 and TaxCode is 106. PostCost below also has a ValueDate, numbered
            /// 254.
            /// </summary>
            public enum ActivateCapitalAsset {
                TaxCode = 106,
                ValueDate = 105
            }
            /// <summary>
            /// Values 251 to 255 with no gaps, declared in a different order from their numbers.
            /// </summary>
            public enum PostCost {
                CompleteVouchers = 251,
                DirectUpdate = 255,
                IgnoreProcessingMethodExcludeFromAccounting = 253,
                SetOnlyStatus = 252,
                ValueDate = 254
            }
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
            /// <summary>
            /// GroupNo, 196, is numerically first although it is declared between FromDate, 197,
            /// and ToDate, 198.
            /// </summary>
            public enum ApproveOwnTime {
                FromDate = 197,
                GroupNo = 196,
                ToDate = 198
            }
        }
        public sealed class ResourceReservation {
            public ResourceReservation() {}
        }
        public sealed class Shipment {
            public Shipment() {}
            /// <summary>
            /// NoOfShipments is 65 and QuantityPerShipment is 66. Transfer below uses 62 to 64 and
            /// TransferToStockCount uses 67, so Shipment's three enums together cover 62 to 67.
            /// </summary>
            public enum Separate {
                NoOfShipments = 65,
                QuantityPerShipment = 66
            }
            public enum Transfer {
                Quantity = 63,
                ToWarehouseNo = 62,
                TransferWholeShipment = 64
            }
            public enum TransferToStockCount {
                ValueDate = 67
            }
        }
        public sealed class StockBalance {
            public StockBalance() {}
            public enum InsideLeadTime {
                FromDate = 61
            }
            /// <summary>
            /// The three Read members take 55 to 57 and the three Rebuild members take 58 to 60.
            /// StockBalance's other two enums sit just beside them, at 54 and 61.
            /// </summary>
            public enum RegenerateStockBalance {
                ReadOrderLines = 56,
                ReadProductTransactions = 55,
                ReadReservations = 57,
                RebuildShipments = 60,
                RebuildStockBalances = 58,
                RebuildStockChanges = 59
            }
            public enum TransferToStockCount {
                ValueDate = 54
            }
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
        public sealed class SystemInformation {
            public SystemInformation() {}
            public enum ChangeCounters {
                NewAccessLogNo = 147
            }
            /// <summary>
            /// ChangeSqlPassword takes 10 and 11 and ChangeVudSystemUserPassword below takes 239
            /// and 240; both keep OldPassword one below NewPassword.
            /// </summary>
            public enum ChangeSqlPassword {
                NewPassword = 11,
                OldPassword = 10
            }
            public enum ChangeVudSystemUserPassword {
                NewPassword = 240,
                OldPassword = 239
            }
            /// <summary>
            /// Adds AllCompanies, 193, to the FromDate and ToDate pair at 191 and 192.
            /// </summary>
            public enum DeleteChangeLog {
                AllCompanies = 193,
                FromDate = 191,
                ToDate = 192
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
            public enum ChangePassword {
                NewPassword = 158,
                OldPassword = 157
            }
        }
        public sealed class TimeScheduleGroup {
            public TimeScheduleGroup() {}
        }
        public sealed class UpdatedBatch {
            public UpdatedBatch() {}
            /// <summary>
            /// CreateNewBatch is 110 and 111, and UpdatedVoucher.CreateNewVoucher uses 112 and 113
            /// for the same two member names, so each voucher value is the batch value plus 2.
            /// </summary>
            public enum CreateNewBatch {
                SwithDebitCredit = 110,
                UseOriginalExchangeRate2 = 111
            }
        }
        public sealed class UpdatedVoucher {
            public UpdatedVoucher() {}
            public enum CreateNewVoucher {
                SwithDebitCredit = 112,
                UseOriginalExchangeRate2 = 113
            }
        }
        public sealed class User {
            public User() {}
            /// <summary>
            /// OldPassword 5 and NewPassword 6 equal
            /// TypeRegistry.Batch.UpdateBatch.VoucherJournalNo and
            /// TypeRegistry.SystemInformation.GetVudChanges.TableNo. Once cast to int, such a value
            /// no longer says which catalog it came from.
            /// </summary>
            public enum ChangePassword {
                NewPassword = 6,
                OldPassword = 5
            }
        }
        public sealed class Voucher {
            public Voucher() {}
            /// <summary>
            /// PeriodsToStart 107, Duration 108 and CrossAccountNo 109, declared in reverse of
            /// their numeric order.
            /// </summary>
            public enum AccrualAccounting {
                CrossAccountNo = 109,
                Duration = 108,
                PeriodsToStart = 107
            }
        }
    }
}
