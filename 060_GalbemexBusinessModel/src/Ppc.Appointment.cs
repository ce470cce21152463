/*
 * Declares two enumerations nested in Ppc.Appointment whose members are named integer constants
 * with explicitly assigned numbers. GenerateOrder uses 1420–1422, and ProcessingMethod starts at
 * 1423, so the two enums' numbers do not overlap. Members are listed in alphabetical order rather
 * than by value, so a member's position in the source says nothing about its number; casts,
 * comparisons and sorting use the assigned numbers only. Neither enum has a member equal to 0, so
 * default(GenerateOrder) and default(ProcessingMethod) are unnamed values.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Ppc
	{
		public sealed partial class Appointment
		{
			/// <summary>
			/// Three consecutive values, 1420, 1421 and 1422. C# does not range-check enum
			/// conversions, so casting 1423 to this type gives an unnamed value without an error,
			/// Enum.IsDefined returns false for it, and ToString returns "1423".
			/// </summary>
			public enum GenerateOrder
			{
				GroupingRules = 1420, 
				Groups = 1421, 
				UseDefaultValuesFromLastAppointments = 1422, 
			}
			/// <summary>
			/// The numbering follows the underscore grouping of the names. Each page member has the
			/// lowest number in its block, and that page's options sit above it and below the next
			/// page's number. The blocks run WarehousingPage 1424, SerialNumberPage 1447,
			/// StructurePage 1456, PricesPage 1488, EditingPage 1512, RestrictionsPage 1527,
			/// PrintoutPage 1549, PostProcessingPage 1579, MiscellaneousPage 1597 and
			/// AppointmentPage 1616. Pages, at 1423, is below all of them.
			/// </summary>
			public enum ProcessingMethod
			{
				/// <summary>
				/// This is the last block, 1616 through 1642, and it holds the largest value in the
				/// enum (SuppressPartlyBookedMessage, 1642). A numeric suffix does not follow the
				/// values: TransferToOrderRules, TransferToOrderRules1 and TransferToOrderRules2
				/// are 1632, 1633 and 1638, and the UpdateBalanceRules trio is 1620, 1621 and 1625.
				/// </summary>
				AppointmentPage = 1616, 
				AppointmentPage_AgreementRules = 1617, 
				AppointmentPage_AllowUncompleted = 1636, 
				AppointmentPage_AppointmentProduct = 1618, 
				AppointmentPage_ApprovalRules = 1628, 
				AppointmentPage_ApproveDisabled = 1629, 
				AppointmentPage_BookingRules = 1641, 
				AppointmentPage_CalculateFullTimeOverMidnight = 1619, 
				AppointmentPage_CopyCaseNumber = 1639, 
				AppointmentPage_CostOnly = 1640, 
				AppointmentPage_Disabled = 1635, 
				AppointmentPage_DoNotUpdateIncurred = 1623, 
				AppointmentPage_DoNotUpdateInvoiceable = 1622, 
				AppointmentPage_DoNotUpdateReserved = 1624, 
				AppointmentPage_Enabled = 1634, 
				AppointmentPage_IgnoreCreditCheck = 1631, 
				AppointmentPage_MustApproveTimeSchedule = 1637, 
				AppointmentPage_RequiresApprovalByResponsible = 1630, 
				AppointmentPage_SuppressPartlyBookedMessage = 1642, 
				AppointmentPage_TransferToOrderRules = 1632, 
				AppointmentPage_TransferToOrderRules1 = 1633, 
				AppointmentPage_TransferToOrderRules2 = 1638, 
				AppointmentPage_UpdateBalanceRules = 1620, 
				AppointmentPage_UpdateBalanceRules1 = 1621, 
				AppointmentPage_UpdateBalanceRules2 = 1625, 
				AppointmentPage_UpdateFlexCorrection = 1627, 
				AppointmentPage_UpdateOvertime = 1626, 
				/// <summary>
				/// Fifteen members fill 1512 through 1526 with no gap, so every number in that
				/// range converts to a named member.
				/// </summary>
				EditingPage = 1512, 
				EditingPage_CalculateQuantityFromWeightOrDimension = 1521, 
				EditingPage_DeleteRestWhenFillingInFinishNow = 1522, 
				EditingPage_Description = 1525, 
				EditingPage_DoNotSuggestIncurredAsQuantity = 1520, 
				EditingPage_Enter = 1524, 
				EditingPage_ExchangeArrangement = 1523, 
				EditingPage_Factors = 1518, 
				EditingPage_FromAndToOrFactors = 1526, 
				EditingPage_HoursAndMinutes = 1515, 
				EditingPage_Quantity = 1514, 
				EditingPage_QuantityCalculation = 1519, 
				EditingPage_QuantityFormat = 1513, 
				EditingPage_StartAndEndDateExclusive = 1516, 
				EditingPage_StartAndEndDateInclusive = 1517, 
				/// <summary>
				/// Spans 1597 to 1615, but 1611 is not assigned. Casting 1611 therefore gives an
				/// unnamed value even though it falls inside this page's block.
				/// </summary>
				MiscellaneousPage = 1597, 
				MiscellaneousPage_AlwaysLastDayOfMonth = 1604, 
				MiscellaneousPage_CopyMemoFromProduct = 1613, 
				MiscellaneousPage_CopyMemoFromStructure = 1614, 
				MiscellaneousPage_CopyPictureFromProduct = 1615, 
				MiscellaneousPage_GroupDiscount = 1600, 
				MiscellaneousPage_GroupProcessing = 1598, 
				MiscellaneousPage_GroupTotal = 1601, 
				MiscellaneousPage_MemosAndPictures = 1612, 
				MiscellaneousPage_Miscellaneous = 1608, 
				MiscellaneousPage_None = 1599, 
				MiscellaneousPage_NoStockHandlingOnNewLine = 1607, 
				MiscellaneousPage_OneLinePerTimeUnit = 1606, 
				MiscellaneousPage_ProductFreeOfInterest = 1609, 
				MiscellaneousPage_PurchaseProduct = 1610, 
				MiscellaneousPage_TimeToNextInvoice = 1602, 
				MiscellaneousPage_UseQuarterDays = 1605, 
				MiscellaneousPage_WeeksInsteadOfMonths = 1603, 
				Pages = 1423, 
				/// <summary>
				/// Sub-options follow their parent's number directly. DoNotIncludeTotals is 1580
				/// and its four children are 1581–1584, ExcludeFromAccounting is 1585 with children
				/// 1586–1589, and ExcludeFromStatistics is 1590 with children 1591–1593.
				/// </summary>
				PostProcessingPage = 1579, 
				PostProcessingPage_AccrualAccountingToEndOfYear = 1596, 
				PostProcessingPage_DoNotIncludeTotals = 1580, 
				PostProcessingPage_DoNotIncludeTotals_ProductionCosts = 1583, 
				PostProcessingPage_DoNotIncludeTotals_Revenue = 1581, 
				PostProcessingPage_DoNotIncludeTotals_SalesCosts = 1582, 
				PostProcessingPage_DoNotIncludeTotals_WeightAndVolume = 1584, 
				PostProcessingPage_ExcludeFromAccounting = 1585, 
				PostProcessingPage_ExcludeFromAccounting_ProductionCosts = 1589, 
				PostProcessingPage_ExcludeFromAccounting_Revenue = 1586, 
				PostProcessingPage_ExcludeFromAccounting_SalesCosts = 1587, 
				PostProcessingPage_ExcludeFromAccounting_SalesCostsIfExemptFromWarehousing = 1588, 
				PostProcessingPage_ExcludeFromStatistics = 1590, 
				PostProcessingPage_ExcludeFromStatistics_ProductionCosts = 1593, 
				PostProcessingPage_ExcludeFromStatistics_Revenue = 1591, 
				PostProcessingPage_ExcludeFromStatistics_SalesCosts = 1592, 
				PostProcessingPage_OtherAccountingRules = 1594, 
				PostProcessingPage_PostTemporaryStockValue = 1595, 
				/// <summary>
				/// Spans 1488 to 1511. PricesPage_GalbemexNetSettings is 1510, even though it is
				/// declared last.
				/// </summary>
				PricesPage = 1488, 
				PricesPage_AmountOrShareSpecifiesAmountToBeInvoicedSoFar = 1503, 
				PricesPage_CalculateAverageCostPriceOnTheOrderLine = 1507, 
				PricesPage_CalculateCostFromTheOrderLinesCostPrice = 1508, 
				PricesPage_CalculatePriceFromQuantityFormat = 1502, 
				PricesPage_CostPriceCalculation = 1505, 
				PricesPage_CostPriceOnProduction = 1492, 
				PricesPage_CostPriceOnSale = 1491, 
				PricesPage_DiscountCalculation = 1497, 
				PricesPage_DoNotCalculateDiscountFromStandardPrice = 1498, 
				PricesPage_DoNotDeductVatFromExpensePriceOnOrders = 1511, 
				PricesPage_DoNotGet = 1489, 
				PricesPage_DoNotResuggestPriceAndDiscount = 1494, 
				PricesPage_DoNotUpdateSalesOrderLinesForPriceRefunds = 1509, 
				PricesPage_DoNotUsePriceFromQuantityFormatEvenIfFlagIsSet = 1496, 
				PricesPage_ExemptFromTotalDiscount = 1500, 
				PricesPage_GetCostPriceFromPriceAndDiscountMatrix = 1506, 
				PricesPage_QuantityAndPriceCalculation = 1501, 
				PricesPage_ResuggestingPrice = 1493, 
				PricesPage_SalesPrice = 1490, 
				PricesPage_SetDoNotResuggestPriceAndDiscountWhenSaving = 1495, 
				PricesPage_ShareCalculatedFromTotalIncurredCosts = 1504, 
				PricesPage_SuggestPriceAfterDiscountAndRounding = 1499, 
				PricesPage_GalbemexNetSettings = 1510, 
				/// <summary>
				/// Unlike the post-processing options, the ExcludedOn sub-options do not sit next
				/// to their parent. ExcludedOn is 1564, and its Options1, Options2 and Options3 are
				/// 1565, 1573 and 1577, with other printout members between them.
				/// </summary>
				PrintoutPage = 1549, 
				PrintoutPage_Amount = 1558, 
				PrintoutPage_ConfirmedDeliveryDate = 1561, 
				PrintoutPage_ConsignmentNotes = 1567, 
				PrintoutPage_CostPriceAndCost = 1559, 
				PrintoutPage_DeliveryNotes = 1570, 
				PrintoutPage_ExcludedOn = 1564, 
				PrintoutPage_ExcludedOn_Options1 = 1565, 
				PrintoutPage_ExcludedOn_Options2 = 1573, 
				PrintoutPage_ExcludedOn_Options3 = 1577, 
				PrintoutPage_IfZero = 1578, 
				PrintoutPage_IncludeOnPickListIfItemsArePickedOn = 1550, 
				PrintoutPage_Inquiries = 1575, 
				PrintoutPage_InvoicesAndCreditNotes = 1566, 
				PrintoutPage_Memo = 1563, 
				PrintoutPage_OrderConfirmations = 1571, 
				PrintoutPage_OtherDates = 1562, 
				PrintoutPage_PackingSlips = 1568, 
				PrintoutPage_PickLists = 1569, 
				PrintoutPage_PriceAndDiscount = 1557, 
				PrintoutPage_ProductionOrders = 1576, 
				PrintoutPage_ProductNo = 1555, 
				PrintoutPage_PurchaseOrders = 1574, 
				PrintoutPage_Quantity = 1556, 
				PrintoutPage_Quotations = 1572, 
				PrintoutPage_RequestedDeliveryDate = 1560, 
				PrintoutPage_Suppress = 1554, 
				PrintoutPage_TheOrder = 1553, 
				PrintoutPage_TheOrderLine = 1551, 
				PrintoutPage_TheStructure = 1552, 
				/// <summary>
				/// ExemptFrom is 1528, and its four Options members are spread across the block at
				/// 1529, 1533, 1538 and 1541.
				/// </summary>
				RestrictionsPage = 1527, 
				RestrictionsPage_Acceptance = 1532, 
				RestrictionsPage_CalculationOfAdditionalCost = 1543, 
				RestrictionsPage_Cancelling = 1540, 
				RestrictionsPage_DisregardMandatoryFields = 1546, 
				RestrictionsPage_ExemptFrom = 1528, 
				RestrictionsPage_ExemptFrom_Options1 = 1529, 
				RestrictionsPage_ExemptFrom_Options2 = 1533, 
				RestrictionsPage_ExemptFrom_Options3 = 1538, 
				RestrictionsPage_ExemptFrom_Options4 = 1541, 
				RestrictionsPage_Finishing = 1531, 
				RestrictionsPage_GoodsReceived = 1535, 
				RestrictionsPage_InvoiceReceived = 1534, 
				RestrictionsPage_LocationsOnIncrease = 1545, 
				RestrictionsPage_MandatoryFields = 1544, 
				RestrictionsPage_OrderGeneration = 1542, 
				RestrictionsPage_ProcessingMethods = 1547, 
				RestrictionsPage_ProcessingMethodsLocked = 1548, 
				RestrictionsPage_PurchaseConfirmation = 1537, 
				RestrictionsPage_RecalculatePrices = 1539, 
				RestrictionsPage_Returning = 1530, 
				RestrictionsPage_SentFromSupplier = 1536, 
				/// <summary>
				/// This is the smallest page block: nine members covering 1447 through 1455.
				/// </summary>
				SerialNumberPage = 1447, 
				SerialNumberPage_CalculateFinishNowWhenEnteringSerialNo = 1452, 
				SerialNumberPage_DuplicateSerialNo = 1454, 
				SerialNumberPage_NonExistentSerialNo = 1455, 
				SerialNumberPage_OneReservationLinePerUnitAtStockReduction = 1450, 
				SerialNumberPage_OneShipmentPerUnitAtStockIncrease = 1449, 
				SerialNumberPage_Reject = 1453, 
				SerialNumberPage_Reservation = 1448, 
				SerialNumberPage_ReserveSerialNoAtPicking = 1451, 
				/// <summary>
				/// Spans 1456 to 1487. StructureHead (1457) and ProductIsStructureHead (1458) come
				/// right after the page value, and RawMaterial, at 1487, ends the block.
				/// </summary>
				StructurePage = 1456, 
				StructurePage_AccumulateInStructureHead = 1479, 
				StructurePage_AddLeadTimeFromStructureHead = 1485, 
				StructurePage_DistributeAmountsOnStructureLines = 1475, 
				StructurePage_DoNotCalculatePriceQuantityInStructureHead = 1477, 
				StructurePage_ExpandStructureOnTransactionType_Options = 1474, 
				StructurePage_ExpandSubstructure = 1486, 
				StructurePage_FinishStructureLineFromStructureHead = 1476, 
				StructurePage_FixedQuantityRegardlessOfQuantityInStructureHead = 1484, 
				StructurePage_PickCompleteStructure = 1473, 
				StructurePage_PickIndividualStructureLines = 1471, 
				StructurePage_PickingOfStructures = 1470, 
				StructurePage_PickSameFractionOfStructureLines = 1472, 
				StructurePage_ProductionCosts = 1482, 
				StructurePage_ProductIsStructureHead = 1458, 
				StructurePage_RawMaterial = 1487, 
				StructurePage_Revenue = 1480, 
				StructurePage_SalesCosts = 1481, 
				StructurePage_StructureHead = 1457, 
				StructurePage_StructureLines = 1478, 
				StructurePage_StructureLines_Options = 1483, 
				/// <summary>
				/// This is the first page block, 1424 through 1446. The three ReservationMethod
				/// members are 1426, 1427 and 1433.
				/// </summary>
				WarehousingPage = 1424, 
				WarehousingPage_AddShipmentsWithNegativeAvailability = 1446, 
				WarehousingPage_AllowNonExistentShipmentNumbers = 1444, 
				WarehousingPage_DoNotProcessShipmentsInFifoOrder = 1445, 
				WarehousingPage_DoNotWithdrawPickingIfFinishingLess = 1439, 
				WarehousingPage_Exception = 1443, 
				WarehousingPage_ExemptFromWarehousing = 1425, 
				WarehousingPage_FinishPickedQuantityWithMenuChoice = 1441, 
				WarehousingPage_KeepReservationsEvenIfPickingLess = 1442, 
				WarehousingPage_MeetReservationRequestsEvenIfNotAvailable = 1436, 
				WarehousingPage_NoReservationOnGoodsReceived = 1432, 
				WarehousingPage_OnlyReserveIfTheWholeQuantityIsAvailableInStock = 1430, 
				WarehousingPage_PickCompleteOrderLine = 1438, 
				WarehousingPage_PickingAfterInvoicing = 1440, 
				WarehousingPage_PickingMethod = 1437, 
				WarehousingPage_ReservationMethod = 1426, 
				WarehousingPage_ReservationMethod1 = 1427, 
				WarehousingPage_ReservationMethod2 = 1433, 
				WarehousingPage_ReserveAvailableQuantity = 1434, 
				WarehousingPage_ReserveFromGivenShipment = 1429, 
				WarehousingPage_ReserveOnlyIfTheWholeQuantityIsAvailable = 1435, 
				WarehousingPage_ReserveOnSave = 1428, 
				WarehousingPage_SuggestShipmentNo1 = 1431, 
			}
		}
	}
}
