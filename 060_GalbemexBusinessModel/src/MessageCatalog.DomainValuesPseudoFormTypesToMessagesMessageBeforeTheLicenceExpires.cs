namespace Galbemex.BusinessModel
{

  /// <summary>
  /// Facility for resolving text constants in Galbemex Business
  /// </summary>
  public sealed partial class MessageCatalog
  {

    /// <summary>
    /// This class contains generated domain values
    /// </summary>
    public sealed partial class DomainValues
    {
      // enum PseudoFormTypes
      public enum PseudoFormTypes {
        /// <summary> 8326 </summary>
        AdditionalTextDefinition = 8326,
        /// <summary> 8327 </summary>
        CalculatedColumnFormula = 8327,
        /// <summary> 8323 </summary>
        DrillThroughParameterFormula = 8323,
        /// <summary> 8325 </summary>
        FactoringCidDefinition = 8325,
        /// <summary> 8328 </summary>
        ProfitAndLossAccountAndBalanceSheetFormula = 8328,
        /// <summary> 8324 </summary>
        ProgramParameter = 8324,
        /// <summary> 8322 </summary>
        SelectCondition = 8322
      }
      

      // enum PurchaseMethod
      public enum PurchaseMethod {
        /// <summary> 8898 </summary>
        FromStockBalanceTable = 8898,
        /// <summary> 8901 </summary>
        PeriodicalPurchase = 8901,
        /// <summary> 8899 </summary>
        PurchaseDueToStockChanges = 8899,
        /// <summary> 8900 </summary>
        PurchaseWhenReachingPurchasePoint = 8900
      }
      

      // enum RasterOnPrint
      public enum RasterOnPrint {
        /// <summary> 8720 </summary>
        No = 8720,
        /// <summary> 8721 </summary>
        Normal = 8721,
        /// <summary> 8722 </summary>
        Special = 8722
      }
      

      // enum RealFormTypes
      public enum RealFormTypes {
        /// <summary> 8321 </summary>
        AccountStatement = 8321,
        /// <summary> 8319 </summary>
        DeliveryNote = 8319,
        /// <summary> 10723 </summary>
        ElectronicServicesVatReport = 10723,
        /// <summary> 8320 </summary>
        GeneralNote = 8320,
        /// <summary> 8315 </summary>
        InterestNote = 8315,
        /// <summary> 8312 </summary>
        List = 8312,
        /// <summary> 8317 </summary>
        OrderDocument = 8317,
        /// <summary> 8318 </summary>
        RefundRequest = 8318,
        /// <summary> 8314 </summary>
        Reminder = 8314,
        /// <summary> 8316 </summary>
        RemittanceGiro = 8316,
        /// <summary> 8313 </summary>
        VatReport = 8313
      }
      

      // enum ReduceFromClientResponsibility
      public enum ReduceFromClientResponsibility {
        /// <summary> 9132 </summary>
        ReduceFromClientResponsibility1BankAndAccounting = 9132,
        /// <summary> 9133 </summary>
        ReduceFromClientResponsibility2BankAndAccounting = 9133,
        /// <summary> 9134 </summary>
        ReduceFromClientResponsibility3BankAndAccounting = 9134
      }
      

      // enum ReminderStatus
      public enum ReminderStatus {
        /// <summary> 8942 </summary>
        NoReminderNextTime = 8942,
        /// <summary> 8941 </summary>
        ReminderNextTime = 8941
      }
      

      // enum RepaymentStatus
      public enum RepaymentStatus {
        /// <summary> 8959 </summary>
        Confirmed = 8959,
        /// <summary> 8961 </summary>
        CreditReceived = 8961,
        /// <summary> 8960 </summary>
        Refused = 8960,
        /// <summary> 8958 </summary>
        Requested = 8958
      }
      

      // enum ReportOutputUnit
      public enum ReportOutputUnit {
        /// <summary> 8964 </summary>
        Export = 8964,
        /// <summary> 8963 </summary>
        Printer = 8963,
        /// <summary> 8962 </summary>
        Screen = 8962
      }
      

      // enum ReportSystem
      public enum ReportSystem {
        /// <summary> 9213 </summary>
        CrystalReports = 9213,
        /// <summary> 9212 </summary>
        GalbemexBusiness = 9212,
        /// <summary> 9214 </summary>
        GalbemexReporting = 9214
      }
      

      // enum RoundOffMethod
      public enum RoundOffMethod {
        /// <summary> 8908 </summary>
        Downwards = 8908,
        /// <summary> 8909 </summary>
        Nearest = 8909,
        /// <summary> 8906 </summary>
        None = 8906,
        /// <summary> 8907 </summary>
        Upwards = 8907
      }
      

      // enum SaveFileHeading
      public enum SaveFileHeading {
        /// <summary> 8605 </summary>
        FileToSave = 8605
      }
      

      // enum ScanStatus
      public enum ScanStatus {
        /// <summary> 9290 </summary>
        DocumentFinished = 9290,
        /// <summary> 9289 </summary>
        DocumentOnFlow = 9289,
        /// <summary> 9288 </summary>
        ScannedDocument = 9288
      }
      

      // enum SendTo
      public enum SendTo {
        /// <summary> 9237 </summary>
        EmailAddress = 9237,
        /// <summary> 9236 </summary>
        File = 9236,
        /// <summary> 9235 </summary>
        Printer = 9235
      }
      

      // enum ServiceTypes
      public enum ServiceTypes {
        /// <summary> 10747 </summary>
        ElectronicServices = 10747,
        /// <summary> 10746 </summary>
        Services = 10746
      }
      

      // enum SessionType
      public enum SessionType {
        /// <summary> 8706 </summary>
        Big = 8706,
        /// <summary> 8705 </summary>
        Edi = 8705,
        /// <summary> 8704 </summary>
        Normal = 8704,
        /// <summary> 8708 </summary>
        Service = 8708,
        /// <summary> 8707 </summary>
        System = 8707,
        /// <summary> 8709 </summary>
        Vud = 8709
      }
      

      // enum ShortCut
      public enum ShortCut {
        /// <summary> 9238 </summary>
        ShiftAndControl = 9238
      }
      

      // enum SizeTypes
      public enum SizeTypes {
        /// <summary> 8929 </summary>
        Max = 8929,
        /// <summary> 8928 </summary>
        Min = 8928,
        /// <summary> 8927 </summary>
        Normal = 8927
      }
      

      // enum SortAddition
      public enum SortAddition {
        /// <summary> 8723 </summary>
        Always = 8723,
        /// <summary> 8725 </summary>
        Newer = 8725,
        /// <summary> 8724 </summary>
        Standard = 8724
      }
      

      // enum SpecialImportExportFormats
      public enum SpecialImportExportFormats {
        /// <summary> 8893 </summary>
        Edi = 8893,
        /// <summary> 8897 </summary>
        Misc = 8897,
        /// <summary> 8895 </summary>
        Sie = 8895,
        /// <summary> 8896 </summary>
        Sie4 = 8896,
        /// <summary> 8894 </summary>
        Sru = 8894
      }
      

      // enum SpecialTaxCodes
      public enum SpecialTaxCodes {
        /// <summary> 8804 </summary>
        FixedAmountPerUnit = 8804,
        /// <summary> 8803 </summary>
        OfAmountAfterAllDiscounts = 8803,
        /// <summary> 8802 </summary>
        OfAmountAfterLineDiscounts = 8802,
        /// <summary> 8801 </summary>
        OfStandardUnitPrice = 8801
      }
      

      // enum SpecialUserName
      public enum SpecialUserName {
        /// <summary> 9285 </summary>
        Installation = 9285,
        /// <summary> 9286 </summary>
        Upgrade = 9286,
        /// <summary> 9287 </summary>
        Vud = 9287
      }
      

      // enum StructureStatus
      public enum StructureStatus {
        /// <summary> 8806 </summary>
        ExpandedStructureHead = 8806,
        /// <summary> 8807 </summary>
        StructureLine = 8807,
        /// <summary> 8808 </summary>
        StructureLineWithFixedNumber = 8808,
        /// <summary> 8805 </summary>
        UnexpandedStructureHead = 8805
      }
      

      // enum TabPlacement
      public enum TabPlacement {
        /// <summary> 9117 </summary>
        Bottom = 9117,
        /// <summary> 9118 </summary>
        Independent = 9118,
        /// <summary> 9115 </summary>
        Left = 9115,
        /// <summary> 9116 </summary>
        Right = 9116,
        /// <summary> 9114 </summary>
        Top = 9114
      }
      

      // enum TablePageElementRelation
      public enum TablePageElementRelation {
        /// <summary> 9253 </summary>
        JoinedToPageElement = 9253,
        /// <summary> 9252 </summary>
        LookedUpFromPageElement = 9252,
        /// <summary> 9251 </summary>
        SplittedFromPageElement = 9251
      }
      

      // enum TaxControl
      public enum TaxControl {
        /// <summary> 9014 </summary>
        NoVat = 9014,
        /// <summary> 9016 </summary>
        OnlyPurchase = 9016,
        /// <summary> 9015 </summary>
        OnlySales = 9015
      }
      

      // enum TextTypes
      public enum TextTypes {
        /// <summary> 8413 </summary>
        AccountGrouping = 8413,
        /// <summary> 8421 </summary>
        AccountingTransControlStatus = 8421,
        /// <summary> 8398 </summary>
        AccountSet = 8398,
        /// <summary> 8412 </summary>
        ActorGrouping = 8412,
        /// <summary> 8435 </summary>
        AgreementDescription = 8435,
        /// <summary> 8416 </summary>
        AgreementGrouping = 8416,
        /// <summary> 8374 </summary>
        AgreementPriority = 8374,
        /// <summary> 8429 </summary>
        AlternativeProductGrouping = 8429,
        /// <summary> 8393 </summary>
        AssociateInformationType = 8393,
        /// <summary> 8434 </summary>
        BankFormat = 8434,
        /// <summary> 8407 </summary>
        BudgetLineType = 8407,
        /// <summary> 8439 </summary>
        CommentCode = 8439,
        /// <summary> 8378 </summary>
        CreateDocument = 8378,
        /// <summary> 8384 </summary>
        CustomerPriceGroup1 = 8384,
        /// <summary> 8385 </summary>
        CustomerPriceGroup2 = 8385,
        /// <summary> 8386 </summary>
        CustomerPriceGroup3 = 8386,
        /// <summary> 8375 </summary>
        DayPriority = 8375,
        /// <summary> 8440 </summary>
        DeliveryAlternativeGrouping = 8440,
        /// <summary> 8369 </summary>
        DeliveryMethod = 8369,
        /// <summary> 8373 </summary>
        DeliveryPriority = 8373,
        /// <summary> 8368 </summary>
        DeliveryTerms = 8368,
        /// <summary> 8379 </summary>
        District = 8379,
        /// <summary> 8381 </summary>
        DocumentGroup = 8381,
        /// <summary> 8365 </summary>
        DocumentName = 8365,
        /// <summary> 8402 </summary>
        EftCurrencyCode = 8402,
        /// <summary> 8404 </summary>
        EftDeclarationCode = 8404,
        /// <summary> 8406 </summary>
        EftFormType = 8406,
        /// <summary> 8405 </summary>
        EftPaymentMethod = 8405,
        /// <summary> 8403 </summary>
        EftTaxCode = 8403,
        /// <summary> 10751 </summary>
        ElectronicServicesTaxTerm = 10751,
        /// <summary> 10807 </summary>
        EmailTemplateGroup = 10807,
        /// <summary> 8394 </summary>
        EmployeePriceGroup = 8394,
        /// <summary> 8411 </summary>
        EuGoodsStatisticsNo = 8411,
        /// <summary> 8431 </summary>
        ExternalExportGrouping = 8431,
        /// <summary> 8423 </summary>
        ExternConfigurationGrouping = 8423,
        /// <summary> 8436 </summary>
        FreeInformationCategory = 8436,
        /// <summary> 8427 </summary>
        FreeInformationGrouping = 8427,
        /// <summary> 8426 </summary>
        FreeInformationType = 8426,
        /// <summary> 8363 </summary>
        FreeText = 8363,
        /// <summary> 8441 </summary>
        GiroType = 8441,
        /// <summary> 8376 </summary>
        InfoCategory = 8376,
        /// <summary> 8424 </summary>
        InterestGroup = 8424,
        /// <summary> 8422 </summary>
        MessageType = 8422,
        /// <summary> 8419 </summary>
        OrderGrouping = 8419,
        /// <summary> 8383 </summary>
        OrderPriceGroup = 8383,
        /// <summary> 8437 </summary>
        PaymentCode = 8437,
        /// <summary> 8371 </summary>
        PaymentMethod = 8371,
        /// <summary> 8372 </summary>
        PaymentPriority = 8372,
        /// <summary> 8370 </summary>
        PaymentTerms = 8370,
        /// <summary> 8418 </summary>
        PriceRefundGrouping = 8418,
        /// <summary> 8410 </summary>
        PriceType = 8410,
        /// <summary> 8387 </summary>
        ProductCategory = 8387,
        /// <summary> 8417 </summary>
        ProductGrouping = 8417,
        /// <summary> 8388 </summary>
        ProductPriceGroup1 = 8388,
        /// <summary> 8389 </summary>
        ProductPriceGroup2 = 8389,
        /// <summary> 8390 </summary>
        ProductPriceGroup3 = 8390,
        /// <summary> 8420 </summary>
        ProductTransControlStatus = 8420,
        /// <summary> 8399 </summary>
        ProductType = 8399,
        /// <summary> 8414 </summary>
        PropertyGrouping = 8414,
        /// <summary> 8391 </summary>
        ProxyType = 8391,
        /// <summary> 8438 </summary>
        RegistrationType = 8438,
        /// <summary> 8364 </summary>
        ReminderText = 8364,
        /// <summary> 8366 </summary>
        ReportHeading = 8366,
        /// <summary> 8415 </summary>
        RespUnitGrouping = 8415,
        /// <summary> 8409 </summary>
        RespUnitStatus = 8409,
        /// <summary> 8392 </summary>
        RoleType = 8392,
        /// <summary> 8377 </summary>
        SalesSupportText = 8377,
        /// <summary> 8425 </summary>
        ShipmentGrouping = 8425,
        /// <summary> 8382 </summary>
        SmsProvider = 8382,
        /// <summary> 8408 </summary>
        StockCountGroup = 8408,
        /// <summary> 8430 </summary>
        StructureGrouping = 8430,
        /// <summary> 8367 </summary>
        SumLine = 8367,
        /// <summary> 8397 </summary>
        TaxAndAccountingGroup = 8397,
        /// <summary> 8433 </summary>
        TaxTerm = 8433,
        /// <summary> 8432 </summary>
        TimeScheduleBalanceGroup = 8432,
        /// <summary> 8380 </summary>
        Trade = 8380,
        /// <summary> 8400 </summary>
        TransactionGroup = 8400,
        /// <summary> 8396 </summary>
        Unit = 8396,
        /// <summary> 8401 </summary>
        VoucherGroup = 8401,
        /// <summary> 8428 </summary>
        VoucherType = 8428,
        /// <summary> 8395 </summary>
        WageRateNo = 8395
      }
      

      // enum TimeUnits
      public enum TimeUnits {
        /// <summary> 8773 </summary>
        Hours = 8773,
        /// <summary> 8772 </summary>
        Minutes = 8772,
        /// <summary> 8771 </summary>
        Seconds = 8771
      }
      

      // enum TonRate
      public enum TonRate {
        /// <summary> 9160 </summary>
        TonRate1 = 9160,
        /// <summary> 9161 </summary>
        TonRate2 = 9161,
        /// <summary> 9162 </summary>
        TonRate3 = 9162,
        /// <summary> 9163 </summary>
        TonRate4 = 9163
      }
      

      // enum TradeArea
      public enum TradeArea {
        /// <summary> 8796 </summary>
        ConsumingOfProducts = 8796,
        /// <summary> 8792 </summary>
        InsideOtherEuCountry = 8792,
        /// <summary> 8791 </summary>
        NonTaxableDomestic = 8791,
        /// <summary> 8793 </summary>
        OutsideEuOrAbroad = 8793,
        /// <summary> 8798 </summary>
        RentIncomeVoluntary = 8798,
        /// <summary> 8797 </summary>
        ReversedTaxDomestic = 8797,
        /// <summary> 8794 </summary>
        SubsidiaryInOtherEuCountry = 8794,
        /// <summary> 8790 </summary>
        TaxableDomestic = 8790,
        /// <summary> 8795 </summary>
        TransferBetweenOtherEuCountries = 8795
      }
      

      // enum TransactionTypes
      public enum TransactionTypes {
        /// <summary> 8758 </summary>
        FurtherProcessing = 8758,
        /// <summary> 8755 </summary>
        Hire = 8755,
        /// <summary> 8756 </summary>
        Loan = 8756,
        /// <summary> 8757 </summary>
        Loss = 8757,
        /// <summary> 8760 </summary>
        Production = 8760,
        /// <summary> 8759 </summary>
        Purchase = 8759,
        /// <summary> 8754 </summary>
        Sales = 8754,
        /// <summary> 8761 </summary>
        StockTransfer = 8761
      }
      

      // enum TransferAgreementProcessing
      public enum TransferAgreementProcessing {
        /// <summary> 9164 </summary>
        CostX = 9164
      }
      

      // enum TranslationType
      public enum TranslationType {
        /// <summary> 9280 </summary>
        ColumnName = 9280,
        /// <summary> 9273 </summary>
        FolderName = 9273,
        /// <summary> 9274 </summary>
        LayoutName = 9274,
        /// <summary> 9277 </summary>
        PageElementCaption = 9277,
        /// <summary> 9276 </summary>
        TableName = 9276,
        /// <summary> 9278 </summary>
        TooltipHeading = 9278,
        /// <summary> 9279 </summary>
        TooltipMessage = 9279,
        /// <summary> 9275 </summary>
        WindowName = 9275
      }
      

      // enum TriStateBoolean
      public enum TriStateBoolean {
        /// <summary> 9153 </summary>
        False = 9153,
        /// <summary> 9154 </summary>
        True = 9154,
        /// <summary> 9155 </summary>
        Undefined = 9155
      }
      

      // enum TurnoverClasses
      public enum TurnoverClasses {
        /// <summary> 8640 </summary>
        AgentSalesToThirdParty = 8640,
        /// <summary> 8643 </summary>
        DomesticPurchaseOfServices = 8643,
        /// <summary> 8630 </summary>
        DomesticPurchasesWithReverseChargeOfVat = 8630,
        /// <summary> 10714 </summary>
        ElectronicServicesSales = 10714,
        /// <summary> 8629 </summary>
        NonTaxableDomesticPurchases = 8629,
        /// <summary> 8622 </summary>
        NonTaxableDomesticSales = 8622,
        /// <summary> 8635 </summary>
        NonTaxablePurchases = 8635,
        /// <summary> 8627 </summary>
        NonTaxableSales = 8627,
        /// <summary> 8632 </summary>
        PurchaseOfGoodsFromEuCountries = 8632,
        /// <summary> 8633 </summary>
        PurchaseOfGoodsOutsideEuOrAbroad = 8633,
        /// <summary> 8634 </summary>
        PurchaseOfServicesAbroad = 8634,
        /// <summary> 8642 </summary>
        PurchaseOfServicesFromEuCountries = 8642,
        /// <summary> 8637 </summary>
        PurchaseOutsideTaxArea = 8637,
        /// <summary> 8645 </summary>
        PurchaseReversedVatService = 8645,
        /// <summary> 8639 </summary>
        PurchaseTaxableByPurchaser = 8639,
        /// <summary> 8646 </summary>
        RentIncomeVolountary = 8646,
        /// <summary> 8624 </summary>
        SalesOfGoodsToEuCountries = 8624,
        /// <summary> 8625 </summary>
        SalesOfGoodsToOutsideEuOrAbroad = 8625,
        /// <summary> 8626 </summary>
        SalesOfServicesAbroad = 8626,
        /// <summary> 8641 </summary>
        SalesOfServicesToEuCountries = 8641,
        /// <summary> 8636 </summary>
        SalesOutsideTaxArea = 8636,
        /// <summary> 8638 </summary>
        SalesTaxableForPurchaser = 8638,
        /// <summary> 8644 </summary>
        TaxableProductConsumptions = 8644,
        /// <summary> 8628 </summary>
        TaxablePurchases = 8628,
        /// <summary> 8621 </summary>
        TaxableSales = 8621,
        /// <summary> 8631 </summary>
        TransferOfGoodsBetweenOtherEuCountries = 8631,
        /// <summary> 8623 </summary>
        TransferOfGoodsToEuCountries = 8623
      }
      

      // enum UpdateCostPriceOnOrders
      public enum UpdateCostPriceOnOrders {
        /// <summary> 9250 </summary>
        IgnoreDates = 9250,
        /// <summary> 9249 </summary>
        UpdateCostPriceOnOrders = 9249
      }
      

      // enum UpdateOrder
      public enum UpdateOrder {
        /// <summary> 9229 </summary>
        Prepayment = 9229,
        /// <summary> 9228 </summary>
        UpdateOrder = 9228
      }
      

      // enum VatProcessing
      public enum VatProcessing {
        /// <summary> 8647 </summary>
        ComputeOnGrossAmount = 8647,
        /// <summary> 8648 </summary>
        UseVatCompensation = 8648
      }
      

      // enum VatRateType
      public enum VatRateType {
        /// <summary> 10722 </summary>
        Exempt = 10722,
        /// <summary> 10718 </summary>
        High = 10718,
        /// <summary> 10720 </summary>
        Low = 10720,
        /// <summary> 10719 </summary>
        Medium = 10719,
        /// <summary> 10721 </summary>
        Zero = 10721
      }
      

      // enum VoucherNoControl
      public enum VoucherNoControl {
        /// <summary> 8734 </summary>
        Both = 8734,
        /// <summary> 8733 </summary>
        NotUsedBefore = 8733,
        /// <summary> 8732 </summary>
        ReserveVoucherSeries = 8732
      }
      

      // enum VoucherTypeFlags
      public enum VoucherTypeFlags {
        /// <summary> 9341 </summary>
        AffectsTurnover = 9341,
        /// <summary> 9344 </summary>
        AlwaysNewVoucherNoOnPlus = 9344,
        /// <summary> 9338 </summary>
        ComputeExchangeRate = 9338,
        /// <summary> 9345 </summary>
        CopyCaseNoToOrderNo = 9345,
        /// <summary> 9349 </summary>
        CopyOpenEntriesOnLookup = 9349,
        /// <summary> 9351 </summary>
        CopyVoucherNoToOrderLine = 9351,
        /// <summary> 9340 </summary>
        DontOverwriteTurnoverClass = 9340,
        /// <summary> 9350 </summary>
        IgnoreAgainstAccountNo = 9350,
        /// <summary> 9336 </summary>
        IgnoreTaxCode = 9336,
        /// <summary> 9335 </summary>
        InputCurrency = 9335,
        /// <summary> 9342 </summary>
        InputExchangeRate = 9342,
        /// <summary> 9334 </summary>
        InputVoucherText = 9334,
        /// <summary> 9347 </summary>
        LockAmountsOnRow = 9347,
        /// <summary> 9343 </summary>
        MovePaymentDayToWorkDay = 9343,
        /// <summary> 9337 </summary>
        Periodizing = 9337,
        /// <summary> 9339 </summary>
        RepeatInformation = 9339,
        /// <summary> 9348 </summary>
        UpdateExchangeRateFromVoucherDate = 9348,
        /// <summary> 9346 </summary>
        VoucherTextToOrderLine = 9346
      }
      

      // enum WeekFormatting
      public enum WeekFormatting {
        /// <summary> 9207 </summary>
        DWwYy = 9207,
        /// <summary> 9211 </summary>
        Ww = 9211,
        /// <summary> 9209 </summary>
        WwYy = 9209,
        /// <summary> 9210 </summary>
        YyWw = 9210,
        /// <summary> 9208 </summary>
        YyWwD = 9208
      }
      

      // enum Weekdays
      public enum Weekdays {
        /// <summary> 8886 </summary>
        Friday = 8886,
        /// <summary> 8889 </summary>
        Holidays = 8889,
        /// <summary> 8882 </summary>
        Monday = 8882,
        /// <summary> 8887 </summary>
        Saturday = 8887,
        /// <summary> 8888 </summary>
        Sunday = 8888,
        /// <summary> 8885 </summary>
        Thursday = 8885,
        /// <summary> 8883 </summary>
        Tuesday = 8883,
        /// <summary> 8884 </summary>
        Wednesday = 8884,
        /// <summary> 8881 </summary>
        Weekdays = 8881
      }
      

      // enum WriteOffPaymentVariance
      public enum WriteOffPaymentVariance {
        /// <summary> 9126 </summary>
        DontWriteOff = 9126,
        /// <summary> 9124 </summary>
        NoVariance = 9124,
        /// <summary> 9127 </summary>
        TooBigVariance = 9127,
        /// <summary> 9128 </summary>
        WriteOffBigVariance = 9128,
        /// <summary> 9125 </summary>
        WriteOffSmallVariance = 9125
      }
      

      // enum WriteOffPeriodLengths
      public enum WriteOffPeriodLengths {
        /// <summary> 8848 </summary>
        e2Months = 8848,
        /// <summary> 8850 </summary>
        e4Weeks = 8850,
        /// <summary> 8845 </summary>
        HalfYear = 8845,
        /// <summary> 8849 </summary>
        Month = 8849,
        /// <summary> 8847 </summary>
        Quartal = 8847,
        /// <summary> 8846 </summary>
        Tertial = 8846,
        /// <summary> 8844 </summary>
        Year = 8844
      }
      

    }

    /// <summary>
    /// All context messages
    /// </summary>
    public sealed partial class Messages
    {
      // enum AddAttachmentProcessing
      public enum AddAttachmentProcessing {
        /// <summary> 9739 </summary>
        AttachmentFileMustExist = 9739,
        /// <summary> 9740 </summary>
        AttachmentMustBeAttachedToAnOrderDocument = 9740,
        /// <summary> 9741 </summary>
        CannotChangeAttachmentUsedOnOrderDocuments = 9741,
        /// <summary> 9737 </summary>
        PdfFileFilter = 9737,
        /// <summary> 9738 </summary>
        ShouldNotBeExecutedOnEmptyRow = 9738
      }
      

      // enum AutoInvoiceProcessing
      public enum AutoInvoiceProcessing {
        /// <summary> 9623 </summary>
        AllSendRoutesDisabled = 9623,
        /// <summary> 9608 </summary>
        AttachedFileNotFound = 9608,
        /// <summary> 9604 </summary>
        CompanyAccountLocked = 9604,
        /// <summary> 9612 </summary>
        CompanyHasNoPostalAddress = 9612,
        /// <summary> 9613 </summary>
        CompanyHasNoPostalAddressAndNoAddressGiven = 9613,
        /// <summary> 9624 </summary>
        CouldNotCreateInvoiceAtAutoInvoice = 9624,
        /// <summary> 9611 </summary>
        CountryCodeInvalid = 9611,
        /// <summary> 9609 </summary>
        CustomerCompanyNotFound = 9609,
        /// <summary> 9621 </summary>
        FileNameContainsInvalidCharacters = 9621,
        /// <summary> 9605 </summary>
        FirstTimeUseWizardNotCompleted = 9605,
        /// <summary> 9631 </summary>
        GrossOrderNotification = 9631,
        /// <summary> 9617 </summary>
        InvalidDeliveryDate = 9617,
        /// <summary> 9616 </summary>
        InvalidDueDate = 9616,
        /// <summary> 9620 </summary>
        InvalidFileAttachmentType = 9620,
        /// <summary> 9615 </summary>
        InvalidInvoiceDateFormat = 9615,
        /// <summary> 9619 </summary>
        InvalidItem = 9619,
        /// <summary> 9628 </summary>
        InvoiceIsBatchInvoiceNotSupported = 9628,
        /// <summary> 9629 </summary>
        InvoiceIsGroupBatchInvoiceNotSupported = 9629,
        /// <summary> 9606 </summary>
        InvoiceIsPending = 9606,
        /// <summary> 9598 </summary>
        InvoiceNotMarkedForAutoInvoice = 9598,
        /// <summary> 9599 </summary>
        InvoiceTransferredSuccesfully = 9599,
        /// <summary> 9597 </summary>
        ItWasNotPossibleToConnectToAutoInvoice = 9597,
        /// <summary> 9614 </summary>
        LanguageNotValid = 9614,
        /// <summary> 9594 </summary>
        MessageContainingInvoiceNo = 9594,
        /// <summary> 9593 </summary>
        MessageContainingOrderAndInvoiceNo = 9593,
        /// <summary> 9595 </summary>
        NoAutoInvoiceCompanyUuidGiven = 9595,
        /// <summary> 9596 </summary>
        NoAutoInvoiceUserKeyGiven = 9596,
        /// <summary> 9610 </summary>
        NoCustomerInformationFound = 9610,
        /// <summary> 9627 </summary>
        NoInvoiceLinesFound = 9627,
        /// <summary> 9618 </summary>
        NoItemsFound = 9618,
        /// <summary> 9633 </summary>
        NoMatchingCompaniesFoundInAutoinvoice = 9633,
        /// <summary> 9632 </summary>
        NoSearchCriteriaMatchingCompaniesSelected = 9632,
        /// <summary> 9630 </summary>
        OneOrMoreInvoicesCouldeNotBeTransferred = 9630,
        /// <summary> 9622 </summary>
        TheAttachedFileIsInvalidFileType = 9622,
        /// <summary> 9602 </summary>
        TheUserBelongsToMultipleCompaniesAndNoCompanyIdGiven = 9602,
        /// <summary> 9601 </summary>
        TheUserHasNoRightsToTheCompany = 9601,
        /// <summary> 9625 </summary>
        TransferError = 9625,
        /// <summary> 9626 </summary>
        UnknownError = 9626,
        /// <summary> 9634 </summary>
        UpdatingOfAutoinvoiceDocumentDeliveryMethodFailed = 9634,
        /// <summary> 9603 </summary>
        UserNotFoundAtAutoInvoice = 9603,
        /// <summary> 9600 </summary>
        VendorHasDisabledUseOfApiKey = 9600,
        /// <summary> 9607 </summary>
        WaitingForApproval = 9607
      }
      

      // enum Autopay4Messages
      public enum Autopay4Messages {
        /// <summary> 10792 </summary>
        AutopayAutoIncomingUpdateBatch = 10792,
        /// <summary> 10790 </summary>
        AutopayAutoUpdateBatch = 10790,
        /// <summary> 10782 </summary>
        AutopayCommException = 10782,
        /// <summary> 10764 </summary>
        AutopayCompanyCreated = 10764,
        /// <summary> 10766 </summary>
        AutopayCompanyImported = 10766,
        /// <summary> 10767 </summary>
        AutopayCompanyImportedMessage = 10767,
        /// <summary> 10769 </summary>
        AutopayCompanyImportStatus = 10769,
        /// <summary> 10765 </summary>
        AutopayCompanyUpdated = 10765,
        /// <summary> 10783 </summary>
        AutopayCopyToClip = 10783,
        /// <summary> 10913 </summary>
        AutopayCustomerCidMismatch = 10913,
        /// <summary> 10773 </summary>
        AutopayEnterLicense = 10773,
        /// <summary> 10918 </summary>
        AutopayIncomingImports = 10918,
        /// <summary> 10785 </summary>
        AutopayInner = 10785,
        /// <summary> 10784 </summary>
        AutopayIppException = 10784,
        /// <summary> 10770 </summary>
        AutopayMessageqStatus = 10770,
        /// <summary> 10768 </summary>
        AutopayNoCompanyImported = 10768,
        /// <summary> 10914 </summary>
        AutopayNoCustEntryForCid = 10914,
        /// <summary> 10916 </summary>
        AutopayNoMatchOrNoCid = 10916,
        /// <summary> 10777 </summary>
        AutopayOpFailed = 10777,
        /// <summary> 10771 </summary>
        AutopayOpgAddress = 10771,
        /// <summary> 10772 </summary>
        AutopayOpgAddressIncorrect = 10772,
        /// <summary> 10776 </summary>
        AutopayOpSuccessWarning = 10776,
        /// <summary> 10917 </summary>
        AutopayOutgoingStatusUpdates = 10917,
        /// <summary> 10775 </summary>
        AutopayResponse = 10775,
        /// <summary> 10780 </summary>
        AutopaySigkey32chars = 10780,
        /// <summary> 10779 </summary>
        AutopaySigkeyFirmdata = 10779,
        /// <summary> 10778 </summary>
        AutopaySigkeyInvalid = 10778,
        /// <summary> 10781 </summary>
        AutopaySigkeyNokeyfound = 10781,
        /// <summary> 10774 </summary>
        AutopayStartWebVismanet = 10774,
        /// <summary> 10915 </summary>
        AutopayWarningDoublePayment = 10915
      }
      

      // enum BatchValidationMessages
      public enum BatchValidationMessages {
        /// <summary> 9682 </summary>
        BatchHasControlDiff = 9682,
        /// <summary> 9685 </summary>
        BatchHasCurrency2Difference = 9685,
        /// <summary> 9684 </summary>
        BatchHasCurrencyDifference = 9684,
        /// <summary> 9683 </summary>
        BatchHasDifferenceInCbBank = 9683,
        /// <summary> 9680 </summary>
        BatchIllegalValueDate = 9680,
        /// <summary> 9678 </summary>
        BatchMissingValueDate = 9678,
        /// <summary> 9681 </summary>
        BatchWithDifferenceInSumDebitAndCredit = 9681,
        /// <summary> 9677 </summary>
        BatchWithSuspension = 9677,
        /// <summary> 9679 </summary>
        IllegalValuteDate = 9679,
        /// <summary> 9676 </summary>
        VoucherNoHasDifference = 9676
      }
      

      // enum BinaryAttachmentEditingContributions
      public enum BinaryAttachmentEditingContributions {
        /// <summary> 9744 </summary>
        CannotDeleteAttachmentUsedOnOrderDocuments = 9744,
        /// <summary> 9745 </summary>
        DeletingOrderWillLeaveAttachmentsUsedOnOrderDocuments = 9745
      }
      

      // enum ClipboardMessages
      public enum ClipboardMessages {
        /// <summary> 9431 </summary>
        CannotCloseTheClipboard = 9431,
        /// <summary> 9430 </summary>
        CannotEmptyTheClipboard = 9430,
        /// <summary> 9429 </summary>
        CannotOpenTheClipboard = 9429
      }
      

      // enum CompressProductTransactionsMessages
      public enum CompressProductTransactionsMessages {
        /// <summary> 9465 </summary>
        OkToCompressAllTransactionsUpUntilDate = 9465,
        /// <summary> 9463 </summary>
        OkToUpdateStockMovementColumn = 9463,
        /// <summary> 9467 </summary>
        ProcessingProductStockShipmentCombination = 9467,
        /// <summary> 9466 </summary>
        ReallySureThatYouWantToTransferTransactions = 9466,
        /// <summary> 9464 </summary>
        YouMustAtLeastSelectOnTransactionDate = 9464
      }
      

      // enum CreatePaymentSuggestion
      public enum CreatePaymentSuggestion {
        /// <summary> 9661 </summary>
        AmountToPayCannotBeHigherThanTotalPlusRemitted = 9661,
        /// <summary> 9671 </summary>
        BankPartnerDoesNotAcceptCreditNote = 9671,
        /// <summary> 9659 </summary>
        BankPartnerMustBeSuppliedIfNotUsingBankPartnerFromActor = 9659,
        /// <summary> 9658 </summary>
        BankPartnerMustBeSuppliedWhenGeneratingOnlyForSelectedBankPartner = 9658,
        /// <summary> 9669 </summary>
        BankPartnerOnCustomerMustMatchChosenWhenGeneratingOnlyForSelectedBankPartner = 9669,
        /// <summary> 9668 </summary>
        BankPartnerOnSupplierMustMatchChosenWhenGeneratingOnlyForSelectedBankPartner = 9668,
        /// <summary> 9665 </summary>
        BothBankgiroAndPostgiroAreEmpty = 9665,
        /// <summary> 9667 </summary>
        CustomerIsNotToBeRemitted = 9667,
        /// <summary> 9663 </summary>
        CustomerNotFoundX = 9663,
        /// <summary> 9672 </summary>
        DueDateIsAfterMaxDateSpecified = 9672,
        /// <summary> 9660 </summary>
        EstimatedTransferDateMustBeBelowMaxDate = 9660,
        /// <summary> 9670 </summary>
        NotPossibleToDetermineBankPartner = 9670,
        /// <summary> 9664 </summary>
        NotPossibleToFindASupplierToPayTo = 9664,
        /// <summary> 9674 </summary>
        PaymentAmountExceedsMaxAmountSpecified = 9674,
        /// <summary> 9675 </summary>
        SumOfPaymentsIsBelowSupplierBalance = 9675,
        /// <summary> 9666 </summary>
        SupplierIsNotToBeRemitted = 9666,
        /// <summary> 9662 </summary>
        SupplierNotFoundX = 9662
      }
      

      // enum DdeMessages
      public enum DdeMessages {
        /// <summary> 9455 </summary>
        PathNotFound = 9455
      }
      

      // enum EdiMessages
      public enum EdiMessages {
        /// <summary> 9653 </summary>
        CannotFindOrder = 9653,
        /// <summary> 9637 </summary>
        CannotReadCreateEdiFileOrExportDefinitionFile = 9637,
        /// <summary> 9636 </summary>
        CannotReadEdiExportDefinitionFile = 9636,
        /// <summary> 9635 </summary>
        CannotUpdateErrorLog = 9635,
        /// <summary> 9638 </summary>
        CannotWriteToOutputFileOrderXNotProcessed = 9638,
        /// <summary> 9640 </summary>
        CouldNotInitiateTextErrorLog = 9640,
        /// <summary> 9643 </summary>
        CustomerNumberXNotInDatabase = 9643,
        /// <summary> 9645 </summary>
        EanLocationCodeXNotInDatabase = 9645,
        /// <summary> 9657 </summary>
        Error = 9657,
        /// <summary> 9654 </summary>
        ErrorWhenReadingInvoic = 9654,
        /// <summary> 9648 </summary>
        ErrorWhenReadingOrders = 9648,
        /// <summary> 9642 </summary>
        FieldXHasValueXOutsideLimitsAndIsIgnored = 9642,
        /// <summary> 9652 </summary>
        InvoicesReadOk = 9652,
        /// <summary> 9639 </summary>
        LogNameMissingUsingDefault = 9639,
        /// <summary> 9655 </summary>
        Normal = 9655,
        /// <summary> 9647 </summary>
        NoSupplierNumberOnOrder = 9647,
        /// <summary> 9641 </summary>
        NoTemplateExistsForThisMessage = 9641,
        /// <summary> 9646 </summary>
        NoValidCustomerNumberOnOrder = 9646,
        /// <summary> 9650 </summary>
        OrdchgReadOk = 9650,
        /// <summary> 9649 </summary>
        OrdersReadOkLastOrderNoX = 9649,
        /// <summary> 9651 </summary>
        OrdrspReadOk = 9651,
        /// <summary> 9644 </summary>
        SupplierNumberXNotInDatabase = 9644,
        /// <summary> 9656 </summary>
        Warning = 9656
      }
      

      // enum EdocumentProcessing
      public enum EdocumentProcessing {
        /// <summary> 9494 </summary>
        Discount = 9494,
        /// <summary> 9496 </summary>
        DiscountFromMatrix = 9496,
        /// <summary> 9493 </summary>
        PercentOrAmount = 9493,
        /// <summary> 9498 </summary>
        SuggestDiscountXAmount = 9498,
        /// <summary> 9497 </summary>
        UseMeasurementFromProduct = 9497,
        /// <summary> 9495 </summary>
        UseTotalDiscountAsDiscount1 = 9495
      }
      

      // enum EftMessages
      public enum EftMessages {
        /// <summary> 9458 </summary>
        CannotAccessZdataModule = 9458,
        /// <summary> 9456 </summary>
        ChooseEftFile = 9456,
        /// <summary> 9457 </summary>
        CollectTransactions = 9457
      }
      

      // enum FileMessages
      public enum FileMessages {
        /// <summary> 9459 </summary>
        Copy = 9459,
        /// <summary> 9460 </summary>
        Move = 9460
      }
      

      // enum FtpMiscTexts
      public enum FtpMiscTexts {
        /// <summary> 9559 </summary>
        FtpAppendFileFailed = 9559,
        /// <summary> 9566 </summary>
        FtpCommunicationError = 9566,
        /// <summary> 9567 </summary>
        FtpCommunicationErrorWithEdiProvider = 9567,
        /// <summary> 9558 </summary>
        FtpCreateFileFailed = 9558,
        /// <summary> 9560 </summary>
        FtpDeleteFileFailed = 9560,
        /// <summary> 9572 </summary>
        FtpExceptionWhenTestingFtpConnection = 9572,
        /// <summary> 9553 </summary>
        FtpFtpArea = 9553,
        /// <summary> 9555 </summary>
        FtpInvalidUri = 9555,
        /// <summary> 9562 </summary>
        FtpListDirectoryFailed = 9562,
        /// <summary> 9556 </summary>
        FtpLogonfailure = 9556,
        /// <summary> 9565 </summary>
        FtpNoReceiptFileFound = 9565,
        /// <summary> 9569 </summary>
        FtpNoReceiveUrl = 9569,
        /// <summary> 9568 </summary>
        FtpNoSendUrl = 9568,
        /// <summary> 9557 </summary>
        FtpOpenFileFailed = 9557,
        /// <summary> 9554 </summary>
        FtpPropOk = 9554,
        /// <summary> 9561 </summary>
        FtpRenameFileFailed = 9561,
        /// <summary> 9570 </summary>
        FtpServerError = 9570,
        /// <summary> 9564 </summary>
        FtpSuccessfulConnection = 9564,
        /// <summary> 9563 </summary>
        FtpTestConnection = 9563,
        /// <summary> 9571 </summary>
        FtpTestingFtpCommunicationError = 9571
      }
      

      // enum MapiMessages
      public enum MapiMessages {
        /// <summary> 9436 </summary>
        AccessDenied = 9436,
        /// <summary> 9450 </summary>
        AmbiguousRecipient = 9450,
        /// <summary> 9440 </summary>
        AttachmentNotFound = 9440,
        /// <summary> 9441 </summary>
        AttachmentOpenFailure = 9441,
        /// <summary> 9442 </summary>
        AttachmentWriteFailure = 9442,
        /// <summary> 9444 </summary>
        BadReciptype = 9444,
        /// <summary> 9434 </summary>
        DiskFull = 9434,
        /// <summary> 9432 </summary>
        ErrorSendingMail = 9432,
        /// <summary> 9435 </summary>
        InsufficientMemory = 9435,
        /// <summary> 9453 </summary>
        InvalidEditfields = 9453,
        /// <summary> 9446 </summary>
        InvalidMessage = 9446,
        /// <summary> 9454 </summary>
        InvalidRecips = 9454,
        /// <summary> 9448 </summary>
        InvalidSession = 9448,
        /// <summary> 9433 </summary>
        LoginFailure = 9433,
        /// <summary> 9451 </summary>
        MessageInUse = 9451,
        /// <summary> 9452 </summary>
        NetworkFailure = 9452,
        /// <summary> 9445 </summary>
        NoMessages = 9445,
        /// <summary> 9447 </summary>
        TextTooLarge = 9447,
        /// <summary> 9438 </summary>
        TooManyFiles = 9438,
        /// <summary> 9439 </summary>
        TooManyRecipients = 9439,
        /// <summary> 9437 </summary>
        TooManySessions = 9437,
        /// <summary> 9449 </summary>
        TypeNotSupported = 9449,
        /// <summary> 9443 </summary>
        UnknownRecipient = 9443
      }
      

      // enum MessageAfterTheLicenceHasExpired
      public enum MessageAfterTheLicenceHasExpired {
        /// <summary> 9582 </summary>
        DueToExpiredSystemKey = 9582,
        /// <summary> 9583 </summary>
        EachYearYouReceiveANewSystemKey = 9583,
        /// <summary> 9590 </summary>
        IfLicenceHasNotBeenUpdated = 9590,
        /// <summary> 9586 </summary>
        IfYouHaveNotReceivedTheNewLicenceKey = 9586,
        /// <summary> 9591 </summary>
        LicenceAboutToExpire = 9591,
        /// <summary> 9592 </summary>
        LicenceExpireTitle = 9592,
        /// <summary> 9589 </summary>
        LicenceIsAutomaticallyUpdated = 9589,
        /// <summary> 9587 </summary>
        PleaseRememberToStateYourCustomerNoAndName = 9587,
        /// <summary> 9581 </summary>
        TheApplicationHasBeenLocked = 9581,
        /// <summary> 9585 </summary>
        TheNewSystemKeyIsDistributedByEmail = 9585,
        /// <summary> 9584 </summary>
        TheSystemKeyMustBeInstalledAsSoonAsPossible = 9584,
        /// <summary> 9588 </summary>
        VbHasBeenLocked = 9588
      }
      

      // enum MessageBeforeTheLicenceExpires
      public enum MessageBeforeTheLicenceExpires {
        /// <summary> 9578 </summary>
        IfYouHaveNotReceivedTheLicenceKey = 9578,
        /// <summary> 9574 </summary>
        ItIsNotTimeToUpgrade = 9574,
        /// <summary> 9573 </summary>
        LogonInformation = 9573,
        /// <summary> 9580 </summary>
        NumberOfDaysLeft = 9580,
        /// <summary> 9579 </summary>
        PleaseRememberToStateYourCustomerNoAndName = 9579,
        /// <summary> 9577 </summary>
        TheNewSystemKeyIsDistributed = 9577,
        /// <summary> 9576 </summary>
        TheSystemKeyMustBeInstalled = 9576,
        /// <summary> 9575 </summary>
        YouReceiveANewSystemKey = 9575
      }
      
    }
    
  }
}
