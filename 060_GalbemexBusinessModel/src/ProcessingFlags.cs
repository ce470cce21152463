/*
 * Declares the bit-flag enumerations the business model uses to pack many yes/no settings and
 * statuses into single int values. All of them are nested in one class that cannot be
 * instantiated. Every enum carries [System.Flags], so members combine with bitwise OR and are
 * tested with bitwise AND. Apart from ApplicationIcon.Email, which is zero, each member is a
 * single bit. Many names recur across enums with different bit values, so a value from one enum
 * must be translated name by name, never cast, into another. The only code besides the enums is
 * the private constructor.
 */
namespace Galbemex.BusinessModel {
    /// <summary>
    /// Sealed and given only a private constructor, the class is a plain container: callers reach
    /// the enums as ProcessingFlags.AccountLines and so on, and no instance can be created outside
    /// it.
    /// </summary>
    public sealed class ProcessingFlags {
        /// <summary>
        /// Private so that no code outside the class can construct an instance; the class has no
        /// instance members that an instance could use.
        /// </summary>
        private ProcessingFlags() {
        }
        #region Flags
        #region AccountLines
        /// <summary>
        /// Four independent bits, so a stored 5 decodes as Specified plus OmitSumIfNoValues, and 0
        /// sets none. SkipInGalbemexReporting is 8 here but 4 in GroupLines and
        /// ReportProcessingOfBudget, so a cast between these enums would misread it.
        /// </summary>
        [System.Flags]
        public enum AccountLines {
            Specified = 1,
            OmitIfNotSpecified = 2,
            OmitSumIfNoValues = 4,
            SkipInGalbemexReporting = 8,
        }
        #endregion
        #region AccountProcessing
        /// <summary>
        /// NotAllowedToDelete is 4 here and in OrgUnitProcessing but 8388608 in
        /// AssociateProcessing, so the name alone does not fix the bit.
        /// </summary>
        [System.Flags]
        public enum AccountProcessing {
            SpecifyTransactionsFromExternalSystem = 1,
            DontShowInAccrualAccountingDialog = 2,
            NotAllowedToDelete = 4,
        }
        #endregion
        #region AccountSeriesProcessing
        /// <summary>
        /// Only bit 0 is named. A stored value with any other bit set cannot be fully named, and
        /// ToString on a [Flags] enum then returns the plain number instead of a name list.
        /// </summary>
        [System.Flags]
        public enum AccountSeriesProcessing {
            ExcludeFromLookup = 1,
        }
        #endregion
        #region AccountingInstances1
        /// <summary>
        /// Bits 0 to 30 are all named; only the sign bit is free. For the six postings with a
        /// _Posting bit here, _DirectUpdate is _Posting shifted left by 7, and every _NoChanges bit
        /// is its _DirectUpdate bit shifted left by 11. For example, Invoicing is 1, 128 and
        /// 262144. PostCosts, ActivateCapitalAsset, PostTempStockValue, InternalInvoicing and
        /// InterestSuggestion keep only _DirectUpdate and _NoChanges here. Their _Posting bits are
        /// in AccountingInstances2 or AccountingInstances3.
        /// </summary>
        [System.Flags]
        public enum AccountingInstances1 {
            Invoicing_Posting = 1,
            InterestCalculation_Posting = 2,
            ReminderAndInterestFee_Posting = 4,
            /// <summary>
            /// Declared among the postings but holds bit 6 (64), the bit left free above
            /// TaxSettlement_Posting (32). It belongs to no Posting/DirectUpdate/NoChanges group,
            /// so code that shifts posting bits must leave it out.
            /// </summary>
            PostDirectlyToTaxAccounts = 64,
            InvoiceReceive_Posting = 8,
            RemittanceGiro_Posting = 16,
            TaxSettlement_Posting = 32,
            Invoicing_DirectUpdate = 128,
            InterestCalculation_DirectUpdate = 256,
            ReminderAndInterestFee_DirectUpdate = 512,
            InvoiceReceive_DirectUpdate = 1024,
            /// <summary>
            /// PostCosts_DirectUpdate is bit 13. Shifted left by 11 it gives 16777216,
            /// PostCosts_NoChanges, and its _Posting partner is bit 0 of AccountingInstances3.
            /// </summary>
            PostCosts_DirectUpdate = 8192,
            RemittanceGiro_DirectUpdate = 2048,
            TaxSettlement_DirectUpdate = 4096,
            /// <summary>
            /// Invoicing_DirectUpdate (128) shifted left by 11 gives 262144. The same shift links
            /// every _DirectUpdate to its _NoChanges in this enum.
            /// </summary>
            Invoicing_NoChanges = 262144,
            ActivateCapitalAsset_DirectUpdate = 65536,
            PostTempStockValue_DirectUpdate = 16384,
            InternalInvoicing_DirectUpdate = 32768,
            InvoiceReceive_NoChanges = 2097152,
            InterestCalculation_NoChanges = 524288,
            ReminderAndInterestFee_NoChanges = 1048576,
            RemittanceGiro_NoChanges = 4194304,
            TaxSettlement_NoChanges = 8388608,
            PostCosts_NoChanges = 16777216,
            /// <summary>
            /// Spelled AcivateCapitalAsset, unlike ActivateCapitalAsset_DirectUpdate, so a name
            /// built from the DirectUpdate name and passed to Enum.Parse will not find it. Its
            /// value, 134217728, is still 65536 shifted left by 11.
            /// </summary>
            AcivateCapitalAsset_NoChanges = 134217728,
            PostTempStockValue_NoChanges = 33554432,
            InternalInvoicing_NoChanges = 67108864,
            InterestSuggestion_DirectUpdate = 131072,
            InterestSuggestion_NoChanges = 268435456,
            /// <summary>
            /// Bit 30. No member of this enum uses bit 31, so any combination of named members
            /// stays a non-negative int.
            /// </summary>
            DirectUpdateFromGalbemexBusinessServices = 1073741824,
            SystemSupervisorCanChange = 536870912,
        }
        #endregion
        #region AccountingInstances2
        /// <summary>
        /// Nine postings take three consecutive bits each, in the order _Posting, _DirectUpdate,
        /// _NoChanges, and fill bits 0 to 26. Within a group the other two bits are _Posting
        /// shifted left by 1 and by 2. For example, CostOnLoss is 512, 1024 and 2048, and a stored
        /// 1536 has its _Posting and _DirectUpdate set together. Bits 27 and 28 hold single
        /// _Posting bits, and AutomaticCostCorrection takes bits 29 to 31.
        /// </summary>
        [System.Flags]
        public enum AccountingInstances2 {
            /// <summary>
            /// First group: 1, 2 and 4 are this posting's _Posting, _DirectUpdate and _NoChanges,
            /// so the mask 7 isolates the whole group.
            /// </summary>
            PostTempStockValueOnSales_Posting = 1,
            PostTempStockValueOnSales_DirectUpdate = 2,
            PostTempStockValueOnSales_NoChanges = 4,
            CostOrStockDiscardOnHire_Posting = 8,
            CostOrStockDiscardOnHire_DirectUpdate = 16,
            CostOrStockDiscardOnHire_NoChanges = 32,
            CostOrStockOrDiscardOnLoan_Posting = 64,
            CostOrStockOrDiscardOnLoan_DirectUpdate = 128,
            CostOrStockOrDiscardOnLoan_NoChanges = 256,
            CostOnLoss_Posting = 512,
            CostOnLoss_DirectUpdate = 1024,
            CostOnLoss_NoChanges = 2048,
            CostOnFurtherProcessing_Posting = 4096,
            CostOnFurtherProcessing_DirectUpdate = 8192,
            CostOnFurtherProcessing_NoChanges = 16384,
            PostTempStockValueOnPurchase_Posting = 32768,
            PostTempStockValueOnPurchase_DirectUpdate = 65536,
            PostTempStockValueOnPurchase_NoChanges = 131072,
            CostOnProductionWhenApproval_Posting = 262144,
            CostOnProductionWhenApproval_DirectUpdate = 524288,
            CostOnProductionWhenApproval_NoChanges = 1048576,
            /// <summary>
            /// AutomaticCostCorrection also follows the three-bit pattern, at bits 29, 30 and 31,
            /// so its group reaches the sign bit.
            /// </summary>
            AutomaticCostCorrection_Posting = 536870912,
            AutomaticCostCorrection_DirectUpdate = 1073741824,
            /// <summary>
            /// Bit 31 is the sign bit of the int underlying type, so any value with this flag set
            /// is negative. Test it with a bitwise AND; a comparison such as value &gt; 0 would
            /// treat it wrongly.
            /// </summary>
            AutomaticCostCorrection_NoChanges = -2147483648,
            /// <summary>
            /// Bit 27, a _Posting bit with no partners here. The matching
            /// InternalInvoicing_DirectUpdate (32768) and InternalInvoicing_NoChanges (67108864)
            /// are in AccountingInstances1.
            /// </summary>
            InternalInvoicing_Posting = 134217728,
            StockTransfer_Posting = 2097152,
            StockTransfer_DirectUpdate = 4194304,
            StockTransfer_NoChanges = 8388608,
            /// <summary>
            /// Bit 28, split the same way. PostTempStockValue_DirectUpdate (16384) and
            /// PostTempStockValue_NoChanges (33554432) are in AccountingInstances1.
            /// </summary>
            PostTempStockValue_Posting = 268435456,
            CorrectionStockBalance_Posting = 16777216,
            CorrectionStockBalance_DirectUpdate = 33554432,
            CorrectionStockBalance_NoChanges = 67108864,
        }
        #endregion
        #region AccountingInstances3
        /// <summary>
        /// Bits 0 to 2 are the _Posting partners of PostCosts, ActivateCapitalAsset and
        /// InterestSuggestion from AccountingInstances1. The other postings use the consecutive
        /// three-bit groups of AccountingInstances2: CostOnProductionWhenFinishing 8/16/32,
        /// InvoicingCashOrder 64/128/256, PostTempOnFinalProduction 1024/2048/4096 and
        /// ElectronicServicesTaxSettlement 8192/16384/32768. StockConsistencyControlOnPostings sits
        /// alone at 512.
        /// </summary>
        [System.Flags]
        public enum AccountingInstances3 {
            InvoicingCashOrder_Posting = 64,
            InvoicingCashOrder_DirectUpdate = 128,
            InvoicingCashOrder_NoChanges = 256,
            PostCosts_Posting = 1,
            ActivateCapitalAsset_Posting = 2,
            InterestSuggestion_Posting = 4,
            /// <summary>
            /// A lone switch at bit 9, placed between the InvoicingCashOrder and
            /// PostTempOnFinalProduction groups, so neither group's mask includes it.
            /// </summary>
            StockConsistencyControlOnPostings = 512,
            PostTempOnFinalProduction_Posting = 1024,
            PostTempOnFinalProduction_DirectUpdate = 2048,
            PostTempOnFinalProduction_NoChanges = 4096,
            CostOnProductionWhenFinishing_Posting = 8,
            CostOnProductionWhenFinishing_DirectUpdate = 16,
            CostOnProductionWhenFinishing_NoChanges = 32,
            ElectronicServicesTaxSettlement_Posting = 8192,
            ElectronicServicesTaxSettlement_DirectUpdate = 16384,
            ElectronicServicesTaxSettlement_NoChanges = 32768,
            /// <summary>
            /// Bit 16, the highest named bit here; the value with every member set is 131071.
            /// </summary>
            SetValueDateOnCostCorrectionEqualInvoiceAccountingDate = 65536,
        }
        #endregion
        #region AccountingPeriodProcessing
        /// <summary>
        /// Two independent bits: 3 sets both, 0 sets neither.
        /// </summary>
        [System.Flags]
        public enum AccountingPeriodProcessing {
            ExceptFromAccrualAccounting = 1,
            PhysicalBalanceRowCreated = 2,
        }
        #endregion
        #region AccountingTransactionStatus
        /// <summary>
        /// Bits 512 and 1024 have no member, so a stored value with either set prints as a number
        /// from ToString. Periodizing (65536) is followed by PeriodizingDebitAccount and
        /// PeriodizingCreditAccount in the next two bits. For example, 65536 + 131072 = 196608 sets
        /// Periodizing and PeriodizingDebitAccount.
        /// </summary>
        [System.Flags]
        public enum AccountingTransactionStatus {
            AmountExclVat = 1,
            Authorised = 2,
            CreditNote = 4,
            FactoringPerformed = 8,
            Temporary = 16,
            OrgUnit = 128,
            VatAmount = 64,
            /// <summary>
            /// Declaration order is not bit order here: Reversing is 32 and VatAmount 64, both
            /// below OrgUnit (128) although declared after it.
            /// </summary>
            Reversing = 32,
            DontCreateOpenEntries = 256,
            AddedDuringDebtCollection = 32768,
            Periodizing = 65536,
            PeriodizingDebitAccount = 131072,
            PeriodizingCreditAccount = 262144,
            /// <summary>
            /// TransferredToDebtCollector (2048) and ReturnedFromDebtCollector (4096) are separate
            /// bits, so the type allows both at once. Anything that needs one current state has to
            /// decide between them itself.
            /// </summary>
            TransferredToDebtCollector = 2048,
            ReturnedFromDebtCollector = 4096,
            /// <summary>
            /// FreeOfInterest (8192) and FreeOfReminderFee (16384) have namesakes in
            /// OrderPreferences at 262144 and 1048576, and CustomerPreferences1 has FreeOfInterest
            /// at 128.
            /// </summary>
            FreeOfInterest = 8192,
            FreeOfReminderFee = 16384,
            Prepayment = 4194304,
            Remitted = 1048576,
            CancelledOrRejectedRemittance = 2097152,
            PeriodFlowProcessed = 524288,
            AcceptTransactionsWithAmount0 = 8388608,
            ExceededMaxAmount = 33554432,
            DirectDebitFromOrder = 16777216,
            /// <summary>
            /// Bit 26 is the highest named bit; bits 27 to 31 are unnamed, so named combinations
            /// never go negative.
            /// </summary>
            DontUpdateExchangeRateFromVoucherDate = 67108864,
        }
        #endregion
        #region AddressProcessing
        /// <summary>
        /// Single bit; 1 is set or 0 is not.
        /// </summary>
        [System.Flags]
        public enum AddressProcessing {
            TransferredToAssociate = 1,
        }
        #endregion
        #region ApplicationIcon
        /// <summary>
        /// Email is 0, not a bit, so it cannot be tested like the others. (value &amp; Email) ==
        /// Email and value.HasFlag(Email) are true for every value, Pdf included. Test for Email
        /// with value == ApplicationIcon.Email instead. ToString of 0 yields "Email", and Word |
        /// Pdf = 5 prints as "Word, Pdf" with no Email.
        /// </summary>
        [System.Flags]
        public enum ApplicationIcon {
            Email = 0,
            Word = 1,
            Excel = 2,
            Pdf = 4,
            Html = 8,
            Image = 16,
            Tiff = 64,
            Other = 128,
            /// <summary>
            /// DocumentCenter holds bit 5 (32) and Tiff bit 6 (64), so the named bits run from 1 to
            /// 128 with no gap although the declarations are out of order.
            /// </summary>
            DocumentCenter = 32,
        }
        #endregion
        #region AppointmentDuplicationFlags1
        /// <summary>
        /// OrgUnit1 to OrgUnit6 take 8 to 256, so OrgUnitN is 4 shifted left by N (OrgUnit4 = 4
        /// &lt;&lt; 4 = 64). OrgUnit7 to OrgUnit12 and the second and third customer price groups
        /// continue in AppointmentDuplicationFlags2. CustomerPriceGroup1 (512) lies between
        /// OrgUnit6 and ProductPriceGroup1 by value, though it is declared after them.
        /// </summary>
        [System.Flags]
        public enum AppointmentDuplicationFlags1 {
            CurrencyNo = 1,
            InvoiceableQuantity = 2,
            Incurred = 4,
            OrgUnit1 = 8,
            OrgUnit2 = 16,
            OrgUnit3 = 32,
            OrgUnit4 = 64,
            OrgUnit5 = 128,
            OrgUnit6 = 256,
            ProductPriceGroup1 = 1024,
            ProductPriceGroup2 = 2048,
            ProductPriceGroup3 = 4096,
            CustomerPriceGroup1 = 512,
            EmployeePriceGroup = 8192,
            CustomerAccountSet = 16384,
            WarehouseNo = 32768,
        }
        #endregion
        #region AppointmentDuplicationFlags2
        /// <summary>
        /// The numbering starts again at bit 0, so OrgUnitN here is 1 &lt;&lt; (N - 7); OrgUnit10
        /// is 1 &lt;&lt; 3 = 8. Code covering all twelve org units must read OrgUnit1 to OrgUnit6
        /// from AppointmentDuplicationFlags1 with a different shift.
        /// </summary>
        [System.Flags]
        public enum AppointmentDuplicationFlags2 {
            OrgUnit7 = 1,
            OrgUnit8 = 2,
            OrgUnit9 = 4,
            OrgUnit10 = 8,
            OrgUnit11 = 16,
            OrgUnit12 = 32,
            /// <summary>
            /// CustomerPriceGroup2 and CustomerPriceGroup3 sit here at 64 and 128, while
            /// CustomerPriceGroup1 is 512 in AppointmentDuplicationFlags1.
            /// </summary>
            CustomerPriceGroup2 = 64,
            CustomerPriceGroup3 = 128,
        }
        #endregion
        #region AppointmentStatus
        /// <summary>
        /// Readiness and completion use separate bits: ReadyToBeTransferredToOrder (16) and
        /// TransferredToOrder (2), ReadyToBeTransferredToPayroll (32) and TransferredToPayroll (8).
        /// Setting or clearing one leaves the other unchanged. TimeScheduleApproved (4) and
        /// TimeScheduleApprovedByUser (1024) are likewise independent.
        /// </summary>
        [System.Flags]
        public enum AppointmentStatus {
            Completed = 1,
            TransferredToOrder = 2,
            TimeScheduleApproved = 4,
            TransferredToPayroll = 8,
            ReadyToBeTransferredToOrder = 16,
            ReadyToBeTransferredToPayroll = 32,
            AppointmentLocked = 64,
            CreditWarningOrBlocked = 128,
            CombinationFailure = 256,
            IncludeInFlowBalance = 512,
            TimeScheduleApprovedByUser = 1024,
            /// <summary>
            /// PriceCollected (2048) and OverriddenPrice (4096) also appear in OrderLineStatus, at
            /// 524288 and 33554432.
            /// </summary>
            PriceCollected = 2048,
            OverriddenPrice = 4096,
        }
        #endregion
        #region AssociateInformationProcessing
        /// <summary>
        /// InactiveInExternalSystem is 4 here but 4194304 in AssociateProcessing, so the two enums
        /// must be mapped by name.
        /// </summary>
        [System.Flags]
        public enum AssociateInformationProcessing {
            CustomerProject = 1,
            MemberCard = 2,
            InactiveInExternalSystem = 4,
        }
        #endregion
        #region AssociateProcessing
        /// <summary>
        /// Each role bit has a blocked bit seven places higher. Customer 256 pairs with
        /// CustomerIsBlocked 32768, InvoiceCustomer 512 with 65536, DeliverToAssociate 1024 with
        /// DeliveryToAssociateIsBlocked 131072, Supplier 2048 with 262144, SendToAssociate 4096
        /// with 524288, and ContactPersonAssociate1/2 8192/16384 with 1048576/2097152. So
        /// blockedBit = roleBit &lt;&lt; 7 for all seven pairs; 256 | 32768 = 33024 sets Customer
        /// and its blocked bit together.
        /// </summary>
        [System.Flags]
        public enum AssociateProcessing {
            DocumentProcessor = 2,
            DocumentManager = 4,
            Accountant = 8,
            EmailWarning = 16,
            UserInZpider = 32,
            UserInExternalSystem3 = 64,
            UserInExternalSystem4 = 128,
            /// <summary>
            /// Bit 0, declared after the bits above it; the user-related bits from 1 to 128 have no
            /// gap.
            /// </summary>
            UserInTimeSystem = 1,
            Customer = 256,
            Supplier = 2048,
            InvoiceCustomer = 512,
            /// <summary>
            /// Blocked bits start here. Removing a role bit does not clear its blocked bit, since
            /// they are separate bits.
            /// </summary>
            CustomerIsBlocked = 32768,
            SupplierIsBlocked = 262144,
            InvoiceCustomerIsBlocked = 65536,
            DeliverToAssociate = 1024,
            DeliveryToAssociateIsBlocked = 131072,
            SendToAssociate = 4096,
            SendToAssociateIsBlocked = 524288,
            ContactPersonAssociate1 = 8192,
            ContactPersonAssociate2 = 16384,
            ContactPersonAssociate1IsBlocked = 1048576,
            ContactPersonAssociate2IsBlocked = 2097152,
            InactiveInExternalSystem = 4194304,
            DontReadOrganizationNoDuringInput = 16777216,
            DontReadBankAccountOnRemittance = 33554432,
            /// <summary>
            /// Bit 23, between InactiveInExternalSystem (bit 22) and
            /// DontReadOrganizationNoDuringInput (bit 24), though declared after both.
            /// </summary>
            NotAllowedToDelete = 8388608,
            /// <summary>
            /// ExcludeFromGalbemexMobile and ExcludeFromGalbemexOnDemand are bits 26 and 27 here.
            /// OrgUnitProcessing uses 16 and 32 for the same names, and ProcessingMethod7 uses 8
            /// and 16.
            /// </summary>
            ExcludeFromGalbemexMobile = 67108864,
            ExcludeFromGalbemexOnDemand = 134217728,
        }
        #endregion
        #region AutoInvoiceProcessing
        /// <summary>
        /// Three independent bits, so values run from 0 to 7; 6, for example, sets the two printout
        /// and override bits without the first.
        /// </summary>
        [System.Flags]
        public enum AutoInvoiceProcessing {
            DoNotSendCIDToAutoInvoice = 1,
            PrintoutIfAutoInvoiceEmailAddressFieldIsBlank = 2,
            OverrideDocumentDeliveryWithAutoinvoice = 4,
        }
        #endregion
        #region BalanceProcessing
        [System.Flags]
        public enum BalanceProcessing {
            /// <summary>
            /// Single bit; only 0 and 1 are named values.
            /// </summary>
            GenerateBalanceInAllPeriods = 1,
        }
        #endregion
        #region BankAccountProcessing
        /// <summary>
        /// ExemptRemittance is bit 0 here, as in CompanyProcessing. CreatedByConvertx (32) and
        /// CreatedByWorkflow (64) are separate bits that can both be set.
        /// </summary>
        [System.Flags]
        public enum BankAccountProcessing {
            ExemptRemittance = 1,
            ExemptDirectDebiting = 2,
            ClientResponsibilityBankAccountOnGiroOrAccounting = 4,
            ZpiderCreditCard = 8,
            ConvertClientInterestInForeignCurrencyToStandardCurrency = 16,
            CreatedByConvertx = 32,
            CreatedByWorkflow = 64,
        }
        #endregion
        #region BankProcessing
        /// <summary>
        /// Asp is bit 0 and UseOnlyUserAccessTable bit 1, declared in the opposite order.
        /// OverrideFileNoBackup fills bit 3, between TransferAutomaticallyAtRemittance (4) and
        /// ShowSingleTransactionGrid (16). The three SelectAll…AsStandard bits are 128, 256 and
        /// 512; together they are 896.
        /// </summary>
        [System.Flags]
        public enum BankProcessing {
            UseOnlyUserAccessTable = 2,
            Asp = 1,
            TransferAutomaticallyAtRemittance = 4,
            ShowSingleTransactionGrid = 16,
            SplitReportsOneRecordPerPage = 32,
            ShowImportsWithNoFiles = 64,
            OverrideFileNoBackup = 8,
            SelectAllAccessableImportsAsStandard = 128,
            SelectAllExportedTransactionsAsStandard = 256,
            SelectAllImportedTransactionsAsStandard = 512,
        }
        #endregion
        #region BatchProcessing
        /// <summary>
        /// ExcludeVatWhenCheckingAmountDifference is bit 1 here. VoucherSeriesProcessing names the
        /// opposite, IncludeVatWhenCheckingAmountDifference, at bit 0, so the two enums do not
        /// share a layout.
        /// </summary>
        [System.Flags]
        public enum BatchProcessing {
            ExcludeVatWhenCheckingAmountDifference = 2,
            CopyDescriptionToNewLines = 1,
        }
        #endregion
        #region BatchValidation
        /// <summary>
        /// Two independent checks; 3 requests both.
        /// </summary>
        [System.Flags]
        public enum BatchValidation {
            CheckOrgUnits = 1,
            CheckSumInsideAccountingPeriod = 2,
        }
        #endregion
        #region BookingStatus
        /// <summary>
        /// Free, PartlyBooked and Booked are separate bits, not sequential values, so the type
        /// allows mixes such as Free | Booked = 5. Code that expects exactly one state should
        /// compare with ==, not HasFlag.
        /// </summary>
        [System.Flags]
        public enum BookingStatus {
            Free = 1,
            PartlyBooked = 2,
            Booked = 4,
        }
        #endregion
        #region CalculationOfDeliveryDates
        /// <summary>
        /// The three Calculated… triggers (1, 2, 4) are independent; 7 sets all three. The Dont…
        /// switches take 8 to 64, and UseLatestInsteadOfEarliestDate (256) and
        /// OverwriteNonBlankDeliveryDates (512) are the top named bits, so 1023 sets every member.
        /// </summary>
        [System.Flags]
        public enum CalculationOfDeliveryDates {
            CalculatedWhenFillingInDesiredDeliveryDateAndQuantity = 1,
            CalculatedWhenSavingInsertedOrChangedOrderLines = 2,
            CalculatedWhenUsingTheResaveProcessing = 4,
            DontEnterRequiredDeliveryDateWhenEnteringData = 8,
            DontEnterConfirmedDeliveryDateWhenEnteringData = 16,
            DontUpdateTimeFields = 32,
            /// <summary>
            /// Similar names elsewhere have other bits:
            /// CustomerPreferences1.DontMoveConfirmedDeliveryDateEarlier is 1073741824 and
            /// OrderPreferences.DontMoveConfirmedDeliveryDateEarlier is 16777216.
            /// </summary>
            DontMoveConfirmedDeliveryDateEarlierOnOrder = 64,
            UpdateOrderHeadWithDatesFromOrderlines = 128,
            UseLatestInsteadOfEarliestDate = 256,
            OverwriteNonBlankDeliveryDates = 512,
        }
        #endregion
        #region CapitalAssetPreferences
        /// <summary>
        /// ExemptCapitalAssetFromDepreciation and the three Exempt…FromDepreciation bits for
        /// addition, revaluation and devaluation take 64 to 512; 960 sets all four. The lower six
        /// bits are independent switches.
        /// </summary>
        [System.Flags]
        public enum CapitalAssetPreferences {
            /// <summary>
            /// SuspendedOnVouchers is bit 0 here but 4096 in SupplierPreferences.
            /// </summary>
            SuspendedOnVouchers = 1,
            DeductScrapValueFromDepreciationBasis = 2,
            UpdatePurchaseDateFromVoucherDate = 4,
            MoveEndDateIfNoDepreciationLessThanHalfMonth = 8,
            SuspendedFromProcessing = 16,
            UpdatePurchaseDateAndEndDateAtEachAcquisition = 32,
            ExemptCapitalAssetFromDepreciation = 64,
            ExemptAdditionFromDepreciation = 128,
            ExemptRevaluationFromDepreciation = 256,
            ExemptDevaluationFromDepreciation = 512,
        }
        #endregion
        #region CashOrderBatchProcessing
        /// <summary>
        /// JoinCashOrderBatches is bit 0. The grouping fields follow, with OrgUnitN = 8 &lt;&lt; N
        /// (OrgUnit1 = 16, OrgUnit12 = 32768). ValueDate is bit 16, so every grouping field without
        /// the join bit is 131070.
        /// </summary>
        [System.Flags]
        public enum CashOrderBatchProcessing {
            JoinCashOrderBatches = 1,
            CustomerNo = 2,
            SellerNo = 4,
            InvoiceCustomerNo = 8,
            OrgUnit1 = 16,
            OrgUnit2 = 32,
            OrgUnit3 = 64,
            OrgUnit4 = 128,
            OrgUnit5 = 256,
            OrgUnit6 = 512,
            OrgUnit7 = 1024,
            OrgUnit8 = 2048,
            OrgUnit9 = 4096,
            OrgUnit10 = 8192,
            OrgUnit11 = 16384,
            OrgUnit12 = 32768,
            ValueDate = 65536,
        }
        #endregion
        #region ChainDiscounts
        /// <summary>
        /// One bit per ordered pair of six discounts: 6 × 5 / 2 = 15 members. The pair "i before j"
        /// sits at bit (j − 1)(j − 2)/2 + (i − 1). For example, Discount2 before Discount5 gives 4
        /// × 3 / 2 + 1 = 7, so 128; Discount5 before Discount6 gives 10 + 4 = 14, so 16384.
        /// </summary>
        [System.Flags]
        public enum ChainDiscounts {
            SubtractDiscount1BeforeDiscount2 = 1,
            SubtractDiscount1BeforeDiscount3 = 2,
            SubtractDiscount2BeforeDiscount3 = 4,
            SubtractDiscount1BeforeDiscount4 = 8,
            SubtractDiscount2BeforeDiscount4 = 16,
            SubtractDiscount3BeforeDiscount4 = 32,
            SubtractDiscount1BeforeDiscount5 = 64,
            SubtractDiscount2BeforeDiscount5 = 128,
            SubtractDiscount3BeforeDiscount5 = 256,
            SubtractDiscount4BeforeDiscount5 = 512,
            SubtractDiscount1BeforeDiscount6 = 1024,
            SubtractDiscount2BeforeDiscount6 = 2048,
            SubtractDiscount3BeforeDiscount6 = 4096,
            SubtractDiscount4BeforeDiscount6 = 8192,
            SubtractDiscount5BeforeDiscount6 = 16384,
        }
        #endregion
        #region ColumnAccessFlags
        /// <summary>
        /// Denials rather than grants: 0 sets neither bit and 3 sets both NoRead and NoWrite.
        /// TableAccessFlags repeats NoRead at 1 but puts NoInsert at 2, where this enum has
        /// NoWrite, so a cast between them matches only at bit 0.
        /// </summary>
        [System.Flags]
        public enum ColumnAccessFlags {
            NoRead = 1,
            NoWrite = 2,
        }
        #endregion
        #region ColumnLayoutFlags
        /// <summary>
        /// Bit 512 is unnamed, so the values jump from CannotBeFilledIn (256) to Calculated (1024).
        /// ShouldBeFilledIn (128), CannotBeFilledIn (256) and MustBeFilledIn (8192) are three
        /// separate bits. BreakValuesOn (2048) and BreakValuesOff (4096) are another pair. The type
        /// allows any mix, On and Off together included.
        /// </summary>
        [System.Flags]
        public enum ColumnLayoutFlags {
            Visible = 1,
            Ascending = 2,
            BreakLines = 4,
            MoreThanOne = 8,
            RepeatValue = 16,
            SuggestValue = 32,
            SkipOverTheField = 64,
            ShouldBeFilledIn = 128,
            CannotBeFilledIn = 256,
            Calculated = 1024,
            BreakValuesOn = 2048,
            BreakValuesOff = 4096,
            MustBeFilledIn = 8192,
            CanOnlyBeFilledInOnNewRows = 16384,
        }
        #endregion
        #region CombinationMatrixProcessing
        /// <summary>
        /// Single bit; LimitationProcessing also has Not at bit 0.
        /// </summary>
        [System.Flags]
        public enum CombinationMatrixProcessing {
            Not = 1,
        }
        #endregion
        #region Combinations
        /// <summary>
        /// AccountType is bit 0 and OrgUnitN is 1 &lt;&lt; N, so OrgUnit5 = 32 and OrgUnit12 =
        /// 4096. EmployeeNo (8192) and ProductNo (16384) follow; all fifteen bits together are
        /// 32767.
        /// </summary>
        [System.Flags]
        public enum Combinations {
            AccountType = 1,
            OrgUnit1 = 2,
            OrgUnit2 = 4,
            OrgUnit3 = 8,
            OrgUnit4 = 16,
            OrgUnit5 = 32,
            OrgUnit6 = 64,
            OrgUnit7 = 128,
            OrgUnit8 = 256,
            OrgUnit9 = 512,
            OrgUnit10 = 1024,
            OrgUnit11 = 2048,
            OrgUnit12 = 4096,
            ProductNo = 16384,
            EmployeeNo = 8192,
        }
        #endregion
        #region CommonProcessing
        /// <summary>
        /// AllowAsynchronousDatabaseAccess is bit 0 here but 1024 in SystemInformationProcessing;
        /// the name has no shared value across the two. SaveUnusedNumbers (2) and
        /// ReuseUnusedNumbers (4) are separate bits.
        /// </summary>
        [System.Flags]
        public enum CommonProcessing {
            SaveUnusedNumbers = 2,
            ReuseUnusedNumbers = 4,
            IsIntegratedWithOnDemandPlatform = 8,
            IsIntegratedWithMasterDataManagement = 16,
            AllowAsynchronousDatabaseAccess = 1,
        }
        #endregion
        #region CompanyAccountingProcessing1
        /// <summary>
        /// Twenty-eight members cover bits 0 to 31 apart from bits 1, 9, 12 and 30, which have no
        /// member. Because OnlyTransactionsDueForDebtCollection holds bit 31, any value with it set
        /// is negative as an int.
        /// </summary>
        [System.Flags]
        public enum CompanyAccountingProcessing1 {
            UseAccountSeriesOnCustomerNumbers = 8,
            UseAccountSeriesOnSupplierNumbers = 16,
            UseAccountSeriesOnCapitalAssetsNumbers = 32,
            UsePaymentTermsOnCreditNotes = 4,
            GenerateDistributionLinesOnCustomerAndSupplierTransactions = 64,
            CheckTurnoverClassAndAreaOnVoucherLine = 128,
            SetCreditSuspensionOnOpenCustomerOrders = 2048,
            ShowOnlyPeriodsWithAccountBalance = 1024,
            DebitAndCreditControlWithinPeriodAndBatch = 256,
            SetDebtCollectionFlagAfterFinalReminder = 8192,
            WriteOffRestAmountInsteadOfPaymentVariance = 131072,
            NoDebitBalanceOnRemittance = 16384,
            NoEstimatedPayDateOnCreditNotes = 65536,
            UseOriginalDueDateForInterestCalculation = 32768,
            SplitGeneralLedgerTransactionsWhenPostingClientInterest = 524288,
            WriteOffNegativeRestAmounts = 1048576,
            RunWriteOffAfterVoucherUpdate = 262144,
            FreeInformation1IsAView = 2097152,
            FreeInformation2IsAView = 4194304,
            FreeInformation3IsAView = 8388608,
            DontAllowOverlappingAccountSeries = 16777216,
            /// <summary>
            /// Bit 0, declared near the end; the declaration order here does not follow the bit
            /// order.
            /// </summary>
            AllowNegativePayments = 1,
            PostClientInterestByClientVoucher = 536870912,
            SetEntryFreeOfInterestOnSuspendedCases = 268435456,
            CustomerAccountStatementAsForm = 134217728,
            /// <summary>
            /// Sign bit (0x80000000). Test it with AND: (value &amp;
            /// OnlyTransactionsDueForDebtCollection) != 0. Comparisons or ordering on the raw int
            /// would place such a value below zero.
            /// </summary>
            OnlyTransactionsDueForDebtCollection = -2147483648,
            WriteErrorLogFileOnUpdate = 33554432,
            UpdateEvenOnError = 67108864,
        }
        #endregion
        #region CompanyAccountingProcessing2
        /// <summary>
        /// Nineteen members fill bits 0 to 18 with no gap, so 524287 sets every named flag.
        /// FixedCurrency2 (2), FixedExchangeRate2 (4), CalculateAmountInCurrency2FromCurrencyAmount
        /// (8) and MandatoryCurrency2WhenUpdatingVouchers (32) are separate bits, so any
        /// combination of them can be stored.
        /// </summary>
        [System.Flags]
        public enum CompanyAccountingProcessing2 {
            SupplierAsCreditProductCost = 8192,
            OrgUnitsFromOpenEntry = 64,
            MandatoryInvoiceNoAndDateInDialog = 1,
            MandatoryCurrency2WhenUpdatingVouchers = 32,
            FixedCurrency2 = 2,
            FixedExchangeRate2 = 4,
            DueDateBasedOnFinishing = 16384,
            GeneralLedgerTransactionPerInvoice = 2048,
            GeneralLedgerTransactionsPerOrderWhenPostingFromProductTransaction = 32768,
            SalesOrgUnitsAsWarehouseOrgUnits = 4096,
            OrderHeadInformationToCustomerAndSupplierLedger = 1024,
            DepreciateOnSpecifiedDate = 512,
            DontDepreciateLessThanHalfMonth = 256,
            ControlPerVoucher = 128,
            CachingOnBatchValidation = 65536,
            AllowChangeOfInvoiceNoOnOpenEntries = 131072,
            CalculateAmountInCurrency2FromCurrencyAmount = 8,
            PostZeroAmountInvoices = 16,
            OverrideToPrinterOnLastReminders = 262144,
        }
        #endregion
        #region CompanyProcessing
        /// <summary>
        /// ExemptRemittance is bit 0, as in BankAccountProcessing. RemitOnlyActiveCompany (4) has a
        /// namesake in UserPreferences at 16 and a near namesake, RemitActiveCompanyOnly, in
        /// EftProcessing at 8192.
        /// </summary>
        [System.Flags]
        public enum CompanyProcessing {
            ExemptRemittance = 1,
            UseRemittanceAccess = 2,
            RemitOnlyActiveCompany = 4,
            RemitOnlySelectedPayment = 8,
            TransferAutomaticDeductionsTogetherWithRemittance = 16,
            UseDocumentCenter3x = 32,
            InvoiceCompanyInfoHasChanged = 64,
        }
        #endregion
        #region CompanyReportFlags
        [System.Flags]
        public enum CompanyReportFlags {
            VerifyParameters = 1,
        }
        #endregion
        #region ConditionFlags
        /// <summary>
        /// Bit 2 (4) has no member, so Not sits at 8. The Paranthes… names are spelled as written,
        /// which matters for Enum.Parse. Values made only of named bits run up to 255 − 4 = 251.
        /// </summary>
        [System.Flags]
        public enum ConditionFlags {
            LogicalOr = 1,
            ParenthesesAfterCondition = 2,
            Not = 8,
            ParanthesesAfterExpression1 = 16,
            ParanthesesAfterExpression2 = 32,
            DataVersionBefore5 = 64,
            IncludeInSearchPane = 128,
        }
        #endregion
        #region CopyingRules
        /// <summary>
        /// Nine …ProcessingMethod bits take 1 to 256: five for order lines (1 to 16) and four for
        /// appointments (32 to 256). The copy and overwrite switches for products and structure
        /// follow at 512 to 4096.
        /// </summary>
        [System.Flags]
        public enum CopyingRules {
            OrderLineOrgUnitsProcessingMethod = 1,
            OrderLinePriceAndDiscountFieldsProcessingMethod = 2,
            OrderLineTransactionInformationProcessingMethod = 4,
            OrderLineFreeProcessingMethod = 8,
            OrderLineMiscFieldsProcessingMethod = 16,
            AppointmentOrgUnitsProcessingMethod = 32,
            AppointmentProductPriceGroup1To3ProcessingMethod = 64,
            AppointmentTransactionInformation1ProcessingMethod = 128,
            AppointmentPayrollFieldsProcessingMethod = 256,
            CopyProcessingMethodsToProducts = 512,
            CopyProcessingMethodsToStructure = 1024,
            OverwriteAllValuesOnProducts = 2048,
            OverwriteAllValuesOnStructure = 4096,
        }
        #endregion
        #region CorporateSettlementProcessing
        /// <summary>
        /// Two independent bits; 3 sets both.
        /// </summary>
        [System.Flags]
        public enum CorporateSettlementProcessing {
            OcrPayments = 1,
            Reconciliation = 2,
        }
        #endregion
        #region CountryProcessing
        /// <summary>
        /// UseOnlyModulus10 (16) and UseOnlyModulus11 (32) are separate bits, and the type does not
        /// stop both being set. ExceptFromOrganizationNoCheck is 4 and ExceptFromBankAccountCheck
        /// is 8, declared in the reverse order.
        /// </summary>
        [System.Flags]
        public enum CountryProcessing {
            DontPostInvoiceFee = 1,
            ExceptFromCidCheck = 2,
            ExceptFromBankAccountCheck = 8,
            ExceptFromOrganizationNoCheck = 4,
            UseOnlyModulus10 = 16,
            UseOnlyModulus11 = 32,
            UseOnlyFinnishCidCalculation = 64,
            ExceptFromIbanCheck = 128,
            DontDoLookupInBizweb = 256,
        }
        #endregion
        #region CreditControl
        /// <summary>
        /// The first nine bits form three checks of three bits each: warn on entry, block on entry,
        /// block on picking. Credit suspension is 1/2/4, credit limit 8/16/32 and overdue invoices
        /// 64/128/256. For example, 2 | 16 | 128 = 146 blocks all three on entry without warnings.
        /// The voucher-registration pair is 2048/4096.
        /// </summary>
        [System.Flags]
        public enum CreditControl {
            WarningAboutCreditSuspensionOnEntry = 1,
            BlockCreditSuspensionOnEntry = 2,
            BlockCreditSuspensionOnPicking = 4,
            WarningAboutCreditLimitOnEntry = 8,
            BlockCreditLimitOnEntry = 16,
            BlockCreditLimitOnPicking = 32,
            WarningAboutOverdueInvoicesOnEntry = 64,
            BlockWhenOverdueInvoicesOnEntry = 128,
            BlockWhenOverdueInvoicesOnPicking = 256,
            IgnoreOrderBalanceInCreditLimit = 512,
            IgnoreAppointmentBalanceInCreditLimit = 1024,
            WarningAboutCreditSuspensionOnVoucherRegistration = 2048,
            BlockCreditSuspensionOnVoucherRegistration = 4096,
            /// <summary>
            /// Stored alongside the settings above though its name describes a state; it is bit 13,
            /// the highest named bit.
            /// </summary>
            ReservationsExist = 8192,
        }
        #endregion
        #region CrmProcessing
        /// <summary>
        /// Thirty members cover bits 0 to 30 apart from bit 14, which has no member; bit 31 is
        /// unnamed, so named combinations stay non-negative. The five ApprovalOfficialFrom… bits
        /// are consecutive, from 32768 to 524288, and together make 1015808.
        /// </summary>
        [System.Flags]
        public enum CrmProcessing {
            CheckMinQuantityOnResponseType = 1,
            CustomerAccountSetFromEmployee = 4,
            CustomerAccountSetFromCustomer = 8,
            DemandGroupingOfAppointments = 64,
            UseEmployeeAccountSeries = 16,
            UseResourceAccountSeries = 32,
            UseOrgUnitsEtcFromLastAppointmentWhenGrouping = 128,
            /// <summary>
            /// DontAllowOverlappingAccountSeries is 1024 here but 16777216 in
            /// CompanyAccountingProcessing1.
            /// </summary>
            DontAllowOverlappingAccountSeries = 1024,
            DontSetAppointmentAssociateNoFromCurrentUser = 512,
            UseTableFormatOnProductLookup = 2,
            LookupResourceFromEmployeeNo = 256,
            UseTableFormatOnResponseTypeLookupFromParticipant = 4096,
            UseTableFormatOnContactPersonLookup = 2048,
            ApprovalOfficialFromResource = 65536,
            ApprovalOfficialFromEmployee = 131072,
            ApprovalOfficialFromCaseOrgUnit = 32768,
            ApprovalOfficialFromAppointmentAssociate = 262144,
            ApprovalOfficialFromCustomer = 524288,
            AllowTransferWithoutCustomer = 2097152,
            DontCreateAppointmentsForDocuments = 8192,
            GetPriceAndDiscountAgainFromMatrix = 1048576,
            SuggestPriceWhenPastingProductOrQuantity = 67108864,
            /// <summary>
            /// CalculateFullTimeOverMidnight is 4194304 here but 65536 in ProcessingMethod8.
            /// </summary>
            CalculateFullTimeOverMidnight = 4194304,
            UseFromDateAsPriceComparisonDate = 16777216,
            UseCompanyAsReceiverForContactPerson = 8388608,
            PrintIfNotFaxOnMailMerge = 268435456,
            FaxIfNotEmailOnMailMerge = 134217728,
            ShowGroupingDialog = 33554432,
            BuildFolderStructureUsingCustNoAndDocumentGroupNo = 1073741824,
            UsePartOfDescriptionInFileName = 536870912,
        }
        #endregion
        #region CurrencyCorrectionStatus
        /// <summary>
        /// Three independent bits; 7 sets all three.
        /// </summary>
        [System.Flags]
        public enum CurrencyCorrectionStatus {
            Accepted = 1,
            BalanceAccount = 2,
            VoucherCreated = 4,
        }
        #endregion
        #region CustomerDocumentProcessing
        /// <summary>
        /// Only bit 1 is named; it matches OrderDocumentProcessing.GiroDocument, which is also 2.
        /// </summary>
        [System.Flags]
        public enum CustomerDocumentProcessing {
            GiroDocument = 2,
        }
        #endregion
        #region CustomerPreferences1
        /// <summary>
        /// Bits 0 and 24 are unnamed, and bit 31 is UseOriginalExchangeRateOnCreditNotes, so a
        /// value with that flag is negative. Many names recur in OrderPreferences with other bits.
        /// For example, ReserveOnSave 2048 cast to OrderPreferences reads as
        /// ReservationWithinLeadTime. Copying from customer to order must map each flag by name.
        /// </summary>
        [System.Flags]
        public enum CustomerPreferences1 {
            InvoiceNoFromLabel = 65536,
            JustifyExchangeRates = 4,
            NoReminders = 32,
            NoRemittance = 33554432,
            ReservationWithinLeadTime = 4096,
            ReserveOnSave = 2048,
            SendConfirmationsAutomatically = 1024,
            SuggestTaxCode = 8192,
            UseClientResponsibility2 = 524288,
            UseClientResponsibility3 = 134217728,
            UsePostgiroOnRemittance = 268435456,
            BatchInvoices = 2,
            AcceptChangesManually = 512,
            DeductFromClientBankAccount = 131072,
            DontMoveConfirmedDeliveryDateEarlier = 1073741824,
            ExemptFromInvoiceFee = 8,
            FreeOfInterest = 128,
            FreeOfDebtCollection = 1048576,
            GrossOrders = 256,
            ForeignRemittance = 67108864,
            IncludeAllLinesOnDeliveryNotes = 32768,
            PostToClientBankAccount = 262144,
            /// <summary>
            /// Prepayment is 2097152 here, 524288 in OrderPreferences, 512 in SupplierPreferences
            /// and 16 in PaymentProcessing.
            /// </summary>
            Prepayment = 2097152,
            PickWholeOrders = 16384,
            PrivatePerson = 64,
            ReminderSuggested = 16,
            ToDebtCollection = 4194304,
            TransferredToDebtCollection = 8388608,
            SuspendedAccount = 536870912,
            /// <summary>
            /// Sign bit; test it with AND, because the int value of a preference set containing it
            /// is negative.
            /// </summary>
            UseOriginalExchangeRateOnCreditNotes = -2147483648,
        }
        #endregion
        #region DataCollectionChanges
        /// <summary>
        /// Ten consecutive bits, so 1023 records every kind of change. ColumnsHidden (16) and
        /// ColumnsUnhidden (32) are separate, so both can be recorded at once. WhatPageElementFlags
        /// reuses PageSetup, Sorting, ViewWay and Font at other values.
        /// </summary>
        [System.Flags]
        public enum DataCollectionChanges {
            PageSetup = 1,
            Selection = 2,
            Sorting = 4,
            ViewWay = 8,
            ColumnsHidden = 16,
            ColumnsUnhidden = 32,
            ColumnSequence = 64,
            ColumnWidth = 128,
            Font = 256,
            ReportParameters = 512,
        }
        #endregion
        #region DatabaseTransactions
        /// <summary>
        /// Six consecutive bits; 63 selects all of them.
        /// </summary>
        [System.Flags]
        public enum DatabaseTransactions {
            UpdatingOfBatches = 1,
            SavingOfOrders = 2,
            SavingInGeneral = 4,
            OtherProcessings = 8,
            PickLists = 16,
            ApprovalOfDocuments = 32,
        }
        #endregion
        #region DaysSpecified
        /// <summary>
        /// Seven consecutive bits; 127 selects all of them.
        /// </summary>
        [System.Flags]
        public enum DaysSpecified {
            MinimumStock = 1,
            MaximumStock = 2,
            PurchasePoint = 4,
            MinPerCustomer = 8,
            MaxPerCustomer = 16,
            EconomicalPurchaseQuantity = 32,
            RoundingOnPurchaseSuggestions = 64,
        }
        #endregion
        #region DaysWithoutPayment
        /// <summary>
        /// Monday is bit 0 and Sunday bit 6, but System.DayOfWeek numbers Sunday as 0. The bit for
        /// a DayOfWeek d is therefore 1 &lt;&lt; (((int)d + 6) % 7), not 1 &lt;&lt; (int)d: Sunday
        /// gives (0 + 6) % 7 = 6, so 64, and Monday gives 0, so 1. Saturday | Sunday = 96.
        /// </summary>
        [System.Flags]
        public enum DaysWithoutPayment {
            Monday = 1,
            Tuesday = 2,
            Wednesday = 4,
            Thursday = 8,
            Friday = 16,
            Saturday = 32,
            Sunday = 64,
            /// <summary>
            /// Bit 7 (128) is skipped. NonDeliveryDays uses that bit for Holidays, so the two enums
            /// agree only on the seven day bits.
            /// </summary>
            MoveToEarlierDate = 256,
        }
        #endregion
        #region DebitCreditControl
        /// <summary>
        /// Five independent checks in consecutive bits; 31 requests all of them.
        /// </summary>
        [System.Flags]
        public enum DebitCreditControl {
            SumDebitEqualsSumCredit = 1,
            ChecksumEqualsSumDebit = 2,
            CalculatedCbBankEqualsCbBank = 4,
            SumDebitCurrencyEqualsSumCreditCurrency = 8,
            SumDebitCurrency2EqualsSumCreditCurrency2 = 16,
        }
        #endregion
        #region DiscountSuggestion
        /// <summary>
        /// SearchForPriceDiscountAmount is bit 0. For discount N from 1 to 5, the Percent bit is 1
        /// &lt;&lt; (2N − 1) and the Amount bit is 1 &lt;&lt; 2N, so Discount3 gives 32 and 64.
        /// EdocumentProcessing lays out its SuggestDiscountNAmount bits differently.
        /// </summary>
        [System.Flags]
        public enum DiscountSuggestion {
            SearchForPriceDiscountAmount = 1,
            SuggestDiscount1Percent = 2,
            SuggestDiscount1Amount = 4,
            SuggestDiscount2Percent = 8,
            SuggestDiscount2Amount = 16,
            SuggestDiscount3Percent = 32,
            SuggestDiscount3Amount = 64,
            SuggestDiscount4Percent = 128,
            SuggestDiscount4Amount = 256,
            SuggestDiscount5Percent = 512,
            SuggestDiscount5Amount = 1024,
        }
        #endregion
        #region DocumentCopies
        /// <summary>
        /// The low eight bits have the same names and values as DocumentTypes,
        /// ExcludeOrderProcessing, ExcludeOutput, OrderAttachmentProcessing (SendWith…),
        /// ProcessingMethod2 (ExcludeOn…) and OrderStatus1 (ReadyFor…). For example, 1 | 16 = 17
        /// means invoices and order confirmations in each of them. Above bit 7 the layouts diverge:
        /// Reminders is 512 here but 8192 in ExcludeOutput.
        /// </summary>
        [System.Flags]
        public enum DocumentCopies {
            InvoicesAndCreditNotes = 1,
            ConsignmentNotes = 2,
            PackingSlips = 4,
            PickLists = 8,
            OrderConfirmations = 16,
            PurchaseOrders = 64,
            Quotations = 32,
            Inquiries = 128,
            /// <summary>
            /// ProductionOrders is 256 here, in DocumentTypes, in ExcludeOutput and in
            /// OrderAttachmentProcessing, but 65536 in ExcludeOrderProcessing and bit 31 in
            /// ProcessingMethod2.
            /// </summary>
            ProductionOrders = 256,
            Reminders = 512,
            InterestNotes = 1024,
        }
        #endregion
        #region DocumentDeliveryMethod1
        /// <summary>
        /// Seven document kinds get four consecutive bits each, in the order NotSentByPost,
        /// SentByEmail, SentByFax, SentByEdi. With kind index k (Invoices 0, PackingSlips 1,
        /// DeliveryNotes 2, OrderConfirmations 3, PurchaseOrders 4, Quotations 5, ProductionOrders
        /// 6), the bits are 1, 2, 4 and 8 shifted left by 4k. For example,
        /// PurchaseOrdersSentByEmail = 2 &lt;&lt; 16 = 131072. Bits 28 to 31 hold four general
        /// switches.
        /// </summary>
        [System.Flags]
        public enum DocumentDeliveryMethod1 {
            InvoicesNotSentByPost = 1,
            InvoicesSentByEmail = 2,
            InvoicesSentByFax = 4,
            InvoicesSentByEdi = 8,
            PackingSlipsNotSentByPost = 16,
            PackingSlipsSentByEmail = 32,
            PackingSlipsSentByFax = 64,
            PackingSlipsSentByEdi = 128,
            DeliveryNotesNotSentByPost = 256,
            DeliveryNotesSentByEmail = 512,
            DeliveryNotesSentByFax = 1024,
            DeliveryNotesSentByEdi = 2048,
            OrderConfirmationsNotSentByPost = 4096,
            OrderConfirmationsSentByEmail = 8192,
            OrderConfirmationsSentByFax = 16384,
            OrderConfirmationsSentByEdi = 32768,
            PurchaseOrdersNotSentByPost = 65536,
            PurchaseOrdersSentByEmail = 131072,
            PurchaseOrdersSentByFax = 262144,
            PurchaseOrdersSentByEdi = 524288,
            QuotationsNotSentByPost = 1048576,
            QuotationsSentByEmail = 2097152,
            QuotationsSentByFax = 4194304,
            QuotationsSentByEdi = 8388608,
            ProductionOrdersNotSentByPost = 16777216,
            ProductionOrdersSentByEmail = 33554432,
            ProductionOrdersSentByFax = 67108864,
            ProductionOrdersSentByEdi = 134217728,
            StopBeforeSendingEmail = 1073741824,
            EmailContactOnOrderConfirmations = 268435456,
            EmailContactOnQuotations = 536870912,
            /// <summary>
            /// Sign bit; any value carrying it is negative as an int, so test it with AND only.
            /// </summary>
            InvoicesSentByAutoInvoice = -2147483648,
        }
        #endregion
        #region DocumentDeliveryMethod2
        /// <summary>
        /// InterestNotes (bits 0 to 3) and Reminders (bits 4 to 7) follow the same four-bit order
        /// as DocumentDeliveryMethod1. The EdiMediaType pair (Emedia 256, Print 512) and the
        /// EdiPostageType pair (1024, 2048) are separate bits each, so the type allows both in a
        /// pair.
        /// </summary>
        [System.Flags]
        public enum DocumentDeliveryMethod2 {
            InterestNotesNotSentByPost = 1,
            InterestNotesSentByEmail = 2,
            InterestNotesSentByFax = 4,
            InterestNotesSentByEdi = 8,
            RemindersNotSentByPost = 16,
            RemindersSentByEmail = 32,
            RemindersSentByFax = 64,
            RemindersSentByEdi = 128,
            EdiMediaTypePrint = 512,
            EdiMediaTypeEmedia = 256,
            EdiPostageTypeFirstClassMail = 1024,
            EdiPostageTypeSecondClassMail = 2048,
        }
        #endregion
        #region DocumentProcessing
        /// <summary>
        /// Only bits 0 and 25 are named, so a value of 33554433 sets both.
        /// </summary>
        [System.Flags]
        public enum DocumentProcessing {
            DontExecuteDdeSearchOrReplaceInDocument = 1,
            AllowPasswordChange = 33554432,
        }
        #endregion
        #region DocumentTypes
        /// <summary>
        /// Thirty members fill bits 0 to 29 with no gap; bits 30 and 31 are free.
        /// ApplyAsDefaultForm (131072) and DontSendFaxOrEmailForDocumentDeliveryMethods (65536) are
        /// switches mixed in among the document kinds. A mask of document bits must leave them out.
        /// </summary>
        [System.Flags]
        public enum DocumentTypes {
            InvoicesAndCreditNotes = 1,
            ConsignmentNotes = 2,
            PackingSlips = 4,
            PickLists = 8,
            OrderConfirmations = 16,
            PurchaseOrders = 64,
            Quotations = 32,
            Inquiries = 128,
            Labels = 512,
            ProductionOrders = 256,
            ReminderAndInterestSuggestions = 2048,
            RemittanceSuggestions = 524288,
            OrderPrints = 16384,
            PurchaseSuggestion = 268435456,
            PriceList = 134217728,
            BalanceListForSuppliers = 2097152,
            BalanceListForCustomers = 8192,
            BalanceListForGeneralLedger = 8388608,
            BalanceListForCapitalAssets = 67108864,
            AccountStatementForCustomers = 4096,
            AccountStatementForGeneralLedger = 4194304,
            AccountStatementForSuppliers = 1048576,
            AccountStatementForCapitalAssets = 33554432,
            ProfitAndLossAccountAndBalanceSheet = 16777216,
            OpenEntriesListForCustomers = 1024,
            OpenEntriesListForSuppliers = 262144,
            ApplyAsDefaultForm = 131072,
            DontSendFaxOrEmailForDocumentDeliveryMethods = 65536,
            PageElementPrintout = 536870912,
            GalbemexXml = 32768,
        }
        #endregion
        #region EdiErrorMessageLevel
        /// <summary>
        /// The three file-dump levels are the three error levels shifted left by 3
        /// (ErrorLevelWarning 2, FileDumpLevelWarning 16), so (value &gt;&gt; 3) &amp; 7 reads the
        /// dump levels in the same layout as value &amp; 7.
        /// </summary>
        [System.Flags]
        public enum EdiErrorMessageLevel {
            ErrorLevelNormal = 1,
            ErrorLevelWarning = 2,
            ErrorLevelError = 4,
            FileDumpLevelNormal = 8,
            FileDumpLevelWarning = 16,
            FileDumpLevelError = 32,
        }
        #endregion
        #region EdiOrderLineStatus
        /// <summary>
        /// For Customer, InvoiceCustomer, DeliveryAssociate and Supplier, each bit here is the
        /// EdiOrderStatus bit shifted left by 1; Supplier, for example, is 64 there and 128 here.
        /// Product does not follow that rule: 512 here, 2048 there.
        /// </summary>
        [System.Flags]
        public enum EdiOrderLineStatus {
            LineIsEdited = 1,
            LineAddedBySupplier = 2,
            AwaitingProcessing = 4,
            LineAddedByBuyer = 8,
            InvoiceCustomer = 32, // 0x00000020
            Customer = 16, // 0x00000010
            DeliveryAssociate = 64, // 0x00000040
            Supplier = 128, // 0x00000080
            Stock = 256, // 0x00000100
            Product = 512, // 0x00000200
        }
        #endregion
        #region EdiOrderStatus
        /// <summary>
        /// HeadIsEdited and LineIsEdited are bits 0 and 1 here, while EdiOrderLineStatus has
        /// LineIsEdited at bit 0. AwaitingProcessing is 4 in both. Bits 0 to 11 are all named, so
        /// 4095 sets every member.
        /// </summary>
        [System.Flags]
        public enum EdiOrderStatus {
            HeadIsEdited = 1,
            LineIsEdited = 2,
            AwaitingProcessing = 4,
            Customer = 8,
            InvoiceCustomer = 16, // 0x00000010
            DeliveryAssociate = 32, // 0x00000020
            Supplier = 64, // 0x00000040
            SendToAssociate = 128, // 0x00000080
            ContactPersonAssociate1 = 256, // 0x00000100
            ContactPersonAssociate2 = 512, // 0x00000200
            Status = 1024, // 0x00000400
            Product = 2048, // 0x00000800
        }
        #endregion
        #region EdiProcessing
        /// <summary>
        /// The seven party bits from Customer (8192) to ContactPersonAssociate2 (524288) are
        /// AssociateProcessing's role bits shifted left by 5: Customer 256 &lt;&lt; 5 = 8192,
        /// Supplier 2048 &lt;&lt; 5 = 65536. UseEanItemNo (16) and EanItemNo (2097152) are separate
        /// bits despite their similar names.
        /// </summary>
        [System.Flags]
        public enum EdiProcessing {
            GetInformationFromProductCustomerTable = 1,
            FetchVatInformation = 4,
            OriginCountryFromDeliveryAlternative = 2,
            UseEanLocationCode = 8,
            UseEanItemNo = 16,
            AppendToBackupFile = 32,
            DontWriteVersionInformationInFile = 128,
            UseCustomerOrSupplierNoAsFolder = 64,
            DiscountPercentAndAmount1FromEdiFile = 4096,
            CheckProductCustomerWhenImporting = 1024,
            XmlFormatInOutputFile = 256,
            XmlFormatInInputFile = 512,
            XmlCompliantFormat = 2048,
            InvoiceCustomer = 16384,
            Customer = 8192,
            DeliverToAssociate = 32768,
            SendToAssociate = 131072,
            Supplier = 65536,
            ContactPersonAssociate1 = 262144,
            ContactPersonAssociate2 = 524288,
            EanLocationStock = 1048576,
            EanItemNo = 2097152,
            AllowEdiBatchInvoice = 8388608,
            SetToUnprocessedIfError = 4194304,
            UniqueFileNames = 16777216,
        }
        #endregion
        #region EdiRunStatus
        /// <summary>
        /// Ftp (2) and Url (4) are separate bits, so the type allows both at once as well as
        /// neither.
        /// </summary>
        [System.Flags]
        public enum EdiRunStatus {
            Production = 1,
            Ftp = 2,
            Url = 4,
            UserNameOrPasswordNotRequired = 8,
        }
        #endregion
        #region EdocumentProcessing
        /// <summary>
        /// SuggestDiscountNAmount is 1 &lt;&lt; (N − 1) for N from 1 to 6, so Discount1 is 1 here
        /// but 4 in DiscountSuggestion. UseTotalDiscountAsDiscount1 (64) lies between the discount
        /// bits and GetPriceAndDiscountFromMatrix (128).
        /// </summary>
        [System.Flags]
        public enum EdocumentProcessing {
            SuggestDiscount1Amount = 1,
            SuggestDiscount2Amount = 2,
            SuggestDiscount3Amount = 4,
            SuggestDiscount4Amount = 8,
            SuggestDiscount5Amount = 16,
            SuggestDiscount6Amount = 32,
            GetPriceAndDiscountFromMatrix = 128,
            UseTotalDiscountAsDiscount1 = 64,
            GetMeasurementFromProduct = 256,
        }
        #endregion
        #region EftProcessing
        /// <summary>
        /// Twenty-seven members fill bits 0 to 26 with no gap, so 134217727 sets every named flag.
        /// UseBankReferenceDomestic (2097152) and UseBankReferenceInForeignCountries (4194304) are
        /// separate bits, as are the two AutomaticallyUpdate… bits at 33554432 and 67108864.
        /// </summary>
        [System.Flags]
        public enum EftProcessing {
            AcceptNegativePayments = 1,
            DutyOrFeesIncludedInAmount = 2,
            EstimatedTransferDateIsPaymentDateForAllTransactions = 4,
            SetExtraTextOnPaymentPost = 8,
            SetToCancelledForPaymentsNotTransferred = 32,
            UseDatabaseConnectionForZdata = 16,
            JointTransactions = 64,
            OnlyOneInvoicePerTransaction = 128,
            TaxesAndFeesInForeignCurrency = 8388608,
            GetCurrencyExchangeRateOnRemittance = 1024,
            NumericCostCodes = 2048,
            ShortMessageToReceiver = 512,
            AlwaysUsePostgiroIfExists = 256,
            UpdateBankAccountOrOrganizationNoFromConvertx = 32768,
            ProcessActiveSettlingOnlyOnRemittance = 16384,
            RemitActiveCompanyOnly = 8192,
            NoDebitBalance = 131072,
            UseBankReferenceDomestic = 2097152,
            UseBankReferenceInForeignCountries = 4194304,
            AutomaticallyUpdateIncomingBatchVismanetAutopay = 67108864,
            AutomaticallyUpdateBatchVismanetAutopay = 33554432,
            SetCancelledOnPaymentsThatAreRefused = 65536,
            DirectUpdateOfSettlementFromConvertx = 4096,
            DontPostDutyAndFees = 1048576,
            DomesticRemittanceToForeignCounties = 262144,
            FeesPerEntry = 524288,
            NoExchangeRateOnProcessedPayments = 16777216,
        }
        #endregion
        #region EmailConfigProcessing
        /// <summary>
        /// UseSll is bit 0 and UseWinCredentials bit 1; 3 sets both. UseSll is spelled as written,
        /// which matters for lookups by name.
        /// </summary>
        [System.Flags]
        public enum EmailConfigProcessing {
            UseWinCredentials = 2,
            UseSll = 1,
        }
        #endregion
        #region ExceptOnAutomaticEntry
        /// <summary>
        /// DistributionKey (64) sits between OrgUnit6 and OrgUnit7. So OrgUnitN is 1 &lt;&lt; (N −
        /// 1) for N up to 6 but 1 &lt;&lt; N from 7 on: OrgUnit6 = 32, OrgUnit7 = 128. A loop over
        /// the twelve org units cannot use one shift. LookOnlyOnAccountToTriggerAutomaticEntries is
        /// bit 13.
        /// </summary>
        [System.Flags]
        public enum ExceptOnAutomaticEntry {
            OrgUnit1 = 1,
            OrgUnit2 = 2,
            OrgUnit3 = 4,
            OrgUnit4 = 8,
            OrgUnit5 = 16,
            OrgUnit6 = 32,
            OrgUnit7 = 128,
            OrgUnit8 = 256,
            OrgUnit9 = 512,
            OrgUnit10 = 1024,
            OrgUnit11 = 2048,
            OrgUnit12 = 4096,
            DistributionKey = 64,
            LookOnlyOnAccountToTriggerAutomaticEntries = 8192,
        }
        #endregion
        #region ExcludeOrderProcessing
        /// <summary>
        /// Bits 0 to 7 match the ExcludeOn… bits of ProcessingMethod2, and bits 8 to 12 (Finishing
        /// to PurchaseConfirmations) match its ExemptFrom… bits. The low ten bits also match
        /// OrderStatus1's ReadyFor… bits. Acceptance (8192), Cancelling (16384) and
        /// SentFromSupplier (32768) match neither.
        /// </summary>
        [System.Flags]
        public enum ExcludeOrderProcessing {
            InvoicesAndCreditNotes = 1,
            ConsignmentNotes = 2,
            PackingSlips = 4,
            PickLists = 8,
            OrderConfirmations = 16,
            PurchaseOrders = 64,
            Quotations = 32,
            Inquiries = 128,
            InvoiceReceive = 1024, // 0x00000400
            GoodsReceive = 2048, // 0x00000800
            Finishing = 256, // 0x00000100
            Returning = 512, // 0x00000200
            ProductionOrders = 65536, // 0x00010000
            Prepayment = 131072, // 0x00020000
            PurchaseConfirmations = 4096, // 0x00001000
            SentFromSupplier = 32768, // 0x00008000
            Acceptance = 8192, // 0x00002000
            Cancelling = 16384, // 0x00004000
        }
        #endregion
        #region ExcludeOutput
        /// <summary>
        /// Bit 9 (512) is unnamed. DeliveryNotes (1024), Ebusiness (2048), InterestNotes (4096),
        /// Reminders (8192) and OrderPrints (16384) follow, so the layout matches DocumentCopies
        /// only up to ProductionOrders.
        /// </summary>
        [System.Flags]
        public enum ExcludeOutput {
            InvoicesAndCreditNotes = 1,
            ConsignmentNotes = 2,
            PackingSlips = 4,
            PickLists = 8,
            OrderConfirmations = 16,
            PurchaseOrders = 64,
            Quotations = 32,
            Inquiries = 128,
            ProductionOrders = 256,
            Reminders = 8192, // 0x00002000
            DeliveryNotes = 1024, // 0x00000400
            InterestNotes = 4096, // 0x00001000
            OrderPrints = 16384, // 0x00004000
            Ebusiness = 2048, // 0x00000800
        }
        #endregion
        #region ExternConfigurationFlags
        [System.Flags]
        public enum ExternConfigurationFlags {
            /// <summary>
            /// Single bit; 1 marks the configuration with Inactive, 0 leaves it clear.
            /// </summary>
            Inactive = 1,
        }
        #endregion
        #region FactoringProcessing
        /// <summary>
        /// Bits 0 to 10 are all named, so 2047 sets every member. Autogiro (16) and Avtalegiro (32)
        /// are separate bits that can be set together.
        /// </summary>
        [System.Flags]
        public enum FactoringProcessing {
            FactoringCompany = 1,
            OcrDefinition = 2,
            DebtCollectionList = 4,
            DebtCollectionListChanges = 8,
            DontCreateVoucherBeforePaymentOfAgreement = 64,
            Autogiro = 16,
            Avtalegiro = 32,
            LookForNewPaymentAgreements = 128,
            CreatePaymentFileFromPaymentAgreements = 256,
            AskForNoOfDaysAtNextPayment = 512,
            GenerateCidExchangeFile = 1024,
        }
        #endregion
        #region FaxAndEmailProcessing
        /// <summary>
        /// Copy switches for single documents (InvoiceCopy 1, OfferCopy 4, PackingSlipCopy 8,
        /// PurchaseOrderCopy 16, OrderConfirmationCopy 32, InterestNoteCopy 256, ReminderCopy 512)
        /// share the enum with transport and format switches. Together the copy bits make 829. Bits
        /// 13 and 15 to 17 have no member.
        /// </summary>
        [System.Flags]
        public enum FaxAndEmailProcessing {
            UseSimpleMapi = 2,
            UseBcc = 128,
            UseTiff = 1024,
            DontWriteOnPaper = 4096,
            GenerateCustomerDocumentLog = 2048,
            UseBitmapBasedPdf = 16384,
            InvoiceCopy = 1,
            OfferCopy = 4,
            PackingSlipCopy = 8,
            PurchaseOrderCopy = 16,
            OrderConfirmationCopy = 32,
            LocateCopiesInSeparateFolders = 64,
            InterestNoteCopy = 256,
            ReminderCopy = 512,
            PdfWithEmbeddedFonts = 262144,
        }
        #endregion
        #region FixedPricesAndDiscounts
        /// <summary>
        /// Twelve consecutive bits, so 4095 fixes every price and discount kind. The three
        /// NotDiscountOn… bits (256, 512, 1024) are independent of the price bits they name.
        /// </summary>
        [System.Flags]
        public enum FixedPricesAndDiscounts {
            SalesPrice = 1,
            SalesDiscount = 2,
            HirePrice = 4,
            HireDiscount = 8,
            CompensationPrice = 16,
            PurchasePrice = 32,
            PurchaseDiscount = 64,
            CostPrice = 128,
            NotDiscountOnSalesPrice = 256,
            NotDiscountOnHirePrice = 512,
            NotDiscountOnPurchasePrice = 1024,
            SalesPriceAddition = 2048,
        }
        #endregion
        #region FolderProcessing
        /// <summary>
        /// Bit 0 is unnamed. IncludeInNavigationPanel is 2 here, in WindowFlags and in
        /// WorkspaceFlags.
        /// </summary>
        [System.Flags]
        public enum FolderProcessing {
            IncludeInNavigationPanel = 2,
        }
        #endregion
        #region FontStyleFlags
        /// <summary>
        /// Four independent bits; 0 sets no style and 15 sets all four, for example bold underlined
        /// text is 1 | 4 = 5.
        /// </summary>
        [System.Flags]
        public enum FontStyleFlags {
            Bold = 1,
            Italic = 2,
            Underline = 4,
            StrikeThrough = 8,
        }
        #endregion
        #region FormElementProcessing
        /// <summary>
        /// Bit 2 (4) is unnamed, so RemoveSpaces is 8. RemoveSpaces and RemoveAllExceptNumbers (16)
        /// are separate bits that can both be set.
        /// </summary>
        [System.Flags]
        public enum FormElementProcessing {
            NoDigitGroupingSymbol = 1,
            GetCompanyDataIfEmpty = 2,
            RemoveSpaces = 8,
            RemoveAllExceptNumbers = 16,
            OmitOnOriginalPrintout = 32,
            OmitOnPrintoutFromDocumentArchive = 64,
            DoNotTruncateDecimalsInVatReport = 128,
        }
        #endregion
        #region FormProcessing
        /// <summary>
        /// Bit 0 is unnamed. UsedOnDocumentCopies is 16 here and in WindowFlags; the other members
        /// are single switches up to NotInUse at 64.
        /// </summary>
        [System.Flags]
        public enum FormProcessing {
            RoundCoordinates = 4,
            ShowMargins = 2,
            ShowGridLines = 8,
            SkipOrderLines = 32,
            UsedOnDocumentCopies = 16,
            NotInUse = 64,
        }
        #endregion
        #region FreightAndCustomsProcessing
        /// <summary>
        /// Freight1Percent to Freight4Percent take 1 to 8 and CustomsPercent 16. CustomsOfFreightN
        /// is 16 &lt;&lt; N (CustomsOfFreight3 = 128). The five CostAddition… bits 512 to 8192
        /// appear in SupplierPreferences in the same order, shifted left by 5, so
        /// CostAdditionAmount 512 becomes 16384 there.
        /// </summary>
        [System.Flags]
        public enum FreightAndCustomsProcessing {
            Freight1Percent = 1,
            Freight2Percent = 2,
            Freight3Percent = 4,
            Freight4Percent = 8,
            CustomsPercent = 16,
            CustomsOfFreight1 = 32,
            CustomsOfFreight2 = 64,
            CustomsOfFreight3 = 128,
            CustomsOfFreight4 = 256,
            CostAdditionAmount = 512,
            CostAdditionNetWeight = 1024,
            CostAdditionGrossWeight = 2048,
            CostAdditionVolume = 4096,
            CostAdditionQuantity = 8192,
        }
        #endregion
        #region FunctionAccessFlags
        /// <summary>
        /// Single bit; 0 sets no NoAccess flag.
        /// </summary>
        [System.Flags]
        public enum FunctionAccessFlags {
            NoAccess = 1,
        }
        #endregion
        #region GrossPrices
        /// <summary>
        /// SalesPrice (1) and HirePrice (4) match FixedPricesAndDiscounts, but CompensationPrice is
        /// 8 here against 16 there, and PurchasePrice 16 against 32. A cast between the two would
        /// misread those bits.
        /// </summary>
        [System.Flags]
        public enum GrossPrices {
            SalesPrice = 1,
            SuggestedPrice = 2,
            HirePrice = 4,
            CompensationPrice = 8,
            PurchasePrice = 16,
        }
        #endregion
        #region GroupLines
        /// <summary>
        /// Four independent bits. OmitIfNotAccountLines (1) and ReplacedWithAccountLines (2) can be
        /// set together because nothing in the type excludes it.
        /// </summary>
        [System.Flags]
        public enum GroupLines {
            OmitIfNotAccountLines = 1,
            ReplacedWithAccountLines = 2,
            SkipInGalbemexReporting = 4,
            IsDashboardDefinitionInGalbemexReporting = 8,
        }
        #endregion
        #region HolidayExtent
        /// <summary>
        /// TimeScheduleEmployees (4) and TimeScheduleResources (8) correspond by name to
        /// ScheduleProcessing.Employees (1) and Resources (2), at other bits.
        /// </summary>
        [System.Flags]
        public enum HolidayExtent {
            Activities = 1,
            Delivery = 2,
            TimeScheduleEmployees = 4,
            TimeScheduleResources = 8,
        }
        #endregion
        #region HolidayFlags
        /// <summary>
        /// Single bit; 1 sets Performed.
        /// </summary>
        [System.Flags]
        public enum HolidayFlags {
            Performed = 1,
        }
        #endregion
        #region ImportBasisStatus
        /// <summary>
        /// Shares bits 0 and 1 with ImportDocumentBasisStatus, which adds IncorrectQuantity at 4.
        /// ImportLineBasisStatus puts IncorrectQuantity at 1, so line and document values cannot be
        /// merged by OR.
        /// </summary>
        [System.Flags]
        public enum ImportBasisStatus {
            IncorrectClientNo = 1,
            OrderLocked = 2,
        }
        #endregion
        #region ImportDocumentBasisPreferences
        /// <summary>
        /// CreditNote (2) and BatchInvoice (4) have the same values as in OrderPreferences;
        /// Factoring takes bit 0, which OrderPreferences leaves unnamed.
        /// </summary>
        [System.Flags]
        public enum ImportDocumentBasisPreferences {
            Factoring = 1,
            CreditNote = 2,
            BatchInvoice = 4,
        }
        #endregion
        #region ImportDocumentBasisStatus
        /// <summary>
        /// ReadyForInvoice (8) and DoneInvoice (16) are separate bits, so moving to done has to
        /// clear the ready bit as its own step if only one should remain.
        /// </summary>
        [System.Flags]
        public enum ImportDocumentBasisStatus {
            IncorrectClientNo = 1,
            OrderLocked = 2,
            IncorrectQuantity = 4,
            ReadyForInvoice = 8,
            DoneInvoice = 16,
        }
        #endregion
        #region ImportLineBasisStatus
        [System.Flags]
        public enum ImportLineBasisStatus {
            IncorrectQuantity = 1,
        }
        #endregion
        #region InvoiceFreeHireDays
        /// <summary>
        /// Same day bits as DaysWithoutPayment (Monday 1 to Sunday 64); 127 sets all seven days.
        /// </summary>
        [System.Flags]
        public enum InvoiceFreeHireDays {
            Monday = 1,
            Tuesday = 2,
            Wednesday = 4,
            Thursday = 8,
            Friday = 16,
            Saturday = 32,
            Sunday = 64,
        }
        #endregion
        #region ItemLocationProcessing
        /// <summary>
        /// DuringStockTake (1) and Suspended (2) match LocationProcessing exactly. DuringStockTake
        /// is also 1 in ShipmentStatus and StockBalanceStatus.
        /// </summary>
        [System.Flags]
        public enum ItemLocationProcessing {
            DuringStockTake = 1,
            Suspended = 2,
        }
        #endregion
        #region LimitationProcessing
        /// <summary>
        /// Not is bit 0, as in CombinationMatrixProcessing. Each open-entry bit is its transaction
        /// bit shifted left by 2: CustomerTransaction 8 and OpenCustomerEntry 32,
        /// SupplierTransaction 4 and OpenSupplierEntry 16. Bits 0 to 9 are all named, so 1023 sets
        /// every member.
        /// </summary>
        [System.Flags]
        public enum LimitationProcessing {
            Not = 1,
            GeneralLedgerAccountTransaction = 2,
            CustomerTransaction = 8,
            SupplierTransaction = 4,
            OpenCustomerEntry = 32,
            OpenSupplierEntry = 16,
            OrgUnit = 256,
            OrgUnitBalance = 128,
            CapitalAssetTransaction = 64,
            NoAccessToTransactionsWithoutOrgUnits = 512,
        }
        #endregion
        #region LineFlags
        /// <summary>
        /// SingleUnderline and DoubleUnderline are separate bits, so 3 sets both; PageBreak is
        /// independent of them.
        /// </summary>
        [System.Flags]
        public enum LineFlags {
            SingleUnderline = 1,
            DoubleUnderline = 2,
            PageBreak = 4,
        }
        #endregion
        #region LocationProcessing
        /// <summary>
        /// Quantity, Weight and Volume (16, 32, 64), shifted left by 18, give OrderLineStatus's
        /// LocationControlOnQuantity, Weight and Volume (4194304, 8388608, 16777216). Bits 0 to 6
        /// are all named.
        /// </summary>
        [System.Flags]
        public enum LocationProcessing {
            DuringStockTake = 1,
            Suspended = 2,
            OneProductAtATime = 4,
            ExternalProcessing = 8,
            Quantity = 16,
            Weight = 32,
            Volume = 64,
        }
        #endregion
        #region LogDefinitionProcessing
        /// <summary>
        /// Single bit; 1 sets PromptForComment.
        /// </summary>
        [System.Flags]
        public enum LogDefinitionProcessing {
            PromptForComment = 1,
        }
        #endregion
        #region MasterOrgUnitFlags
        /// <summary>
        /// MasterOrgUnitN is 1 &lt;&lt; (N − 1) and AffectsOrgUnitN is that bit shifted left by 12:
        /// MasterOrgUnit3 = 4, AffectsOrgUnit3 = 16384. So value &amp; 4095 gives the master bits
        /// and (value &gt;&gt; 12) &amp; 4095 the affects bits in the same layout.
        /// CustomerNoOnAppointments is bit 24.
        /// </summary>
        [System.Flags]
        public enum MasterOrgUnitFlags {
            MasterOrgUnit1 = 1,
            MasterOrgUnit2 = 2,
            MasterOrgUnit3 = 4,
            MasterOrgUnit4 = 8,
            MasterOrgUnit5 = 16,
            MasterOrgUnit6 = 32,
            MasterOrgUnit7 = 64,
            MasterOrgUnit8 = 128,
            MasterOrgUnit9 = 256,
            MasterOrgUnit10 = 512,
            MasterOrgUnit11 = 1024,
            MasterOrgUnit12 = 2048,
            AffectsOrgUnit1 = 4096,
            AffectsOrgUnit2 = 8192,
            AffectsOrgUnit3 = 16384,
            AffectsOrgUnit4 = 32768,
            AffectsOrgUnit5 = 65536,
            AffectsOrgUnit6 = 131072,
            AffectsOrgUnit7 = 262144,
            AffectsOrgUnit8 = 524288,
            AffectsOrgUnit9 = 1048576,
            AffectsOrgUnit10 = 2097152,
            AffectsOrgUnit11 = 4194304,
            AffectsOrgUnit12 = 8388608,
            CustomerNoOnAppointments = 16777216,
        }
        #endregion
        #region MdmProcessing
        /// <summary>
        /// Three separate bits, so 5 sets SynchronizationPending and SynchronizationInProgress
        /// together; the type does not forbid it.
        /// </summary>
        [System.Flags]
        public enum MdmProcessing {
            SynchronizationPending = 1,
            SynchronizationIsDelete = 2,
            SynchronizationInProgress = 4,
        }
        #endregion
        #region MissingMandatoryValues
        /// <summary>
        /// OrgUnitN is 1 &lt;&lt; (N − 1), so 4095 flags all twelve org units as absent;
        /// PriceDiscountCriteria2 uses the same layout.
        /// </summary>
        [System.Flags]
        public enum MissingMandatoryValues {
            OrgUnit1 = 1,
            OrgUnit2 = 2,
            OrgUnit3 = 4,
            OrgUnit4 = 8,
            OrgUnit5 = 16,
            OrgUnit6 = 32,
            OrgUnit7 = 64,
            OrgUnit8 = 128,
            OrgUnit9 = 256,
            OrgUnit10 = 512,
            OrgUnit11 = 1024,
            OrgUnit12 = 2048,
        }
        #endregion
        #region Modules
        /// <summary>
        /// Bits 5 to 7, 16 and 17 have no member. Names resembling OldModuleFlags members carry
        /// other bits: EdiUser is 2097152 here but OMF_EDI_USER is 524288. Translation between the
        /// two must go name by name.
        /// </summary>
        [System.Flags]
        public enum Modules {
            Crm = 1,
            OrderAndTimeRecording = 8,
            Invoice = 4,
            ImportOfOrders = 2,
            ImportOfBatches = 256,
            Accounting = 512,
            CustomerAndSupplierLedger = 1024,
            Eft = 2048,
            ExternalUser = 8192,
            CrmExtended = 32768,
            OutlookIntegration = 16384,
            SeeLedgerInformation = 4096,
            Procurement = 16,
            DocumentScanningAndAccounting = 262144,
            DocumentWorkflow = 524288,
            OcrInterpreter = 1048576,
            EdiUser = 2097152,
            CombinedUser = 4194304,
            IntegrationUser = 8388608,
        }
        #endregion
        #region NonDeliveryDays
        /// <summary>
        /// Same day bits as DaysWithoutPayment, plus Holidays at 128, so 255 sets every member.
        /// </summary>
        [System.Flags]
        public enum NonDeliveryDays {
            Monday = 1,
            Tuesday = 2,
            Wednesday = 4,
            Thursday = 8,
            Friday = 16,
            Saturday = 32,
            Sunday = 64,
            Holidays = 128,
        }
        #endregion
        #region NonPersistedOrderFlags
        /// <summary>
        /// Single bit; 1 sets GrossWeightForFinishedNumber.
        /// </summary>
        [System.Flags]
        public enum NonPersistedOrderFlags {
            GrossWeightForFinishedNumber = 1,
        }
        #endregion
        #region OldModuleFlags
        /// <summary>
        /// OMF_EDI_USER (524288) has the same value as SystemKeyFlags.SKF_EDI_USER.
        /// OMF_VOUCHERS_FROM_ASCII (512) and OMF_ORDERS_FROM_ASCII (1024) are declared in reverse
        /// bit order, as are OMF_VBS_COMBINED_USER (2097152) and OMF_VBS_INTEGRATION_USER
        /// (4194304).
        /// </summary>
        [System.Flags]
        public enum OldModuleFlags {
            OMF_ACCOUNTING = 1,
            OMF_DC_LEDGER = 2,
            OMF_BANK_PAYMENT = 4,
            OMF_SALES_SUPPORT = 8,
            OMF_INVOICE = 16,
            OMF_ORDER = 32,
            OMF_PURCHASE = 256,
            OMF_ORDERS_FROM_ASCII = 1024,
            OMF_VOUCHERS_FROM_ASCII = 512,
            OMF_BIG = 16384,
            OMF_ZDATA = 4096,
            OMF_PL_SCANNING = 65536,
            OMF_PL_WORKFLOW = 131072,
            OMF_PL_OCR_RECOGNITION = 262144,
            OMF_EDI_USER = 524288,
            OMF_CRM_EXTENDED = 1048576,
            OMF_VBS_INTEGRATION_USER = 4194304,
            OMF_VBS_COMBINED_USER = 2097152,
        }
        #endregion
        #region OnlyAutomaticAssignment
        /// <summary>
        /// Five consecutive bits; 31 sets all of them.
        /// </summary>
        [System.Flags]
        public enum OnlyAutomaticAssignment {
            OrderNo = 1,
            CustomerNo = 2,
            AssociateNo = 4,
            SupplierNo = 8,
            EmployeeNo = 16,
        }
        #endregion
        #region OrderAttachmentProcessing
        /// <summary>
        /// The low eight bits match DocumentCopies under SendWith… names; ProductionOrders (256)
        /// also matches. SendWithOrderPrints (512) has no counterpart at that value there.
        /// </summary>
        [System.Flags]
        public enum OrderAttachmentProcessing {
            SendWithInvoicesAndCreditNotes = 1,
            SendWithConsignmentNotes = 2,
            SendWithPackingSlips = 4,
            SendWithPickLists = 8,
            SendWithOrderConfirmations = 16,
            SendWithPurchaseOrders = 64,
            SendWithQuotations = 32,
            SendWithInquiries = 128,
            SendWithProductionOrders = 256,
            SendWithOrderPrints = 512,
        }
        #endregion
        #region OrderDocumentLineProcessing
        /// <summary>
        /// ExternalProcessing1 and ExternalProcessing2 are 2 and 4 on lines but 16 and 32 in
        /// OrderDocumentProcessing. Bits 0 to 5 are all named here.
        /// </summary>
        [System.Flags]
        public enum OrderDocumentLineProcessing {
            PageBreakBefore = 1,
            ExternalProcessing1 = 2,
            ExternalProcessing2 = 4,
            Show0InAmountIfEmpty = 8,
            SkipHorizontalLine = 16,
            Raster = 32,
        }
        #endregion
        #region OrderDocumentProcessing
        /// <summary>
        /// GiroDocument is 2, as in CustomerDocumentProcessing; bits 0 to 5 are all named, so 63
        /// sets every member.
        /// </summary>
        [System.Flags]
        public enum OrderDocumentProcessing {
            WriteMemos = 1,
            GiroDocument = 2,
            GroupingByOrder = 4,
            PageBreakPerOrder = 8,
            ExternalProcessing1 = 16,
            ExternalProcessing2 = 32,
        }
        #endregion
        #region OrderLineDuplicationFlags1
        /// <summary>
        /// All 32 bits are named, so no bit is free, and casting -1 to this type sets every flag.
        /// OrgUnit1 to OrgUnit6 take 32 to 1024, so OrgUnitN = 16 &lt;&lt; N. The rest continue in
        /// OrderLineDuplicationFlags2 with a different shift.
        /// </summary>
        [System.Flags]
        public enum OrderLineDuplicationFlags1 {
            OrderDate = 1,
            CurrencyNo = 2,
            ExchangeRate = 4,
            Official = 16,
            OrgUnit1 = 32,
            OrgUnit2 = 64,
            OrgUnit3 = 128,
            OrgUnit4 = 256,
            OrgUnit5 = 512,
            OrgUnit6 = 1024,
            TaxCode = 4096,
            AccountSet = 2048,
            CustomerNo = 8192,
            InvoiceCustomerNo = 16384,
            CustomerPriceGroup1 = 32768,
            RemittanceSupplierNo = 131072,
            SupplierNo = 65536,
            TransactionGroup1 = 262144,
            RequiredDeliveryDate = 2097152,
            ConfirmedDeliveryDate = 4194304,
            WarehouseNo = 524288,
            TransferToWarehouseNo = 1048576,
            InvoiceableQuantity = 33554432,
            CostExchangeRate = 1073741824,
            CostCurrency = 536870912,
            PayrollRateNo = 268435456,
            InvoiceReference = 8388608,
            IncurredQuantity = 16777216,
            /// <summary>
            /// Sign bit; a value including CountryNo is negative as an int, so test it with AND
            /// only.
            /// </summary>
            CountryNo = -2147483648,
            /// <summary>
            /// Bit 3, declared near the end; it fills the gap between ExchangeRate (4) and Official
            /// (16).
            /// </summary>
            SellerOrBuyer = 8,
            EmployeePriceGroup = 134217728,
            EmployeeNo = 67108864,
        }
        #endregion
        #region OrderLineDuplicationFlags2
        /// <summary>
        /// Twenty-eight members fill bits 0 to 27. OrgUnit7 to OrgUnit12 take 32768 to 1048576, so
        /// OrgUnitN = 1 &lt;&lt; (N + 8); OrgUnit9 = 1 &lt;&lt; 17 = 131072. Free1 to Free4 are
        /// bits 24 to 27, so FreeN = 1 &lt;&lt; (N + 23).
        /// </summary>
        [System.Flags]
        public enum OrderLineDuplicationFlags2 {
            CapitalAssetNo = 2097152,
            TransactionType = 4,
            DeliveryAssociateNo = 1,
            DeliveryMethod = 2,
            TransactionGroup2 = 16,
            ArrivalOrDepartureDate = 128,
            ExpectedReturnDate = 8,
            DesiredProductionStartDate = 4194304,
            /// <summary>
            /// Price_Description, Price_PayrollSort, Price_TaxCode and Price_PriceType are 32, 64,
            /// 2048 and 4096, so they do not form one contiguous block.
            /// </summary>
            Price_Description = 32,
            Price_PayrollSort = 64,
            Price_TaxCode = 2048,
            Price_PriceType = 4096,
            TransactionGroup3 = 512,
            TransactionGroup4 = 1024,
            CustomerPriceGroup2 = 256,
            CustomerPriceGroup3 = 8192,
            OrgUnit7 = 32768,
            OrgUnit8 = 65536,
            OrgUnit9 = 131072,
            OrgUnit10 = 262144,
            OrgUnit11 = 524288,
            OrgUnit12 = 1048576,
            TransportAgreementNo = 16384,
            Free1 = 16777216,
            Free2 = 33554432,
            Free3 = 67108864,
            Free4 = 134217728,
            PeriodKey = 8388608,
        }
        #endregion
        #region OrderLineStatus
        /// <summary>
        /// ReadyForDeliveryNotes (16) and DoneDeliveryNotes (32) are separate bits, as are
        /// StructureHeadUnexpanded (1024) and StructureHeadExpanded (2048); the type allows both of
        /// a pair together. OrderStatus2 uses 64 and 128 for the DeliveryNotes pair.
        /// </summary>
        [System.Flags]
        public enum OrderLineStatus {
            ConfirmedBySupplier = 1,
            AcceptedByUs = 2,
            SentFromSupplier = 4,
            Cancelled = 8,
            DoneDeliveryNotes = 32,
            ReadyForDeliveryNotes = 16,
            LooseAllocation = 128,
            SplittedPriceHead = 256,
            SplittetPriceLine = 512,
            StructureHeadUnexpanded = 1024,
            StructureHeadExpanded = 2048,
            TimeScheduleApproved = 8192,
            TransferredFromAppointment = 4096,
            TransferredToPayroll = 16384,
            DiscontinuedFromRange = 64,
            ManualFinishDate = 131072,
            MinAmountIsUsed = 65536,
            MaxAmountIsUsed = 32768,
            /// <summary>
            /// The three LocationControlOn… bits are LocationProcessing's Quantity, Weight and
            /// Volume shifted left by 18.
            /// </summary>
            LocationControlOnWeight = 8388608,
            LocationControlOnQuantity = 4194304,
            LocationControlOnVolume = 16777216,
            OverriddenPrice = 33554432, // 0x02000000
            DocumentCenterQuantity = 67108864, // 0x04000000
            DocumentCenterPrice = 134217728, // 0x08000000
            PostDebitAndCreditFreightAndCustomsOnPurchase = 2097152, // 0x00200000
            ExceptFromOrderGeneration = 1048576, // 0x00100000
            PriceCollected = 524288, // 0x00080000
            FinishZeroAndReleaseReservations = 262144, // 0x00040000
        }
        #endregion
        #region OrderPreferences
        /// <summary>
        /// Bits 0 and 5 to 7 are unnamed; Bit 25 is the highest named bit. Many names recur in
        /// CustomerPreferences1 at other bits, so values copied from a customer must be translated
        /// name by name.
        /// </summary>
        [System.Flags]
        public enum OrderPreferences {
            CreditNote = 2,
            BatchInvoice = 4,
            JustifyExchangeRates = 8,
            ExemptFromInvoiceFee = 16,
            GrossOrder = 256,
            ReserveOnSave = 512,
            AcceptChangesManually = 1024,
            ReservationWithinLeadTime = 2048,
            ProduceCid = 4096,
            PickWholeOrder = 8192,
            InvoiceNoFromLabel = 16384,
            DeductFromClientBankAccount = 32768,
            PostToClientBankAccount = 65536,
            UseClientResponsibility2 = 131072,
            Prepayment = 524288,
            FreeOfInterest = 262144,
            FreeOfReminderFee = 1048576,
            UseClientResponsibility3 = 4194304,
            ExcludeFromReduplication = 8388608,
            DontMoveConfirmedDeliveryDateEarlier = 16777216,
            DontCopyFromRemittanceSupplier = 2097152,
            UseOriginalExchangeRateOnCreditNotes = 33554432,
        }
        #endregion
        #region OrderProcessing1
        /// <summary>
        /// Bits 19 and 21 to 23 have no member. NoCashOrderDialog holds bit 31, so a value with it
        /// set is negative. DefaultYesInTransferToOrderDialog (16384) and
        /// DefaultNoInTransferToOrderDialog (32768) are separate bits, and the type allows both.
        /// </summary>
        [System.Flags]
        public enum OrderProcessing1 {
            DontChangeSignWhenCrediting = 1,
            TradeAreaAndTaxCodeFromDeliveryAssociateNo = 2,
            RoundVatAmountOnOrderLines = 4,
            InvoiceFeeOnlyOnFirstInvoice = 16,
            ShowApprovalDialogForCashOrders = 64,
            SaveFinishedQuantityInStockBalanceTable = 32,
            NoLentInCountableQuantity = 4096,
            SetTotalQuantityToFinishedQuantity = 2048,
            OneStepProduction = 65536,
            CheckStockBalanceForProductsDuringStockTake = 128,
            DefaultYesInTransferToOrderDialog = 16384,
            DefaultNoInTransferToOrderDialog = 32768,
            ReduplicateFromOrderHeadToOrderLinesWhenSaving = 268435456,
            UseGalbemexXmlFormat = 1048576,
            NoHiredProductsInCountableQuantity = 536870912,
            WarningForEmptyOrderStatus = 131072,
            /// <summary>
            /// The four CopyScanDocument… bits are consecutive from 16777216 to 134217728 but
            /// declared out of order: ProductToSalesOrders 2^24, ProductToPurchaseOrders 2^25,
            /// ProductToOtherOrders 2^26, PurchaseToSalesOrders 2^27.
            /// </summary>
            CopyScanDocumentFromProductToOtherOrders = 67108864,
            CopyScanDocumentFromPurchaseToSalesOrders = 134217728,
            CopyScanDocumentFromProductToPurchaseOrders = 33554432,
            CopyScanDocumentFromProductToSalesOrders = 16777216,
            AlwaysOverwritePriceInMatrix = 512,
            DontReadOrderLinesWhenTransferringFromAppointments = 256,
            CalculateIncurredCostOnInvoicePlan = 8,
            DisableInvoiceNoAndDateInInvoiceReceiveDialog = 262144,
            DontFillUpNegativeShipments = 1073741824,
            NoCashOrderDialog = -2147483648,
            DontPrintCancelledLinesOnOrderDocuments = 8192,
            DontChangeQuantityWhenChangingSupplierOnOrderLine = 1024,
        }
        #endregion
        #region OrderProcessing2
        /// <summary>
        /// Bits 4 and 10 are unnamed, and the highest named bit is 28. The five AccountSetFrom…
        /// bits are consecutive: Customer 2048, Warehouse 4096, Structure 8192, Employee 16384,
        /// OrgUnits 32768. Together they make 63488, and the type allows several at once.
        /// </summary>
        [System.Flags]
        public enum OrderProcessing2 {
            ExludeCapitalAssetsFromStockOnPurchaseOrders = 4,
            TradeAreaAndVatFromEuShouldNotOverrideLocalVat = 2,
            UpdateSerialNoTableOnPurchase = 1,
            CopyCostPriceAndDateAfterGeneratingOrder = 64,
            ComputeAverageCostPriceOnOrderLine = 256,
            CostPricesInCurrency = 2097152,
            NoSelectionOnWarehouseOrProductOnShipmentLookup = 8,
            SortDescendingOnMinQuantityWhenGettingPriceAndDiscount = 32,
            FetchPriceOnOrderLinesCreatedByTimeToNext = 512,
            KeepShipments = 262144,
            WarehouseFromProduct = 524288,
            AccountSetFromWarehouse = 4096,
            AccountSetFromStructure = 8192,
            AccountSetFromEmployee = 16384,
            AccountSetFromCustomer = 2048,
            AccountSetFromOrgUnits = 32768,
            UseOrderNumbersForStockTake = 134217728,
            /// <summary>
            /// WarehouseProductAndDirectOrderWarningMessage (2^25) and …Blocked (2^26) are separate
            /// bits, so both can be set at once.
            /// </summary>
            WarehouseProductAndDirectOrderWarningMessage = 33554432,
            WarehouseProductAndDirectOrderBlocked = 67108864,
            DontOverwriteOrgUnitsOnOrderHead = 65536,
            OnlyOneSumLineForVat = 128,
            InsertSeparatedShipmentsBefore = 16777216,
            DialogOnFinishing = 4194304,
            NotSerialNoOnCrediting = 1048576,
            DocDeliveryMethodFromInvoiceCustomer = 268435456,
            SuggestCustomerProductNo = 131072,
            PostAddition = 8388608,
        }
        #endregion
        #region OrderStatus1
        /// <summary>
        /// The first ten ReadyFor… bits are 1 to 512. Each matching Done… bit is shifted left by
        /// 10: ReadyForPickLists 8, DonePickLists 8192. From InvoiceReceive on, each pair is
        /// adjacent with Done one bit above Ready (ReadyForGoodsReceive 4194304, DoneGoodsReceive
        /// 8388608). Prepayment is the exception noted below.
        /// </summary>
        [System.Flags]
        public enum OrderStatus1 {
            ReadyForInvoicesAndCreditNotes = 1,
            ReadyForConsignmentNotes = 2,
            ReadyForPackingSlips = 4,
            ReadyForPickLists = 8,
            ReadyForOrderConfirmations = 16,
            ReadyForPurchaseOrders = 64,
            ReadyForQuotations = 32,
            ReadyForInquiries = 128,
            ReadyForFinishing = 256,
            ReadyForReturning = 512,
            DoneInvoicesAndCreditNotes = 1024,
            DoneConsignmentNotes = 2048,
            DonePackingSlips = 4096,
            DonePickLists = 8192,
            DoneOrderConfirmations = 16384,
            DonePurchaseOrders = 65536,
            DoneQuotations = 32768,
            DoneInquiries = 131072,
            DoneFinishing = 262144,
            DoneReturning = 524288,
            ReadyForInvoiceReceive = 1048576, // 0x00100000
            ReadyForGoodsReceive = 4194304, // 0x00400000
            DoneInvoiceReceive = 2097152, // 0x00200000
            DoneGoodsReceive = 8388608, // 0x00800000
            ReadyForPurchaseConfirmations = 16777216, // 0x01000000
            DonePurchaseConfirmations = 33554432, // 0x02000000
            ReadyForAcceptance = 67108864, // 0x04000000
            DoneAcceptance = 134217728, // 0x08000000
            ReadyForCancelling = 268435456, // 0x10000000
            DoneCancelling = 536870912, // 0x20000000
            /// <summary>
            /// Here Ready is the higher bit of its pair: ReadyForPrepayment is bit 31 and
            /// DonePrepayment bit 30. So no single shift maps every Ready bit to its Done bit, and
            /// any value with ReadyForPrepayment set is negative.
            /// </summary>
            ReadyForPrepayment = -2147483648, // 0x80000000
            DonePrepayment = 1073741824, // 0x40000000
        }
        #endregion
        #region OrderStatus2
        /// <summary>
        /// ReadyFor…/Done… pairs sit in adjacent bits with Done one above: SentFromSupplier 1/2,
        /// ProductionOrders 4/8, DeliveryNotes 64/128, StructureLinesFinished 2^25/2^26,
        /// FinalCostOnProductTransactions 2^27/2^28. The credit-card and Psp bits run unbroken from
        /// 256 to 524288.
        /// </summary>
        [System.Flags]
        public enum OrderStatus2 {
            ReadyForSentFromSupplier = 1,
            DoneSentFromSupplier = 2,
            ReadyForProductionOrders = 4,
            DoneProductionOrders = 8,
            LockedOrTransferred = 16,
            ReadyForDeliveryNotes = 64,
            DoneDeliveryNotes = 128,
            PrecalculatedProduction = 32,
            ReadyForStructureLinesFinished = 33554432, // 0x02000000
            DoneStructureLinesFinished = 67108864, // 0x04000000
            ReadyForFinalCostOnProductTransactions = 134217728, // 0x08000000
            DoneFinalCostOnProductTransactions = 268435456, // 0x10000000
            CurrencyIsMissingOnCreditCardOrderOrLacksIsoCode = 65536,
            ContractAmountIsMissingOnCreditCardOrder = 262144,
            InvoiceCustomerNoIsMissingOnCreditCardOrder = 131072,
            OriginatedFromEdi = 1048576,
            OriginatedFromGalbemexXml = 2097152,
            DocumentCenterApproved = 8388608,
            OriginatedFromDocumentCenter = 4194304,
            CreditCardOrderIsSuspendedForAdditionalCreditNote = 524288,
            /// <summary>
            /// Bits 8 to 19 are the twelve credit-card and Psp bits declared around here. Their sum
            /// is 1048576 − 256 = 1048320, so (value &amp; 1048320) != 0 tests whether any of them
            /// is set.
            /// </summary>
            UnableToConnectToPsp = 512,
            ProgramForConnectingToPspNotFound = 256,
            PaymentServiceUserNameAndPasswordIsMissingInCompanyInformation = 1024,
            ErrorDuringCancellingOfReservationAtPsp = 8192,
            ErrorDuringRefundAtPsp = 4096,
            ErrorDuringRegisteringOfSaleAtPsp = 2048,
            InvoiceAmountExceedsPspReservedAmount = 16384,
            PspInvoiceReferenceIsMissing = 32768,
            MismatchInAmountOrQuantity = 16777216,
        }
        #endregion
        #region OrderTestResults
        /// <summary>
        /// One bit per outcome; 6 reports both CreditLimit and OverdueInvoices.
        /// </summary>
        [System.Flags]
        public enum OrderTestResults {
            CreditDenied = 1,
            CreditLimit = 2,
            OverdueInvoices = 4,
        }
        #endregion
        #region OrgUnitProcessing
        /// <summary>
        /// Bits 0 to 5 are all named. ExcludeFromExternalSystem is 8 here but 4 in
        /// ProcessingMethod7, and the two GalbemexMobile/OnDemand exclusions are 16/32 here but
        /// 8/16 there.
        /// </summary>
        [System.Flags]
        public enum OrgUnitProcessing {
            Suspended = 1,
            ApprovalOfficial = 2,
            NotAllowedToDelete = 4,
            ExcludeFromExternalSystem = 8,
            ExcludeFromGalbemexMobile = 16,
            ExcludeFromGalbemexOnDemand = 32,
        }
        #endregion
        #region PageElementActivityFlags
        /// <summary>
        /// Bit 2 (4) is unnamed. Shift (1) and Ctrl (2) are separate, so 3 records both keys.
        /// </summary>
        [System.Flags]
        public enum PageElementActivityFlags {
            Shift = 1,
            Ctrl = 2,
            InsertIntoJobQueue = 8,
        }
        #endregion
        #region PageElementFlags1
        /// <summary>
        /// Seven consecutive bits; 127 sets every member.
        /// </summary>
        [System.Flags]
        public enum PageElementFlags1 {
            FormView = 1,
            ViewOnlyBreakLines = 2,
            IncludeTotalLine = 4,
            ComputeAverage = 8,
            Sheets = 16,
            NestedAppearence = 32,
            DontForwardPrintCommandsToTheMainPageElement = 64,
        }
        #endregion
        #region PageElementFlags2
        /// <summary>
        /// Each SizeType pair is split across non-adjacent bits: XSizeTypeBit1 is 32 and
        /// XSizeTypeBit2 is 1, and YSizeTypeBit1 is bit 31 and YSizeTypeBit2 is 2. No single shift
        /// and mask reads either pair; each bit needs its own AND. Because YSizeTypeBit1 is the
        /// sign bit, a value with it set is negative.
        /// </summary>
        [System.Flags]
        public enum PageElementFlags2 {
            XSizeTypeBit1 = 32,
            YSizeTypeBit1 = -2147483648, // 0x80000000
            SearchRow = 4,
            SkipButtonFrame = 128,
            SamePageLabels = 16,
            HotTracking = 256,
            XSizeTypeBit2 = 1,
            YSizeTypeBit2 = 2,
            AddSearch = 2048, // 0x00000800
            ViewFoldersInWindowList = 64,
            JumpOver = 4096, // 0x00001000
        }
        #endregion
        #region PageElementFlags3
        /// <summary>
        /// PictureNInFrame is 1 &lt;&lt; (N + 1), so Picture1 is 4 and Picture9 is 1024; the nine
        /// together are 2044. Bit 1 (2) is unnamed.
        /// </summary>
        [System.Flags]
        public enum PageElementFlags3 {
            ComposedOfPictures = 1,
            UnderlineWhenHotTracking = 4194304,
            Picture1InFrame = 4,
            Picture2InFrame = 8,
            Picture3InFrame = 16,
            Picture4InFrame = 32,
            Picture5InFrame = 64,
            Picture6InFrame = 128,
            Picture7InFrame = 256,
            Picture8InFrame = 512,
            Picture9InFrame = 1024,
            UseTextVariableElement2InsteadOf1 = 268435456,
            PicturesPerPage = 536870912,
            SkipFocusRectangle = 1048576,
        }
        #endregion
        #region PageSetupFlags
        /// <summary>
        /// The three delimiter bits (Tab 32, Comma 64, Semicolon 128) and the two qualifier bits
        /// (SingleQuote 256, NoText 512) are independent bits. The type allows several delimiters
        /// at once or none. The two RasterOn… On/Off pairs (8192/16384, 32768/65536) likewise allow
        /// both of a pair.
        /// </summary>
        [System.Flags]
        public enum PageSetupFlags {
            SelectionIsNeeded = 1,
            CurrentRow = 2,
            TabDelimiter = 32,
            ConvertFromAnsiToOem = 16,
            CommaDelimiter = 64,
            NoTextQualifier = 512,
            TableAndColumnNames = 8,
            SemicolonDelimiter = 128,
            SingleQuoteQualifier = 256,
            RasterOnColumnHeadingsOn = 8192,
            RasterOnColumnHeadingsOff = 16384,
            RasterOnBreakLinesOn = 32768,
            RasterOnBreakLinesOff = 65536,
            WrapRowsOverMultipleLines = 1024,
            ExternalNumbers = 2048,
            TextFromTextTable = 131072,
            IncludeDatabaseAndReportName = 524288,
            PrefixHeadAndLineRows = 1048576,
            GenerateUniqueFileNames = 262144,
            UseCommaAsDecimalSeparator = 8388608,
            CollectAllDocumentsInOneEmail = 16777216,
        }
        #endregion
        #region PaymentLineProcessing
        /// <summary>
        /// Three independent bits; 7 sets all three.
        /// </summary>
        [System.Flags]
        public enum PaymentLineProcessing {
            ImmediateAcknowledge = 1,
            UrgentTransmission = 2,
            TransactionFromPayroll = 4,
        }
        #endregion
        #region PaymentProcessing
        /// <summary>
        /// Thirty members fill bits 0 to 29; bits 30 and 31 are free. The four SearchIn… bits take
        /// 2048 to 16384 (mask 30720), the five matching rules 32768 to 524288, and the three
        /// BankTransactionPer… bits 2^20 to 2^22. Several matching rules can be set together.
        /// </summary>
        [System.Flags]
        public enum PaymentProcessing {
            NoLeadingZerosInCustomerOrSupplierNo = 1,
            LengthDigit = 2,
            FinnishCidCalculation = 4,
            InvoiceNoFirst = 8,
            UpdateBankAccount = 32,
            DirectUpdateOfSettlement = 64,
            Prepayment = 16,
            ControlCidWhenImporting = 512,
            /// <summary>
            /// UseCustomernoAsCid (128) and UseInvoiceNoAsCid (256) are separate bits; the type
            /// does not stop both being set.
            /// </summary>
            UseCustomernoAsCid = 128,
            UseInvoiceNoAsCid = 256,
            ControlIfInvoiceNoIsInTheCidField = 1024,
            SearchInOpenCustomerEntries = 2048,
            SearchInCustomerTransactions = 4096,
            SearchInSupplierTransactions = 16384,
            SearchInOpenSupplierEntries = 8192,
            InvoiceNoEqualsOneInvoice = 32768,
            CustomerNoAndAmountEqualsOneInvoice = 131072,
            AccountNoAndAmountEqualsSumInvoice = 524288,
            TransactionInformationEqualsSumInvoice = 65536,
            TransactionInformationAndCustomerNoAndAmountEqualsSumInvoice = 262144,
            BankTransactionPerDate = 1048576,
            BankTransactionPerArchiveReferenceOrBatch = 2097152,
            BankTransactionPerTransactionReference = 4194304,
            PostRestAmountInOwnCustomerEntryWhenInvoiceReferenceIsMissing = 8388608,
            PostDifferenceEntryPerProccesedEntry = 16777216,
            RemitIfGiroNo = 536870912,
            ShowOnlySumsForOcr = 268435456,
            UseCrossReferenceTableOnRemittance = 67108864,
            UseCrossReferenceTableWhenReceivingPayments = 134217728,
            UseOpenEntriesTableForDifferenceEntry = 33554432,
        }
        #endregion
        #region Preferences
        /// <summary>
        /// SkipTitleLine (32768), SkipFrame (65536) and SkipBackground (131072) are consecutive.
        /// Bits 4 to 8, 10 and 22 onward have no member.
        /// </summary>
        [System.Flags]
        public enum Preferences {
            VerticalGridLines = 1,
            HorizontalGridLines = 2,
            LastRow = 4,
            GoThroughSplitPageElements = 8,
            EmptyTableUntilSearchOrSelection = 2048,
            DontGoThroughJoinViews = 512,
            AutoRefreshFromCalendar = 2097152,
            DontRefreshContinuously = 524288,
            PreventEditingOnLookup = 4096,
            DownOnEnter = 4194304,
            EnforceEntryRulesOnSplitPageElements = 8388608,
            SkipBackground = 131072,
            SkipFrame = 65536,
            SkipTitleLine = 32768,
            SuppressWarehouseMessages = 1048576,
        }
        #endregion
        #region PriceAndDiscountProcessing
        /// <summary>
        /// Six consecutive bits; 63 sets every member.
        /// </summary>
        [System.Flags]
        public enum PriceAndDiscountProcessing {
            PriceAndDiscountOnBuyer = 1,
            PriceRefundsIndependentOfStock = 2,
            PriceRoundingAfterDiscount = 4,
            AllowFilteringOnZeroCriteria = 32,
            CostPriceFromMatrixIfSoldOut = 16,
            PriceFactorForHireOrders = 8,
        }
        #endregion
        #region PriceDiscountCriteria1
        /// <summary>
        /// Thirty-one members fill bits 0 to 30, so named combinations stay non-negative. The price
        /// groups are scattered: ProductPriceGroup1 is 4 while 2 and 3 are 32768 and 65536, and
        /// CustomerPriceGroup1 is 256 while 2 and 3 are 131072 and 2^30. The org-unit criteria are
        /// in PriceDiscountCriteria2.
        /// </summary>
        [System.Flags]
        public enum PriceDiscountCriteria1 {
            OrderNo = 1,
            OrderPriceGroup = 2,
            WarehouseNo = 8,
            ProductPriceGroup1 = 4,
            CustomerNo = 128,
            CustomerPriceGroup1 = 256,
            SupplierNo = 512,
            StructureProductNo = 1024,
            Unit = 4096,
            MinQuantity = 8192,
            Date = 2048,
            CurrencyNo = 16384,
            EmployeeNo = 16,
            EmployeePriceGroup = 32,
            PayrollRateNo = 64,
            ProductPriceGroup2 = 32768,
            ProductPriceGroup3 = 65536,
            CustomerPriceGroup3 = 1073741824, // 0x40000000
            CustomerPriceGroup2 = 131072,
            ShipmentNo = 262144,
            QuantityInBaseUnit = 524288,
            GrossPrices = 16777216,
            NetWeight = 8388608,
            IncludedInStructure = 33554432,
            Volume = 4194304,
            Length = 1048576,
            DeliveryMethod = 536870912, // 0x20000000
            PriceUnit = 67108864, // 0x04000000
            Area = 2097152,
            DeliveryTerms = 268435456, // 0x10000000
            PostCode = 134217728, // 0x08000000
        }
        #endregion
        #region PriceDiscountCriteria2
        /// <summary>
        /// OrgUnitN is 1 &lt;&lt; (N − 1); 4095 uses all twelve org units as criteria.
        /// </summary>
        [System.Flags]
        public enum PriceDiscountCriteria2 {
            OrgUnit1 = 1,
            OrgUnit2 = 2,
            OrgUnit3 = 4,
            OrgUnit4 = 8,
            OrgUnit5 = 16,
            OrgUnit6 = 32,
            OrgUnit7 = 64,
            OrgUnit8 = 128,
            OrgUnit9 = 256,
            OrgUnit10 = 512,
            OrgUnit11 = 1024,
            OrgUnit12 = 2048,
        }
        #endregion
        #region PriceQuantityExtent
        /// <summary>
        /// Four consecutive bits; 15 covers all four price kinds.
        /// </summary>
        [System.Flags]
        public enum PriceQuantityExtent {
            CostPrices = 1,
            SalesPrices = 2,
            HirePrices = 4,
            PurchasePrices = 8,
        }
        #endregion
        #region PriceRefundProcessing
        /// <summary>
        /// Five consecutive bits; 31 sets all of them.
        /// </summary>
        [System.Flags]
        public enum PriceRefundProcessing {
            UpdateSalesPrices = 1,
            UpdateCostPricesOnSalesOrders = 2,
            UpdatePurchasePrices = 4,
            UpdateCostPricesOnPurchaseOrders = 8,
            UpdateShipmentsAndProduceTransactions = 16, // 0x00000010
        }
        #endregion
        #region ProcessingMethod1
        /// <summary>
        /// All 32 bits are named. FinishFromStructureHead is bit 31, so a value with it set is
        /// negative. ReserveOnlyIfTheWholeQuantityIsAvailable (1) and
        /// MeetReservationsRequestsEvenIfNotAvailable (2) are separate bits, and the type allows
        /// both. ReserveOnSave is 1024 here, 2048 in CustomerPreferences1 and 512 in
        /// OrderPreferences.
        /// </summary>
        [System.Flags]
        public enum ProcessingMethod1 {
            AddShipmentsWithNegativeAvailability = 4,
            AllowNonExistentShipmentNo = 8,
            ShareCalculatedFromTotalIncurredCosts = 256,
            MeetReservationsRequestsEvenIfNotAvailable = 2,
            ReserveOnlyIfTheWholeQuantityIsAvailable = 1,
            ReserveOnSave = 1024,
            CalculateQuantityFromWeightOrDimension = 512,
            CalculateFinishNowWhenEnteringSeralNo = 32768,
            GetCostPriceFromPriceAndDiscountMatrix = 8192,
            FinishPickedQuantityWithProcessing = 64,
            AmountOrShareSpecifiesAmountToBeInvoicedSoFar = 128,
            DontWithdrawPickingIfFinishingLess = 32,
            KeepReservationsEvenIfPickingLess = 16,
            ExemptFromTotalDiscount = 2048,
            NoReservationOnGoodsReceived = 65536,
            SuggestPriceAfterDiscountAndRounding = 8388608,
            /// <summary>
            /// The three Pick… bits for structures and lines are 262144, 131072 and 2^24, so no
            /// contiguous mask covers them.
            /// </summary>
            PickWholeStructure = 262144,
            PickSameFractionOfStructureLines = 131072,
            PickWholeOrderLine = 16777216,
            DistributeAmountOnStructureLines = 4194304,
            PurchaseProduct = 524288,
            DontResuggestPriceOrDiscount = 67108864,
            DontProcessShipmentsInFifoOrder = 536870912,
            /// <summary>
            /// The three Accumulate…InStructureHead bits are far apart: production costs 2^30,
            /// revenue 4096, sales costs 2^21.
            /// </summary>
            AccumulateProductionCostsInStructureHead = 1073741824,
            AccumulateRevenueInStructureHead = 4096,
            AccumulateSalesCostsInStructureHead = 2097152,
            AddLeadTimeFromStructureHead = 16384,
            FinishFromStructureHead = -2147483648, // 0x80000000
            FixedQuantityRegardlessOfQuantityInStructureHead = 33554432, // 0x02000000
            CalculatePriceFromQuantityFormat = 134217728, // 0x08000000
            OneLinePerTimeUnit = 268435456, // 0x10000000
            PickingAfterInvoicing = 1048576, // 0x00100000
        }
        #endregion
        #region ProcessingMethod2
        /// <summary>
        /// All 32 bits are named. Bits 0 to 7 are the ExcludeOn… document bits shared with
        /// DocumentCopies, and ExcludeOnProductionOrders is bit 31, so a value with it set is
        /// negative. The ExemptFrom… bits 256 to 4096 match ExcludeOrderProcessing; the other
        /// ExemptFrom… bits do not.
        /// </summary>
        [System.Flags]
        public enum ProcessingMethod2 {
            ExcludeOnConsignmentNotes = 2,
            ExcludeOnInvoicesAndCreditNotes = 1,
            ExcludeOnPackingSlips = 4,
            ExcludeOnPickLists = 8,
            ExcludeOnOrderConfirmations = 16,
            ExcludeOnPurchaseOrders = 64,
            ExcludeOnQuotations = 32,
            ExcludeOnInquiries = 128,
            ExcludeOnProductionOrders = -2147483648,
            /// <summary>
            /// Revenue and sales-cost switches are spread out: ExcludeRevenueFromStatistics 32768,
            /// DontIncludeRevenueInTotals 65536, ExcludeSalesCostsFromStatistics 8192,
            /// DontIncludeSalesCostsInTotals 1048576. The matching …FromAccounting bits are in
            /// ProcessingMethod3.
            /// </summary>
            ExcludeRevenueFromStatistics = 32768,
            SuppressProductNo = 262144,
            SuppressQuantity = 524288,
            ExcludeSalesCostsFromStatistics = 8192,
            ExcludeIfZero = 131072,
            SuppressPriceAndDiscount = 2097152,
            SuppressRequiredDeliveryDate = 268435456, // 0x10000000
            SuppressCostPriceAndCost = 134217728, // 0x08000000
            SuppressAmount = 16777216,
            DontGetSalesPrice = 536870912, // 0x20000000
            DontIncludeRevenueInTotals = 65536,
            ExemptFromCancelling = 8388608,
            DontIncludeSalesCostsInTotals = 1048576,
            ExemptFromFinishing = 256,
            ExemptFromReturning = 512,
            ExemptFromInvoiceReceive = 1024,
            ExemptFromGoodsReceive = 2048,
            ExemptFromPurchaseConfirmations = 4096,
            ExemptFromSentFromSupplier = 33554432,
            ExemptFromWarehousing = 16384,
            ExemptFromAcceptance = 4194304,
            ExcludeOnDeliveryNotes = 67108864,
            DontGetCostPriceOnSales = 1073741824,
        }
        #endregion
        #region ProcessingMethod3
        /// <summary>
        /// All 32 bits are named. DontDistributePriceQuantityInStructureHead is bit 31, so a value
        /// with it set is negative. ExcludeRevenueFromAccounting (524288),
        /// ExcludeSalesCostsFromAccounting (1048576), ExcludeProductionCostsFromAccounting
        /// (2097152) and ExcludeProductionCostsFromStatistics (8) pair by name with switches in
        /// ProcessingMethod2.
        /// </summary>
        [System.Flags]
        public enum ProcessingMethod3 {
            EnterDescription = 1,
            EnterFromAndToOrFactors = 2,
            DontGetCostPriceOnProduction = 4,
            SuppressMemo = 128,
            SuggestShipmentNo1 = 16384,
            ProductFreeOfInterest = 536870912,
            RejectNonExistentSerialNo = 4194304,
            RejectDuplicateSerialNo = 2048,
            /// <summary>
            /// IncludeOnPickListBit1 (32) and Bit2 (64) are adjacent, so (value &gt;&gt; 5) &amp; 3
            /// reads them as one number from 0 to 3, with Bit1 as the low bit. What each number
            /// means is not set here.
            /// </summary>
            IncludeOnPickListBit1 = 32,
            IncludeOnPickListBit2 = 64,
            DontIncludeProductionCostsInTotals = 16,
            ExemptFromRecalculatePrices = 65536,
            WeeksInsteadOfMonths = 4096,
            AlwaysLastDayOfMonth = 8388608,
            UseQuarterDays = 268435456,
            DontSuggestIncurredAsQuantity = 262144,
            DeleteRestWhenFillingInFinishNow = 8192,
            DisregardMandatoryFields = 32768,
            CopyMemoFromProductToOrderLine = 67108864, // 0x04000000
            CopyPictureFromProductToOrderLine = 134217728, // 0x08000000
            DontUpdateSalesOrderLinesForPriceRefunds = 131072,
            DontResuggestPriceEvenIfTheFlagIsNotSet = 16777216,
            DontUsePriceFromQuantityFormatEvenIfFlagIsSet = 33554432,
            DontCalculateDiscountFromStandardPrice = 512,
            CalculateAverageCostPriceOnOrderLine = 256,
            DontDistributePriceQuantityInStructureHead = -2147483648,
            ExcludeProductionCostsFromAccounting = 2097152,
            ExcludeProductionCostsFromStatistics = 8,
            ExcludeRevenueFromAccounting = 524288,
            ExcludeSalesCostsFromAccounting = 1048576,
            PostTempStockValue = 1073741824, // 0x40000000
            CalculateCostFromOrderLineCostPrice = 1024,
        }
        #endregion
        #region ProcessingMethod4
        /// <summary>
        /// Twenty-three members fill bits 0 to 22. QuantityFormatBit1 to Bit3 are 1, 2 and 4, so
        /// value &amp; 7 reads them as one number from 0 to 7.
        /// OnlyReserveIfTheWholeQuantityIsAvailableInStock is 16 here; ProcessingMethod1 names a
        /// similar switch at 1.
        /// </summary>
        [System.Flags]
        public enum ProcessingMethod4 {
            OnlyReserveIfTheWholeQuantityIsAvailableInStock = 16,
            QuantityFormatBit1 = 1,
            QuantityFormatBit2 = 2,
            QuantityFormatBit3 = 4,
            NoStockHandlingOnNewLines = 32,
            OneShipmentPerUnitOnStockIncrease = 64,
            OneReservationLinePrUnitOnStockReduction = 128,
            ReserveFromGivenShipment = 8,
            ReserveSerialNoOnPicking = 256,
            MandatoryLocationOnIncrease = 131072,
            CopyMemoFromStructure = 512,
            ExemptFromCalculationOfAdditionalCost = 32768,
            SuppressConfirmedDeliveryDate = 2048,
            SuppressOtherDates = 4096,
            ExcludeSalesCostsFromAccountingIfExemptFromWarehousing = 1024,
            DontIncludeWeightAndVolumeInTotals = 65536,
            ExemptFromOrderGeneration = 8192,
            ProcessingMethodsLocked = 4194304,
            ProductIsStructureHead = 262144,
            AccrualAccountingToEndOfYear = 16384,
            ExchangeArrangement = 524288,
            ExpandSubstructure = 1048576,
            RawMaterial = 2097152,
        }
        #endregion
        #region ProcessingMethod5
        /// <summary>
        /// The two bits form one two-bit field: value &amp; 3 gives 0 to 3, with
        /// GroupProcessingBit1 as the low bit.
        /// </summary>
        [System.Flags]
        public enum ProcessingMethod5 {
            GroupProcessingBit1 = 1,
            GroupProcessingBit2 = 2,
        }
        #endregion
        #region ProcessingMethod6
        /// <summary>
        /// Eight consecutive bits, so 255 expands on every transaction kind.
        /// ExpandStructureOnFurtherProcessing (16) is declared after Purchase (32) and Production
        /// (64).
        /// </summary>
        [System.Flags]
        public enum ProcessingMethod6 {
            ExpandStructureOnSales = 1,
            ExpandStructureOnHire = 2,
            ExpandStructureOnLoan = 4,
            ExpandStructureOnLoss = 8,
            ExpandStructureOnPurchase = 32,
            ExpandStructureOnProduction = 64,
            ExpandStructureOnFurtherProcessing = 16,
            ExpandStructureOnStockTransfer = 128,
        }
        #endregion
        #region ProcessingMethod7
        /// <summary>
        /// Five consecutive bits; 31 sets every member. The exclusion bits differ from
        /// OrgUnitProcessing (ExcludeFromExternalSystem is 4 here, 8 there).
        /// </summary>
        [System.Flags]
        public enum ProcessingMethod7 {
            ShowOnWeb = 1,
            ExcludeFromCrm = 2,
            ExcludeFromExternalSystem = 4,
            ExcludeFromGalbemexMobile = 8,
            ExcludeFromGalbemexOnDemand = 16,
        }
        #endregion
        #region ProcessingMethod8
        /// <summary>
        /// Bits 0 to 18 are named apart from bit 5 (32). TransferToOrderBit1 to Bit3 are 64, 128
        /// and 256, so (value &gt;&gt; 6) &amp; 7 reads them as one number from 0 to 7, with Bit1
        /// as the low bit.
        /// </summary>
        [System.Flags]
        public enum ProcessingMethod8 {
            DontUpdateIncurred = 2,
            DontUpdateInvoiceable = 1,
            DontUpdateReserved = 4,
            SuppressPartlyBookedMessage = 131072,
            ApproveDisabled = 8,
            RequiresApprovalByOfficial = 32768,
            AppointmentProduct = 262144,
            CostOnly = 16,
            TransferToOrderBit1 = 64,
            TransferToOrderBit2 = 128,
            TransferToOrderBit3 = 256,
            CopyCaseNo = 512,
            UpdateFlexCorrection = 8192,
            BlockOverbooking = 2048,
            IgnoreCreditCheck = 4096,
            GetNewPriceFromMatrix = 1024,
            CalculateFullTimeOverMidnight = 65536,
            UpdateOvertime = 16384,
        }
        #endregion
        #region ProductAndAccountSearchProcessing
        /// <summary>
        /// The six search sources take bits 0 to 5, so value &amp; 63 selects them. The three
        /// account and lookup switches use bits 29 to 31, and UseSearchProductsOnProductLookups, at
        /// bit 31, makes any value containing it negative.
        /// </summary>
        [System.Flags]
        public enum ProductAndAccountSearchProcessing {
            ProductNo = 1,
            EanItemNo = 2,
            Barcodes = 4,
            DeliveryAlternative = 8,
            ProductCustomer = 16,
            AlternativeProduct = 32,
            UseSearchProductsOnProductLookups = -2147483648,
            UseAllAccountsAtLookup = 1073741824, // 0x40000000
            ExemptAccountTypeLookupOnVoucherLines = 536870912, // 0x20000000
        }
        #endregion
        #region ProductTransactionStatus
        /// <summary>
        /// Sixteen members fill bits 0 to 15, so 65535 sets every named status.
        /// </summary>
        [System.Flags]
        public enum ProductTransactionStatus {
            TemporaryCosts = 1,
            CostsCorrected = 2,
            CompleteCostsPosted = 4,
            InternalInvoiced = 8,
            WaitingForInvoiceReceive = 16, // 0x00000010
            QuantityCorrected = 32, // 0x00000020
            TransferredFromAppointment = 64, // 0x00000040
            TimeScheduleApproved = 128, // 0x00000080
            TransferredToPayroll = 256, // 0x00000100
            TempStockValueAccounted = 512, // 0x00000200
            ReversedTempStockValueAccounted = 1024, // 0x00000400
            ActivatedAsCapitalAsset = 2048, // 0x00000800
            PostDebitAndCreditFreightAndCustomsOnPurchase = 8192, // 0x00002000
            CorrectedCostsPosted = 4096, // 0x00001000
            ManuallyCorrected = 16384, // 0x00004000
            CostsPostedOnProductInWork = 32768, // 0x00008000
        }
        #endregion
        #region ProfitAndLossAccountAndBalanceSheetDefinitionLineProcessing
        /// <summary>
        /// Single bit; 1 sets DoNotShowNote.
        /// </summary>
        [System.Flags]
        public enum ProfitAndLossAccountAndBalanceSheetDefinitionLineProcessing {
            DoNotShowNote = 1,
        }
        #endregion
        #region PurchaseGenerationProcessing
        /// <summary>
        /// Most switches have a _Production twin, but the distance between twins varies.
        /// CopyDeliveryAddressFromOriginalOrder goes from 2 to 256 (shift 7),
        /// CopyOrgUnitsFromOriginalLine from 32 to 2048 (shift 6), and MergeIdenticalProducts from
        /// 16384 to 131072 (shift 3). So twins must be mapped by name, not by a shift.
        /// </summary>
        [System.Flags]
        public enum PurchaseGenerationProcessing {
            ShowDialogWhenGeneratingOrders = 1,
            CopyDeliveryAddressFromOriginalOrder = 2,
            CopyEachOrderLineSeparately = 4,
            CopySellerOrBuyerFromOriginalLine = 64,
            CopySellerOrBuyerFromOriginalLine_Production = 4096,
            CopyProcessingMethodFromOriginalLine = 8,
            CopyProcessingMethodFromOriginalLine_Production = 1024,
            CopyCostPriceToPriceFromOriginalLine = 16,
            CopyOrgUnitsFromOriginalLine = 32,
            CopyOrgUnitsFromOriginalLine_Production = 2048,
            CopyDeliveryAddressFromOriginalOrder_Production = 256,
            MergeIdenticalProducts = 16384,
            MergeIdenticalProducts_Production = 131072,
            OneProductPerOrder = 128,
            OneProductPerOrder_Production = 512,
            ShowDialogWhenCreatingOrdersFromPurchaseSuggestion = 8192,
            ShowDialogWhenCreatingOrdersFromPurchaseSuggestion_Production = 65536,
            OneProductPerProductionOrder = 32768,
            OneProductPerProductionOrder_Production = 262144,
            RoundingRulesFromStockBalance = 524288,
            PurchaseEconomicQuantityFromDeliveryAlternativeOrStockBalance = 2097152,
            RefillToMinStockLevelFromStockBalance = 1048576,
            UseNormalSupplierFromStockBalance = 4194304,
        }
        #endregion
        #region PurchaseProcessing
        /// <summary>
        /// ExceptFromOrderGeneration is 512 here and 1048576 in OrderLineStatus, and
        /// DiscontinuedFromRange is 256 here and 64 there. Bits 0 to 9 are all named.
        /// </summary>
        [System.Flags]
        public enum PurchaseProcessing {
            ConsiderExpectedFutureStockChanges = 1,
            RefillToMinStockLevel = 2,
            DontExceedMaximumStockLevel = 8,
            PurchaseEconomicalLotSize = 4,
            UseNormalSupplier = 16,
            PrioritiseBasedOnLeadTime = 32,
            ExcludeFromPurchaseSuggestions = 64,
            IncludeNegativePurchaseRequirements = 128,
            ExceptFromOrderGeneration = 512,
            DiscontinuedFromRange = 256,
        }
        #endregion
        #region ReportProcessing
        /// <summary>
        /// Single bit; 1 sets UseGalbemexBusinessDialog.
        /// </summary>
        [System.Flags]
        public enum ReportProcessing {
            UseGalbemexBusinessDialog = 1,
        }
        #endregion
        #region ReportProcessingOfBudget
        /// <summary>
        /// InsteadOfAccuntNo (spelled as written) and InAdditionToAccountNo are separate bits, and
        /// the type does not stop both being set.
        /// </summary>
        [System.Flags]
        public enum ReportProcessingOfBudget {
            InsteadOfAccuntNo = 1,
            InAdditionToAccountNo = 2,
            SkipInGalbemexReporting = 4,
        }
        #endregion
        #region ReservationProcessing
        /// <summary>
        /// HardLinks (1) and LooseLinks (2) are separate bits, so 3 sets both and 0 neither. Bits 0
        /// to 8 are all named, so 511 sets every member.
        /// </summary>
        [System.Flags]
        public enum ReservationProcessing {
            HardLinks = 1,
            LooseLinks = 2,
            ReserveFromShipmentsWithInflowQuantity = 4,
            ReserveWhenConfirmedOrSendt = 8,
            CheckLocationBalance = 16,
            CheckLocationValuesAgainstItemLocations = 32,
            StockTakeBasedOnLocations = 64,
            UseLocationControl = 128,
            PickReservedAgainstIncrease = 256,
        }
        #endregion
        #region ScheduleProcessing
        /// <summary>
        /// Employees (1) and Resources (2) come first, then Days, Weeks, Months and
        /// AccountingPeriods at 4 to 32. The day bits are NonDeliveryDays' day bits shifted left by
        /// 6: Monday 64, Sunday 4096. Their sum, 8128, selects all seven days.
        /// </summary>
        [System.Flags]
        public enum ScheduleProcessing {
            Employees = 1,
            Resources = 2,
            Days = 4,
            Weeks = 8,
            AccountingPeriods = 32,
            Months = 16,
            Monday = 64,
            Tuesday = 128,
            Wednesday = 256,
            Thursday = 512,
            Friday = 1024,
            Saturday = 2048,
            Sunday = 4096,
            SundayAsFirstDay = 8192,
            HolidayCheck = 32768,
            IgnoreOrderCheck = 65536,
            IgnoreAppointmentCheck = 131072,
            ZeroOnHolidays = 262144, // 0x00040000
            BookEntireDays = 16384,
        }
        #endregion
        #region ShipmentStatus
        /// <summary>
        /// ConfirmedBySupplier is 4 and SentFromSupplier 8 here, while OrderLineStatus uses 1 and
        /// 4, so shipment and line statuses cannot be copied by a cast.
        /// </summary>
        [System.Flags]
        public enum ShipmentStatus {
            DuringStockTake = 1,
            KeepCostPrice = 2,
            ConfirmedBySupplier = 4,
            SentFromSupplier = 8,
        }
        #endregion
        #region SkipSumLines
        /// <summary>
        /// Twenty-two members fill bits 0 to 21, and SumAccrued and InterestRateAndBaseAmount take
        /// bits 27 and 28; bits 22 to 26 are unnamed. Setting a bit skips that sum line, so 0 skips
        /// none.
        /// </summary>
        [System.Flags]
        public enum SkipSumLines {
            TotalDiscount = 1,
            Vat = 32,
            WithholdingTax = 64,
            SpecialTax = 4,
            InvoiceFee = 8,
            SumNonTaxable = 16,
            Truncation = 128,
            ExchangeValue = 2,
            PreviousBalance = 512,
            OrderSum = 256,
            Balance = 1024,
            NewBalance = 2048,
            Sum = 4096,
            GeneralLedger = 8192,
            Difference = 16384,
            ReminderFee = 32768,
            InterestFee = 131072,
            ReminderAmount = 65536,
            RemittanceAmount = 1048576,
            TotalRemittanceAmount = 2097152,
            InterestAmount = 262144,
            ToPay = 524288,
            SumAccrued = 134217728, // 0x08000000
            InterestRateAndBaseAmount = 268435456, // 0x10000000
        }
        #endregion
        #region StockBalanceStatus
        [System.Flags]
        public enum StockBalanceStatus {
            DuringStockTake = 1,
            BasedOnLocations = 2,
        }
        #endregion
        #region SupplierPreferences
        /// <summary>
        /// Bits 0 and 1 are unnamed, and bits 2 to 20 are all named. ForeignRemittance (4),
        /// NoRemittance (8) and Prepayment (512) share names with CustomerPreferences1 at much
        /// higher bits, so supplier and customer preferences need a mapping by name.
        /// </summary>
        [System.Flags]
        public enum SupplierPreferences {
            ForeignRemittance = 4,
            PriceRefundAgreement = 64, // 0x00000040
            ProduceCid = 128, // 0x00000080
            Prepayment = 512, // 0x00000200
            SuggestTaxCode = 256, // 0x00000100
            NoRemittance = 8,
            GrossOrders = 16,
            RemitForeignPaymentAsDomestic = 32, // 0x00000020
            DontCopyFromRemittanceSupplier = 1024, // 0x00000400
            UsePostgiroOnRemittance = 2048, // 0x00000800
            SuspendedOnVouchers = 4096, // 0x00001000
            InvoiceMatchingAgainstOrdering = 524288, // 0x00080000
            JustifyExchangeRate = 1048576, // 0x00100000
            /// <summary>
            /// The five CostAddition… bits are FreightAndCustomsProcessing's CostAddition… bits
            /// shifted left by 5; CostAdditionQuantity 8192 there is 262144 here.
            /// </summary>
            CostAdditionAmount = 16384,
            CostAdditionNetWeight = 32768,
            CostAdditionGrossWeight = 65536,
            CostAdditionVolume = 131072,
            CostAdditionQuantity = 262144,
            MandatoryCidForDefinedVoucherTypes = 8192,
        }
        #endregion
        #region SystemInformationProcessing
        /// <summary>
        /// Bits 0 to 17 are named apart from bit 12. WindowsLogin (1), OnlyWindowsLogin (128) and
        /// GalbemexUserDirectoryLogin (8192) are separate bits, and the type allows any combination
        /// of them.
        /// </summary>
        [System.Flags]
        public enum SystemInformationProcessing {
            WindowsLogin = 1,
            SortCompaniesOnName = 2,
            NeedBigToStart = 4,
            SetEofInFileAfterImport = 8,
            DontAllowBlankPassword = 16,
            OnlyWindowsLogin = 128,
            LogChangingOfAccessGroups = 64,
            PreventEditingOfFormWithDocumentCopies = 32,
            GalbemexUserDirectoryLogin = 8192,
            AllowAsynchronousDatabaseAccess = 1024,
            LargePagesInMatrixPrinter = 512,
            CitrixUniversalPrintDriverFix = 256,
            AutoInvoiceTest = 65536,
            AltinnTest = 2048,
            StartGalbemexReportingWindowsClient = 16384,
            IntersectionInsteadOfUnionOfRestrictionsOnRolesInVud = 131072,
            SendAltinnFormWithoutErrorControl = 32768, // 0x00008000
        }
        #endregion
        #region SystemKeyFlags
        /// <summary>
        /// Twenty members fill bits 0 to 19; SKF_ORG_UNITS (8) is declared after SKF_STOCK_HANDLING
        /// (16). The three SKF_BANK_RECONCILIATION_… bits and the two SKF_CREMUL_… bits are
        /// separate, so the type allows several in one set to be present.
        /// </summary>
        [System.Flags]
        public enum SystemKeyFlags {
            SKF_ASP_CUSTOMER = 1,
            SKF_CLIENT_VERSION = 2,
            SKF_CURRENCY = 4,
            SKF_STOCK_HANDLING = 16,
            SKF_ORG_UNITS = 8,
            SKF_PRODUCE_STATISTICS = 32,
            SKF_STRUCTURE_HANDLING = 64,
            SKF_ACCOUNTANTS_OFFICE = 128,
            SKF_LAWYER = 256,
            SKF_DOC_CENTRE = 512,
            SKF_DOC_CENTRE_ORDER_MATCH = 1024,
            SKF_PL_SCANNING_420 = 2048,
            SKF_PL_WORKFLOW_420 = 4096,
            SKF_BANK_RECONCILIATION_10K = 8192,
            SKF_BANK_RECONCILIATION_40K = 16384,
            SKF_BANK_RECONCILIATION_UNLIMITED = 32768,
            SKF_CREMUL_10K = 65536,
            SKF_CREMUL_UNLIMITED = 131072,
            SKF_DIRECT_DEBITING = 262144,
            SKF_EDI_USER = 524288,
        }
        #endregion
        #region TableAccessFlags
        /// <summary>
        /// Denials rather than grants: 0 denies nothing, 6 denies insert and update, 15 denies all
        /// four operations.
        /// </summary>
        [System.Flags]
        public enum TableAccessFlags {
            NoRead = 1,
            NoInsert = 2,
            NoUpdate = 4,
            NoDelete = 8,
        }
        #endregion
        #region TaxAndAccountingGroupProcessing
        /// <summary>
        /// ExemptFromWarehousing is 1 here but 16384 in ProcessingMethod2.
        /// </summary>
        [System.Flags]
        public enum TaxAndAccountingGroupProcessing {
            ExemptFromWarehousing = 1,
            CanNotBeChanged = 2,
        }
        #endregion
        #region TaxAndAccountingProcessing
        /// <summary>
        /// PostDebitAndCreditFreightAndCustomsOnPurchase is 16 here, 2097152 in OrderLineStatus,
        /// 8192 in ProductTransactionStatus and 256 in TransportAgreementProcessing. Bits 2 and 3
        /// are unnamed.
        /// </summary>
        [System.Flags]
        public enum TaxAndAccountingProcessing {
            QuantityOnSalesVouchers = 1,
            UseDebitCostAsCrossAccountToClientOutlay = 2,
            PostDebitAndCreditFreightAndCustomsOnPurchase = 16,
        }
        #endregion
        #region TaxCodeProcessing
        /// <summary>
        /// Two independent bits; 3 sets both NonTaxable and DontCalculateVatAmount.
        /// </summary>
        [System.Flags]
        public enum TaxCodeProcessing {
            NonTaxable = 1,
            DontCalculateVatAmount = 2,
        }
        #endregion
        #region TemplateType
        /// <summary>
        /// A layout of its own: PackingSlips is 2 here but 4 in DocumentTypes, and
        /// OrderConfirmations is 8 here against 16. Template values cannot be cast to or from the
        /// document enums. Bits 0 to 8 are all named.
        /// </summary>
        [System.Flags]
        public enum TemplateType {
            Invoices = 1,
            PackingSlips = 2,
            DeliveryNotes = 4,
            OrderConfirmations = 8,
            PurchaseOrders = 16,
            Offers = 32,
            ProductionOrders = 64,
            InterestNotes = 128,
            Reminders = 256,
        }
        #endregion
        #region TimeScheduleBalanceStatus
        /// <summary>
        /// NotApproved (1) and Approved (2) are separate bits, so the type allows both or neither;
        /// a status change has to clear one bit and set the other.
        /// </summary>
        [System.Flags]
        public enum TimeScheduleBalanceStatus {
            NotApproved = 1,
            Approved = 2,
            TransferredToOrder = 4,
            TransferredToPayroll = 8,
        }
        #endregion
        #region TransferPreferences
        /// <summary>
        /// Four consecutive bits; 15 sets every member.
        /// </summary>
        [System.Flags]
        public enum TransferPreferences {
            StartExternalApplicationOnStartup = 1,
            TransferByCreationDate = 2,
            AlwaysTransfer = 4,
            ConfirmTransferManually = 8,
        }
        #endregion
        #region TransportAgreementProcessing
        /// <summary>
        /// TonRateN is 1 &lt;&lt; (N − 1) and CostN is 8 &lt;&lt; N (Cost1 16, Cost4 128). The
        /// three remaining switches take bits 8 to 10, so 2047 sets every member.
        /// </summary>
        [System.Flags]
        public enum TransportAgreementProcessing {
            TonRate1 = 1,
            TonRate2 = 2,
            TonRate3 = 4,
            TonRate4 = 8,
            Cost1 = 16,
            Cost2 = 32,
            Cost3 = 64,
            Cost4 = 128,
            PostDebitAndCreditFreightAndCustomsOnPurchase = 256,
            CalculateFreightBasedOnPriceAfterDiscount = 512,
            CalculateCostPriceAdditionFromPriceAfterDiscount = 1024,
        }
        #endregion
        #region UpdateOrderCosts
        /// <summary>
        /// Two independent bits; 3 sets both.
        /// </summary>
        [System.Flags]
        public enum UpdateOrderCosts {
            UpdateCostPriceOnOrders = 1,
            IgnoreDates = 2,
        }
        #endregion
        #region UpdatedBatchStatus
        [System.Flags]
        public enum UpdatedBatchStatus {
            /// <summary>
            /// Single bit; 1 sets BatchSentToFile.
            /// </summary>
            BatchSentToFile = 1,
        }
        #endregion
        #region UserAccessProcessing
        [System.Flags]
        public enum UserAccessProcessing {
            /// <summary>
            /// Single bit; 1 sets Remittance.
            /// </summary>
            Remittance = 1,
        }
        #endregion
        #region UserGroupMemberFlags
        [System.Flags]
        public enum UserGroupMemberFlags {
            /// <summary>
            /// Single bit; 1 sets NotAllowedToSaveLayouts.
            /// </summary>
            NotAllowedToSaveLayouts = 1,
        }
        #endregion
        #region UserPreferences
        /// <summary>
        /// Sixteen members fill bits 0 to 15, so 65535 sets every named preference.
        /// RemitOnlyActiveCompany is 16 here but 4 in CompanyProcessing.
        /// </summary>
        [System.Flags]
        public enum UserPreferences {
            ShowStatusMessageAsDialogOnCreditCheck = 1,
            WindowsUser = 2,
            RemitOnlyActiveCompany = 16,
            ProcessOnlyActivePayment = 128,
            WarningWhenClosingLayoutIfLayoutIsNotSaved = 8,
            UseFromEmailAddressFromUser = 32768, // 0x00008000
            FocusAlwaysOnSearchRow = 32,
            NoFieldPointerInDesignMode = 4,
            AccessToExemptApprovalOnTimeSchedules = 64,
            DontUseNewSearchFunction = 256, // 0x00000100
            ViewGridLinesInTablePageElements = 512, // 0x00000200
            EnablePrintPreviewOfPickLists = 2048, // 0x00000800
            UsePersonalizedLoginInGalbemexBizweb = 4096, // 0x00001000
            DoNotShowTooltipsInMenus = 8192, // 0x00002000
            UseOutlookWhenSendEmailFromSendEmailButton = 16384, // 0x00004000
            DontDisplaySingleSignOnWarning = 1024, // 0x00000400
        }
        #endregion
        #region Visualisation
        /// <summary>
        /// Two independent bits; 3 sets both.
        /// </summary>
        [System.Flags]
        public enum Visualisation {
            ParenthesesAroundUnconfirmedDeliveryDates = 1,
            UnderlineConfirmedDeliveryDateWhenSentFromSupplier = 2,
        }
        #endregion
        #region VoucherAccountFlags1
        /// <summary>
        /// InputTaxCode and InputQuantity take bits 0 and 1. For org unit N from 1 to 6, Stop is 1
        /// &lt;&lt; 2N and Mandatory the next bit, so OrgUnit3 gives 64 and 128. The Blocked bits
        /// are grouped later as 1 &lt;&lt; (N + 17), so OrgUnit1Blocked is 262144.
        /// </summary>
        [System.Flags]
        public enum VoucherAccountFlags1 {
            InputTaxCode = 1,
            InputQuantity = 2,
            OrgUnit1Stop = 4,
            OrgUnit1Mandatory = 8,
            OrgUnit2Stop = 16,
            OrgUnit2Mandatory = 32,
            OrgUnit3Stop = 64,
            OrgUnit3Mandatory = 128,
            OrgUnit4Stop = 256,
            OrgUnit4Mandatory = 512,
            OrgUnit5Stop = 1024,
            OrgUnit5Mandatory = 2048,
            OrgUnit6Stop = 4096,
            OrgUnit6Mandatory = 8192,
            Periodizing = 16384,
            NoVat = 32768,
            /// <summary>
            /// OnlyPurchase is 131072 and OnlySales 65536, declared in reverse order; they are
            /// separate bits that can both be set.
            /// </summary>
            OnlyPurchase = 131072,
            OnlySales = 65536,
            OrgUnit1Blocked = 262144,
            OrgUnit2Blocked = 524288,
            OrgUnit3Blocked = 1048576,
            OrgUnit4Blocked = 2097152,
            OrgUnit5Blocked = 4194304,
            OrgUnit6Blocked = 8388608,
        }
        #endregion
        #region VoucherAccountFlags2
        /// <summary>
        /// Unlike VoucherAccountFlags1, each org unit keeps its three bits together in the order
        /// Stop, Mandatory, Blocked. For N from 7 to 12, Stop is 1 &lt;&lt; 3(N − 7): OrgUnit9
        /// gives 64, 128 and 256. Code that handles both enums needs two different formulas.
        /// </summary>
        [System.Flags]
        public enum VoucherAccountFlags2 {
            OrgUnit7Stop = 1,
            OrgUnit7Mandatory = 2,
            OrgUnit7Blocked = 4,
            OrgUnit8Stop = 8,
            OrgUnit8Mandatory = 16,
            OrgUnit8Blocked = 32,
            OrgUnit9Stop = 64,
            OrgUnit9Mandatory = 128,
            OrgUnit9Blocked = 256,
            OrgUnit10Stop = 512,
            OrgUnit10Mandatory = 1024,
            OrgUnit10Blocked = 2048,
            OrgUnit11Stop = 4096,
            OrgUnit11Mandatory = 8192,
            OrgUnit11Blocked = 16384,
            OrgUnit12Stop = 32768,
            OrgUnit12Mandatory = 65536,
            OrgUnit12Blocked = 131072,
        }
        #endregion
        #region VoucherSeriesProcessing
        [System.Flags]
        public enum VoucherSeriesProcessing {
            /// <summary>
            /// Single bit; BatchProcessing carries the opposite-sounding
            /// ExcludeVatWhenCheckingAmountDifference at 2.
            /// </summary>
            IncludeVatWhenCheckingAmountDifference = 1,
        }
        #endregion
        #region VoucherTypeFlags
        /// <summary>
        /// Eighteen members fill bits 0 to 17. Many names recur in VoucherTypeProcessing at other
        /// values: LockAmountsOnRow is 8192 here and 256 there, and VoucherTextToOrderLine is 4096
        /// here and 128 there. So the two enums must be mapped by name.
        /// </summary>
        [System.Flags]
        public enum VoucherTypeFlags {
            InputVoucherText = 1,
            InputCurrency = 2,
            IgnoreTaxCode = 4,
            Periodizing = 8,
            ComputeExchangeRate = 16,
            RepeatInformation = 32,
            DontOverwriteTurnoverClass = 64,
            AffectsTurnover = 128,
            InputExchangeRate = 256,
            MovePaymentToWorkday = 512,
            AlwaysNewVoucherNoOnPlus = 1024,
            CopyCaseNoToOrderNo = 2048,
            VoucherTextToOrderLine = 4096,
            LockAmountsOnRow = 8192,
            UpdateExchangeRateFromVoucherDate = 16384,
            CopyOpenEntriesOnLookup = 32768,
            CopyVoucherNoToOrderLine = 131072,
            IgnoreCrossAccountNo = 65536,
        }
        #endregion
        #region VoucherTypeProcessing
        /// <summary>
        /// Nineteen members fill bits 0 to 18, so 524287 sets every member. MovePaymentToWorkday is
        /// 4 here and 512 in VoucherTypeFlags.
        /// </summary>
        [System.Flags]
        public enum VoucherTypeProcessing {
            DontProduceAutomaticallyGeneratedTransactions = 1,
            EnterExchangeRate = 2,
            MovePaymentToWorkday = 4,
            ReverseInvoiceFee = 8,
            ProcessWriteOffPayment = 16,
            VoucherTextToOrderLine = 128,
            AlwaysNewVoucherNoOnAutomaticAssignment = 32,
            CopyCaseNoToOrderNo = 64,
            LockAmountsOnRow = 256,
            UpdateExchangeRateFromVoucherDate = 512,
            CopyOpenEntriesOnLookup = 1024,
            IgnoreCrossAccountNo = 2048,
            CopyVoucherNoToOrderLine = 4096,
            DontUpdateAmount = 8192,
            DontUpdateCurrencyAmount = 16384,
            DontUpdateCurrencyAmount2 = 32768,
            UseVatAmountFromVoucherLine = 65536,
            MandatoryCidFromSupplier = 131072,
            ExemptFromExpandingOnVoucherLines = 262144,
        }
        #endregion
        #region VoucherValidationStatus1
        /// <summary>
        /// Each check has a Missing bit and an Invalid bit directly above it, so Invalid = Missing
        /// &lt;&lt; 1. For example, MissingTaxYear 65536 pairs with InvalidTaxYear 131072. Thirteen
        /// pairs fill bits 0 to 25, and 0 means no status bit is set.
        /// </summary>
        [System.Flags]
        public enum VoucherValidationStatus1 {
            MissingVoucherNo = 1,
            InvalidVoucherNo = 2,
            MissingVoucherDate = 4,
            InvalidVoucherDate = 8,
            MissingValueDate = 16,
            InvalidValueDate = 32,
            MissingVoucherType = 64,
            InvalidVoucherType = 128,
            MissingAmount = 256,
            InvalidAmount = 512,
            MissingAmountInCurrency = 1024,
            InvalidAmountInCurrency = 2048,
            MissingAmountInCurrency2 = 4096,
            InvalidAmountInCurrency2 = 8192,
            MissingTaxTerm = 16384,
            InvalidTaxTerm = 32768,
            MissingTaxYear = 65536,
            InvalidTaxYear = 131072,
            MissingPeriod = 262144,
            InvalidPeriod = 524288,
            MissingCurrencyCode = 1048576,
            InvalidCurrencyCode = 2097152,
            MissingCurrencyCode2 = 4194304,
            InvalidCurrencyCode2 = 8388608,
            MissingYear = 16777216,
            InvalidYear = 33554432,
        }
        #endregion
        #region VoucherValidationStatus2
        /// <summary>
        /// Same Missing/Invalid pairing as VoucherValidationStatus1. Ten pairs fill bits 0 to 19,
        /// so 1048575 sets every member.
        /// </summary>
        [System.Flags]
        public enum VoucherValidationStatus2 {
            MissingDebitAccount = 1,
            InvalidDebitAccount = 2,
            MissingCreditAccount = 4,
            InvalidCreditAccount = 8,
            MissingDebitCurrencyCode = 16,
            InvalidDebitCurrencyCode = 32,
            MissingCreditCurrencyCode = 64,
            InvalidCreditCurrencyCode = 128,
            MissingDebitTurnoverClass = 256,
            InvalidDebitTurnoverClass = 512,
            MissingDistributionKey = 1024,
            InvalidDistributionKey = 2048,
            MissingCapitalAssetProcessing = 4096,
            InvalidCapitalAssetProcessing = 8192,
            MissingCapitalAssetNo = 16384,
            InvalidCapitalAssetNo = 32768,
            MissingCreditTurnoverClass = 65536,
            InvalidCreditTurnoverClass = 131072,
            MissingOrgUnits = 262144,
            InvalidOrgUnits = 524288,
        }
        #endregion
        #region VoucherValidationStatus3
        /// <summary>
        /// Pairs keep Invalid = Missing &lt;&lt; 1 even though the declarations are shuffled.
        /// MissingBankNo (64) and InvalidBankNo (128) lie below the MethodOfPayment pair (256,
        /// 512), declared before them. Bits 0 to 17 are all named.
        /// </summary>
        [System.Flags]
        public enum VoucherValidationStatus3 {
            MissingPaymentTerms = 1,
            InvalidPaymentTerms = 2,
            MissingEmployeeNo = 4,
            InvalidEmployeeNo = 8,
            MissingAuthorizationOfficial = 16,
            InvalidAuthorizationOfficial = 32,
            MissingMethodOfPayment = 256,
            InvalidMethodOfPayment = 512,
            MissingBankNo = 64,
            InvalidBankNo = 128,
            MissingSupplierNo = 16384,
            InvalidSupplierNo = 32768,
            MissingCustomerNo = 4096,
            InvalidCustomerNo = 8192,
            MissingDeclarationCode = 1024,
            InvalidDeclarationCode = 2048,
            MissingDeliverToAssociateNo = 65536,
            InvalidDeliverToAssociateNo = 131072,
        }
        #endregion
        #region VoucherValidationStatus4
        /// <summary>
        /// Bits 0 to 13 are all named, and most pairs follow Invalid = Missing &lt;&lt; 1.
        /// </summary>
        [System.Flags]
        public enum VoucherValidationStatus4 {
            MissingUnit = 1,
            InvalidUnit = 2,
            MissingOrderNo = 4,
            InvalidOrderNo = 8,
            MissingProductNo = 16,
            InvalidProductNo = 32,
            MissingPeriodStartYearAndPeriod = 64,
            InvalidPeriodStartYearAndPeriod = 128,
            MissingPeriodEndYearAndPeriod = 256,
            InvalidPeriodEndYearAndPeriod = 512,
            /// <summary>
            /// In this pair Missing is the higher bit (2048, against InvalidPeriodBatchNo at 1024).
            /// So no single shift maps every Missing bit to its Invalid bit in this enum.
            /// </summary>
            MissingPeriodBatchNo = 2048,
            InvalidPeriodBatchNo = 1024,
            MissingPeriodKey = 4096,
            InvalidPeriodKey = 8192,
        }
        #endregion
        #region WhatPageElementFlags
        /// <summary>
        /// Twelve members fill bits 0 to 11, so 4095 selects every property. Font, PageSetup and
        /// Preferences recur in WhatWindowFlags and WhatWorkspaceFlags at other values. Font, for
        /// example, is 32 here, 4 there and 2 in the workspace enum.
        /// </summary>
        [System.Flags]
        public enum WhatPageElementFlags {
            Selections = 1,
            Sorting = 2,
            ColumnLocations = 8,
            ColumnSizes = 4,
            ViewWay = 16,
            Preferences = 64,
            PageSetup = 128,
            Font = 32,
            EntryRules = 512,
            ColumnTexts = 256,
            PageElementName = 2048,
            ColumnFormats = 1024,
        }
        #endregion
        #region WhatWindowFlags
        /// <summary>
        /// Eight consecutive bits; 255 selects all of them. WhichPageElementProperties is 32 here
        /// and in WhatWorkspaceFlags.
        /// </summary>
        [System.Flags]
        public enum WhatWindowFlags {
            PageElements = 1,
            WindowSizeAndLocation = 2,
            Font = 4,
            Preferences = 8,
            PageSetup = 16,
            WhichPageElementProperties = 32,
            ReportParameters = 64,
            WindowName = 128,
        }
        #endregion
        #region WhatWorkspaceFlags
        /// <summary>
        /// Bit 4 (16) is unnamed, so WhichPageElementProperties is 32 and WhichWindowProperties 64.
        /// Declared in reverse of that order.
        /// </summary>
        [System.Flags]
        public enum WhatWorkspaceFlags {
            OpenWindows = 1,
            Font = 2,
            Preferences = 4,
            PageSetup = 8,
            WhichWindowProperties = 64,
            WhichPageElementProperties = 32,
            CompanyAndFolder = 128,
            WindowSizeAndLocation = 256,
            Texts = 512,
        }
        #endregion
        #region WindowFlags
        /// <summary>
        /// Seven consecutive bits, so 127 sets every member. IncludeInNavigationPanel (2) matches
        /// FolderProcessing and WorkspaceFlags, and UsedOnDocumentCopies (16) matches
        /// FormProcessing.
        /// </summary>
        [System.Flags]
        public enum WindowFlags {
            SystemDatabase = 1,
            IncludeInNavigationPanel = 2,
            UseAsStartWindow = 4,
            NotEditableInProfessional = 8,
            UsedOnDocumentCopies = 16,
            MakeCopy = 32,
            IsDashboardReportStartpage = 64,
        }
        #endregion
        #region WindowPreferences
        /// <summary>
        /// Five consecutive bits. VerticalScrollbar (2) and HorizontalScrollbar (4) are
        /// independent, so 6 requests both.
        /// </summary>
        [System.Flags]
        public enum WindowPreferences {
            NoCreditControl = 1,
            VerticalScrollbar = 2,
            HorizontalScrollbar = 4,
            AlternativeBackground = 8,
            DoNotAskForParameterValuesWhenOpeningWindow = 16,
        }
        #endregion
        #region WorkspaceFlags
        /// <summary>
        /// Bits 2 to 5 are unnamed except CurrentOwnFolder at bit 6. AffectsNewWindows (512) and
        /// AffectsOpenWindows (1024) are separate bits, as are VbsIdentifiers (2048) and
        /// BigIdentifiers (4096), so each pair allows both.
        /// </summary>
        [System.Flags]
        public enum WorkspaceFlags {
            EnableTranslations = 1,
            IncludeInNavigationPanel = 2,
            CurrentOwnFolder = 64, // 0x00000040
            Sql = 128, // 0x00000080
            ExternalNumbers = 256, // 0x00000100
            AffectsNewWindows = 512, // 0x00000200
            AffectsOpenWindows = 1024, // 0x00000400
            VbsIdentifiers = 2048, // 0x00000800
            BigIdentifiers = 4096, // 0x00001000
        }
        #endregion
        #endregion
    }
}
