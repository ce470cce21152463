/*
 * Maps the columns of a set of tables to fixed integer field numbers, with one int-backed enum per
 * table nested in the sealed partial class TableFieldNumbers. Callers pick a column by table and
 * name, such as TableFieldNumbers.CustomerTransaction.AmountDomestic, and cast it to int to get
 * its number, 1184 in that case. The same member name has a different number in each enum, so a
 * number means something only together with its enum type, and moving a column between tables has
 * to go by member name, not by value. The enums hold no state and run no code. Each enum has
 * ChangedByUser, ChangedDate, ChangedTime, Checksum, CreatedByUser, CreatedDate, CreatedTime,
 * EditStatus and LockedByProcessNo.
 */
using System;
namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        /// <summary>
        /// Shares most of its column names with CustomerTransaction below, but every number
        /// differs: AmountDomestic is 15686 here and 1184 there. Casting a number from one enum to
        /// the other therefore gives the wrong column, and (CustomerDocumentLine)1184 matches no
        /// member at all; C# allows such a cast without an exception. Names found here and not in
        /// CustomerTransaction include CustomerDocumentNo, DocumentLineNo,
        /// CustomerDocumentLineType, CustomerDocumentLineProcessing, CustomerDocumentSortSequenceNo
        /// and OrginalCid. OrgUnit1 to OrgUnit6 are 15716 to 15721 and OrgUnit7 to OrgUnit12 are
        /// 15770 to 15775, so OrgUnit1 plus 6 is 15722, which is Origin, not OrgUnit7.
        /// </summary>
        public enum CustomerDocumentLine : int
        {
            /// <summary>
            /// Each number is fixed and identifies one column, so changing one makes it point at a
            /// different column. New members need numbers not already used in this enum. Members
            /// are listed by name, not by number; GalbemexId is the one name placed out of that
            /// order. A new member can go anywhere without changing any existing number.
            /// </summary>
            AccountingYearAndPeriod = 15782, AdditionalText = 15739, AmountDomestic = 15686, AmountInCurrency = 15673, AmountInCurrency2 = 15832, AmountInEuro = 15680, AuditNo = 15662, BankAccount = 15822, CashAmountDomestic = 15735, CashAmountInCurrency = 15732, CashAmountInEuro = 15733, CashDueDate = 15731, ChangedByUser = 15841, ChangedDate = 15839, ChangedTime = 15840, Checksum = 15845, Cid = 15806, ClientInterestAmountDomestic = 15803, ClientInterestAmountInCurrency = 15801, ClientInterestAmountInEuro = 15802, ClientInterestFromDate = 15799, ClientInterestProposalAmountDomestic = 15829, ClientInterestProposalAmountInCurrency = 15827, ClientInterestProposalAmountInEuro = 15828, ClientInterestProposalFromDate = 15825, ClientInterestProposalToDate = 15826, ClientInterestToDate = 15800, ClientProcessing = 15756, ControlStatus = 15727, CountryNo = 17586, CreatedByUser = 16896, CreatedDate = 16894, CreatedTime = 16895, Credit = 15729, CreditAmountDomestic = 15688, CreditAmountInCurrency = 15675, CreditAmountInEuro = 15682, CreditedAmountDomestic = 15757, CreditOutstandingAmountDomestic = 15691, CreditOutstandingAmountInCurrency = 15679, CreditOutstandingAmountInEuro = 15685, CreditQuantity = 15715, CrossAccountNo = 15726, CrossAccountType = 15725, CrossReference = 15698, CurrencyCorrectionAmount = 15813, CurrencyCorrectionDate = 15814, CurrencyCorrectionExchangeRate = 15812, CurrencyCorrectionRunNo = 15818, CurrencyNo = 15671, CurrencyNo2 = 15830, CustomerDocumentLineProcessing = 15837, CustomerDocumentLineType = 16537, CustomerDocumentNo = 15659, CustomerDocumentSortSequenceNo = 15838, CustomerNo = 15663, Date1 = 15793, Date2 = 15794, DebitAmountDomestic = 15687, DebitAmountInCurrency = 15674, DebitAmountInEuro = 15681, DebitedDirectly = 15736, DebitOutstandingAmountDomestic = 15690, DebitOutstandingAmountInCurrency = 15678, DebitOutstandingAmountInEuro = 15684, DebitQuantity = 15714, DebtCollectionRunNo = 15811, DeliveryAssociateNo = 15763, DirectDebitingRunNo = 15737, DocumentLineNo = 15660, DueDate = 15693, EditStatus = 15842, EmployeeNo = 15738, ErrorMessage = 15724, ExchangeRate = 15672, ExchangeRate2 = 15831, ExternalReference1 = 15791, ExternalReference2 = 15792, ExternalReference3 = 15823, FactoringRunNo = 15749, FixedAmountDomestic = 15744, FixedAmountInCurrency = 15742, FixedAmountInEuro = 15743, Free1 = 15766, Free2 = 15767, Free3 = 15768, Free4 = 15769, GeneralLedgerAccountNo = 15712, InterestAmountDomestic = 15706, InterestAmountInCurrency = 15704, InterestAmountInEuro = 15705, InterestFreeAmountDomestic = 15809, InterestFreeAmountInCurrency = 15810, InterestFreeAmountInEuro = 15808, InterestFromDate = 15707, InterestRate = 15703, InterestThisRunDomestic = 15815, InterestThisRunInCurrency = 15816, InterestThisRunInEuro = 15817, InterestToDate = 15708, InvoiceAmountInCurrency = 15676, InvoiceNo = 15696, LastCurrencyCorrectionAmount = 15821, LastReminderDate = 15711, LockedByProcessNo = 15843, MemoFileName = 15728, NoInterest = 15702, NoOfRemindersSent = 15710, NoReminders = 15709, OrderNo = 15695, OrginalCid = 15836, OrgUnit1 = 15716, OrgUnit10 = 15773, OrgUnit11 = 15774, OrgUnit12 = 15775, OrgUnit2 = 15717, OrgUnit3 = 15718, OrgUnit4 = 15719, OrgUnit5 = 15720, OrgUnit6 = 15721, OrgUnit7 = 15770, OrgUnit8 = 15771, OrgUnit9 = 15772, Origin = 15722, OriginalDueDate = 15807, OriginalRunNo = 15723, OutstandingAmountDomestic = 15689, OutstandingAmountInCurrency = 15677, OutstandingAmountInEuro = 15683, OutstandingCashAmountDomestic = 15834, OutstandingCashAmountInCurrency = 15833, OutstandingCashAmountInEuro = 15734, Paid = 15820, PaidLast = 15694, PaidStatus = 15700, PartPaymentDomestic = 15754, PartPaymentInCurrency = 15750, PartPaymentInEuro = 15752, PaymentMethod = 15776, PaymentNo = 15795, PaymentTerms = 15730, Period = 15668, PeriodBatchNo = 15778, PictureFileName = 15764, PreviousVoucherNo = 15745, Priority = 15701, Quantity = 15713, Reference = 15697, ReminderDocumentNo = 15824, ReminderPrintingDate = 15781, ReminderSuggestionStatus = 15835, RunningTotalDomestic = 15692, RunningTotalInCurrency = 15819, ScanDocumentNo = 15797, ScanStatus = 15798, TaxCodePaymentVariance = 15789, TemporaryTransaction = 15748, Text = 15670, TransactionStatus = 15746, Turnover = 15699, TurnoverClassPaymentVariance = 15790, Unit = 15777, UpdatedBatchNo = 15779, UpdatedVoucherLineNo = 15780, ValueDate = 15666, VatAmountDomestic = 15747, GalbemexId = 15796, VoucherDate = 15665, VoucherGroup1 = 15740, VoucherGroup2 = 15741, VoucherJournalNo = 15661, VoucherNo = 15664, VoucherType = 15669, WebPage = 15765, WriteOffStatus = 15758, WriteOffVarianceAmountDomestic = 15762, WriteOffVarianceAmountInCurrency = 15759, WriteOffVarianceAmountInEuro = 15760, WriteOffVarianceCashDiscountDomestic = 15805, WriteOffVarianceCashDiscountInCurrency = 15751, WriteOffVarianceCashDiscountInEuro = 15753, WriteOffVarianceCashDiscountPercent = 15755, WriteOffVarianceMiscDomestic = 15788, WriteOffVarianceMiscInCurrency = 15786, WriteOffVarianceMiscInEuro = 15787, WriteOffVarianceMiscPercent = 15804, WriteOffVariancePercent = 15761, WriteOffVarianceTotalDomestic = 15785, WriteOffVarianceTotalInCurrency = 15783, WriteOffVarianceTotalInEuro = 15784, Year = 15667
        }
        /// <summary>
        /// No through FileName use 12868 to 12874, and the change-tracking columns start at 12875.
        /// The three Created columns sit apart at 17425 to 17427, so this table's numbers do not
        /// form one range and cannot be checked with a simple bounds test.
        /// </summary>
        public enum CustomerDocumentLog : int
        {
            ChangedByUser = 12877, ChangedDate = 12875, ChangedTime = 12876, Checksum = 12881, CreatedByUser = 17427, CreatedDate = 17425, CreatedTime = 17426, CustomerNo = 12869, Date = 12872, DocumentNo = 12870, DocumentType = 12871, EditStatus = 12878, FileName = 12874, LockedByProcessNo = 12879, No = 12868, SendTime = 12873
        }
        /// <summary>
        /// The numbers are spread widely even within one amount family. AmountInCurrency is 1182,
        /// AmountDomestic is 1184 and AmountInEuro is 7722. The Debit and Credit InCurrency and
        /// Domestic amounts run from 4609 to 4616, and most InEuro members sit between 7722 and
        /// 7733. OrgUnit1 to OrgUnit6 are 1201 to 1206 and OrgUnit7 to OrgUnit12 are 9420 to 9425,
        /// which is the same split layout as in CustomerDocumentLine but at other numbers.
        /// </summary>
        public enum CustomerTransaction : int
        {
            AccountingYearAndPeriod = 11019, AdditionalText = 5814, AmountDomestic = 1184, AmountInCurrency = 1182, AmountInCurrency2 = 14306, AmountInEuro = 7722, AuditNo = 1170, BankAccount = 12370, CashAmountDomestic = 4958, CashAmountInCurrency = 4957, CashAmountInEuro = 7732, CashDueDate = 4956, ChangedByUser = 1213, ChangedDate = 1211, ChangedTime = 1212, Checksum = 1217, Cid = 11588, ClientInterestAmountDomestic = 11229, ClientInterestAmountInCurrency = 11227, ClientInterestAmountInEuro = 11228, ClientInterestFromDate = 11225, ClientInterestProposalAmountDomestic = 13088, ClientInterestProposalAmountInCurrency = 13086, ClientInterestProposalAmountInEuro = 13087, ClientInterestProposalFromDate = 13084, ClientInterestProposalToDate = 13085, ClientInterestToDate = 11226, ClientProcessing = 8435, ControlStatus = 3544, CountryNo = 17530, CreatedByUser = 16884, CreatedDate = 16882, CreatedTime = 16883, Credit = 4811, CreditAmountDomestic = 4614, CreditAmountInCurrency = 4610, CreditAmountInEuro = 7724, CreditedAmountDomestic = 8471, CreditOutstandingAmountDomestic = 4616, CreditOutstandingAmountInCurrency = 4612, CreditOutstandingAmountInEuro = 7727, CreditQuantity = 4620, CrossAccountNo = 4357, CrossAccountType = 4356, CrossReference = 1191, CurrencyCorrectionAmount = 11917, CurrencyCorrectionDate = 11918, CurrencyCorrectionExchangeRate = 11916, CurrencyCorrectionRunNo = 11919, CurrencyNo = 1180, CurrencyNo2 = 14304, CustomerNo = 1171, Date1 = 11092, Date2 = 11093, DebitAmountDomestic = 4613, DebitAmountInCurrency = 4609, DebitAmountInEuro = 7723, DebitedDirectly = 5512, DebitOutstandingAmountDomestic = 4615, DebitOutstandingAmountInCurrency = 4611, DebitOutstandingAmountInEuro = 7726, DebitQuantity = 4619, DebtCollectionRunNo = 11866, DeliveryAssociateNo = 8894, DirectDebitingRunNo = 5513, DueDate = 1186, EditStatus = 1214, EmployeeNo = 3072, ErrorMessage = 1210, ExchangeRate = 1181, ExchangeRate2 = 14305, ExternalReference1 = 11090, ExternalReference2 = 11091, ExternalReference3 = 12795, FactoringRunNo = 7830, FixedAmountDomestic = 6243, FixedAmountInCurrency = 6242, FixedAmountInEuro = 7733, Free1 = 9145, Free2 = 9146, Free3 = 9147, Free4 = 9148, GeneralLedgerAccountNo = 1209, InterestAmountDomestic = 1194, InterestAmountInCurrency = 1965, InterestAmountInEuro = 7729, InterestFreeAmountDomestic = 11606, InterestFreeAmountInCurrency = 11607, InterestFreeAmountInEuro = 11605, InterestFromDate = 2244, InterestRate = 1199, InterestThisRunDomestic = 11959, InterestThisRunInCurrency = 11960, InterestThisRunInEuro = 11961, InterestToDate = 1195, InvoiceAmountInCurrency = 4488, InvoiceNo = 1188, LastCurrencyCorrectionAmount = 11963, LastReminderDate = 1200, LockedByProcessNo = 1215, MemoFileName = 4358, NoInterest = 1198, NoOfRemindersSent = 1196, NoReminders = 1197, OrderNo = 3364, OrgUnit1 = 1201, OrgUnit10 = 9423, OrgUnit11 = 9424, OrgUnit12 = 9425, OrgUnit2 = 1202, OrgUnit3 = 1203, OrgUnit4 = 1204, OrgUnit5 = 1205, OrgUnit6 = 1206, OrgUnit7 = 9420, OrgUnit8 = 9421, OrgUnit9 = 9422, Origin = 1207, OriginalDueDate = 11601, OriginalRunNo = 1208, OutstandingAmountDomestic = 1185, OutstandingAmountInCurrency = 1183, OutstandingAmountInEuro = 7725, OutstandingCashAmountDomestic = 7858, OutstandingCashAmountInCurrency = 7856, OutstandingCashAmountInEuro = 7857, Paid = 12363, PaidLast = 1187, PaidStatus = 1192, PartPaymentDomestic = 7987, PartPaymentInCurrency = 7985, PartPaymentInEuro = 7986, PaymentMethod = 10540, PaymentNo = 11094, PaymentTerms = 4955, Period = 1177, PeriodBatchNo = 10542, PictureFileName = 9143, PreviousVoucherNo = 6254, Priority = 1193, Quantity = 2272, Reference = 1190, ReminderDocumentNo = 13017, ReminderPrintingDate = 11011, ReminderSuggestionStatus = 15381, RunningTotalDomestic = 11004, RunningTotalInCurrency = 12254, ScanDocumentNo = 11166, ScanStatus = 11167, TaxCodePaymentVariance = 11083, TemporaryTransaction = 7194, Text = 1179, TransactionStatus = 6628, Turnover = 1189, TurnoverClassPaymentVariance = 11084, Unit = 10541, UpdatedBatchNo = 10950, UpdatedVoucherLineNo = 10951, ValueDate = 1175, VatAmountDomestic = 6678, GalbemexId = 11165, VoucherDate = 1174, VoucherGroup1 = 6156, VoucherGroup2 = 6157, VoucherJournalNo = 1169, VoucherNo = 1173, VoucherType = 1178, WebPage = 9144, WriteOffStatus = 8518, WriteOffVarianceAmountDomestic = 8746, WriteOffVarianceAmountInCurrency = 8743, WriteOffVarianceAmountInEuro = 8744, WriteOffVarianceCashDiscountDomestic = 8612, WriteOffVarianceCashDiscountInCurrency = 8610, WriteOffVarianceCashDiscountInEuro = 8611, WriteOffVarianceCashDiscountPercent = 8613, WriteOffVarianceMiscDomestic = 11052, WriteOffVarianceMiscInCurrency = 11050, WriteOffVarianceMiscInEuro = 11051, WriteOffVarianceMiscPercent = 11490, WriteOffVariancePercent = 8745, WriteOffVarianceTotalDomestic = 11049, WriteOffVarianceTotalInCurrency = 11047, WriteOffVarianceTotalInEuro = 11048, Year = 1176
        }
        /// <summary>
        /// DashboardReportNo, DistinguishedName and DashboardReportProcessing take 16582 to 16584.
        /// The tracking columns follow from 16585 (ChangedDate) to 16590 (Checksum), and the
        /// Created columns are at 16732 to 16734.
        /// </summary>
        public enum DashboardReport : int
        {
            ChangedByUser = 16587, ChangedDate = 16585, ChangedTime = 16586, Checksum = 16590, CreatedByUser = 16734, CreatedDate = 16732, CreatedTime = 16733, DashboardReportNo = 16582, DashboardReportProcessing = 16584, DistinguishedName = 16583, EditStatus = 16588, LockedByProcessNo = 16589
        }
        /// <summary>
        /// Each ValueN equals VariableName plus N. For example, Value7 is 10748 + 7 = 10755 and
        /// Value12 is 10760. Members are listed by name, so Value10 to Value12 appear before Value2
        /// in the source. That order says nothing about the numbers, and any code that computes a
        /// ValueN number from VariableName depends on this layout staying as it is.
        /// </summary>
        public enum DecimalCompanyVariable : int
        {
            ChangedByUser = 10763, ChangedDate = 10761, ChangedTime = 10762, Checksum = 10767, CreatedByUser = 17370, CreatedDate = 17368, CreatedTime = 17369, EditStatus = 10764, LockedByProcessNo = 10765, Namespace = 10747, Value1 = 10749, Value10 = 10758, Value11 = 10759, Value12 = 10760, Value2 = 10750, Value3 = 10751, Value4 = 10752, Value5 = 10753, Value6 = 10754, Value7 = 10755, Value8 = 10756, Value9 = 10757, VariableName = 10748
        }
        /// <summary>
        /// Has the same names and shape as DecimalCompanyVariable, but the base is 10695: Value1 is
        /// 10696 and Value12 is 10707. A company-variable number cast into this enum lands on no
        /// member or on the wrong one. For example, 10755 is Value7 there and is undefined here.
        /// </summary>
        public enum DecimalSystemVariable : int
        {
            ChangedByUser = 10710, ChangedDate = 10708, ChangedTime = 10709, Checksum = 10714, CreatedByUser = 16692, CreatedDate = 16690, CreatedTime = 16691, EditStatus = 10711, LockedByProcessNo = 10712, Namespace = 10694, Value1 = 10696, Value10 = 10705, Value11 = 10706, Value12 = 10707, Value2 = 10697, Value3 = 10698, Value4 = 10699, Value5 = 10700, Value6 = 10701, Value7 = 10702, Value8 = 10703, Value9 = 10704, VariableName = 10695
        }
        /// <summary>
        /// By number, EftDeclarationCode comes first at 14570. BankPartnerNo, DeclarationText,
        /// BankFormat, Information and TextProcessing follow at 14571 to 14575, which is a
        /// different order from the alphabetical one they are listed in.
        /// </summary>
        public enum DeclarationCode : int
        {
            BankFormat = 14573, BankPartnerNo = 14571, ChangedByUser = 14578, ChangedDate = 14576, ChangedTime = 14577, Checksum = 14582, CreatedByUser = 17448, CreatedDate = 17446, CreatedTime = 17447, DeclarationText = 14572, EditStatus = 14579, EftDeclarationCode = 14570, Information = 14574, LockedByProcessNo = 14580, TextProcessing = 14575
        }
        /// <summary>
        /// AssociateNo, LineNo, DeliveryAssociateNo and SortSequenceNo hold 10592 to 10595 in that
        /// order. DeliveryAssociateNo is 15763 in CustomerDocumentLine and 8894 in
        /// CustomerTransaction, which is another example of one name with several numbers.
        /// </summary>
        public enum DeliveryAddress : int
        {
            AssociateNo = 10592, ChangedByUser = 10598, ChangedDate = 10596, ChangedTime = 10597, Checksum = 10602, CreatedByUser = 16854, CreatedDate = 16852, CreatedTime = 16853, DeliveryAssociateNo = 10594, EditStatus = 10599, LineNo = 10593, LockedByProcessNo = 10600, SortSequenceNo = 10595
        }
        /// <summary>
        /// Numbered families here are not always contiguous. Freight1 is 2621, but Freight2 to
        /// Freight4 are 4821 to 4823. Recycling1 to Recycling8 do run from 6743 to 6750, and Free1
        /// to Free4 run from 15922 to 15925, so only those two families can be stepped by adding an
        /// index.
        /// </summary>
        public enum DeliveryAlternative : int
        {
            AdministrationTime = 6328, Buyer = 6121, ChangedByUser = 2627, ChangedDate = 2625, ChangedTime = 2626, Checksum = 2631, CostPriceAdditionPercent = 15882, CreatedByUser = 17148, CreatedDate = 17146, CreatedTime = 17147, Customs = 2623, EconomicPurchaseQuantity = 2617, EditStatus = 2628, Free1 = 15922, Free2 = 15923, Free3 = 15924, Free4 = 15925, Freight1 = 2621, Freight2 = 4821, Freight3 = 4822, Freight4 = 4823, FreightProcessing = 6465, Group1 = 15916, Group2 = 15917, Information1 = 15918, Information2 = 15919, Information3 = 15920, Information4 = 15921, LeadTime = 2619, LineNo = 2611, LockedByProcessNo = 2629, MemoFileName = 12827, Official1 = 6123, Official2 = 6124, Production = 2618, ProductionTime = 11599, ProductNo = 2610, PurchaseUnit = 2615, QuantityPerUnit = 11936, Recycling1 = 6743, Recycling2 = 6744, Recycling3 = 6745, Recycling4 = 6746, Recycling5 = 6747, Recycling6 = 6748, Recycling7 = 6749, Recycling8 = 6750, SortSequenceNo = 2624, SourceCountryNo = 4499, SupplierDescription = 2614, SupplierNo = 2612, SupplierProductNo = 2613, SuppliersPrice = 6509, SuppliersStockBalance = 6508, TotalLeadTime = 6327, TransportTime = 5049, WebPage = 6600
        }
        /// <summary>
        /// OrgUnit1 to OrgUnit6 have TotalPercent at 816 to 821 and OutstandingPercent at 4781 to
        /// 4786. From OrgUnit7 the pairs alternate from 9654 upward: OrgUnit9TotalPercent is 9658
        /// and OrgUnit9OutstandingPercent is 9659. DistributionKeyNo is 815 here and 830 in
        /// DistributionLine.
        /// </summary>
        public enum DistributionKey : int
        {
            ChangedByUser = 825, ChangedDate = 823, ChangedTime = 824, Checksum = 829, CreatedByUser = 17130, CreatedDate = 17128, CreatedTime = 17129, Description = 4787, DistributionKeyNo = 815, EditStatus = 826, LockedByProcessNo = 827, OrgUnit10OutstandingPercent = 9661, OrgUnit10TotalPercent = 9660, OrgUnit11OutstandingPercent = 9663, OrgUnit11TotalPercent = 9662, OrgUnit12OutstandingPercent = 9665, OrgUnit12TotalPercent = 9664, OrgUnit1OutstandingPercent = 4781, OrgUnit1TotalPercent = 816, OrgUnit2OutstandingPercent = 4782, OrgUnit2TotalPercent = 817, OrgUnit3OutstandingPercent = 4783, OrgUnit3TotalPercent = 818, OrgUnit4OutstandingPercent = 4784, OrgUnit4TotalPercent = 819, OrgUnit5OutstandingPercent = 4785, OrgUnit5TotalPercent = 820, OrgUnit6OutstandingPercent = 4786, OrgUnit6TotalPercent = 821, OrgUnit7OutstandingPercent = 9655, OrgUnit7TotalPercent = 9654, OrgUnit8OutstandingPercent = 9657, OrgUnit8TotalPercent = 9656, OrgUnit9OutstandingPercent = 9659, OrgUnit9TotalPercent = 9658
        }
        /// <summary>
        /// LineNo is 831, OrgUnit1 to OrgUnit6 are 832 to 837 and Share is 838. OrgUnit7 to
        /// OrgUnit12 are 9594 to 9599 and SortSequenceNo is 2091, so neither the OrgUnit set nor
        /// the whole table forms one range.
        /// </summary>
        public enum DistributionLine : int
        {
            ChangedByUser = 841, ChangedDate = 839, ChangedTime = 840, Checksum = 845, CreatedByUser = 17133, CreatedDate = 17131, CreatedTime = 17132, DistributionKeyNo = 830, EditStatus = 842, LineNo = 831, LockedByProcessNo = 843, OrgUnit1 = 832, OrgUnit10 = 9597, OrgUnit11 = 9598, OrgUnit12 = 9599, OrgUnit2 = 833, OrgUnit3 = 834, OrgUnit4 = 835, OrgUnit5 = 836, OrgUnit6 = 837, OrgUnit7 = 9594, OrgUnit8 = 9595, OrgUnit9 = 9596, Share = 838, SortSequenceNo = 2091
        }
        /// <summary>
        /// Field numbers for documents. VersionNo, ScanDocumentNo and GalbemexId also appear in
        /// other enums in this file under other numbers.
        /// </summary>
        public enum Document : int
        {
            /// <summary>
            /// ChangeDate (3876) and ChangedDate (3877) are separate columns, and so are
            /// CreationDate (3875) and CreatedDate (17494), so the similar names must not be
            /// swapped. The Created numbers do not follow the usual date, time, user order:
            /// CreatedTime is 17490, CreatedByUser is 17491 and CreatedDate is 17494.
            /// </summary>
            ApplicationIcon = 14496, ChangeDate = 3876, ChangedByUser = 3879, ChangedDate = 3877, ChangedTime = 3878, Checksum = 3883, CreatedByAssociateNo = 3050, CreatedByUser = 17491, CreatedDate = 17494, CreatedTime = 17490, CreationDate = 3875, Description = 3874, DocumentGroupNo = 5579, DocumentNo = 3871, EditStatus = 3880, FileName = 3872, Incoming = 5578, Information = 13076, LockedByProcessNo = 3881, MainDocumentNo = 10578, Password = 13075, ProgramNo = 3873, RunNo = 14495, ScanDocumentNo = 11181, ScanStatus = 11182, TemplateLineNo = 13077, TemplateTypeNo = 14494, VersionNo = 6727, GalbemexId = 11180
        }
        /// <summary>
        /// LineNo, ScanDocumentNo and Description take 11151 to 11153, just ahead of the tracking
        /// columns at 11154 to 11160.
        /// </summary>
        public enum DocumentComment : int
        {
            ChangedByUser = 11156, ChangedDate = 11154, ChangedTime = 11155, Checksum = 11160, CreatedByUser = 17073, CreatedDate = 17071, CreatedTime = 17072, Description = 11153, EditStatus = 11157, LineNo = 11151, LockedByProcessNo = 11158, ScanDocumentNo = 11152
        }
        /// <summary>
        /// LineNo is 11106 and ScanDocumentNo is 11108 here, while the same names are 11151 and
        /// 11152 in DocumentComment, so the two enums cannot stand in for each other.
        /// </summary>
        public enum DocumentCount : int
        {
            ChangedByUser = 11111, ChangedDate = 11109, ChangedTime = 11110, Checksum = 11115, CreatedByUser = 17058, CreatedDate = 17056, CreatedTime = 17057, EditStatus = 11112, LineNo = 11106, LockedByProcessNo = 11113, ScanDocumentNo = 11108
        }
        /// <summary>
        /// OrgUnit1 to OrgUnit6 are 4230 to 4235 and OrgUnit7 to OrgUnit12 are 9582 to 9587.
        /// CreatedByAssociateNo is 4227 here and 3050 in Document, and DocumentGroupNo is 13078
        /// here and 5579 there.
        /// </summary>
        public enum DocumentLink : int
        {
            AppointmentAssociateNo = 3888, AppointmentNo = 3889, AssociateNo = 3886, CapitalAssetNo = 5666, ChangedByUser = 3893, ChangedDate = 3891, ChangedTime = 3892, Checksum = 3897, Contact = 4449, CreatedByAssociateNo = 4227, CreatedByUser = 17055, CreatedDate = 17053, CreatedTime = 17054, DocumentGroupNo = 13078, DocumentNo = 3884, EditStatus = 3894, LineNo = 3885, LockedByProcessNo = 3895, OrderNo = 4370, OrgUnit1 = 4230, OrgUnit10 = 9585, OrgUnit11 = 9586, OrgUnit12 = 9587, OrgUnit2 = 4231, OrgUnit3 = 4232, OrgUnit4 = 4233, OrgUnit5 = 4234, OrgUnit6 = 4235, OrgUnit7 = 9582, OrgUnit8 = 9583, OrgUnit9 = 9584, ProductNo = 3887, ReservationNo = 4246, ResourceNo = 4245, SortSequenceNo = 3890, VersionNo = 6728
        }
        /// <summary>
        /// SequenceNo, Text and EdiOrigin take 7563 to 7565, followed by the tracking columns from
        /// 7566.
        /// </summary>
        public enum EdiErrorMessage : int
        {
            ChangedByUser = 7568, ChangedDate = 7566, ChangedTime = 7567, Checksum = 7572, CreatedByUser = 17325, CreatedDate = 17323, CreatedTime = 17324, EdiOrigin = 7565, EditStatus = 7569, LockedByProcessNo = 7570, SequenceNo = 7563, Text = 7564
        }
        /// <summary>
        /// The format column here is FormatId at 14545. EdiTransactionLog has its own FormatId at
        /// 14569, and EdocumentInformation calls its column EdiFormatId at 14558, so each table
        /// needs its own enum.
        /// </summary>
        public enum EdiFormatId : int
        {
            ChangedByUser = 14550, ChangedDate = 14548, ChangedTime = 14549, Checksum = 14554, CreatedByUser = 17415, CreatedDate = 17413, CreatedTime = 17414, Description = 14546, EditStatus = 14551, FormatId = 14545, LockedByProcessNo = 14552, XsdFileName = 14555, XslFileName = 14547
        }
        /// <summary>
        /// MessageType, Direction and EdiTemplate are 6648 to 6650.
        /// EdocumentInformation.MessageType is a different column number, 12013.
        /// </summary>
        public enum EdiMessage : int
        {
            ChangedByUser = 6653, ChangedDate = 6651, ChangedTime = 6652, Checksum = 6657, CreatedByUser = 17322, CreatedDate = 17320, CreatedTime = 17321, Direction = 6649, EdiTemplate = 6650, EditStatus = 6654, LockedByProcessNo = 6655, MessageType = 6648
        }
        /// <summary>
        /// Most members fall between 13722 (No) and 13745 (Checksum). FormatId at 14569 and
        /// EdocumentMessageType and EdocumentLineNo at 14858 and 14859 lie outside that block.
        /// </summary>
        public enum EdiTransactionLog : int
        {
            AmountDomestic = 13734, ChangedByUser = 13741, ChangedDate = 13739, ChangedTime = 13740, Checksum = 13745, CreatedByUser = 17436, CreatedDate = 17434, CreatedTime = 17435, Date = 13723, DocumentNo = 13729, DocumentTypes = 13726, EdiTransactionStatus = 13728, EditStatus = 13742, EdocumentLineNo = 14859, EdocumentMessageType = 14858, FileName = 13737, FormatId = 14569, Guid = 13735, LockedByProcessNo = 13743, Name = 13733, No = 13722, NoOfCopies = 13730, OutputMedia = 13731, ReturnCode = 13736, SendTime = 13724, Text = 13738, TransactionId = 13732, UserName = 13725, Width = 13727
        }
        /// <summary>
        /// The tracking columns sit at 12029 to 12035, with RunStatus at 12036 and MessageType
        /// through ReadFromFolder at 12013 to 12018. Most other members lie between 14538 and
        /// 14857, and UserName and Password are at 13759 and 13760.
        /// </summary>
        public enum EdocumentInformation : int
        {
            AcknowledgePath = 14833, ChangedByUser = 12031, ChangedDate = 12029, ChangedTime = 12030, Checksum = 12035, CreatedByUser = 17412, CreatedDate = 17410, CreatedTime = 17411, Description = 14857, DownloadPath = 14543, EdiDocumentType = 14539, EdiFormatId = 14558, EditStatus = 12032, EdocumentProcessing = 14540, Envelope = 14856, FormNo = 14541, FromServiceProviderId = 12014, LineNo = 14538, LockedByProcessNo = 12033, MessageType = 12013, Password = 13760, ProductId = 12018, ProviderUrl = 14542, ReadFromFolder = 12017, RunStatus = 12036, ToServiceProviderId = 12015, UploadPath = 14544, UserName = 13759, WriteToFolder = 12016
        }
        /// <summary>
        /// CreatedDate is 12001, inside this table's main block, while CreatedTime is 17492 and
        /// CreatedByUser is 17493. The three Created columns therefore cannot be found from one
        /// another by an offset.
        /// </summary>
        public enum EdocumentLog : int
        {
            AmountDomestic = 12004, ChangedByUser = 12008, ChangedDate = 12006, ChangedTime = 12007, Checksum = 12012, CreatedByUser = 17493, CreatedDate = 12001, CreatedTime = 17492, DaySequenceNo = 12002, EditStatus = 12009, LockedByProcessNo = 12010, RejectedTransactionCount = 12005, RowSequenceNo = 12003
        }
        /// <summary>
        /// The Bankx members take 15499 to 15509. The Convertx members are split: DatabaseName,
        /// Version, ProgramPath and DataPath are at 15487 to 15490 and Key is at 15498, while
        /// Server, UserName and Password are at 15970 to 15972, just before
        /// SortOrderForDetailedReport at 15973. PrimaryKey is the lowest number at 15483.
        /// </summary>
        public enum EftInformation : int
        {
            BankProcessing = 15486, BankxBranch = 15506, BankxDatabaseName = 15500, BankxDataPath = 15503, BankxExtraInvoiceNo = 15508, BankxPassword = 15505, BankxProgramPath = 15502, BankxServer = 15499, BankxTextNote = 15509, BankxTransferReference = 15507, BankxUserName = 15504, BankxVersion = 15501, ChangedByUser = 15513, ChangedDate = 15511, ChangedTime = 15512, Checksum = 15517, ConvertxDatabaseName = 15487, ConvertxDataPath = 15490, ConvertxKey = 15498, ConvertxPassword = 15972, ConvertxProgramPath = 15489, ConvertxServer = 15970, ConvertxUserName = 15971, ConvertxVersion = 15488, CreatedByUser = 16653, CreatedDate = 16651, CreatedTime = 16652, DirectDebitStatusAfterExport = 15496, EditStatus = 15514, EftProcessing = 15484, EventHistory = 15497, FreeTextReconciliationField = 15492, LockedByProcessNo = 15515, LogLevel = 15510, NoOfDaysBeforeWithdrawal = 15495, PaymentProcessing = 15485, PrimaryKey = 15483, SortOrderForDetailedReport = 15973, SqlFilterSpecialProcessing = 15491, WrapTextOnKeyword1 = 15493, WrapTextOnKeyword2 = 15494
        }
        /// <summary>
        /// Its 15 members use each number from 17569 to 17583 exactly once. No, Date, SendTime,
        /// UserName, ElectronicServicesTaxStatementNo and FormNo come first, then the Changed,
        /// EditStatus, LockedByProcessNo and Checksum columns, and the Created columns last.
        /// </summary>
        public enum ElectronicServicesTaxStatementLog : int
        {
            ChangedByUser = 17577, ChangedDate = 17575, ChangedTime = 17576, Checksum = 17580, CreatedByUser = 17583, CreatedDate = 17581, CreatedTime = 17582, Date = 17570, EditStatus = 17578, ElectronicServicesTaxStatementNo = 17573, FormNo = 17574, LockedByProcessNo = 17579, No = 17569, SendTime = 17571, UserName = 17572
        }
        /// <summary>
        /// Its 14 members use each number from 17547 to 17560 exactly once, from Year to
        /// CreatedByUser. One member has the enum's own name, so it is written in full as
        /// TableFieldNumbers.ElectronicServicesTaxTerm.ElectronicServicesTaxTerm (17548).
        /// ElectronicServicesTaxStatementNo is 17551 here and 17573 in
        /// ElectronicServicesTaxStatementLog.
        /// </summary>
        public enum ElectronicServicesTaxTerm : int
        {
            ChangedByUser = 17554, ChangedDate = 17552, ChangedTime = 17553, Checksum = 17557, CreatedByUser = 17560, CreatedDate = 17558, CreatedTime = 17559, EditStatus = 17555, ElectronicServicesTaxStatementNo = 17551, ElectronicServicesTaxTerm = 17548, FromDate = 17549, LockedByProcessNo = 17556, ToDate = 17550, Year = 17547
        }
    }
}
