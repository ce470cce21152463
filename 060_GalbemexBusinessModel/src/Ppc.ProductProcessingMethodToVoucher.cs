/*
 * Declares, under the Ppc class, a set of sealed nested classes; most are empty, and some hold
 * nested enums in which every member has an explicit integer value. There are no methods, fields
 * or shared state, so no call order applies and the enums act only as named constants. Several
 * classes reuse an enum name or member names (GenerateOrders, ProcessingMethod,
 * TransferToStockCount, ValueDate, SwitchDebitCredit) with different numbers. A number is
 * therefore only meaningful together with the enum type it came from.
 */
namespace Galbemex.BusinessModel {
	/// <summary>
	/// Business model for <c>Ppc</c> namespaces
	/// </summary>
	public sealed partial class Ppc {
		/// <summary>
		/// Business model for <c>Ppc.producthandlingmethod</c> namespaces.
		/// </summary>
		public sealed class ProductProcessingMethod {
		}
		
		/// <summary>
		/// Business model for <c>Ppc.producttransaction</c> namespaces.
		/// </summary>
		public sealed class ProductTransaction {
		}
		
		/// <summary>
		/// Business model for <c>Ppc.producttransaction2</c> namespaces.
		/// </summary>
		public sealed class ProductTransaction2 {
		}
		
		/// <summary>
		/// Business model for <c>Ppc.pandlmatrixline</c> namespaces.
		/// </summary>
		public sealed class ProfitAndLossAccountAndBalanceSheetDefinitionLine {
		}
		/// <summary>
		/// Business model for <c>Ppc.program</c> namespaces.
		/// </summary>
		public sealed class Program {
		}
		
		/// <summary>
		/// Business model for <c>Ppc.purchasesgst</c> namespaces.
		/// </summary>
		public sealed class PurchaseSuggestion {
			
			/// <summary>
			/// Members are listed by name, not by value, so Enum.GetValues yields them in numeric
			/// order from PurchaseOrProduction (2823) to OneProductPerOrder_Production (2835), with
			/// no gaps. The enum has no [Flags] and its values are not powers of two, so combining
			/// members with | misleads: AggregateProducts | AggregateProducts_Purchase is 2830 |
			/// 2831 = 2831, which is just AggregateProducts_Purchase.
			/// </summary>
			public enum GenerateOrders {
				AggregateProducts = 2830,
				AggregateProducts_Production = 2832,
				/// <summary>
				/// The _Purchase and _Production variants sit right after their base member
				/// numerically: AggregateProducts 2830, _Purchase 2831, _Production 2832, even
				/// though _Production is listed first.
				/// </summary>
				AggregateProducts_Purchase = 2831,
				OneProductPerOrder = 2833,
				OneProductPerOrder_Production = 2835,
				OneProductPerOrder_Purchase = 2834,
				Production = 2827,
				Purchase = 2826,
				PurchaseOrProduction = 2823,
				PurchaseSuggestion = 2829,
				RowBlock = 2828,
				RowHeaderColumn1 = 2824,
				RowHeaderColumn2 = 2825,
			}
		}
		
		/// <summary>
		/// Business model for <c>Ppc.purchasesgsl</c> namespaces.
		/// </summary>
		public sealed class PurchaseSuggestionLine {
			
			/// <summary>
			/// Same names as PurchaseSuggestion.GenerateOrders, with each value exactly 13 higher
			/// (AggregateProducts 2830 + 13 = 2843). An int cast between the two enums lands on an
			/// undefined value, because 2830 is not a member here. Enum.Parse on the member name
			/// keeps the meaning.
			/// </summary>
			public enum GenerateOrders {
				AggregateProducts = 2843,
				AggregateProducts_Production = 2845,
				AggregateProducts_Purchase = 2844,
				OneProductPerOrder = 2846,
				OneProductPerOrder_Production = 2848,
				OneProductPerOrder_Purchase = 2847,
				Production = 2840,
				Purchase = 2839,
				PurchaseOrProduction = 2836,
				PurchaseSuggestion = 2842,
				RowBlock = 2841,
				RowHeaderColumn1 = 2837,
				RowHeaderColumn2 = 2838,
			}
		}
		/// <summary>
		/// Business model for <c>Ppc.reconciledtransaction</c> namespaces.
		/// </summary>
		public sealed class ReconciledTransaction {
		}
		/// <summary>
		/// Business model for <c>Ppc.report</c> namespaces.
		/// </summary>
		public sealed class Report {
		}
		/// <summary>
		/// Business model for <c>Ppc.reservation</c> namespaces.
		/// </summary>
		public sealed class Reservation {
		}
		
		/// <summary>
		/// Business model for <c>Ppc.resource</c> namespaces.
		/// </summary>
		public sealed class Resource {
			
			/// <summary>
			/// Pages (1643) and AppointmentPage (1644) come first numerically, and every
			/// AppointmentPage_ member lies in 1645 to 1667. The 25 members fill that range with no
			/// gaps, so the next free value above the range is 1668.
			/// </summary>
			public enum ProcessingMethod {
				Pages = 1643,
				AppointmentPage = 1644,
				AppointmentPage_AgreementRules = 1645,
				AppointmentPage_AllowUncompleted = 1659,
				AppointmentPage_AppointmentProduct = 1646,
				AppointmentPage_ApprovalRules = 1652,
				AppointmentPage_ApproveDisabled = 1653,
				/// <summary>
				/// BlockOverbooking has no counterpart in ResponseType.ProcessingMethod, which
				/// otherwise repeats this list.
				/// </summary>
				AppointmentPage_BlockOverbooking = 1666,
				AppointmentPage_BookingRules = 1665,
				AppointmentPage_CalculateFullTimeOverMidnight = 1647,
				AppointmentPage_CopyCaseNumber = 1662,
				AppointmentPage_CostOnly = 1663,
				AppointmentPage_Disabled = 1658,
				AppointmentPage_DoNotUpdateIncurred = 1650,
				AppointmentPage_DoNotUpdateInvoiceable = 1649,
				AppointmentPage_DoNotUpdateReserved = 1651,
				AppointmentPage_Enabled = 1657,
				AppointmentPage_GetNewPriceFromPriceMatrix = 1664,
				AppointmentPage_IgnoreCreditCheck = 1654,
				AppointmentPage_MustApproveTimeSchedule = 1660,
				AppointmentPage_SuppressPartlyBookedMessage = 1667,
				AppointmentPage_TransferToOrderRules = 1655,
				/// <summary>
				/// TransferToOrderRules, TransferToOrderRules1 and TransferToOrderRules2 are three
				/// separate values (1655, 1656, 1661). The digit suffix does not give an offset
				/// from the first.
				/// </summary>
				AppointmentPage_TransferToOrderRules1 = 1656,
				AppointmentPage_TransferToOrderRules2 = 1661,
				AppointmentPage_UpdateBalanceRules = 1648,
			}
		}
		
		/// <summary>
		/// Business model for <c>Ppc.resourcereservation</c> namespaces.
		/// </summary>
		public sealed class ResourceReservation {
		}
		
		/// <summary>
		/// Business model for <c>Ppc.responsetype</c> namespaces.
		/// </summary>
		public sealed class ResponseType {
			
			/// <summary>
			/// Same names as Resource.ProcessingMethod minus BlockOverbooking, filling 1668 to 1691
			/// with no gaps. Because one member is missing, no fixed offset maps between the two.
			/// AgreementRules is 1645 + 25 = 1670 and BookingRules is 1665 + 25 = 1690, but
			/// SuppressPartlyBookedMessage is 1667 + 24 = 1691.
			/// </summary>
			public enum ProcessingMethod {
				Pages = 1668,
				AppointmentPage = 1669,
				AppointmentPage_AgreementRules = 1670,
				AppointmentPage_AllowUncompleted = 1684,
				AppointmentPage_AppointmentProduct = 1671,
				AppointmentPage_ApprovalRules = 1677,
				AppointmentPage_ApproveDisabled = 1678,
				AppointmentPage_BookingRules = 1690,
				AppointmentPage_CalculateFullTimeOverMidnight = 1672,
				AppointmentPage_CopyCaseNumber = 1687,
				AppointmentPage_CostOnly = 1688,
				AppointmentPage_Disabled = 1683,
				AppointmentPage_DoNotUpdateIncurred = 1675,
				AppointmentPage_DoNotUpdateInvoiceable = 1674,
				AppointmentPage_DoNotUpdateReserved = 1676,
				AppointmentPage_Enabled = 1682,
				AppointmentPage_GetNewPriceFromPriceMatrix = 1689,
				AppointmentPage_IgnoreCreditCheck = 1679,
				AppointmentPage_MustApproveTimeSchedule = 1685,
				AppointmentPage_SuppressPartlyBookedMessage = 1691,
				AppointmentPage_TransferToOrderRules = 1680,
				AppointmentPage_TransferToOrderRules1 = 1681,
				AppointmentPage_TransferToOrderRules2 = 1686,
				AppointmentPage_UpdateBalanceRules = 1673,
			}
		}
		
		/// <summary>
		/// Business model for <c>Ppc.shipment</c> namespaces.
		/// </summary>
		public sealed class Shipment {
			
			/// <summary>
			/// ValueDate here is 2988, while StockBalance.TransferToStockCount.ValueDate is 2987,
			/// so the two are not interchangeable by number.
			/// </summary>
			public enum TransferToStockCount {
				ValueDate = 2988,
			}
		}
		
		/// <summary>
		/// Business model for <c>Ppc.stockbalance</c> namespaces.
		/// </summary>
		public sealed class StockBalance {
			
			/// <summary>
			/// FromDate is the only member. As with the other enums in this file, no member is 0,
			/// so default(InsideLeadTime) is 0, matches no name, and Enum.IsDefined reports false
			/// for it.
			/// </summary>
			public enum InsideLeadTime {
				FromDate = 2985,
			}
			
			/// <summary>
			/// Two groups. Read (2857) is followed by its Read members in 2858 to 2860, and Rebuild
			/// (2861) by its Rebuild members in 2862 to 2864. Enum.GetValues therefore returns
			/// ReadProductTransactions before ReadOrderLines, and RebuildStockBalances,
			/// RebuildStockChanges, RebuildShipments in that order, unlike the list below.
			/// </summary>
			public enum RegenerateStockBalance {
				Read = 2857,
				ReadOrderLines = 2859,
				ReadProductTransactions = 2858,
				ReadReservations = 2860,
				Rebuild = 2861,
				RebuildShipments = 2864,
				RebuildStockBalances = 2862,
				RebuildStockChanges = 2863,
			}
			
			/// <summary>
			/// One below Shipment.TransferToStockCount.ValueDate (2988).
			/// </summary>
			public enum TransferToStockCount {
				ValueDate = 2987,
			}
		}
		
		/// <summary>
		/// Business model for <c>Ppc.structure</c> namespaces.
		/// </summary>
		public sealed class Structure {
			
			/// <summary>
			/// Pages (2546) is the lowest value, and each page member opens a block whose prefixed
			/// members lie above it and below the next page. For example, StructurePage is 2579,
			/// its members run up to 2610, and PricesPage starts at 2611. The blocks run in the
			/// numeric order Warehousing, SerialNumber, Structure, Prices, Editing, Restrictions,
			/// Printout, PostProcessing, Miscellaneous, ending at 2738. A member's position in this
			/// mostly alphabetical list says nothing about its value.
			/// </summary>
			public enum ProcessingMethod {
				EditingPage = 2635,
				EditingPage_CalculateQuantityFromWeightOrDimension = 2644,
				EditingPage_DeleteRestWhenFillingInFinishNow = 2645,
				EditingPage_Description = 2648,
				EditingPage_DoNotSuggestIncurredAsQuantity = 2643,
				EditingPage_Enter = 2647,
				EditingPage_ExchangeArrangement = 2646,
				EditingPage_Factors = 2641,
				EditingPage_FromAndToOrFactors = 2649,
				EditingPage_HoursAndMinutes = 2638,
				EditingPage_Quantity = 2637,
				EditingPage_QuantityCalculation = 2642,
				EditingPage_QuantityFormat = 2636,
				/// <summary>
				/// StartAndEndDateExclusive (2639) and StartAndEndDateInclusive (2640) are separate
				/// plain values; the enum itself does not make one exclude the other.
				/// </summary>
				EditingPage_StartAndEndDateExclusive = 2639,
				EditingPage_StartAndEndDateInclusive = 2640,
				MiscellaneousPage = 2720,
				MiscellaneousPage_AlwaysLastDayOfMonth = 2727,
				MiscellaneousPage_CopyMemoFromProduct = 2736,
				MiscellaneousPage_CopyMemoFromStructure = 2737,
				MiscellaneousPage_CopyPictureFromProduct = 2738,
				MiscellaneousPage_GroupDiscount = 2723,
				MiscellaneousPage_GroupProcessing = 2721,
				MiscellaneousPage_GroupTotal = 2724,
				MiscellaneousPage_MemosAndPictures = 2735,
				MiscellaneousPage_Miscellaneous = 2731,
				MiscellaneousPage_None = 2722,
				MiscellaneousPage_NoStockHandlingOnNewLine = 2730,
				MiscellaneousPage_OneLinePerTimeUnit = 2729,
				MiscellaneousPage_ProductFreeOfInterest = 2732,
				MiscellaneousPage_PurchaseProduct = 2733,
				MiscellaneousPage_TimeToNextInvoice = 2725,
				MiscellaneousPage_UseQuarterDays = 2728,
				MiscellaneousPage_WeeksInsteadOfMonths = 2726,
				/// <summary>
				/// Although listed among the P members, Pages is the lowest value here, just below
				/// WarehousingPage (2547).
				/// </summary>
				Pages = 2546,
				PostProcessingPage = 2702,
				PostProcessingPage_AccrualAccountingToEndOfYear = 2719,
				/// <summary>
				/// Each of the three option families puts its parent first and then its suffixed
				/// members. DoNotIncludeTotals is 2703 with 2704 to 2707, ExcludeFromAccounting is
				/// 2708 with 2709 to 2712, and ExcludeFromStatistics is 2713 with 2714 to 2716.
				/// </summary>
				PostProcessingPage_DoNotIncludeTotals = 2703,
				PostProcessingPage_DoNotIncludeTotals_ProductionCosts = 2706,
				PostProcessingPage_DoNotIncludeTotals_Revenue = 2704,
				PostProcessingPage_DoNotIncludeTotals_SalesCosts = 2705,
				PostProcessingPage_DoNotIncludeTotals_WeightAndVolume = 2707,
				PostProcessingPage_ExcludeFromAccounting = 2708,
				PostProcessingPage_ExcludeFromAccounting_ProductionCosts = 2712,
				PostProcessingPage_ExcludeFromAccounting_Revenue = 2709,
				PostProcessingPage_ExcludeFromAccounting_SalesCosts = 2710,
				PostProcessingPage_ExcludeFromAccounting_SalesCostsIfExemptFromWarehousing = 2711,
				PostProcessingPage_ExcludeFromStatistics = 2713,
				PostProcessingPage_ExcludeFromStatistics_ProductionCosts = 2716,
				PostProcessingPage_ExcludeFromStatistics_Revenue = 2714,
				PostProcessingPage_ExcludeFromStatistics_SalesCosts = 2715,
				PostProcessingPage_OtherAccountingRules = 2717,
				PostProcessingPage_PostTemporaryStockValue = 2718,
				PricesPage = 2611,
				PricesPage_AmountOrShareSpecifiesAmountToBeInvoicedSoFar = 2626,
				PricesPage_CalculateAverageCostPriceOnTheOrderLine = 2630,
				PricesPage_CalculateCostFromTheOrderLinesCostPrice = 2631,
				PricesPage_CalculatePriceFromQuantityFormat = 2625,
				PricesPage_CostPriceCalculation = 2628,
				PricesPage_CostPriceOnProduction = 2615,
				PricesPage_CostPriceOnSale = 2614,
				PricesPage_DiscountCalculation = 2620,
				PricesPage_DoNotCalculateDiscountFromStandardPrice = 2621,
				PricesPage_DoNotDeductVatFromExpensePriceOnOrders = 2634,
				PricesPage_DoNotGet = 2612,
				PricesPage_DoNotResuggestPriceAndDiscount = 2617,
				PricesPage_DoNotUpdateSalesOrderLinesForPriceRefunds = 2632,
				PricesPage_DoNotUsePriceFromQuantityFormatEvenIfFlagIsSet = 2619,
				PricesPage_ExemptFromTotalDiscount = 2623,
				PricesPage_GetCostPriceFromPriceAndDiscountMatrix = 2629,
				PricesPage_QuantityAndPriceCalculation = 2624,
				PricesPage_ResuggestingPrice = 2616,
				PricesPage_SalesPrice = 2613,
				PricesPage_SetDoNotResuggestPriceAndDiscountWhenSaving = 2618,
				PricesPage_ShareCalculatedFromTotalIncurredCosts = 2627,
				PricesPage_SuggestPriceAfterDiscountAndRounding = 2622,
				PricesPage_GalbemexNetSettings = 2633,
				PrintoutPage = 2672,
				PrintoutPage_Amount = 2681,
				PrintoutPage_ConfirmedDeliveryDate = 2684,
				PrintoutPage_ConsignmentNotes = 2690,
				PrintoutPage_CostPriceAndCost = 2682,
				PrintoutPage_DeliveryNotes = 2693,
				PrintoutPage_ExcludedOn = 2687,
				/// <summary>
				/// The Options1, Options2 and Options3 values are 2688, 2696 and 2700, not
				/// consecutive and not a fixed distance from ExcludedOn (2687).
				/// </summary>
				PrintoutPage_ExcludedOn_Options1 = 2688,
				PrintoutPage_ExcludedOn_Options2 = 2696,
				PrintoutPage_ExcludedOn_Options3 = 2700,
				PrintoutPage_IfZero = 2701,
				PrintoutPage_IncludeOnPickListIfItemsArePickedOn = 2673,
				PrintoutPage_Inquiries = 2698,
				PrintoutPage_InvoicesAndCreditNotes = 2689,
				PrintoutPage_Memo = 2686,
				PrintoutPage_OrderConfirmations = 2694,
				PrintoutPage_OtherDates = 2685,
				PrintoutPage_PackingSlips = 2691,
				PrintoutPage_PickLists = 2692,
				PrintoutPage_PriceAndDiscount = 2680,
				PrintoutPage_ProductionOrders = 2699,
				PrintoutPage_ProductNo = 2678,
				PrintoutPage_PurchaseOrders = 2697,
				PrintoutPage_Quantity = 2679,
				PrintoutPage_Quotations = 2695,
				PrintoutPage_RequestedDeliveryDate = 2683,
				PrintoutPage_Suppress = 2677,
				PrintoutPage_TheOrder = 2676,
				PrintoutPage_TheOrderLine = 2674,
				PrintoutPage_TheStructure = 2675,
				RestrictionsPage = 2650,
				RestrictionsPage_Acceptance = 2655,
				RestrictionsPage_CalculationOfAdditionalCost = 2666,
				RestrictionsPage_Cancelling = 2663,
				RestrictionsPage_DisregardMandatoryFields = 2669,
				RestrictionsPage_ExemptFrom = 2651,
				/// <summary>
				/// The ExemptFrom options are spread out (2652, 2656, 2661, 2664) after ExemptFrom
				/// (2651), with other Restrictions members between them.
				/// </summary>
				RestrictionsPage_ExemptFrom_Options1 = 2652,
				RestrictionsPage_ExemptFrom_Options2 = 2656,
				RestrictionsPage_ExemptFrom_Options3 = 2661,
				RestrictionsPage_ExemptFrom_Options4 = 2664,
				RestrictionsPage_Finishing = 2654,
				RestrictionsPage_GoodsReceived = 2658,
				RestrictionsPage_InvoiceReceived = 2657,
				RestrictionsPage_LocationsOnIncrease = 2668,
				RestrictionsPage_MandatoryFields = 2667,
				RestrictionsPage_OrderGeneration = 2665,
				RestrictionsPage_ProcessingMethods = 2670,
				RestrictionsPage_ProcessingMethodsLocked = 2671,
				RestrictionsPage_PurchaseConfirmation = 2660,
				RestrictionsPage_RecalculatePrices = 2662,
				RestrictionsPage_Returning = 2653,
				RestrictionsPage_SentFromSupplier = 2659,
				SerialNumberPage = 2570,
				SerialNumberPage_CalculateFinishNowWhenEnteringSerialNo = 2575,
				SerialNumberPage_DuplicateSerialNo = 2577,
				SerialNumberPage_NonExistentSerialNo = 2578,
				SerialNumberPage_OneReservationLinePerUnitAtStockReduction = 2573,
				SerialNumberPage_OneShipmentPerUnitAtStockIncrease = 2572,
				SerialNumberPage_Reject = 2576,
				SerialNumberPage_Reservation = 2571,
				SerialNumberPage_ReserveSerialNoAtPicking = 2574,
				StructurePage = 2579,
				StructurePage_AccumulateInStructureHead = 2602,
				StructurePage_AddLeadTimeFromStructureHead = 2608,
				StructurePage_DistributeAmountsOnStructureLines = 2598,
				StructurePage_DoNotCalculatePriceQuantityInStructureHead = 2600,
				StructurePage_ExpandStructureOnTransactionType_Options = 2597,
				StructurePage_ExpandSubstructure = 2609,
				StructurePage_FinishStructureLineFromStructureHead = 2599,
				StructurePage_FixedQuantityRegardlessOfQuantityInStructureHead = 2607,
				StructurePage_PickCompleteStructure = 2596,
				StructurePage_PickIndividualStructureLines = 2594,
				StructurePage_PickingOfStructures = 2593,
				StructurePage_PickSameFractionOfStructureLines = 2595,
				StructurePage_ProductionCosts = 2605,
				StructurePage_ProductIsStructureHead = 2581,
				StructurePage_RawMaterial = 2610,
				StructurePage_Revenue = 2603,
				StructurePage_SalesCosts = 2604,
				/// <summary>
				/// StructurePage members use 2580 and 2581 and then resume at 2593
				/// (PickingOfStructures), so 2582 to 2592 carry no name in this enum.
				/// </summary>
				StructurePage_StructureHead = 2580,
				StructurePage_StructureLines = 2601,
				StructurePage_StructureLines_Options = 2606,
				WarehousingPage = 2547,
				WarehousingPage_AddShipmentsWithNegativeAvailability = 2569,
				WarehousingPage_AllowNonExistentShipmentNumbers = 2567,
				WarehousingPage_DoNotProcessShipmentsInFifoOrder = 2568,
				WarehousingPage_DoNotWithdrawPickingIfFinishingLess = 2562,
				WarehousingPage_Exception = 2566,
				WarehousingPage_ExemptFromWarehousing = 2548,
				WarehousingPage_FinishPickedQuantityWithMenuChoice = 2564,
				WarehousingPage_KeepReservationsEvenIfPickingLess = 2565,
				WarehousingPage_MeetReservationRequestsEvenIfNotAvailable = 2559,
				WarehousingPage_NoReservationOnGoodsReceived = 2555,
				WarehousingPage_OnlyReserveIfTheWholeQuantityIsAvailableInStock = 2553,
				WarehousingPage_PickCompleteOrderLine = 2561,
				WarehousingPage_PickingAfterInvoicing = 2563,
				WarehousingPage_PickingMethod = 2560,
				WarehousingPage_ReservationMethod = 2549,
				/// <summary>
				/// ReservationMethod1 is 2550 and ReservationMethod2 is 2556. Both are distinct
				/// from ReservationMethod (2549) and not adjacent to each other.
				/// </summary>
				WarehousingPage_ReservationMethod1 = 2550,
				WarehousingPage_ReservationMethod2 = 2556,
				WarehousingPage_ReserveAvailableQuantity = 2557,
				WarehousingPage_ReserveFromGivenShipment = 2552,
				WarehousingPage_ReserveOnlyIfTheWholeQuantityIsAvailable = 2558,
				WarehousingPage_ReserveOnSave = 2551,
				WarehousingPage_SuggestShipmentNo1 = 2554,
			}
		}
		/// <summary>
		/// Business model for <c>Ppc.suppliertransaction</c> namespaces.
		/// </summary>
		public sealed class SupplierTransaction {
			
			/// <summary>
			/// Small values, ValueDate 178 and DeleteCurrencyCorrectionDataRowsForAccountType 179,
			/// listed in the opposite order to their numbers.
			/// </summary>
			public enum CurrencyCorrection {
				DeleteCurrencyCorrectionDataRowsForAccountType = 179,
				ValueDate = 178,
			}
		}
		/// <summary>
		/// Business model for <c>Ppc.syncenginecontrolinfo</c> namespaces.
		/// </summary>
		public sealed class SyncEngineControlInformation {
		}
		/// <summary>
		/// Business model for <c>Ppc.syncenginesyncmetalog</c> namespaces.
		/// </summary>
		public sealed class SyncEngineMetaInformation {
		}
		
		/// <summary>
		/// Business model for <c>Ppc.systeminformation</c> namespaces.
		/// </summary>
		public sealed class SystemInformation {
			
			/// <summary>
			/// Each setting is followed numerically by its choices, for example DateFormat 749 then
			/// 750 to 753, and DateSeparator 754 then 755 to 758, mostly within Pages (747) to
			/// ThousandsSeparator_Comma (792). LeadingZeroForSingleDigitMonth is 782, but its
			/// choices are 1409 to 1411. IncludeCenturyInYear and LeadingZeroForHours occupy 1412
			/// to 1419, so a choice's value is not always near its setting.
			/// </summary>
			public enum RegionalFormat {
				/// <summary>
				/// Numerically the before-noon block (772 to 776) precedes this after-noon block
				/// (777 to 781); the listing order is alphabetical only.
				/// </summary>
				AfterNoonDesignator = 777,
				AfterNoonDesignator_Indeterminate = 778,
				AfterNoonDesignator_LowercaseCharacters = 780,
				AfterNoonDesignator_LowercaseCharactersWithPeriod = 779,
				AfterNoonDesignator_UppercaseCharacters = 781,
				BeforeNoonDesignator = 772,
				BeforeNoonDesignator_Indeterminate = 773,
				BeforeNoonDesignator_LowercaseCharacters = 775,
				BeforeNoonDesignator_LowercaseCharactersWithPeriod = 774,
				BeforeNoonDesignator_UppercaseCharacters = 776,
				DateFormat = 749,
				DateFormat_DayFollowedByMonthAndYear = 751,
				DateFormat_Indeterminate = 750,
				DateFormat_MonthFollowedByDayAndYear = 753,
				DateFormat_YearFollowedByMonthAndDay = 752,
				/// <summary>
				/// The page members Pages 747, DatePage 748, TimePage 763 and NumberPage 783 each
				/// sit just before the settings that follow them: DateFormat 749, TimeFormat 764,
				/// DecimalSeparator 784.
				/// </summary>
				DatePage = 748,
				DateSeparator = 754,
				DateSeparator_Hyphen = 757,
				DateSeparator_Indeterminate = 755,
				DateSeparator_Period = 756,
				DateSeparator_Slash = 758,
				DecimalSeparator = 784,
				DecimalSeparator_Comma = 786,
				DecimalSeparator_Indeterminate = 785,
				DecimalSeparator_Period = 787,
				/// <summary>
				/// For the three-way settings the choices run Undefined, Yes, No numerically (1413,
				/// 1414, 1415 here; 760, 761, 762 for single-digit days). This differs from the
				/// declared No, Undefined, Yes order.
				/// </summary>
				IncludeCenturyInYear = 1412,
				IncludeCenturyInYear_No = 1415,
				IncludeCenturyInYear_Undefined = 1413,
				IncludeCenturyInYear_Yes = 1414,
				LeadingZeroForHours = 1416,
				LeadingZeroForHours_No = 1419,
				LeadingZeroForHours_Undefined = 1417,
				LeadingZeroForHours_Yes = 1418,
				LeadingZeroForSingleDigitDay = 759,
				LeadingZeroForSingleDigitDay_No = 762,
				LeadingZeroForSingleDigitDay_Undefined = 760,
				LeadingZeroForSingleDigitDay_Yes = 761,
				LeadingZeroForSingleDigitMonth = 782,
				LeadingZeroForSingleDigitMonth_No = 1411,
				LeadingZeroForSingleDigitMonth_Undefined = 1409,
				LeadingZeroForSingleDigitMonth_Yes = 1410,
				NumberPage = 783,
				Pages = 747,
				ThousandsSeparator = 788,
				ThousandsSeparator_Comma = 792,
				ThousandsSeparator_Indeterminate = 789,
				ThousandsSeparator_Period = 791,
				ThousandsSeparator_Space = 790,
				TimeFormat = 764,
				TimeFormat_12HourClock = 767,
				TimeFormat_24HourClock = 766,
				TimeFormat_Indeterminate = 765,
				TimePage = 763,
				TimeSeparator = 768,
				TimeSeparator_Colon = 770,
				TimeSeparator_Indeterminate = 769,
				TimeSeparator_Period = 771,
			}
		}
		/// <summary>
		/// Business model for <c>Ppc.taskoverview</c> namespaces.
		/// </summary>
		public sealed class TaskOverview {
		}
		
		/// <summary>
		/// Business model for <c>Ppc.taxandaccountinggroupahll</c>
		/// namespaces.
		/// </summary>
		public sealed class TaxAndAccountingGroup {
			
			/// <summary>
			/// Values 1297 to 1300, with no gaps. Warehouse is the lowest yet listed last.
			/// </summary>
			public enum VatAndAccountingGroupProcessing {
				CannotBeChanged = 1300,
				ExemptFromWarehousing = 1298,
				Posting = 1299,
				Warehouse = 1297,
			}
		}
		/// <summary>
		/// Business model for <c>Ppc.taxcode</c> namespaces.
		/// </summary>
		public sealed class TaxCode {
		}
		
		/// <summary>
		/// Business model for <c>Ppc.taxstatementlog</c> namespaces.
		/// </summary>
		public sealed class TaxStatementLog {
			
			/// <summary>
			/// Two separate ranges: DeleteNonUpdatedBatch and ReverseUpdatedBatch are 172 and 173,
			/// while NonUpdatedBatch, UpdatedBatch and DirectUpdate are 1460 to 1462. A range check
			/// on the underlying int must allow for that gap.
			/// </summary>
			public enum WithdrawTaxStatement {
				DeleteNonUpdatedBatch = 172,
				DirectUpdate = 1462,
				NonUpdatedBatch = 1460,
				ReverseUpdatedBatch = 173,
				UpdatedBatch = 1461,
			}
		}
		/// <summary>
		/// Business model for <c>Ppc.taxterm</c> namespaces.
		/// </summary>
		public sealed class TaxTerm {
		}
		/// <summary>
		/// Business model for <c>Ppc.taxtermremark</c> namespaces.
		/// </summary>
		public sealed class TaxTermRemark {
		}
		/// <summary>
		/// Business model for <c>Ppc.templatetype</c> namespaces.
		/// </summary>
		public sealed class TemplateType {
		}
		/// <summary>
		/// Business model for <c>Ppc.timeschedulegroup</c> namespaces.
		/// </summary>
		public sealed class TimeScheduleGroup {
		}
		
		/// <summary>
		/// Business model for <c>Ppc.updatedbatch</c> namespaces.
		/// </summary>
		public sealed class UpdatedBatch {
			
			/// <summary>
			/// Options (1172) is far from SwitchDebitCredit (185) and UseOriginalExchangeRate2
			/// (186). UpdatedVoucher.CreateNewVoucher uses the same names one value higher each, so
			/// no value is shared between the two enums.
			/// </summary>
			public enum CreateNewBatch {
				Options = 1172,
				SwitchDebitCredit = 185,
				UseOriginalExchangeRate2 = 186,
			}
		}
		
		/// <summary>
		/// Business model for <c>Ppc.updatedvoucher</c> namespaces.
		/// </summary>
		public sealed class UpdatedVoucher {
			
			/// <summary>
			/// Because every value is one above its namesake in UpdatedBatch.CreateNewBatch, an int
			/// cast from that enum lands on no member here. For example, SwitchDebitCredit there is
			/// 185, which is undefined in this enum.
			/// </summary>
			public enum CreateNewVoucher {
				Options = 1173,
				SwitchDebitCredit = 187,
				UseOriginalExchangeRate2 = 188,
			}
		}
		
		/// <summary>
		/// Business model for <c>Ppc.user</c> namespaces.
		/// </summary>
		public sealed class User {
			
			/// <summary>
			/// TransferOptions contains a member with the enum's own name, written
			/// TransferOptions.TransferOptions (1281). Numerically the order is InitialOptions
			/// 1278, StartExternalApplicationOnStartup 1279, TransferFromCreationDate 1280,
			/// TransferOptions 1281, NeverTransfer 1282, AlwaysTransfer 1283,
			/// ConfirmTransferManually 1284.
			/// </summary>
			public enum TransferOptions {
				AlwaysTransfer = 1283,
				ConfirmTransferManually = 1284,
				InitialOptions = 1278,
				NeverTransfer = 1282,
				StartExternalApplicationOnStartup = 1279,
				TransferFromCreationDate = 1280,
				TransferOptions = 1281,
			}
		}
		/// <summary>
		/// Business model for <c>Ppc.vatterm</c> namespaces.
		/// </summary>
		public sealed class VatCodeRemark {
		}
		
		/// <summary>
		/// Business model for <c>Ppc.voucher</c> namespaces.
		/// </summary>
		public sealed class Voucher {
			
			/// <summary>
			/// Eight members filling 1125 to 1132 with no gaps, from NumberOfPeriods (1125) up.
			/// DebitOrCredit (1130) is directly followed by Debit (1131) and Credit (1132), the
			/// highest value.
			/// </summary>
			public enum AccrualAccounting {
				AccountNo = 1129,
				Credit = 1132,
				Debit = 1131,
				DebitOrCredit = 1130,
				Duration = 1127,
				NumberOfPeriods = 1125,
				SetOffs = 1128,
				ToStart = 1126,
			}
		}
	}
}
