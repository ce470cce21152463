using System;

namespace Galbemex.BusinessModel
{
    public sealed partial class Ppc
    {
        public sealed partial class Product
        {
            /// <summary>
            /// Each member names one layout element; the name is the element's path joined by
            /// underscores, and the comment above a member quotes only the last element. For
            /// example, PricesPage = 1955 holds PricesPage_Options = 1956. Every value is written
            /// out, so a member's position in this list never sets its number. Moving a member
            /// leaves its value unchanged, while editing a number changes which member any stored
            /// or cast integer maps to. Sibling elements that share one layout name are kept apart
            /// by a numeric suffix on the member name only, as in PrintoutPage_ExcludedOn_RowBlock1
            /// = 2291, RowBlock2 = 2327 and RowBlock3 = 2343, whose comments all read 'RowBlock'.
            /// No member has the value 0, so default(ProcessingMethod), including an unset field,
            /// matches no member here. Casting any other int, such as 1691, also succeeds without
            /// error and yields a value that matches no member.
            /// </summary>
            public enum ProcessingMethod
            {
                // Excerpt from layout element 'AppointmentPage'.
                AppointmentPage = 2519,
                
                // Excerpt from layout element 'AgreementRules'.
                AppointmentPage_AgreementRules = 2520,
                
                // Excerpt from layout element 'AllowUncompleted'.
                AppointmentPage_AllowUncompleted = 2538,
                
                // Excerpt from layout element 'AppointmentProduct'.
                AppointmentPage_AppointmentProduct = 2521,
                
                // Excerpt from layout element 'ApprovalRules'.
                AppointmentPage_ApprovalRules = 2531,
                
                // Excerpt from layout element 'ApproveDisabled'.
                AppointmentPage_ApproveDisabled = 2532,
                
                // Excerpt from layout element 'BookingRules'.
                AppointmentPage_BookingRules = 2544,
                
                // Excerpt from layout element 'CalculateFullTimeOverMidnight'.
                AppointmentPage_CalculateFullTimeOverMidnight = 2522,
                
                // Excerpt from layout element 'CopyCaseNumber'.
                AppointmentPage_CopyCaseNumber = 2541,
                
                // Excerpt from layout element 'CostOnly'.
                AppointmentPage_CostOnly = 2542,
                
                // Excerpt from layout element 'Disabled'.
                AppointmentPage_Disabled = 2537,
                
                // Excerpt from layout element 'DoNotUpdateIncurred'.
                AppointmentPage_DoNotUpdateIncurred = 2526,
                
                // Excerpt from layout element 'DoNotUpdateInvoiceable'.
                AppointmentPage_DoNotUpdateInvoiceable = 2525,
                
                // Excerpt from layout element 'DoNotUpdateReserved'.
                AppointmentPage_DoNotUpdateReserved = 2527,
                
                // Excerpt from layout element 'Enabled'.
                AppointmentPage_Enabled = 2536,
                
                // Excerpt from layout element 'GetNewPriceFromPriceMatrix'.
                AppointmentPage_GetNewPriceFromPriceMatrix = 2543,
                
                // Excerpt from layout element 'IgnoreCreditCheck'.
                AppointmentPage_IgnoreCreditCheck = 2533,
                
                // Excerpt from layout element 'MustApproveTimeSchedule'.
                AppointmentPage_MustApproveTimeSchedule = 2539,
                
                // Excerpt from layout element 'SuppressPartlyBookedMessage'.
                AppointmentPage_SuppressPartlyBookedMessage = 2545,
                
                // Excerpt from layout element 'TransferToOrderRules'.
                AppointmentPage_TransferToOrderRules = 2534,
                
                // Excerpt from layout element 'TransferToOrderRules1'.
                AppointmentPage_TransferToOrderRules1 = 2535,
                
                // Excerpt from layout element 'TransferToOrderRules2'.
                AppointmentPage_TransferToOrderRules2 = 2540,
                
                // Excerpt from layout element 'UpdateBalanceRules'.
                AppointmentPage_UpdateBalanceRules = 2523,
                
                // Excerpt from layout element 'UpdateBalanceRules1'.
                AppointmentPage_UpdateBalanceRules1 = 2524,
                
                // Excerpt from layout element 'UpdateBalanceRules2'.
                AppointmentPage_UpdateBalanceRules2 = 2528,
                
                // Excerpt from layout element 'UpdateFlexCorrection'.
                AppointmentPage_UpdateFlexCorrection = 2530,
                
                // Excerpt from layout element 'UpdateOvertime'.
                AppointmentPage_UpdateOvertime = 2529,
                
                // Excerpt from layout element 'EditingPage'.
                EditingPage = 2056,
                
                // Excerpt from layout element 'Options'.
                EditingPage_Options = 2079,
                
                // Excerpt from layout element 'Enter'.
                EditingPage_Options_Enter = 2109,
                
                // Excerpt from layout element 'Description'.
                EditingPage_Options_Enter_Description = 2110,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                EditingPage_Options_Enter_Description_StructureLines_FromTheStructureTable = 2112,
                
                // Excerpt from layout element 'StructureLines_No'.
                EditingPage_Options_Enter_Description_StructureLines_No = 2114,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                EditingPage_Options_Enter_Description_StructureLines_Yes = 2113,
                
                // Excerpt from layout element 'ThisProduct'.
                EditingPage_Options_Enter_Description_ThisProduct = 2111,
                
                // Excerpt from layout element 'FromAndToOrFactors'.
                EditingPage_Options_Enter_FromAndToOrFactors = 2115,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                EditingPage_Options_Enter_FromAndToOrFactors_StructureLines_FromTheStructureTable = 2117,
                
                // Excerpt from layout element 'StructureLines_No'.
                EditingPage_Options_Enter_FromAndToOrFactors_StructureLines_No = 2119,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                EditingPage_Options_Enter_FromAndToOrFactors_StructureLines_Yes = 2118,
                
                // Excerpt from layout element 'ThisProduct'.
                EditingPage_Options_Enter_FromAndToOrFactors_ThisProduct = 2116,
                
                // Excerpt from layout element 'QuantityCalculation'.
                EditingPage_Options_QuantityCalculation = 2088,
                
                // Excerpt from layout element 'CalculateQuantityFromWeightOrDimension'.
                EditingPage_Options_QuantityCalculation_CalculateQuantityFromWeightOrDimension = 2094,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                EditingPage_Options_QuantityCalculation_CalculateQuantityFromWeightOrDimension_StructureLines_FromTheStructureTable = 2096,
                
                // Excerpt from layout element 'StructureLines_No'.
                EditingPage_Options_QuantityCalculation_CalculateQuantityFromWeightOrDimension_StructureLines_No = 2098,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                EditingPage_Options_QuantityCalculation_CalculateQuantityFromWeightOrDimension_StructureLines_Yes = 2097,
                
                // Excerpt from layout element 'ThisProduct'.
                EditingPage_Options_QuantityCalculation_CalculateQuantityFromWeightOrDimension_ThisProduct = 2095,
                
                // Excerpt from layout element 'DeleteRestWhenFillingInFinishNow'.
                EditingPage_Options_QuantityCalculation_DeleteRestWhenFillingInFinishNow = 2099,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                EditingPage_Options_QuantityCalculation_DeleteRestWhenFillingInFinishNow_StructureLines_FromTheStructureTable = 2101,
                
                // Excerpt from layout element 'StructureLines_No'.
                EditingPage_Options_QuantityCalculation_DeleteRestWhenFillingInFinishNow_StructureLines_No = 2103,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                EditingPage_Options_QuantityCalculation_DeleteRestWhenFillingInFinishNow_StructureLines_Yes = 2102,
                
                // Excerpt from layout element 'ThisProduct'.
                EditingPage_Options_QuantityCalculation_DeleteRestWhenFillingInFinishNow_ThisProduct = 2100,
                
                // Excerpt from layout element 'DoNotSuggestIncurredAsQuantity'.
                EditingPage_Options_QuantityCalculation_DoNotSuggestIncurredAsQuantity = 2089,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                EditingPage_Options_QuantityCalculation_DoNotSuggestIncurredAsQuantity_StructureLines_FromTheStructureTable = 2091,
                
                // Excerpt from layout element 'StructureLines_No'.
                EditingPage_Options_QuantityCalculation_DoNotSuggestIncurredAsQuantity_StructureLines_No = 2093,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                EditingPage_Options_QuantityCalculation_DoNotSuggestIncurredAsQuantity_StructureLines_Yes = 2092,
                
                // Excerpt from layout element 'ThisProduct'.
                EditingPage_Options_QuantityCalculation_DoNotSuggestIncurredAsQuantity_ThisProduct = 2090,
                
                // Excerpt from layout element 'ExchangeArrangement'.
                EditingPage_Options_QuantityCalculation_ExchangeArrangement = 2104,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                EditingPage_Options_QuantityCalculation_ExchangeArrangement_StructureLines_FromTheStructureTable = 2106,
                
                // Excerpt from layout element 'StructureLines_No'.
                EditingPage_Options_QuantityCalculation_ExchangeArrangement_StructureLines_No = 2108,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                EditingPage_Options_QuantityCalculation_ExchangeArrangement_StructureLines_Yes = 2107,
                
                // Excerpt from layout element 'ThisProduct'.
                EditingPage_Options_QuantityCalculation_ExchangeArrangement_ThisProduct = 2105,
                
                // Excerpt from layout element 'RowBlock'.
                EditingPage_Options_RowBlock = 2087,
                
                // Excerpt from layout element 'RowHeaderColumn1'.
                EditingPage_Options_RowHeaderColumn1 = 2080,
                
                // Excerpt from layout element 'RowHeaderColumn2'.
                EditingPage_Options_RowHeaderColumn2 = 2081,
                
                // Excerpt from layout element 'StructureLines'.
                EditingPage_Options_StructureLines = 2083,
                
                // Excerpt from layout element 'FromTheStructureTable'.
                EditingPage_Options_StructureLines_FromTheStructureTable = 2084,
                
                // Excerpt from layout element 'No'.
                EditingPage_Options_StructureLines_No = 2086,
                
                // Excerpt from layout element 'Yes'.
                EditingPage_Options_StructureLines_Yes = 2085,
                
                // Excerpt from layout element 'ThisProduct'.
                EditingPage_Options_ThisProduct = 2082,
                
                // Excerpt from layout element 'QuantityFormat'.
                EditingPage_QuantityFormat = 2057,
                
                // Excerpt from layout element 'Factors'.
                EditingPage_QuantityFormat_Factors = 2076,
                
                // Excerpt from layout element 'StructureLines'.
                EditingPage_QuantityFormat_Factors_StructureLines = 2078,
                
                // Excerpt from layout element 'ThisProduct'.
                EditingPage_QuantityFormat_Factors_ThisProduct = 2077,
                
                // Excerpt from layout element 'FromTheStructureTable'.
                EditingPage_QuantityFormat_FromTheStructureTable = 2062,
                
                // Excerpt from layout element 'StructureLines'.
                EditingPage_QuantityFormat_FromTheStructureTable_StructureLines = 2063,
                
                // Excerpt from layout element 'HoursAndMinutes'.
                EditingPage_QuantityFormat_HoursAndMinutes = 2067,
                
                // Excerpt from layout element 'StructureLines'.
                EditingPage_QuantityFormat_HoursAndMinutes_StructureLines = 2069,
                
                // Excerpt from layout element 'ThisProduct'.
                EditingPage_QuantityFormat_HoursAndMinutes_ThisProduct = 2068,
                
                // Excerpt from layout element 'Quantity'.
                EditingPage_QuantityFormat_Quantity = 2064,
                
                // Excerpt from layout element 'StructureLines'.
                EditingPage_QuantityFormat_Quantity_StructureLines = 2066,
                
                // Excerpt from layout element 'ThisProduct'.
                EditingPage_QuantityFormat_Quantity_ThisProduct = 2065,
                
                // Excerpt from layout element 'RowBlock'.
                EditingPage_QuantityFormat_RowBlock = 2061,
                
                // Excerpt from layout element 'RowHeaderColumn'.
                EditingPage_QuantityFormat_RowHeaderColumn = 2058,
                
                // Excerpt from layout element 'StartAndEndDateExclusive'.
                EditingPage_QuantityFormat_StartAndEndDateExclusive = 2070,
                
                // Excerpt from layout element 'StructureLines'.
                EditingPage_QuantityFormat_StartAndEndDateExclusive_StructureLines = 2072,
                
                // Excerpt from layout element 'ThisProduct'.
                EditingPage_QuantityFormat_StartAndEndDateExclusive_ThisProduct = 2071,
                
                // Excerpt from layout element 'StartAndEndDateInclusive'.
                EditingPage_QuantityFormat_StartAndEndDateInclusive = 2073,
                
                // Excerpt from layout element 'StructureLines'.
                EditingPage_QuantityFormat_StartAndEndDateInclusive_StructureLines = 2075,
                
                // Excerpt from layout element 'ThisProduct'.
                EditingPage_QuantityFormat_StartAndEndDateInclusive_ThisProduct = 2074,
                
                // Excerpt from layout element 'StructureLines'.
                EditingPage_QuantityFormat_StructureLines = 2060,
                
                // Excerpt from layout element 'ThisProduct'.
                EditingPage_QuantityFormat_ThisProduct = 2059,
                
                // Excerpt from layout element 'ExternalPage'.
                ExternalPage = 2512,
                
                // Excerpt from layout element 'ExcludeFromCrm'.
                ExternalPage_ExcludeFromCrm = 2515,
                
                // Excerpt from layout element 'ExcludeFromExternalSystem'.
                ExternalPage_ExcludeFromExternalSystem = 2516,
                
                // Excerpt from layout element 'ExcludeFromGalbemexMobile'.
                ExternalPage_ExcludeFromGalbemexMobile = 2517,
                
                // Excerpt from layout element 'ExcludeFromGalbemexOnDemand'.
                ExternalPage_ExcludeFromGalbemexOnDemand = 2518,
                
                // Excerpt from layout element 'ExternalProcessing'.
                ExternalPage_ExternalProcessing = 2513,
                
                // Excerpt from layout element 'ShowOnWeb'.
                ExternalPage_ShowOnWeb = 2514,
                
                // Excerpt from layout element 'MiscellaneousPage'.
                MiscellaneousPage = 2428,
                
                // Excerpt from layout element 'GroupProcessing'.
                MiscellaneousPage_GroupProcessing = 2429,
                
                // Excerpt from layout element 'FromTheStructureTable'.
                MiscellaneousPage_GroupProcessing_FromTheStructureTable = 2434,
                
                // Excerpt from layout element 'StructureLines'.
                MiscellaneousPage_GroupProcessing_FromTheStructureTable_StructureLines = 2435,
                
                // Excerpt from layout element 'GroupDiscount'.
                MiscellaneousPage_GroupProcessing_GroupDiscount = 2439,
                
                // Excerpt from layout element 'StructureLines'.
                MiscellaneousPage_GroupProcessing_GroupDiscount_StructureLines = 2441,
                
                // Excerpt from layout element 'ThisProduct'.
                MiscellaneousPage_GroupProcessing_GroupDiscount_ThisProduct = 2440,
                
                // Excerpt from layout element 'GroupTotal'.
                MiscellaneousPage_GroupProcessing_GroupTotal = 2442,
                
                // Excerpt from layout element 'StructureLines'.
                MiscellaneousPage_GroupProcessing_GroupTotal_StructureLines = 2444,
                
                // Excerpt from layout element 'ThisProduct'.
                MiscellaneousPage_GroupProcessing_GroupTotal_ThisProduct = 2443,
                
                // Excerpt from layout element 'None'.
                MiscellaneousPage_GroupProcessing_None = 2436,
                
                // Excerpt from layout element 'StructureLines'.
                MiscellaneousPage_GroupProcessing_None_StructureLines = 2438,
                
                // Excerpt from layout element 'ThisProduct'.
                MiscellaneousPage_GroupProcessing_None_ThisProduct = 2437,
                
                // Excerpt from layout element 'RowBlock'.
                MiscellaneousPage_GroupProcessing_RowBlock = 2433,
                
                // Excerpt from layout element 'RowHeaderColumn'.
                MiscellaneousPage_GroupProcessing_RowHeaderColumn = 2430,
                
                // Excerpt from layout element 'StructureLines'.
                MiscellaneousPage_GroupProcessing_StructureLines = 2432,
                
                // Excerpt from layout element 'ThisProduct'.
                MiscellaneousPage_GroupProcessing_ThisProduct = 2431,
                
                // Excerpt from layout element 'Options'.
                MiscellaneousPage_Options = 2445,
                
                // Excerpt from layout element 'MemosAndPictures'.
                MiscellaneousPage_Options_MemosAndPictures = 2496,
                
                // Excerpt from layout element 'CopyMemoFromProduct'.
                MiscellaneousPage_Options_MemosAndPictures_CopyMemoFromProduct = 2497,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                MiscellaneousPage_Options_MemosAndPictures_CopyMemoFromProduct_StructureLines_FromTheStructureTable = 2499,
                
                // Excerpt from layout element 'StructureLines_No'.
                MiscellaneousPage_Options_MemosAndPictures_CopyMemoFromProduct_StructureLines_No = 2501,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                MiscellaneousPage_Options_MemosAndPictures_CopyMemoFromProduct_StructureLines_Yes = 2500,
                
                // Excerpt from layout element 'ThisProduct'.
                MiscellaneousPage_Options_MemosAndPictures_CopyMemoFromProduct_ThisProduct = 2498,
                
                // Excerpt from layout element 'CopyMemoFromStructure'.
                MiscellaneousPage_Options_MemosAndPictures_CopyMemoFromStructure = 2502,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                MiscellaneousPage_Options_MemosAndPictures_CopyMemoFromStructure_StructureLines_FromTheStructureTable = 2504,
                
                // Excerpt from layout element 'StructureLines_No'.
                MiscellaneousPage_Options_MemosAndPictures_CopyMemoFromStructure_StructureLines_No = 2506,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                MiscellaneousPage_Options_MemosAndPictures_CopyMemoFromStructure_StructureLines_Yes = 2505,
                
                // Excerpt from layout element 'ThisProduct'.
                MiscellaneousPage_Options_MemosAndPictures_CopyMemoFromStructure_ThisProduct = 2503,
                
                // Excerpt from layout element 'CopyPictureFromProduct'.
                MiscellaneousPage_Options_MemosAndPictures_CopyPictureFromProduct = 2507,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                MiscellaneousPage_Options_MemosAndPictures_CopyPictureFromProduct_StructureLines_FromTheStructureTable = 2509,
                
                // Excerpt from layout element 'StructureLines_No'.
                MiscellaneousPage_Options_MemosAndPictures_CopyPictureFromProduct_StructureLines_No = 2511,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                MiscellaneousPage_Options_MemosAndPictures_CopyPictureFromProduct_StructureLines_Yes = 2510,
                
                // Excerpt from layout element 'ThisProduct'.
                MiscellaneousPage_Options_MemosAndPictures_CopyPictureFromProduct_ThisProduct = 2508,
                
                // Excerpt from layout element 'Miscellaneous'.
                MiscellaneousPage_Options_Miscellaneous = 2480,
                
                // Excerpt from layout element 'ProductFreeOfInterest'.
                MiscellaneousPage_Options_Miscellaneous_ProductFreeOfInterest = 2481,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                MiscellaneousPage_Options_Miscellaneous_ProductFreeOfInterest_StructureLines_FromTheStructureTable = 2483,
                
                // Excerpt from layout element 'StructureLines_No'.
                MiscellaneousPage_Options_Miscellaneous_ProductFreeOfInterest_StructureLines_No = 2485,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                MiscellaneousPage_Options_Miscellaneous_ProductFreeOfInterest_StructureLines_Yes = 2484,
                
                // Excerpt from layout element 'ThisProduct'.
                MiscellaneousPage_Options_Miscellaneous_ProductFreeOfInterest_ThisProduct = 2482,
                
                // Excerpt from layout element 'PurchaseProduct'.
                MiscellaneousPage_Options_Miscellaneous_PurchaseProduct = 2486,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                MiscellaneousPage_Options_Miscellaneous_PurchaseProduct_StructureLines_FromTheStructureTable = 2488,
                
                // Excerpt from layout element 'StructureLines_No'.
                MiscellaneousPage_Options_Miscellaneous_PurchaseProduct_StructureLines_No = 2490,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                MiscellaneousPage_Options_Miscellaneous_PurchaseProduct_StructureLines_Yes = 2489,
                
                // Excerpt from layout element 'ThisProduct'.
                MiscellaneousPage_Options_Miscellaneous_PurchaseProduct_ThisProduct = 2487,
                
                // Excerpt from layout element 'Suspended'.
                MiscellaneousPage_Options_Miscellaneous_Suspended = 2491,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                MiscellaneousPage_Options_Miscellaneous_Suspended_StructureLines_FromTheStructureTable = 2493,
                
                // Excerpt from layout element 'StructureLines_No'.
                MiscellaneousPage_Options_Miscellaneous_Suspended_StructureLines_No = 2495,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                MiscellaneousPage_Options_Miscellaneous_Suspended_StructureLines_Yes = 2494,
                
                // Excerpt from layout element 'ThisProduct'.
                MiscellaneousPage_Options_Miscellaneous_Suspended_ThisProduct = 2492,
                
                // Excerpt from layout element 'RowBlock'.
                MiscellaneousPage_Options_RowBlock = 2453,
                
                // Excerpt from layout element 'RowHeaderColumn1'.
                MiscellaneousPage_Options_RowHeaderColumn1 = 2446,
                
                // Excerpt from layout element 'RowHeaderColumn2'.
                MiscellaneousPage_Options_RowHeaderColumn2 = 2447,
                
                // Excerpt from layout element 'StructureLines'.
                MiscellaneousPage_Options_StructureLines = 2449,
                
                // Excerpt from layout element 'FromTheStructureTable'.
                MiscellaneousPage_Options_StructureLines_FromTheStructureTable = 2450,
                
                // Excerpt from layout element 'No'.
                MiscellaneousPage_Options_StructureLines_No = 2452,
                
                // Excerpt from layout element 'Yes'.
                MiscellaneousPage_Options_StructureLines_Yes = 2451,
                
                // Excerpt from layout element 'ThisProduct'.
                MiscellaneousPage_Options_ThisProduct = 2448,
                
                // Excerpt from layout element 'TimeToNextInvoice'.
                MiscellaneousPage_Options_TimeToNextInvoice = 2454,
                
                // Excerpt from layout element 'AlwaysLastDayOfMonth'.
                MiscellaneousPage_Options_TimeToNextInvoice_AlwaysLastDayOfMonth = 2460,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                MiscellaneousPage_Options_TimeToNextInvoice_AlwaysLastDayOfMonth_StructureLines_FromTheStructureTable = 2462,
                
                // Excerpt from layout element 'StructureLines_No'.
                MiscellaneousPage_Options_TimeToNextInvoice_AlwaysLastDayOfMonth_StructureLines_No = 2464,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                MiscellaneousPage_Options_TimeToNextInvoice_AlwaysLastDayOfMonth_StructureLines_Yes = 2463,
                
                // Excerpt from layout element 'ThisProduct'.
                MiscellaneousPage_Options_TimeToNextInvoice_AlwaysLastDayOfMonth_ThisProduct = 2461,
                
                // Excerpt from layout element 'NoStockHandlingOnNewLine'.
                MiscellaneousPage_Options_TimeToNextInvoice_NoStockHandlingOnNewLine = 2475,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                MiscellaneousPage_Options_TimeToNextInvoice_NoStockHandlingOnNewLine_StructureLines_FromTheStructureTable = 2477,
                
                // Excerpt from layout element 'StructureLines_No'.
                MiscellaneousPage_Options_TimeToNextInvoice_NoStockHandlingOnNewLine_StructureLines_No = 2479,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                MiscellaneousPage_Options_TimeToNextInvoice_NoStockHandlingOnNewLine_StructureLines_Yes = 2478,
                
                // Excerpt from layout element 'ThisProduct'.
                MiscellaneousPage_Options_TimeToNextInvoice_NoStockHandlingOnNewLine_ThisProduct = 2476,
                
                // Excerpt from layout element 'OneLinePerTimeUnit'.
                MiscellaneousPage_Options_TimeToNextInvoice_OneLinePerTimeUnit = 2470,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                MiscellaneousPage_Options_TimeToNextInvoice_OneLinePerTimeUnit_StructureLines_FromTheStructureTable = 2472,
                
                // Excerpt from layout element 'StructureLines_No'.
                MiscellaneousPage_Options_TimeToNextInvoice_OneLinePerTimeUnit_StructureLines_No = 2474,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                MiscellaneousPage_Options_TimeToNextInvoice_OneLinePerTimeUnit_StructureLines_Yes = 2473,
                
                // Excerpt from layout element 'ThisProduct'.
                MiscellaneousPage_Options_TimeToNextInvoice_OneLinePerTimeUnit_ThisProduct = 2471,
                
                // Excerpt from layout element 'UseQuarterDays'.
                MiscellaneousPage_Options_TimeToNextInvoice_UseQuarterDays = 2465,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                MiscellaneousPage_Options_TimeToNextInvoice_UseQuarterDays_StructureLines_FromTheStructureTable = 2467,
                
                // Excerpt from layout element 'StructureLines_No'.
                MiscellaneousPage_Options_TimeToNextInvoice_UseQuarterDays_StructureLines_No = 2469,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                MiscellaneousPage_Options_TimeToNextInvoice_UseQuarterDays_StructureLines_Yes = 2468,
                
                // Excerpt from layout element 'ThisProduct'.
                MiscellaneousPage_Options_TimeToNextInvoice_UseQuarterDays_ThisProduct = 2466,
                
                // Excerpt from layout element 'WeeksInsteadOfMonths'.
                MiscellaneousPage_Options_TimeToNextInvoice_WeeksInsteadOfMonths = 2455,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                MiscellaneousPage_Options_TimeToNextInvoice_WeeksInsteadOfMonths_StructureLines_FromTheStructureTable = 2457,
                
                // Excerpt from layout element 'StructureLines_No'.
                MiscellaneousPage_Options_TimeToNextInvoice_WeeksInsteadOfMonths_StructureLines_No = 2459,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                MiscellaneousPage_Options_TimeToNextInvoice_WeeksInsteadOfMonths_StructureLines_Yes = 2458,
                
                // Excerpt from layout element 'ThisProduct'.
                MiscellaneousPage_Options_TimeToNextInvoice_WeeksInsteadOfMonths_ThisProduct = 2456,
                
                // Excerpt from layout element 'Pages'.
                Pages = 1692,
                
                // Excerpt from layout element 'PostProcessingPage'.
                PostProcessingPage = 2349,
                
                // Excerpt from layout element 'Options'.
                PostProcessingPage_Options = 2350,
                
                // Excerpt from layout element 'DoNotIncludeTotals'.
                PostProcessingPage_Options_DoNotIncludeTotals = 2359,
                
                // Excerpt from layout element 'ProductionCosts'.
                PostProcessingPage_Options_DoNotIncludeTotals_ProductionCosts = 2370,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PostProcessingPage_Options_DoNotIncludeTotals_ProductionCosts_StructureLines_FromTheStructureTable = 2372,
                
                // Excerpt from layout element 'StructureLines_No'.
                PostProcessingPage_Options_DoNotIncludeTotals_ProductionCosts_StructureLines_No = 2374,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PostProcessingPage_Options_DoNotIncludeTotals_ProductionCosts_StructureLines_Yes = 2373,
                
                // Excerpt from layout element 'ThisProduct'.
                PostProcessingPage_Options_DoNotIncludeTotals_ProductionCosts_ThisProduct = 2371,
                
                // Excerpt from layout element 'Revenue'.
                PostProcessingPage_Options_DoNotIncludeTotals_Revenue = 2360,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PostProcessingPage_Options_DoNotIncludeTotals_Revenue_StructureLines_FromTheStructureTable = 2362,
                
                // Excerpt from layout element 'StructureLines_No'.
                PostProcessingPage_Options_DoNotIncludeTotals_Revenue_StructureLines_No = 2364,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PostProcessingPage_Options_DoNotIncludeTotals_Revenue_StructureLines_Yes = 2363,
                
                // Excerpt from layout element 'ThisProduct'.
                PostProcessingPage_Options_DoNotIncludeTotals_Revenue_ThisProduct = 2361,
                
                // Excerpt from layout element 'SalesCosts'.
                PostProcessingPage_Options_DoNotIncludeTotals_SalesCosts = 2365,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PostProcessingPage_Options_DoNotIncludeTotals_SalesCosts_StructureLines_FromTheStructureTable = 2367,
                
                // Excerpt from layout element 'StructureLines_No'.
                PostProcessingPage_Options_DoNotIncludeTotals_SalesCosts_StructureLines_No = 2369,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PostProcessingPage_Options_DoNotIncludeTotals_SalesCosts_StructureLines_Yes = 2368,
                
                // Excerpt from layout element 'ThisProduct'.
                PostProcessingPage_Options_DoNotIncludeTotals_SalesCosts_ThisProduct = 2366,
                
                // Excerpt from layout element 'WeightAndVolume'.
                PostProcessingPage_Options_DoNotIncludeTotals_WeightAndVolume = 2375,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PostProcessingPage_Options_DoNotIncludeTotals_WeightAndVolume_StructureLines_FromTheStructureTable = 2377,
                
                // Excerpt from layout element 'StructureLines_No'.
                PostProcessingPage_Options_DoNotIncludeTotals_WeightAndVolume_StructureLines_No = 2379,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PostProcessingPage_Options_DoNotIncludeTotals_WeightAndVolume_StructureLines_Yes = 2378,
                
                // Excerpt from layout element 'ThisProduct'.
                PostProcessingPage_Options_DoNotIncludeTotals_WeightAndVolume_ThisProduct = 2376,
                
                // Excerpt from layout element 'ExcludeFromAccounting'.
                PostProcessingPage_Options_ExcludeFromAccounting = 2380,
                
                // Excerpt from layout element 'ProductionCosts'.
                PostProcessingPage_Options_ExcludeFromAccounting_ProductionCosts = 2396,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PostProcessingPage_Options_ExcludeFromAccounting_ProductionCosts_StructureLines_FromTheStructureTable = 2398,
                
                // Excerpt from layout element 'StructureLines_No'.
                PostProcessingPage_Options_ExcludeFromAccounting_ProductionCosts_StructureLines_No = 2400,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PostProcessingPage_Options_ExcludeFromAccounting_ProductionCosts_StructureLines_Yes = 2399,
                
                // Excerpt from layout element 'ThisProduct'.
                PostProcessingPage_Options_ExcludeFromAccounting_ProductionCosts_ThisProduct = 2397,
                
                // Excerpt from layout element 'Revenue'.
                PostProcessingPage_Options_ExcludeFromAccounting_Revenue = 2381,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PostProcessingPage_Options_ExcludeFromAccounting_Revenue_StructureLines_FromTheStructureTable = 2383,
                
                // Excerpt from layout element 'StructureLines_No'.
                PostProcessingPage_Options_ExcludeFromAccounting_Revenue_StructureLines_No = 2385,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PostProcessingPage_Options_ExcludeFromAccounting_Revenue_StructureLines_Yes = 2384,
                
                // Excerpt from layout element 'ThisProduct'.
                PostProcessingPage_Options_ExcludeFromAccounting_Revenue_ThisProduct = 2382,
                
                // Excerpt from layout element 'SalesCosts'.
                PostProcessingPage_Options_ExcludeFromAccounting_SalesCosts = 2386,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PostProcessingPage_Options_ExcludeFromAccounting_SalesCosts_StructureLines_FromTheStructureTable = 2388,
                
                // Excerpt from layout element 'StructureLines_No'.
                PostProcessingPage_Options_ExcludeFromAccounting_SalesCosts_StructureLines_No = 2390,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PostProcessingPage_Options_ExcludeFromAccounting_SalesCosts_StructureLines_Yes = 2389,
                
                // Excerpt from layout element 'ThisProduct'.
                PostProcessingPage_Options_ExcludeFromAccounting_SalesCosts_ThisProduct = 2387,
                
                // Excerpt from layout element 'SalesCostsIfExemptFromWarehousing'.
                PostProcessingPage_Options_ExcludeFromAccounting_SalesCostsIfExemptFromWarehousing = 2391,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PostProcessingPage_Options_ExcludeFromAccounting_SalesCostsIfExemptFromWarehousing_StructureLines_FromTheStructureTable = 2393,
                
                // Excerpt from layout element 'StructureLines_No'.
                PostProcessingPage_Options_ExcludeFromAccounting_SalesCostsIfExemptFromWarehousing_StructureLines_No = 2395,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PostProcessingPage_Options_ExcludeFromAccounting_SalesCostsIfExemptFromWarehousing_StructureLines_Yes = 2394,
                
                // Excerpt from layout element 'ThisProduct'.
                PostProcessingPage_Options_ExcludeFromAccounting_SalesCostsIfExemptFromWarehousing_ThisProduct = 2392,
                
                // Excerpt from layout element 'ExcludeFromStatistics'.
                PostProcessingPage_Options_ExcludeFromStatistics = 2401,
                
                // Excerpt from layout element 'ProductionCosts'.
                PostProcessingPage_Options_ExcludeFromStatistics_ProductionCosts = 2412,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PostProcessingPage_Options_ExcludeFromStatistics_ProductionCosts_StructureLines_FromTheStructureTable = 2414,
                
                // Excerpt from layout element 'StructureLines_No'.
                PostProcessingPage_Options_ExcludeFromStatistics_ProductionCosts_StructureLines_No = 2416,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PostProcessingPage_Options_ExcludeFromStatistics_ProductionCosts_StructureLines_Yes = 2415,
                
                // Excerpt from layout element 'ThisProduct'.
                PostProcessingPage_Options_ExcludeFromStatistics_ProductionCosts_ThisProduct = 2413,
                
                // Excerpt from layout element 'Revenue'.
                PostProcessingPage_Options_ExcludeFromStatistics_Revenue = 2402,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PostProcessingPage_Options_ExcludeFromStatistics_Revenue_StructureLines_FromTheStructureTable = 2404,
                
                // Excerpt from layout element 'StructureLines_No'.
                PostProcessingPage_Options_ExcludeFromStatistics_Revenue_StructureLines_No = 2406,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PostProcessingPage_Options_ExcludeFromStatistics_Revenue_StructureLines_Yes = 2405,
                
                // Excerpt from layout element 'ThisProduct'.
                PostProcessingPage_Options_ExcludeFromStatistics_Revenue_ThisProduct = 2403,
                
                // Excerpt from layout element 'SalesCosts'.
                PostProcessingPage_Options_ExcludeFromStatistics_SalesCosts = 2407,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PostProcessingPage_Options_ExcludeFromStatistics_SalesCosts_StructureLines_FromTheStructureTable = 2409,
                
                // Excerpt from layout element 'StructureLines_No'.
                PostProcessingPage_Options_ExcludeFromStatistics_SalesCosts_StructureLines_No = 2411,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PostProcessingPage_Options_ExcludeFromStatistics_SalesCosts_StructureLines_Yes = 2410,
                
                // Excerpt from layout element 'ThisProduct'.
                PostProcessingPage_Options_ExcludeFromStatistics_SalesCosts_ThisProduct = 2408,
                
                // Excerpt from layout element 'OtherAccountingRules'.
                PostProcessingPage_Options_OtherAccountingRules = 2417,
                
                // Excerpt from layout element 'AccrualAccountingToEndOfYear'.
                PostProcessingPage_Options_OtherAccountingRules_AccrualAccountingToEndOfYear = 2423,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PostProcessingPage_Options_OtherAccountingRules_AccrualAccountingToEndOfYear_StructureLines_FromTheStructureTable = 2425,
                
                // Excerpt from layout element 'StructureLines_No'.
                PostProcessingPage_Options_OtherAccountingRules_AccrualAccountingToEndOfYear_StructureLines_No = 2427,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PostProcessingPage_Options_OtherAccountingRules_AccrualAccountingToEndOfYear_StructureLines_Yes = 2426,
                
                // Excerpt from layout element 'ThisProduct'.
                PostProcessingPage_Options_OtherAccountingRules_AccrualAccountingToEndOfYear_ThisProduct = 2424,
                
                // Excerpt from layout element 'PostTemporaryStockValue'.
                PostProcessingPage_Options_OtherAccountingRules_PostTemporaryStockValue = 2418,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PostProcessingPage_Options_OtherAccountingRules_PostTemporaryStockValue_StructureLines_FromTheStructureTable = 2420,
                
                // Excerpt from layout element 'StructureLines_No'.
                PostProcessingPage_Options_OtherAccountingRules_PostTemporaryStockValue_StructureLines_No = 2422,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PostProcessingPage_Options_OtherAccountingRules_PostTemporaryStockValue_StructureLines_Yes = 2421,
                
                // Excerpt from layout element 'ThisProduct'.
                PostProcessingPage_Options_OtherAccountingRules_PostTemporaryStockValue_ThisProduct = 2419,
                
                // Excerpt from layout element 'RowBlock'.
                PostProcessingPage_Options_RowBlock = 2358,
                
                // Excerpt from layout element 'RowHeaderColumn1'.
                PostProcessingPage_Options_RowHeaderColumn1 = 2351,
                
                // Excerpt from layout element 'RowHeaderColumn2'.
                PostProcessingPage_Options_RowHeaderColumn2 = 2352,
                
                // Excerpt from layout element 'StructureLines'.
                PostProcessingPage_Options_StructureLines = 2354,
                
                // Excerpt from layout element 'FromTheStructureTable'.
                PostProcessingPage_Options_StructureLines_FromTheStructureTable = 2355,
                
                // Excerpt from layout element 'No'.
                PostProcessingPage_Options_StructureLines_No = 2357,
                
                // Excerpt from layout element 'Yes'.
                PostProcessingPage_Options_StructureLines_Yes = 2356,
                
                // Excerpt from layout element 'ThisProduct'.
                PostProcessingPage_Options_ThisProduct = 2353,
                
                // Excerpt from layout element 'PricesPage'.
                PricesPage = 1955,
                
                // Excerpt from layout element 'Options'.
                PricesPage_Options = 1956,
                
                // Excerpt from layout element 'CostPriceCalculation'.
                PricesPage_Options_CostPriceCalculation = 2029,
                
                // Excerpt from layout element 'CalculateAverageCostPriceOnTheOrderLine'.
                PricesPage_Options_CostPriceCalculation_CalculateAverageCostPriceOnTheOrderLine = 2035,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PricesPage_Options_CostPriceCalculation_CalculateAverageCostPriceOnTheOrderLine_StructureLines_FromTheStructureTable = 2037,
                
                // Excerpt from layout element 'StructureLines_No'.
                PricesPage_Options_CostPriceCalculation_CalculateAverageCostPriceOnTheOrderLine_StructureLines_No = 2039,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PricesPage_Options_CostPriceCalculation_CalculateAverageCostPriceOnTheOrderLine_StructureLines_Yes = 2038,
                
                // Excerpt from layout element 'ThisProduct'.
                PricesPage_Options_CostPriceCalculation_CalculateAverageCostPriceOnTheOrderLine_ThisProduct = 2036,
                
                // Excerpt from layout element 'CalculateCostFromTheOrderLinesCostPrice'.
                PricesPage_Options_CostPriceCalculation_CalculateCostFromTheOrderLinesCostPrice = 2040,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PricesPage_Options_CostPriceCalculation_CalculateCostFromTheOrderLinesCostPrice_StructureLines_FromTheStructureTable = 2042,
                
                // Excerpt from layout element 'StructureLines_No'.
                PricesPage_Options_CostPriceCalculation_CalculateCostFromTheOrderLinesCostPrice_StructureLines_No = 2044,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PricesPage_Options_CostPriceCalculation_CalculateCostFromTheOrderLinesCostPrice_StructureLines_Yes = 2043,
                
                // Excerpt from layout element 'ThisProduct'.
                PricesPage_Options_CostPriceCalculation_CalculateCostFromTheOrderLinesCostPrice_ThisProduct = 2041,
                
                // Excerpt from layout element 'DoNotUpdateSalesOrderLinesForPriceRefunds'.
                PricesPage_Options_CostPriceCalculation_DoNotUpdateSalesOrderLinesForPriceRefunds = 2045,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PricesPage_Options_CostPriceCalculation_DoNotUpdateSalesOrderLinesForPriceRefunds_StructureLines_FromTheStructureTable = 2047,
                
                // Excerpt from layout element 'StructureLines_No'.
                PricesPage_Options_CostPriceCalculation_DoNotUpdateSalesOrderLinesForPriceRefunds_StructureLines_No = 2049,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PricesPage_Options_CostPriceCalculation_DoNotUpdateSalesOrderLinesForPriceRefunds_StructureLines_Yes = 2048,
                
                // Excerpt from layout element 'ThisProduct'.
                PricesPage_Options_CostPriceCalculation_DoNotUpdateSalesOrderLinesForPriceRefunds_ThisProduct = 2046,
                
                // Excerpt from layout element 'GetCostPriceFromPriceAndDiscountMatrix'.
                PricesPage_Options_CostPriceCalculation_GetCostPriceFromPriceAndDiscountMatrix = 2030,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PricesPage_Options_CostPriceCalculation_GetCostPriceFromPriceAndDiscountMatrix_StructureLines_FromTheStructureTable = 2032,
                
                // Excerpt from layout element 'StructureLines_No'.
                PricesPage_Options_CostPriceCalculation_GetCostPriceFromPriceAndDiscountMatrix_StructureLines_No = 2034,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PricesPage_Options_CostPriceCalculation_GetCostPriceFromPriceAndDiscountMatrix_StructureLines_Yes = 2033,
                
                // Excerpt from layout element 'ThisProduct'.
                PricesPage_Options_CostPriceCalculation_GetCostPriceFromPriceAndDiscountMatrix_ThisProduct = 2031,
                
                // Excerpt from layout element 'DiscountCalculation'.
                PricesPage_Options_DiscountCalculation = 1997,
                
                // Excerpt from layout element 'DoNotCalculateDiscountFromStandardPrice'.
                PricesPage_Options_DiscountCalculation_DoNotCalculateDiscountFromStandardPrice = 1998,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PricesPage_Options_DiscountCalculation_DoNotCalculateDiscountFromStandardPrice_StructureLines_FromTheStructureTable = 2000,
                
                // Excerpt from layout element 'StructureLines_No'.
                PricesPage_Options_DiscountCalculation_DoNotCalculateDiscountFromStandardPrice_StructureLines_No = 2002,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PricesPage_Options_DiscountCalculation_DoNotCalculateDiscountFromStandardPrice_StructureLines_Yes = 2001,
                
                // Excerpt from layout element 'ThisProduct'.
                PricesPage_Options_DiscountCalculation_DoNotCalculateDiscountFromStandardPrice_ThisProduct = 1999,
                
                // Excerpt from layout element 'ExemptFromTotalDiscount'.
                PricesPage_Options_DiscountCalculation_ExemptFromTotalDiscount = 2008,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PricesPage_Options_DiscountCalculation_ExemptFromTotalDiscount_StructureLines_FromTheStructureTable = 2010,
                
                // Excerpt from layout element 'StructureLines_No'.
                PricesPage_Options_DiscountCalculation_ExemptFromTotalDiscount_StructureLines_No = 2012,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PricesPage_Options_DiscountCalculation_ExemptFromTotalDiscount_StructureLines_Yes = 2011,
                
                // Excerpt from layout element 'ThisProduct'.
                PricesPage_Options_DiscountCalculation_ExemptFromTotalDiscount_ThisProduct = 2009,
                
                // Excerpt from layout element 'SuggestPriceAfterDiscountAndRounding'.
                PricesPage_Options_DiscountCalculation_SuggestPriceAfterDiscountAndRounding = 2003,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PricesPage_Options_DiscountCalculation_SuggestPriceAfterDiscountAndRounding_StructureLines_FromTheStructureTable = 2005,
                
                // Excerpt from layout element 'StructureLines_No'.
                PricesPage_Options_DiscountCalculation_SuggestPriceAfterDiscountAndRounding_StructureLines_No = 2007,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PricesPage_Options_DiscountCalculation_SuggestPriceAfterDiscountAndRounding_StructureLines_Yes = 2006,
                
                // Excerpt from layout element 'ThisProduct'.
                PricesPage_Options_DiscountCalculation_SuggestPriceAfterDiscountAndRounding_ThisProduct = 2004,
                
                // Excerpt from layout element 'DoNotGet'.
                PricesPage_Options_DoNotGet = 1965,
                
                // Excerpt from layout element 'CostPriceOnProduction'.
                PricesPage_Options_DoNotGet_CostPriceOnProduction = 1976,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PricesPage_Options_DoNotGet_CostPriceOnProduction_StructureLines_FromTheStructureTable = 1978,
                
                // Excerpt from layout element 'StructureLines_No'.
                PricesPage_Options_DoNotGet_CostPriceOnProduction_StructureLines_No = 1980,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PricesPage_Options_DoNotGet_CostPriceOnProduction_StructureLines_Yes = 1979,
                
                // Excerpt from layout element 'ThisProduct'.
                PricesPage_Options_DoNotGet_CostPriceOnProduction_ThisProduct = 1977,
                
                // Excerpt from layout element 'CostPriceOnSale'.
                PricesPage_Options_DoNotGet_CostPriceOnSale = 1971,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PricesPage_Options_DoNotGet_CostPriceOnSale_StructureLines_FromTheStructureTable = 1973,
                
                // Excerpt from layout element 'StructureLines_No'.
                PricesPage_Options_DoNotGet_CostPriceOnSale_StructureLines_No = 1975,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PricesPage_Options_DoNotGet_CostPriceOnSale_StructureLines_Yes = 1974,
                
                // Excerpt from layout element 'ThisProduct'.
                PricesPage_Options_DoNotGet_CostPriceOnSale_ThisProduct = 1972,
                
                // Excerpt from layout element 'SalesPrice'.
                PricesPage_Options_DoNotGet_SalesPrice = 1966,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PricesPage_Options_DoNotGet_SalesPrice_StructureLines_FromTheStructureTable = 1968,
                
                // Excerpt from layout element 'StructureLines_No'.
                PricesPage_Options_DoNotGet_SalesPrice_StructureLines_No = 1970,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PricesPage_Options_DoNotGet_SalesPrice_StructureLines_Yes = 1969,
                
                // Excerpt from layout element 'ThisProduct'.
                PricesPage_Options_DoNotGet_SalesPrice_ThisProduct = 1967,
                
                // Excerpt from layout element 'AmountOrShareSpecifiesAmountToBeInvoicedSoFar'.
                PricesPage_Options_QuantityAndPriceCalculation_AmountOrShareSpecifiesAmountToBeInvoicedSoFar = 2019,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PricesPage_Options_QuantityAndPriceCalculation_AmountOrShareSpecifiesAmountToBeInvoicedSoFar_StructureLines_FromTheStructureTable = 2021,
                
                // Excerpt from layout element 'StructureLines_No'.
                PricesPage_Options_QuantityAndPriceCalculation_AmountOrShareSpecifiesAmountToBeInvoicedSoFar_StructureLines_No = 2023,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PricesPage_Options_QuantityAndPriceCalculation_AmountOrShareSpecifiesAmountToBeInvoicedSoFar_StructureLines_Yes = 2022,
                
                // Excerpt from layout element 'ThisProduct'.
                PricesPage_Options_QuantityAndPriceCalculation_AmountOrShareSpecifiesAmountToBeInvoicedSoFar_ThisProduct = 2020,
                
                // Excerpt from layout element 'CalculatePriceFromQuantityFormat'.
                PricesPage_Options_QuantityAndPriceCalculation_CalculatePriceFromQuantityFormat = 2014,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PricesPage_Options_QuantityAndPriceCalculation_CalculatePriceFromQuantityFormat_StructureLines_FromTheStructureTable = 2016,
                
                // Excerpt from layout element 'StructureLines_No'.
                PricesPage_Options_QuantityAndPriceCalculation_CalculatePriceFromQuantityFormat_StructureLines_No = 2018,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PricesPage_Options_QuantityAndPriceCalculation_CalculatePriceFromQuantityFormat_StructureLines_Yes = 2017,
                
                // Excerpt from layout element 'ThisProduct'.
                PricesPage_Options_QuantityAndPriceCalculation_CalculatePriceFromQuantityFormat_ThisProduct = 2015,
                
                // Excerpt from layout element 'QuantityAndPriceCalculation'.
                PricesPage_Options_QuantityAndPriceCalculation_QuantityAndPriceCalculation = 2013,
                
                // Excerpt from layout element 'ShareCalculatedFromTotalIncurredCosts'.
                PricesPage_Options_QuantityAndPriceCalculation_ShareCalculatedFromTotalIncurredCosts = 2024,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PricesPage_Options_QuantityAndPriceCalculation_ShareCalculatedFromTotalIncurredCosts_StructureLines_FromTheStructureTable = 2026,
                
                // Excerpt from layout element 'StructureLines_No'.
                PricesPage_Options_QuantityAndPriceCalculation_ShareCalculatedFromTotalIncurredCosts_StructureLines_No = 2028,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PricesPage_Options_QuantityAndPriceCalculation_ShareCalculatedFromTotalIncurredCosts_StructureLines_Yes = 2027,
                
                // Excerpt from layout element 'ThisProduct'.
                PricesPage_Options_QuantityAndPriceCalculation_ShareCalculatedFromTotalIncurredCosts_ThisProduct = 2025,
                
                // Excerpt from layout element 'ResuggestingPrice'.
                PricesPage_Options_ResuggestingPrice = 1981,
                
                // Excerpt from layout element 'DoNotResuggestPriceAndDiscount'.
                PricesPage_Options_ResuggestingPrice_DoNotResuggestPriceAndDiscount = 1982,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PricesPage_Options_ResuggestingPrice_DoNotResuggestPriceAndDiscount_StructureLines_FromTheStructureTable = 1984,
                
                // Excerpt from layout element 'StructureLines_No'.
                PricesPage_Options_ResuggestingPrice_DoNotResuggestPriceAndDiscount_StructureLines_No = 1986,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PricesPage_Options_ResuggestingPrice_DoNotResuggestPriceAndDiscount_StructureLines_Yes = 1985,
                
                // Excerpt from layout element 'ThisProduct'.
                PricesPage_Options_ResuggestingPrice_DoNotResuggestPriceAndDiscount_ThisProduct = 1983,
                
                // Excerpt from layout element 'DoNotUsePriceFromQuantityFormatEvenIfFlagIsSet'.
                PricesPage_Options_ResuggestingPrice_DoNotUsePriceFromQuantityFormatEvenIfFlagIsSet = 1992,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PricesPage_Options_ResuggestingPrice_DoNotUsePriceFromQuantityFormatEvenIfFlagIsSet_StructureLines_FromTheStructureTable = 1994,
                
                // Excerpt from layout element 'StructureLines_No'.
                PricesPage_Options_ResuggestingPrice_DoNotUsePriceFromQuantityFormatEvenIfFlagIsSet_StructureLines_No = 1996,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PricesPage_Options_ResuggestingPrice_DoNotUsePriceFromQuantityFormatEvenIfFlagIsSet_StructureLines_Yes = 1995,
                
                // Excerpt from layout element 'ThisProduct'.
                PricesPage_Options_ResuggestingPrice_DoNotUsePriceFromQuantityFormatEvenIfFlagIsSet_ThisProduct = 1993,
                
                // Excerpt from layout element 'SetDoNotResuggestPriceAndDiscountWhenSaving'.
                PricesPage_Options_ResuggestingPrice_SetDoNotResuggestPriceAndDiscountWhenSaving = 1987,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PricesPage_Options_ResuggestingPrice_SetDoNotResuggestPriceAndDiscountWhenSaving_StructureLines_FromTheStructureTable = 1989,
                
                // Excerpt from layout element 'StructureLines_No'.
                PricesPage_Options_ResuggestingPrice_SetDoNotResuggestPriceAndDiscountWhenSaving_StructureLines_No = 1991,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PricesPage_Options_ResuggestingPrice_SetDoNotResuggestPriceAndDiscountWhenSaving_StructureLines_Yes = 1990,
                
                // Excerpt from layout element 'ThisProduct'.
                PricesPage_Options_ResuggestingPrice_SetDoNotResuggestPriceAndDiscountWhenSaving_ThisProduct = 1988,
                
                // Excerpt from layout element 'RowBlock'.
                PricesPage_Options_RowBlock = 1964,
                
                // Excerpt from layout element 'RowHeaderColumn1'.
                PricesPage_Options_RowHeaderColumn1 = 1957,
                
                // Excerpt from layout element 'RowHeaderColumn2'.
                PricesPage_Options_RowHeaderColumn2 = 1958,
                
                // Excerpt from layout element 'StructureLines'.
                PricesPage_Options_StructureLines = 1960,
                
                // Excerpt from layout element 'FromTheStructureTable'.
                PricesPage_Options_StructureLines_FromTheStructureTable = 1961,
                
                // Excerpt from layout element 'No'.
                PricesPage_Options_StructureLines_No = 1963,
                
                // Excerpt from layout element 'Yes'.
                PricesPage_Options_StructureLines_Yes = 1962,
                
                // Excerpt from layout element 'ThisProduct'.
                PricesPage_Options_ThisProduct = 1959,
                
                // Excerpt from layout element 'GalbemexNetSettings'.
                PricesPage_Options_GalbemexNetSettings = 2050,
                
                // Excerpt from layout element 'DoNotDeductVatFromExpensePriceOnOrders'.
                PricesPage_Options_GalbemexNetSettings_DoNotDeductVatFromExpensePriceOnOrders = 2051,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PricesPage_Options_GalbemexNetSettings_DoNotDeductVatFromExpensePriceOnOrders_StructureLines_FromTheStructureTable = 2053,
                
                // Excerpt from layout element 'StructureLines_No'.
                PricesPage_Options_GalbemexNetSettings_DoNotDeductVatFromExpensePriceOnOrders_StructureLines_No = 2055,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PricesPage_Options_GalbemexNetSettings_DoNotDeductVatFromExpensePriceOnOrders_StructureLines_Yes = 2054,
                
                // Excerpt from layout element 'ThisProduct'.
                PricesPage_Options_GalbemexNetSettings_DoNotDeductVatFromExpensePriceOnOrders_ThisProduct = 2052,
                
                // Excerpt from layout element 'PrintoutPage'.
                PrintoutPage = 2213,
                
                // Excerpt from layout element 'ExcludedOn'.
                PrintoutPage_ExcludedOn = 2283,
                
                // Excerpt from layout element 'ConsignmentNotes'.
                PrintoutPage_ExcludedOn_ConsignmentNotes = 2297,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PrintoutPage_ExcludedOn_ConsignmentNotes_StructureLines_FromTheStructureTable = 2299,
                
                // Excerpt from layout element 'StructureLines_No'.
                PrintoutPage_ExcludedOn_ConsignmentNotes_StructureLines_No = 2301,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PrintoutPage_ExcludedOn_ConsignmentNotes_StructureLines_Yes = 2300,
                
                // Excerpt from layout element 'ThisProduct'.
                PrintoutPage_ExcludedOn_ConsignmentNotes_ThisProduct = 2298,
                
                // Excerpt from layout element 'DeliveryNotes'.
                PrintoutPage_ExcludedOn_DeliveryNotes = 2312,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PrintoutPage_ExcludedOn_DeliveryNotes_StructureLines_FromTheStructureTable = 2314,
                
                // Excerpt from layout element 'StructureLines_No'.
                PrintoutPage_ExcludedOn_DeliveryNotes_StructureLines_No = 2316,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PrintoutPage_ExcludedOn_DeliveryNotes_StructureLines_Yes = 2315,
                
                // Excerpt from layout element 'ThisProduct'.
                PrintoutPage_ExcludedOn_DeliveryNotes_ThisProduct = 2313,
                
                // Excerpt from layout element 'IfZero'.
                PrintoutPage_ExcludedOn_IfZero = 2344,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PrintoutPage_ExcludedOn_IfZero_StructureLines_FromTheStructureTable = 2346,
                
                // Excerpt from layout element 'StructureLines_No'.
                PrintoutPage_ExcludedOn_IfZero_StructureLines_No = 2348,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PrintoutPage_ExcludedOn_IfZero_StructureLines_Yes = 2347,
                
                // Excerpt from layout element 'ThisProduct'.
                PrintoutPage_ExcludedOn_IfZero_ThisProduct = 2345,
                
                // Excerpt from layout element 'Inquiries'.
                PrintoutPage_ExcludedOn_Inquiries = 2333,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PrintoutPage_ExcludedOn_Inquiries_StructureLines_FromTheStructureTable = 2335,
                
                // Excerpt from layout element 'StructureLines_No'.
                PrintoutPage_ExcludedOn_Inquiries_StructureLines_No = 2337,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PrintoutPage_ExcludedOn_Inquiries_StructureLines_Yes = 2336,
                
                // Excerpt from layout element 'ThisProduct'.
                PrintoutPage_ExcludedOn_Inquiries_ThisProduct = 2334,
                
                // Excerpt from layout element 'InvoicesAndCreditNotes'.
                PrintoutPage_ExcludedOn_InvoicesAndCreditNotes = 2292,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PrintoutPage_ExcludedOn_InvoicesAndCreditNotes_StructureLines_FromTheStructureTable = 2294,
                
                // Excerpt from layout element 'StructureLines_No'.
                PrintoutPage_ExcludedOn_InvoicesAndCreditNotes_StructureLines_No = 2296,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PrintoutPage_ExcludedOn_InvoicesAndCreditNotes_StructureLines_Yes = 2295,
                
                // Excerpt from layout element 'ThisProduct'.
                PrintoutPage_ExcludedOn_InvoicesAndCreditNotes_ThisProduct = 2293,
                
                // Excerpt from layout element 'OrderConfirmations'.
                PrintoutPage_ExcludedOn_OrderConfirmations = 2317,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PrintoutPage_ExcludedOn_OrderConfirmations_StructureLines_FromTheStructureTable = 2319,
                
                // Excerpt from layout element 'StructureLines_No'.
                PrintoutPage_ExcludedOn_OrderConfirmations_StructureLines_No = 2321,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PrintoutPage_ExcludedOn_OrderConfirmations_StructureLines_Yes = 2320,
                
                // Excerpt from layout element 'ThisProduct'.
                PrintoutPage_ExcludedOn_OrderConfirmations_ThisProduct = 2318,
                
                // Excerpt from layout element 'PackingSlips'.
                PrintoutPage_ExcludedOn_PackingSlips = 2302,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PrintoutPage_ExcludedOn_PackingSlips_StructureLines_FromTheStructureTable = 2304,
                
                // Excerpt from layout element 'StructureLines_No'.
                PrintoutPage_ExcludedOn_PackingSlips_StructureLines_No = 2306,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PrintoutPage_ExcludedOn_PackingSlips_StructureLines_Yes = 2305,
                
                // Excerpt from layout element 'ThisProduct'.
                PrintoutPage_ExcludedOn_PackingSlips_ThisProduct = 2303,
                
                // Excerpt from layout element 'PickLists'.
                PrintoutPage_ExcludedOn_PickLists = 2307,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PrintoutPage_ExcludedOn_PickLists_StructureLines_FromTheStructureTable = 2309,
                
                // Excerpt from layout element 'StructureLines_No'.
                PrintoutPage_ExcludedOn_PickLists_StructureLines_No = 2311,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PrintoutPage_ExcludedOn_PickLists_StructureLines_Yes = 2310,
                
                // Excerpt from layout element 'ThisProduct'.
                PrintoutPage_ExcludedOn_PickLists_ThisProduct = 2308,
                
                // Excerpt from layout element 'ProductionOrders'.
                PrintoutPage_ExcludedOn_ProductionOrders = 2338,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PrintoutPage_ExcludedOn_ProductionOrders_StructureLines_FromTheStructureTable = 2340,
                
                // Excerpt from layout element 'StructureLines_No'.
                PrintoutPage_ExcludedOn_ProductionOrders_StructureLines_No = 2342,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PrintoutPage_ExcludedOn_ProductionOrders_StructureLines_Yes = 2341,
                
                // Excerpt from layout element 'ThisProduct'.
                PrintoutPage_ExcludedOn_ProductionOrders_ThisProduct = 2339,
                
                // Excerpt from layout element 'PurchaseOrders'.
                PrintoutPage_ExcludedOn_PurchaseOrders = 2328,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PrintoutPage_ExcludedOn_PurchaseOrders_StructureLines_FromTheStructureTable = 2330,
                
                // Excerpt from layout element 'StructureLines_No'.
                PrintoutPage_ExcludedOn_PurchaseOrders_StructureLines_No = 2332,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PrintoutPage_ExcludedOn_PurchaseOrders_StructureLines_Yes = 2331,
                
                // Excerpt from layout element 'ThisProduct'.
                PrintoutPage_ExcludedOn_PurchaseOrders_ThisProduct = 2329,
                
                // Excerpt from layout element 'Quotations'.
                PrintoutPage_ExcludedOn_Quotations = 2322,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PrintoutPage_ExcludedOn_Quotations_StructureLines_FromTheStructureTable = 2324,
                
                // Excerpt from layout element 'StructureLines_No'.
                PrintoutPage_ExcludedOn_Quotations_StructureLines_No = 2326,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PrintoutPage_ExcludedOn_Quotations_StructureLines_Yes = 2325,
                
                // Excerpt from layout element 'ThisProduct'.
                PrintoutPage_ExcludedOn_Quotations_ThisProduct = 2323,
                
                // Excerpt from layout element 'RowBlock'.
                PrintoutPage_ExcludedOn_RowBlock1 = 2291,
                
                // Excerpt from layout element 'RowBlock'.
                PrintoutPage_ExcludedOn_RowBlock2 = 2327,
                
                // Excerpt from layout element 'RowBlock'.
                PrintoutPage_ExcludedOn_RowBlock3 = 2343,
                
                // Excerpt from layout element 'RowHeaderColumn1'.
                PrintoutPage_ExcludedOn_RowHeaderColumn1 = 2284,
                
                // Excerpt from layout element 'RowHeaderColumn2'.
                PrintoutPage_ExcludedOn_RowHeaderColumn2 = 2285,
                
                // Excerpt from layout element 'StructureLines'.
                PrintoutPage_ExcludedOn_StructureLines = 2287,
                
                // Excerpt from layout element 'FromTheStructureTable'.
                PrintoutPage_ExcludedOn_StructureLines_FromTheStructureTable = 2288,
                
                // Excerpt from layout element 'No'.
                PrintoutPage_ExcludedOn_StructureLines_No = 2290,
                
                // Excerpt from layout element 'Yes'.
                PrintoutPage_ExcludedOn_StructureLines_Yes = 2289,
                
                // Excerpt from layout element 'ThisProduct'.
                PrintoutPage_ExcludedOn_ThisProduct = 2286,
                
                // Excerpt from layout element 'IncludeOnPickListIfItemsArePickedOn'.
                PrintoutPage_IncludeOnPickListIfItemsArePickedOn = 2214,
                
                // Excerpt from layout element 'FromTheStructureTable'.
                PrintoutPage_IncludeOnPickListIfItemsArePickedOn_FromTheStructureTable = 2219,
                
                // Excerpt from layout element 'StructureLines'.
                PrintoutPage_IncludeOnPickListIfItemsArePickedOn_FromTheStructureTable_StructureLines = 2220,
                
                // Excerpt from layout element 'RowBlock'.
                PrintoutPage_IncludeOnPickListIfItemsArePickedOn_RowBlock = 2218,
                
                // Excerpt from layout element 'RowHeaderColumn'.
                PrintoutPage_IncludeOnPickListIfItemsArePickedOn_RowHeaderColumn = 2215,
                
                // Excerpt from layout element 'StructureLines'.
                PrintoutPage_IncludeOnPickListIfItemsArePickedOn_StructureLines = 2217,
                
                // Excerpt from layout element 'TheOrder'.
                PrintoutPage_IncludeOnPickListIfItemsArePickedOn_TheOrder = 2227,
                
                // Excerpt from layout element 'StructureLines'.
                PrintoutPage_IncludeOnPickListIfItemsArePickedOn_TheOrder_StructureLines = 2229,
                
                // Excerpt from layout element 'ThisProduct'.
                PrintoutPage_IncludeOnPickListIfItemsArePickedOn_TheOrder_ThisProduct = 2228,
                
                // Excerpt from layout element 'TheOrderLine'.
                PrintoutPage_IncludeOnPickListIfItemsArePickedOn_TheOrderLine = 2221,
                
                // Excerpt from layout element 'StructureLines'.
                PrintoutPage_IncludeOnPickListIfItemsArePickedOn_TheOrderLine_StructureLines = 2223,
                
                // Excerpt from layout element 'ThisProduct'.
                PrintoutPage_IncludeOnPickListIfItemsArePickedOn_TheOrderLine_ThisProduct = 2222,
                
                // Excerpt from layout element 'TheStructure'.
                PrintoutPage_IncludeOnPickListIfItemsArePickedOn_TheStructure = 2224,
                
                // Excerpt from layout element 'StructureLines'.
                PrintoutPage_IncludeOnPickListIfItemsArePickedOn_TheStructure_StructureLines = 2226,
                
                // Excerpt from layout element 'ThisProduct'.
                PrintoutPage_IncludeOnPickListIfItemsArePickedOn_TheStructure_ThisProduct = 2225,
                
                // Excerpt from layout element 'ThisProduct'.
                PrintoutPage_IncludeOnPickListIfItemsArePickedOn_ThisProduct = 2216,
                
                // Excerpt from layout element 'Suppress'.
                PrintoutPage_Suppress = 2230,
                
                // Excerpt from layout element 'Amount'.
                PrintoutPage_Suppress_Amount = 2253,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PrintoutPage_Suppress_Amount_StructureLines_FromTheStructureTable = 2255,
                
                // Excerpt from layout element 'StructureLines_No'.
                PrintoutPage_Suppress_Amount_StructureLines_No = 2257,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PrintoutPage_Suppress_Amount_StructureLines_Yes = 2256,
                
                // Excerpt from layout element 'ThisProduct'.
                PrintoutPage_Suppress_Amount_ThisProduct = 2254,
                
                // Excerpt from layout element 'ConfirmedDeliveryDate'.
                PrintoutPage_Suppress_ConfirmedDeliveryDate = 2268,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PrintoutPage_Suppress_ConfirmedDeliveryDate_StructureLines_FromTheStructureTable = 2270,
                
                // Excerpt from layout element 'StructureLines_No'.
                PrintoutPage_Suppress_ConfirmedDeliveryDate_StructureLines_No = 2272,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PrintoutPage_Suppress_ConfirmedDeliveryDate_StructureLines_Yes = 2271,
                
                // Excerpt from layout element 'ThisProduct'.
                PrintoutPage_Suppress_ConfirmedDeliveryDate_ThisProduct = 2269,
                
                // Excerpt from layout element 'CostPriceAndCost'.
                PrintoutPage_Suppress_CostPriceAndCost = 2258,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PrintoutPage_Suppress_CostPriceAndCost_StructureLines_FromTheStructureTable = 2260,
                
                // Excerpt from layout element 'StructureLines_No'.
                PrintoutPage_Suppress_CostPriceAndCost_StructureLines_No = 2262,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PrintoutPage_Suppress_CostPriceAndCost_StructureLines_Yes = 2261,
                
                // Excerpt from layout element 'ThisProduct'.
                PrintoutPage_Suppress_CostPriceAndCost_ThisProduct = 2259,
                
                // Excerpt from layout element 'Memo'.
                PrintoutPage_Suppress_Memo = 2278,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PrintoutPage_Suppress_Memo_StructureLines_FromTheStructureTable = 2280,
                
                // Excerpt from layout element 'StructureLines_No'.
                PrintoutPage_Suppress_Memo_StructureLines_No = 2282,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PrintoutPage_Suppress_Memo_StructureLines_Yes = 2281,
                
                // Excerpt from layout element 'ThisProduct'.
                PrintoutPage_Suppress_Memo_ThisProduct = 2279,
                
                // Excerpt from layout element 'OtherDates'.
                PrintoutPage_Suppress_OtherDates = 2273,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PrintoutPage_Suppress_OtherDates_StructureLines_FromTheStructureTable = 2275,
                
                // Excerpt from layout element 'StructureLines_No'.
                PrintoutPage_Suppress_OtherDates_StructureLines_No = 2277,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PrintoutPage_Suppress_OtherDates_StructureLines_Yes = 2276,
                
                // Excerpt from layout element 'ThisProduct'.
                PrintoutPage_Suppress_OtherDates_ThisProduct = 2274,
                
                // Excerpt from layout element 'PriceAndDiscount'.
                PrintoutPage_Suppress_PriceAndDiscount = 2248,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PrintoutPage_Suppress_PriceAndDiscount_StructureLines_FromTheStructureTable = 2250,
                
                // Excerpt from layout element 'StructureLines_No'.
                PrintoutPage_Suppress_PriceAndDiscount_StructureLines_No = 2252,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PrintoutPage_Suppress_PriceAndDiscount_StructureLines_Yes = 2251,
                
                // Excerpt from layout element 'ThisProduct'.
                PrintoutPage_Suppress_PriceAndDiscount_ThisProduct = 2249,
                
                // Excerpt from layout element 'ProductNo'.
                PrintoutPage_Suppress_ProductNo = 2238,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PrintoutPage_Suppress_ProductNo_StructureLines_FromTheStructureTable = 2240,
                
                // Excerpt from layout element 'StructureLines_No'.
                PrintoutPage_Suppress_ProductNo_StructureLines_No = 2242,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PrintoutPage_Suppress_ProductNo_StructureLines_Yes = 2241,
                
                // Excerpt from layout element 'ThisProduct'.
                PrintoutPage_Suppress_ProductNo_ThisProduct = 2239,
                
                // Excerpt from layout element 'Quantity'.
                PrintoutPage_Suppress_Quantity = 2243,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PrintoutPage_Suppress_Quantity_StructureLines_FromTheStructureTable = 2245,
                
                // Excerpt from layout element 'StructureLines_No'.
                PrintoutPage_Suppress_Quantity_StructureLines_No = 2247,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PrintoutPage_Suppress_Quantity_StructureLines_Yes = 2246,
                
                // Excerpt from layout element 'ThisProduct'.
                PrintoutPage_Suppress_Quantity_ThisProduct = 2244,
                
                // Excerpt from layout element 'RequestedDeliveryDate'.
                PrintoutPage_Suppress_RequestedDeliveryDate = 2263,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                PrintoutPage_Suppress_RequestedDeliveryDate_StructureLines_FromTheStructureTable = 2265,
                
                // Excerpt from layout element 'StructureLines_No'.
                PrintoutPage_Suppress_RequestedDeliveryDate_StructureLines_No = 2267,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                PrintoutPage_Suppress_RequestedDeliveryDate_StructureLines_Yes = 2266,
                
                // Excerpt from layout element 'ThisProduct'.
                PrintoutPage_Suppress_RequestedDeliveryDate_ThisProduct = 2264,
                
                // Excerpt from layout element 'RowBlock'.
                PrintoutPage_Suppress_RowBlock = 2237,
                
                // Excerpt from layout element 'RowHeaderColumn'.
                PrintoutPage_Suppress_RowHeaderColumn = 2231,
                
                // Excerpt from layout element 'StructureLines'.
                PrintoutPage_Suppress_StructureLines = 2233,
                
                // Excerpt from layout element 'FromTheStructureTable'.
                PrintoutPage_Suppress_StructureLines_FromTheStructureTable = 2234,
                
                // Excerpt from layout element 'No'.
                PrintoutPage_Suppress_StructureLines_No = 2236,
                
                // Excerpt from layout element 'Yes'.
                PrintoutPage_Suppress_StructureLines_Yes = 2235,
                
                // Excerpt from layout element 'ThisProduct'.
                PrintoutPage_Suppress_ThisProduct = 2232,
                
                // Excerpt from layout element 'RestrictionsPage'.
                RestrictionsPage = 2120,
                
                // Excerpt from layout element 'ExemptFrom'.
                RestrictionsPage_ExemptFrom = 2121,
                
                // Excerpt from layout element 'Acceptance'.
                RestrictionsPage_ExemptFrom_Acceptance = 2139,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                RestrictionsPage_ExemptFrom_Acceptance_StructureLines_FromTheStructureTable = 2141,
                
                // Excerpt from layout element 'StructureLines_No'.
                RestrictionsPage_ExemptFrom_Acceptance_StructureLines_No = 2143,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                RestrictionsPage_ExemptFrom_Acceptance_StructureLines_Yes = 2142,
                
                // Excerpt from layout element 'ThisProduct'.
                RestrictionsPage_ExemptFrom_Acceptance_ThisProduct = 2140,
                
                // Excerpt from layout element 'CalculationOfAdditionalCost'.
                RestrictionsPage_ExemptFrom_CalculationOfAdditionalCost = 2182,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                RestrictionsPage_ExemptFrom_CalculationOfAdditionalCost_StructureLines_FromTheStructureTable = 2184,
                
                // Excerpt from layout element 'StructureLines_No'.
                RestrictionsPage_ExemptFrom_CalculationOfAdditionalCost_StructureLines_No = 2186,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                RestrictionsPage_ExemptFrom_CalculationOfAdditionalCost_StructureLines_Yes = 2185,
                
                // Excerpt from layout element 'ThisProduct'.
                RestrictionsPage_ExemptFrom_CalculationOfAdditionalCost_ThisProduct = 2183,
                
                // Excerpt from layout element 'Cancelling'.
                RestrictionsPage_ExemptFrom_Cancelling = 2171,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                RestrictionsPage_ExemptFrom_Cancelling_StructureLines_FromTheStructureTable = 2173,
                
                // Excerpt from layout element 'StructureLines_No'.
                RestrictionsPage_ExemptFrom_Cancelling_StructureLines_No = 2175,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                RestrictionsPage_ExemptFrom_Cancelling_StructureLines_Yes = 2174,
                
                // Excerpt from layout element 'ThisProduct'.
                RestrictionsPage_ExemptFrom_Cancelling_ThisProduct = 2172,
                
                // Excerpt from layout element 'Finishing'.
                RestrictionsPage_ExemptFrom_Finishing = 2134,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                RestrictionsPage_ExemptFrom_Finishing_StructureLines_FromTheStructureTable = 2136,
                
                // Excerpt from layout element 'StructureLines_No'.
                RestrictionsPage_ExemptFrom_Finishing_StructureLines_No = 2138,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                RestrictionsPage_ExemptFrom_Finishing_StructureLines_Yes = 2137,
                
                // Excerpt from layout element 'ThisProduct'.
                RestrictionsPage_ExemptFrom_Finishing_ThisProduct = 2135,
                
                // Excerpt from layout element 'GoodsReceived'.
                RestrictionsPage_ExemptFrom_GoodsReceived = 2150,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                RestrictionsPage_ExemptFrom_GoodsReceived_StructureLines_FromTheStructureTable = 2152,
                
                // Excerpt from layout element 'StructureLines_No'.
                RestrictionsPage_ExemptFrom_GoodsReceived_StructureLines_No = 2154,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                RestrictionsPage_ExemptFrom_GoodsReceived_StructureLines_Yes = 2153,
                
                // Excerpt from layout element 'ThisProduct'.
                RestrictionsPage_ExemptFrom_GoodsReceived_ThisProduct = 2151,
                
                // Excerpt from layout element 'InvoiceReceived'.
                RestrictionsPage_ExemptFrom_InvoiceReceived = 2145,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                RestrictionsPage_ExemptFrom_InvoiceReceived_StructureLines_FromTheStructureTable = 2147,
                
                // Excerpt from layout element 'StructureLines_No'.
                RestrictionsPage_ExemptFrom_InvoiceReceived_StructureLines_No = 2149,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                RestrictionsPage_ExemptFrom_InvoiceReceived_StructureLines_Yes = 2148,
                
                // Excerpt from layout element 'ThisProduct'.
                RestrictionsPage_ExemptFrom_InvoiceReceived_ThisProduct = 2146,
                
                // Excerpt from layout element 'OrderGeneration'.
                RestrictionsPage_ExemptFrom_OrderGeneration = 2177,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                RestrictionsPage_ExemptFrom_OrderGeneration_StructureLines_FromTheStructureTable = 2179,
                
                // Excerpt from layout element 'StructureLines_No'.
                RestrictionsPage_ExemptFrom_OrderGeneration_StructureLines_No = 2181,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                RestrictionsPage_ExemptFrom_OrderGeneration_StructureLines_Yes = 2180,
                
                // Excerpt from layout element 'ThisProduct'.
                RestrictionsPage_ExemptFrom_OrderGeneration_ThisProduct = 2178,
                
                // Excerpt from layout element 'PurchaseConfirmation'.
                RestrictionsPage_ExemptFrom_PurchaseConfirmation = 2160,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                RestrictionsPage_ExemptFrom_PurchaseConfirmation_StructureLines_FromTheStructureTable = 2162,
                
                // Excerpt from layout element 'StructureLines_No'.
                RestrictionsPage_ExemptFrom_PurchaseConfirmation_StructureLines_No = 2164,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                RestrictionsPage_ExemptFrom_PurchaseConfirmation_StructureLines_Yes = 2163,
                
                // Excerpt from layout element 'ThisProduct'.
                RestrictionsPage_ExemptFrom_PurchaseConfirmation_ThisProduct = 2161,
                
                // Excerpt from layout element 'RecalculatePrices'.
                RestrictionsPage_ExemptFrom_RecalculatePrices = 2166,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                RestrictionsPage_ExemptFrom_RecalculatePrices_StructureLines_FromTheStructureTable = 2168,
                
                // Excerpt from layout element 'StructureLines_No'.
                RestrictionsPage_ExemptFrom_RecalculatePrices_StructureLines_No = 2170,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                RestrictionsPage_ExemptFrom_RecalculatePrices_StructureLines_Yes = 2169,
                
                // Excerpt from layout element 'ThisProduct'.
                RestrictionsPage_ExemptFrom_RecalculatePrices_ThisProduct = 2167,
                
                // Excerpt from layout element 'Returning'.
                RestrictionsPage_ExemptFrom_Returning = 2129,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                RestrictionsPage_ExemptFrom_Returning_StructureLines_FromTheStructureTable = 2131,
                
                // Excerpt from layout element 'StructureLines_No'.
                RestrictionsPage_ExemptFrom_Returning_StructureLines_No = 2133,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                RestrictionsPage_ExemptFrom_Returning_StructureLines_Yes = 2132,
                
                // Excerpt from layout element 'ThisProduct'.
                RestrictionsPage_ExemptFrom_Returning_ThisProduct = 2130,
                
                // Excerpt from layout element 'RowBlock'.
                RestrictionsPage_ExemptFrom_RowBlock1 = 2128,
                
                // Excerpt from layout element 'RowBlock'.
                RestrictionsPage_ExemptFrom_RowBlock2 = 2144,
                
                // Excerpt from layout element 'RowBlock'.
                RestrictionsPage_ExemptFrom_RowBlock3 = 2165,
                
                // Excerpt from layout element 'RowBlock'.
                RestrictionsPage_ExemptFrom_RowBlock4 = 2176,
                
                // Excerpt from layout element 'RowHeaderColumn'.
                RestrictionsPage_ExemptFrom_RowHeaderColumn = 2122,
                
                // Excerpt from layout element 'SentFromSupplier'.
                RestrictionsPage_ExemptFrom_SentFromSupplier = 2155,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                RestrictionsPage_ExemptFrom_SentFromSupplier_StructureLines_FromTheStructureTable = 2157,
                
                // Excerpt from layout element 'StructureLines_No'.
                RestrictionsPage_ExemptFrom_SentFromSupplier_StructureLines_No = 2159,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                RestrictionsPage_ExemptFrom_SentFromSupplier_StructureLines_Yes = 2158,
                
                // Excerpt from layout element 'ThisProduct'.
                RestrictionsPage_ExemptFrom_SentFromSupplier_ThisProduct = 2156,
                
                // Excerpt from layout element 'StructureLines'.
                RestrictionsPage_ExemptFrom_StructureLines = 2124,
                
                // Excerpt from layout element 'FromTheStructureTable'.
                RestrictionsPage_ExemptFrom_StructureLines_FromTheStructureTable = 2125,
                
                // Excerpt from layout element 'No'.
                RestrictionsPage_ExemptFrom_StructureLines_No = 2127,
                
                // Excerpt from layout element 'Yes'.
                RestrictionsPage_ExemptFrom_StructureLines_Yes = 2126,
                
                // Excerpt from layout element 'ThisProduct'.
                RestrictionsPage_ExemptFrom_ThisProduct = 2123,
                
                // Excerpt from layout element 'Options'.
                RestrictionsPage_Options = 2187,
                
                // Excerpt from layout element 'MandatoryFields'.
                RestrictionsPage_Options_MandatoryFields = 2196,
                
                // Excerpt from layout element 'DisregardMandatoryFields'.
                RestrictionsPage_Options_MandatoryFields_DisregardMandatoryFields = 2202,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                RestrictionsPage_Options_MandatoryFields_DisregardMandatoryFields_StructureLines_FromTheStructureTable = 2204,
                
                // Excerpt from layout element 'StructureLines_No'.
                RestrictionsPage_Options_MandatoryFields_DisregardMandatoryFields_StructureLines_No = 2206,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                RestrictionsPage_Options_MandatoryFields_DisregardMandatoryFields_StructureLines_Yes = 2205,
                
                // Excerpt from layout element 'ThisProduct'.
                RestrictionsPage_Options_MandatoryFields_DisregardMandatoryFields_ThisProduct = 2203,
                
                // Excerpt from layout element 'LocationsOnIncrease'.
                RestrictionsPage_Options_MandatoryFields_LocationsOnIncrease = 2197,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                RestrictionsPage_Options_MandatoryFields_LocationsOnIncrease_StructureLines_FromTheStructureTable = 2199,
                
                // Excerpt from layout element 'StructureLines_No'.
                RestrictionsPage_Options_MandatoryFields_LocationsOnIncrease_StructureLines_No = 2201,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                RestrictionsPage_Options_MandatoryFields_LocationsOnIncrease_StructureLines_Yes = 2200,
                
                // Excerpt from layout element 'ThisProduct'.
                RestrictionsPage_Options_MandatoryFields_LocationsOnIncrease_ThisProduct = 2198,
                
                // Excerpt from layout element 'ProcessingMethods'.
                RestrictionsPage_Options_ProcessingMethods = 2207,
                
                // Excerpt from layout element 'ProcessingMethodsLocked'.
                RestrictionsPage_Options_ProcessingMethods_ProcessingMethodsLocked = 2208,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                RestrictionsPage_Options_ProcessingMethods_ProcessingMethodsLocked_StructureLines_FromTheStructureTable = 2210,
                
                // Excerpt from layout element 'StructureLines_No'.
                RestrictionsPage_Options_ProcessingMethods_ProcessingMethodsLocked_StructureLines_No = 2212,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                RestrictionsPage_Options_ProcessingMethods_ProcessingMethodsLocked_StructureLines_Yes = 2211,
                
                // Excerpt from layout element 'ThisProduct'.
                RestrictionsPage_Options_ProcessingMethods_ProcessingMethodsLocked_ThisProduct = 2209,
                
                // Excerpt from layout element 'RowBlock'.
                RestrictionsPage_Options_RowBlock = 2195,
                
                // Excerpt from layout element 'RowHeaderColumn1'.
                RestrictionsPage_Options_RowHeaderColumn1 = 2188,
                
                // Excerpt from layout element 'RowHeaderColumn2'.
                RestrictionsPage_Options_RowHeaderColumn2 = 2189,
                
                // Excerpt from layout element 'StructureLines'.
                RestrictionsPage_Options_StructureLines = 2191,
                
                // Excerpt from layout element 'FromTheStructureTable'.
                RestrictionsPage_Options_StructureLines_FromTheStructureTable = 2192,
                
                // Excerpt from layout element 'No'.
                RestrictionsPage_Options_StructureLines_No = 2194,
                
                // Excerpt from layout element 'Yes'.
                RestrictionsPage_Options_StructureLines_Yes = 2193,
                
                // Excerpt from layout element 'ThisProduct'.
                RestrictionsPage_Options_ThisProduct = 2190,
                
                // Excerpt from layout element 'SerialNumberPage'.
                SerialNumberPage = 1808,
                
                // Excerpt from layout element 'Options'.
                SerialNumberPage_Options = 1809,
                
                // Excerpt from layout element 'Reject'.
                SerialNumberPage_Options_Reject = 1839,
                
                // Excerpt from layout element 'DuplicateSerialNo'.
                SerialNumberPage_Options_Reject_DuplicateSerialNo = 1840,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                SerialNumberPage_Options_Reject_DuplicateSerialNo_StructureLines_FromTheStructureTable = 1842,
                
                // Excerpt from layout element 'StructureLines_No'.
                SerialNumberPage_Options_Reject_DuplicateSerialNo_StructureLines_No = 1844,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                SerialNumberPage_Options_Reject_DuplicateSerialNo_StructureLines_Yes = 1843,
                
                // Excerpt from layout element 'ThisProduct'.
                SerialNumberPage_Options_Reject_DuplicateSerialNo_ThisProduct = 1841,
                
                // Excerpt from layout element 'NonExistentSerialNo'.
                SerialNumberPage_Options_Reject_NonExistentSerialNo = 1845,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                SerialNumberPage_Options_Reject_NonExistentSerialNo_StructureLines_FromTheStructureTable = 1847,
                
                // Excerpt from layout element 'StructureLines_No'.
                SerialNumberPage_Options_Reject_NonExistentSerialNo_StructureLines_No = 1849,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                SerialNumberPage_Options_Reject_NonExistentSerialNo_StructureLines_Yes = 1848,
                
                // Excerpt from layout element 'ThisProduct'.
                SerialNumberPage_Options_Reject_NonExistentSerialNo_ThisProduct = 1846,
                
                // Excerpt from layout element 'Reservation'.
                SerialNumberPage_Options_Reservation = 1818,
                
                // Excerpt from layout element 'CalculateFinishNowWhenEnteringSerialNo'.
                SerialNumberPage_Options_Reservation_CalculateFinishNowWhenEnteringSerialNo = 1834,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                SerialNumberPage_Options_Reservation_CalculateFinishNowWhenEnteringSerialNo_StructureLines_FromTheStructureTable = 1836,
                
                // Excerpt from layout element 'StructureLines_No'.
                SerialNumberPage_Options_Reservation_CalculateFinishNowWhenEnteringSerialNo_StructureLines_No = 1838,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                SerialNumberPage_Options_Reservation_CalculateFinishNowWhenEnteringSerialNo_StructureLines_Yes = 1837,
                
                // Excerpt from layout element 'ThisProduct'.
                SerialNumberPage_Options_Reservation_CalculateFinishNowWhenEnteringSerialNo_ThisProduct = 1835,
                
                // Excerpt from layout element 'OneReservationLinePerUnitAtStockReduction'.
                SerialNumberPage_Options_Reservation_OneReservationLinePerUnitAtStockReduction = 1824,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                SerialNumberPage_Options_Reservation_OneReservationLinePerUnitAtStockReduction_StructureLines_FromTheStructureTable = 1826,
                
                // Excerpt from layout element 'StructureLines_No'.
                SerialNumberPage_Options_Reservation_OneReservationLinePerUnitAtStockReduction_StructureLines_No = 1828,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                SerialNumberPage_Options_Reservation_OneReservationLinePerUnitAtStockReduction_StructureLines_Yes = 1827,
                
                // Excerpt from layout element 'ThisProduct'.
                SerialNumberPage_Options_Reservation_OneReservationLinePerUnitAtStockReduction_ThisProduct = 1825,
                
                // Excerpt from layout element 'OneShipmentPerUnitAtStockIncrease'.
                SerialNumberPage_Options_Reservation_OneShipmentPerUnitAtStockIncrease = 1819,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                SerialNumberPage_Options_Reservation_OneShipmentPerUnitAtStockIncrease_StructureLines_FromTheStructureTable = 1821,
                
                // Excerpt from layout element 'StructureLines_No'.
                SerialNumberPage_Options_Reservation_OneShipmentPerUnitAtStockIncrease_StructureLines_No = 1823,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                SerialNumberPage_Options_Reservation_OneShipmentPerUnitAtStockIncrease_StructureLines_Yes = 1822,
                
                // Excerpt from layout element 'ThisProduct'.
                SerialNumberPage_Options_Reservation_OneShipmentPerUnitAtStockIncrease_ThisProduct = 1820,
                
                // Excerpt from layout element 'ReserveSerialNoAtPicking'.
                SerialNumberPage_Options_Reservation_ReserveSerialNoAtPicking = 1829,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                SerialNumberPage_Options_Reservation_ReserveSerialNoAtPicking_StructureLines_FromTheStructureTable = 1831,
                
                // Excerpt from layout element 'StructureLines_No'.
                SerialNumberPage_Options_Reservation_ReserveSerialNoAtPicking_StructureLines_No = 1833,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                SerialNumberPage_Options_Reservation_ReserveSerialNoAtPicking_StructureLines_Yes = 1832,
                
                // Excerpt from layout element 'ThisProduct'.
                SerialNumberPage_Options_Reservation_ReserveSerialNoAtPicking_ThisProduct = 1830,
                
                // Excerpt from layout element 'RowBlock'.
                SerialNumberPage_Options_RowBlock = 1817,
                
                // Excerpt from layout element 'RowHeaderColumn1'.
                SerialNumberPage_Options_RowHeaderColumn1 = 1810,
                
                // Excerpt from layout element 'RowHeaderColumn2'.
                SerialNumberPage_Options_RowHeaderColumn2 = 1811,
                
                // Excerpt from layout element 'StructureLines'.
                SerialNumberPage_Options_StructureLines = 1813,
                
                // Excerpt from layout element 'FromTheStructureTable'.
                SerialNumberPage_Options_StructureLines_FromTheStructureTable = 1814,
                
                // Excerpt from layout element 'No'.
                SerialNumberPage_Options_StructureLines_No = 1816,
                
                // Excerpt from layout element 'Yes'.
                SerialNumberPage_Options_StructureLines_Yes = 1815,
                
                // Excerpt from layout element 'ThisProduct'.
                SerialNumberPage_Options_ThisProduct = 1812,
                
                // Excerpt from layout element 'StructurePage'.
                StructurePage = 1850,
                
                // Excerpt from layout element 'AccumulateInStructureHead'.
                StructurePage_AccumulateInStructureHead = 1904,
                
                // Excerpt from layout element 'ProductionCosts'.
                StructurePage_AccumulateInStructureHead_ProductionCosts = 1922,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                StructurePage_AccumulateInStructureHead_ProductionCosts_StructureLines_FromTheStructureTable = 1924,
                
                // Excerpt from layout element 'StructureLines_No'.
                StructurePage_AccumulateInStructureHead_ProductionCosts_StructureLines_No = 1926,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                StructurePage_AccumulateInStructureHead_ProductionCosts_StructureLines_Yes = 1925,
                
                // Excerpt from layout element 'ThisProduct'.
                StructurePage_AccumulateInStructureHead_ProductionCosts_ThisProduct = 1923,
                
                // Excerpt from layout element 'Revenue'.
                StructurePage_AccumulateInStructureHead_Revenue = 1912,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                StructurePage_AccumulateInStructureHead_Revenue_StructureLines_FromTheStructureTable = 1914,
                
                // Excerpt from layout element 'StructureLines_No'.
                StructurePage_AccumulateInStructureHead_Revenue_StructureLines_No = 1916,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                StructurePage_AccumulateInStructureHead_Revenue_StructureLines_Yes = 1915,
                
                // Excerpt from layout element 'ThisProduct'.
                StructurePage_AccumulateInStructureHead_Revenue_ThisProduct = 1913,
                
                // Excerpt from layout element 'RowBlock'.
                StructurePage_AccumulateInStructureHead_RowBlock = 1911,
                
                // Excerpt from layout element 'RowHeaderColumn'.
                StructurePage_AccumulateInStructureHead_RowHeaderColumn = 1905,
                
                // Excerpt from layout element 'SalesCosts'.
                StructurePage_AccumulateInStructureHead_SalesCosts = 1917,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                StructurePage_AccumulateInStructureHead_SalesCosts_StructureLines_FromTheStructureTable = 1919,
                
                // Excerpt from layout element 'StructureLines_No'.
                StructurePage_AccumulateInStructureHead_SalesCosts_StructureLines_No = 1921,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                StructurePage_AccumulateInStructureHead_SalesCosts_StructureLines_Yes = 1920,
                
                // Excerpt from layout element 'ThisProduct'.
                StructurePage_AccumulateInStructureHead_SalesCosts_ThisProduct = 1918,
                
                // Excerpt from layout element 'StructureLines'.
                StructurePage_AccumulateInStructureHead_StructureLines = 1907,
                
                // Excerpt from layout element 'FromTheStructureTable'.
                StructurePage_AccumulateInStructureHead_StructureLines_FromTheStructureTable = 1908,
                
                // Excerpt from layout element 'No'.
                StructurePage_AccumulateInStructureHead_StructureLines_No = 1910,
                
                // Excerpt from layout element 'Yes'.
                StructurePage_AccumulateInStructureHead_StructureLines_Yes = 1909,
                
                // Excerpt from layout element 'ThisProduct'.
                StructurePage_AccumulateInStructureHead_ThisProduct = 1906,
                
                // Excerpt from layout element 'AdjustmentOrInternalIssue'.
                StructurePage_AdjustmentOrInternalIssue = 1858,
                
                // Excerpt from layout element 'ExpandStructureOnTransactionType'.
                StructurePage_ExpandStructureOnTransactionType = 1853,
                
                // Excerpt from layout element 'LeftColumn'.
                StructurePage_ExpandStructureOnTransactionType_LeftColumn = 1854,
                
                // Excerpt from layout element 'RightColumn'.
                StructurePage_ExpandStructureOnTransactionType_RightColumn = 1859,
                
                // Excerpt from layout element 'FurtherProcessing'.
                StructurePage_FurtherProcessing = 1860,
                
                // Excerpt from layout element 'Hire'.
                StructurePage_Hire = 1856,
                
                // Excerpt from layout element 'Loan'.
                StructurePage_Loan = 1857,
                
                // Excerpt from layout element 'PickingOfStructures'.
                StructurePage_PickingOfStructures = 1864,
                
                // Excerpt from layout element 'FromTheStructureTable'.
                StructurePage_PickingOfStructures_FromTheStructureTable = 1869,
                
                // Excerpt from layout element 'StructureLines'.
                StructurePage_PickingOfStructures_FromTheStructureTable_StructureLines = 1870,
                
                // Excerpt from layout element 'PickCompleteStructure'.
                StructurePage_PickingOfStructures_PickCompleteStructure = 1877,
                
                // Excerpt from layout element 'StructureLines'.
                StructurePage_PickingOfStructures_PickCompleteStructure_StructureLines = 1879,
                
                // Excerpt from layout element 'ThisProduct'.
                StructurePage_PickingOfStructures_PickCompleteStructure_ThisProduct = 1878,
                
                // Excerpt from layout element 'PickIndividualStructureLines'.
                StructurePage_PickingOfStructures_PickIndividualStructureLines = 1871,
                
                // Excerpt from layout element 'StructureLines'.
                StructurePage_PickingOfStructures_PickIndividualStructureLines_StructureLines = 1873,
                
                // Excerpt from layout element 'ThisProduct'.
                StructurePage_PickingOfStructures_PickIndividualStructureLines_ThisProduct = 1872,
                
                // Excerpt from layout element 'PickSameFractionOfStructureLines'.
                StructurePage_PickingOfStructures_PickSameFractionOfStructureLines = 1874,
                
                // Excerpt from layout element 'StructureLines'.
                StructurePage_PickingOfStructures_PickSameFractionOfStructureLines_StructureLines = 1876,
                
                // Excerpt from layout element 'ThisProduct'.
                StructurePage_PickingOfStructures_PickSameFractionOfStructureLines_ThisProduct = 1875,
                
                // Excerpt from layout element 'RowBlock'.
                StructurePage_PickingOfStructures_RowBlock = 1868,
                
                // Excerpt from layout element 'RowHeaderColumn'.
                StructurePage_PickingOfStructures_RowHeaderColumn = 1865,
                
                // Excerpt from layout element 'StructureLines'.
                StructurePage_PickingOfStructures_StructureLines = 1867,
                
                // Excerpt from layout element 'ThisProduct'.
                StructurePage_PickingOfStructures_ThisProduct = 1866,
                
                // Excerpt from layout element 'Production'.
                StructurePage_Production = 1862,
                
                // Excerpt from layout element 'ProductIsStructureHead'.
                StructurePage_ProductIsStructureHead = 1852,
                
                // Excerpt from layout element 'Purchase'.
                StructurePage_Purchase = 1861,
                
                // Excerpt from layout element 'Sales'.
                StructurePage_Sales = 1855,
                
                // Excerpt from layout element 'StockTransfer'.
                StructurePage_StockTransfer = 1863,
                
                // Excerpt from layout element 'StructureHead'.
                StructurePage_StructureHead = 1851,
                
                // Excerpt from layout element 'Options'.
                StructurePage_StructureHead_Options = 1880,
                
                // Excerpt from layout element 'DistributeAmountsOnStructureLines'.
                StructurePage_StructureHead_Options_DistributeAmountsOnStructureLines = 1888,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                StructurePage_StructureHead_Options_DistributeAmountsOnStructureLines_StructureLines_FromTheStructureTable = 1890,
                
                // Excerpt from layout element 'StructureLines_No'.
                StructurePage_StructureHead_Options_DistributeAmountsOnStructureLines_StructureLines_No = 1892,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                StructurePage_StructureHead_Options_DistributeAmountsOnStructureLines_StructureLines_Yes = 1891,
                
                // Excerpt from layout element 'ThisProduct'.
                StructurePage_StructureHead_Options_DistributeAmountsOnStructureLines_ThisProduct = 1889,
                
                // Excerpt from layout element 'DoNotCalculatePriceQuantityInStructureHead'.
                StructurePage_StructureHead_Options_DoNotCalculatePriceQuantityInStructureHead = 1898,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                StructurePage_StructureHead_Options_DoNotCalculatePriceQuantityInStructureHead_StructureLines_FromTheStructureTable = 1900,
                
                // Excerpt from layout element 'StructureLines_No'.
                StructurePage_StructureHead_Options_DoNotCalculatePriceQuantityInStructureHead_StructureLines_No = 1902,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                StructurePage_StructureHead_Options_DoNotCalculatePriceQuantityInStructureHead_StructureLines_Yes = 1901,
                
                // Excerpt from layout element 'ThisProduct'.
                StructurePage_StructureHead_Options_DoNotCalculatePriceQuantityInStructureHead_ThisProduct = 1899,
                
                // Excerpt from layout element 'FinishStructureLineFromStructureHead'.
                StructurePage_StructureHead_Options_FinishStructureLineFromStructureHead = 1893,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                StructurePage_StructureHead_Options_FinishStructureLineFromStructureHead_StructureLines_FromTheStructureTable = 1895,
                
                // Excerpt from layout element 'StructureLines_No'.
                StructurePage_StructureHead_Options_FinishStructureLineFromStructureHead_StructureLines_No = 1897,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                StructurePage_StructureHead_Options_FinishStructureLineFromStructureHead_StructureLines_Yes = 1896,
                
                // Excerpt from layout element 'ThisProduct'.
                StructurePage_StructureHead_Options_FinishStructureLineFromStructureHead_ThisProduct = 1894,
                
                // Excerpt from layout element 'RowBlock'.
                StructurePage_StructureHead_Options_RowBlock = 1887,
                
                // Excerpt from layout element 'RowHeaderColumn'.
                StructurePage_StructureHead_Options_RowHeaderColumn = 1881,
                
                // Excerpt from layout element 'StructureLines'.
                StructurePage_StructureHead_Options_StructureLines = 1883,
                
                // Excerpt from layout element 'FromTheStructureTable'.
                StructurePage_StructureHead_Options_StructureLines_FromTheStructureTable = 1884,
                
                // Excerpt from layout element 'No'.
                StructurePage_StructureHead_Options_StructureLines_No = 1886,
                
                // Excerpt from layout element 'Yes'.
                StructurePage_StructureHead_Options_StructureLines_Yes = 1885,
                
                // Excerpt from layout element 'ThisProduct'.
                StructurePage_StructureHead_Options_ThisProduct = 1882,
                
                // Excerpt from layout element 'StructureLines'.
                StructurePage_StructureLines = 1903,
                
                // Excerpt from layout element 'Options'.
                StructurePage_StructureLines_Options = 1927,
                
                // Excerpt from layout element 'AddLeadTimeFromStructureHead'.
                StructurePage_StructureLines_Options_AddLeadTimeFromStructureHead = 1940,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                StructurePage_StructureLines_Options_AddLeadTimeFromStructureHead_StructureLines_FromTheStructureTable = 1942,
                
                // Excerpt from layout element 'StructureLines_No'.
                StructurePage_StructureLines_Options_AddLeadTimeFromStructureHead_StructureLines_No = 1944,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                StructurePage_StructureLines_Options_AddLeadTimeFromStructureHead_StructureLines_Yes = 1943,
                
                // Excerpt from layout element 'ThisProduct'.
                StructurePage_StructureLines_Options_AddLeadTimeFromStructureHead_ThisProduct = 1941,
                
                // Excerpt from layout element 'ExpandSubstructure'.
                StructurePage_StructureLines_Options_ExpandSubstructure = 1945,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                StructurePage_StructureLines_Options_ExpandSubstructure_StructureLines_FromTheStructureTable = 1947,
                
                // Excerpt from layout element 'StructureLines_No'.
                StructurePage_StructureLines_Options_ExpandSubstructure_StructureLines_No = 1949,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                StructurePage_StructureLines_Options_ExpandSubstructure_StructureLines_Yes = 1948,
                
                // Excerpt from layout element 'ThisProduct'.
                StructurePage_StructureLines_Options_ExpandSubstructure_ThisProduct = 1946,
                
                // Excerpt from layout element 'FixedQuantityRegardlessOfQuantityInStructureHead'.
                StructurePage_StructureLines_Options_FixedQuantityRegardlessOfQuantityInStructureHead = 1935,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                StructurePage_StructureLines_Options_FixedQuantityRegardlessOfQuantityInStructureHead_StructureLines_FromTheStructureTable = 1937,
                
                // Excerpt from layout element 'StructureLines_No'.
                StructurePage_StructureLines_Options_FixedQuantityRegardlessOfQuantityInStructureHead_StructureLines_No = 1939,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                StructurePage_StructureLines_Options_FixedQuantityRegardlessOfQuantityInStructureHead_StructureLines_Yes = 1938,
                
                // Excerpt from layout element 'ThisProduct'.
                StructurePage_StructureLines_Options_FixedQuantityRegardlessOfQuantityInStructureHead_ThisProduct = 1936,
                
                // Excerpt from layout element 'RawMaterial'.
                StructurePage_StructureLines_Options_RawMaterial = 1950,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                StructurePage_StructureLines_Options_RawMaterial_StructureLines_FromTheStructureTable = 1952,
                
                // Excerpt from layout element 'StructureLines_No'.
                StructurePage_StructureLines_Options_RawMaterial_StructureLines_No = 1954,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                StructurePage_StructureLines_Options_RawMaterial_StructureLines_Yes = 1953,
                
                // Excerpt from layout element 'ThisProduct'.
                StructurePage_StructureLines_Options_RawMaterial_ThisProduct = 1951,
                
                // Excerpt from layout element 'RowBlock'.
                StructurePage_StructureLines_Options_RowBlock = 1934,
                
                // Excerpt from layout element 'RowHeaderColumn'.
                StructurePage_StructureLines_Options_RowHeaderColumn = 1928,
                
                // Excerpt from layout element 'StructureLines'.
                StructurePage_StructureLines_Options_StructureLines = 1930,
                
                // Excerpt from layout element 'FromTheStructureTable'.
                StructurePage_StructureLines_Options_StructureLines_FromTheStructureTable = 1931,
                
                // Excerpt from layout element 'No'.
                StructurePage_StructureLines_Options_StructureLines_No = 1933,
                
                // Excerpt from layout element 'Yes'.
                StructurePage_StructureLines_Options_StructureLines_Yes = 1932,
                
                // Excerpt from layout element 'ThisProduct'.
                StructurePage_StructureLines_Options_ThisProduct = 1929,
                
                // Excerpt from layout element 'WarehousingPage'.
                WarehousingPage = 1693,
                
                // Excerpt from layout element 'Options1'.
                WarehousingPage_Options1 = 1694,
                
                // Excerpt from layout element 'ExemptFromWarehousing'.
                WarehousingPage_Options1_ExemptFromWarehousing = 1702,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                WarehousingPage_Options1_ExemptFromWarehousing_StructureLines_FromTheStructureTable = 1704,
                
                // Excerpt from layout element 'StructureLines_No'.
                WarehousingPage_Options1_ExemptFromWarehousing_StructureLines_No = 1706,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                WarehousingPage_Options1_ExemptFromWarehousing_StructureLines_Yes = 1705,
                
                // Excerpt from layout element 'ThisProduct'.
                WarehousingPage_Options1_ExemptFromWarehousing_ThisProduct = 1703,
                
                // Excerpt from layout element 'RowBlock'.
                WarehousingPage_Options1_RowBlock = 1701,
                
                // Excerpt from layout element 'RowHeaderColumn'.
                WarehousingPage_Options1_RowHeaderColumn = 1695,
                
                // Excerpt from layout element 'StructureLines'.
                WarehousingPage_Options1_StructureLines = 1697,
                
                // Excerpt from layout element 'FromTheStructureTable'.
                WarehousingPage_Options1_StructureLines_FromTheStructureTable = 1698,
                
                // Excerpt from layout element 'No'.
                WarehousingPage_Options1_StructureLines_No = 1700,
                
                // Excerpt from layout element 'Yes'.
                WarehousingPage_Options1_StructureLines_Yes = 1699,
                
                // Excerpt from layout element 'ThisProduct'.
                WarehousingPage_Options1_ThisProduct = 1696,
                
                // Excerpt from layout element 'Options2'.
                WarehousingPage_Options2 = 1757,
                
                // Excerpt from layout element 'Exception'.
                WarehousingPage_Options2_Exception = 1792,
                
                // Excerpt from layout element 'AddShipmentsWithNegativeAvailability'.
                WarehousingPage_Options2_Exception_AddShipmentsWithNegativeAvailability = 1803,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                WarehousingPage_Options2_Exception_AddShipmentsWithNegativeAvailability_StructureLines_FromTheStructureTable = 1805,
                
                // Excerpt from layout element 'StructureLines_No'.
                WarehousingPage_Options2_Exception_AddShipmentsWithNegativeAvailability_StructureLines_No = 1807,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                WarehousingPage_Options2_Exception_AddShipmentsWithNegativeAvailability_StructureLines_Yes = 1806,
                
                // Excerpt from layout element 'ThisProduct'.
                WarehousingPage_Options2_Exception_AddShipmentsWithNegativeAvailability_ThisProduct = 1804,
                
                // Excerpt from layout element 'AllowNonExistentShipmentNumbers'.
                WarehousingPage_Options2_Exception_AllowNonExistentShipmentNumbers = 1793,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                WarehousingPage_Options2_Exception_AllowNonExistentShipmentNumbers_StructureLines_FromTheStructureTable = 1795,
                
                // Excerpt from layout element 'StructureLines_No'.
                WarehousingPage_Options2_Exception_AllowNonExistentShipmentNumbers_StructureLines_No = 1797,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                WarehousingPage_Options2_Exception_AllowNonExistentShipmentNumbers_StructureLines_Yes = 1796,
                
                // Excerpt from layout element 'ThisProduct'.
                WarehousingPage_Options2_Exception_AllowNonExistentShipmentNumbers_ThisProduct = 1794,
                
                // Excerpt from layout element 'DoNotProcessShipmentsInFifoOrder'.
                WarehousingPage_Options2_Exception_DoNotProcessShipmentsInFifoOrder = 1798,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                WarehousingPage_Options2_Exception_DoNotProcessShipmentsInFifoOrder_StructureLines_FromTheStructureTable = 1800,
                
                // Excerpt from layout element 'StructureLines_No'.
                WarehousingPage_Options2_Exception_DoNotProcessShipmentsInFifoOrder_StructureLines_No = 1802,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                WarehousingPage_Options2_Exception_DoNotProcessShipmentsInFifoOrder_StructureLines_Yes = 1801,
                
                // Excerpt from layout element 'ThisProduct'.
                WarehousingPage_Options2_Exception_DoNotProcessShipmentsInFifoOrder_ThisProduct = 1799,
                
                // Excerpt from layout element 'PickingMethod'.
                WarehousingPage_Options2_PickingMethod = 1766,
                
                // Excerpt from layout element 'DoNotWithdrawPickingIfFinishingLess'.
                WarehousingPage_Options2_PickingMethod_DoNotWithdrawPickingIfFinishingLess = 1772,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                WarehousingPage_Options2_PickingMethod_DoNotWithdrawPickingIfFinishingLess_StructureLines_FromTheStructureTable = 1774,
                
                // Excerpt from layout element 'StructureLines_No'.
                WarehousingPage_Options2_PickingMethod_DoNotWithdrawPickingIfFinishingLess_StructureLines_No = 1776,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                WarehousingPage_Options2_PickingMethod_DoNotWithdrawPickingIfFinishingLess_StructureLines_Yes = 1775,
                
                // Excerpt from layout element 'ThisProduct'.
                WarehousingPage_Options2_PickingMethod_DoNotWithdrawPickingIfFinishingLess_ThisProduct = 1773,
                
                // Excerpt from layout element 'FinishPickedQuantityWithMenuChoice'.
                WarehousingPage_Options2_PickingMethod_FinishPickedQuantityWithMenuChoice = 1782,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                WarehousingPage_Options2_PickingMethod_FinishPickedQuantityWithMenuChoice_StructureLines_FromTheStructureTable = 1784,
                
                // Excerpt from layout element 'StructureLines_No'.
                WarehousingPage_Options2_PickingMethod_FinishPickedQuantityWithMenuChoice_StructureLines_No = 1786,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                WarehousingPage_Options2_PickingMethod_FinishPickedQuantityWithMenuChoice_StructureLines_Yes = 1785,
                
                // Excerpt from layout element 'ThisProduct'.
                WarehousingPage_Options2_PickingMethod_FinishPickedQuantityWithMenuChoice_ThisProduct = 1783,
                
                // Excerpt from layout element 'KeepReservationsEvenIfPickingLess'.
                WarehousingPage_Options2_PickingMethod_KeepReservationsEvenIfPickingLess = 1787,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                WarehousingPage_Options2_PickingMethod_KeepReservationsEvenIfPickingLess_StructureLines_FromTheStructureTable = 1789,
                
                // Excerpt from layout element 'StructureLines_No'.
                WarehousingPage_Options2_PickingMethod_KeepReservationsEvenIfPickingLess_StructureLines_No = 1791,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                WarehousingPage_Options2_PickingMethod_KeepReservationsEvenIfPickingLess_StructureLines_Yes = 1790,
                
                // Excerpt from layout element 'ThisProduct'.
                WarehousingPage_Options2_PickingMethod_KeepReservationsEvenIfPickingLess_ThisProduct = 1788,
                
                // Excerpt from layout element 'PickCompleteOrderLine'.
                WarehousingPage_Options2_PickingMethod_PickCompleteOrderLine = 1767,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                WarehousingPage_Options2_PickingMethod_PickCompleteOrderLine_StructureLines_FromTheStructureTable = 1769,
                
                // Excerpt from layout element 'StructureLines_No'.
                WarehousingPage_Options2_PickingMethod_PickCompleteOrderLine_StructureLines_No = 1771,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                WarehousingPage_Options2_PickingMethod_PickCompleteOrderLine_StructureLines_Yes = 1770,
                
                // Excerpt from layout element 'ThisProduct'.
                WarehousingPage_Options2_PickingMethod_PickCompleteOrderLine_ThisProduct = 1768,
                
                // Excerpt from layout element 'PickingAfterInvoicing'.
                WarehousingPage_Options2_PickingMethod_PickingAfterInvoicing = 1777,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                WarehousingPage_Options2_PickingMethod_PickingAfterInvoicing_StructureLines_FromTheStructureTable = 1779,
                
                // Excerpt from layout element 'StructureLines_No'.
                WarehousingPage_Options2_PickingMethod_PickingAfterInvoicing_StructureLines_No = 1781,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                WarehousingPage_Options2_PickingMethod_PickingAfterInvoicing_StructureLines_Yes = 1780,
                
                // Excerpt from layout element 'ThisProduct'.
                WarehousingPage_Options2_PickingMethod_PickingAfterInvoicing_ThisProduct = 1778,
                
                // Excerpt from layout element 'RowBlock'.
                WarehousingPage_Options2_RowBlock = 1765,
                
                // Excerpt from layout element 'RowHeaderColumn1'.
                WarehousingPage_Options2_RowHeaderColumn1 = 1758,
                
                // Excerpt from layout element 'RowHeaderColumn2'.
                WarehousingPage_Options2_RowHeaderColumn2 = 1759,
                
                // Excerpt from layout element 'StructureLines'.
                WarehousingPage_Options2_StructureLines = 1761,
                
                // Excerpt from layout element 'FromTheStructureTable'.
                WarehousingPage_Options2_StructureLines_FromTheStructureTable = 1762,
                
                // Excerpt from layout element 'No'.
                WarehousingPage_Options2_StructureLines_No = 1764,
                
                // Excerpt from layout element 'Yes'.
                WarehousingPage_Options2_StructureLines_Yes = 1763,
                
                // Excerpt from layout element 'ThisProduct'.
                WarehousingPage_Options2_ThisProduct = 1760,
                
                // Excerpt from layout element 'ReservationMethod'.
                WarehousingPage_ReservationMethod = 1707,
                
                // Excerpt from layout element 'ReservationMethod1'.
                WarehousingPage_ReservationMethod1 = 1708,
                
                // Excerpt from layout element 'NoReservationOnGoodsReceived'.
                WarehousingPage_ReservationMethod1_NoReservationOnGoodsReceived = 1736,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                WarehousingPage_ReservationMethod1_NoReservationOnGoodsReceived_StructureLines_FromTheStructureTable = 1738,
                
                // Excerpt from layout element 'StructureLines_No'.
                WarehousingPage_ReservationMethod1_NoReservationOnGoodsReceived_StructureLines_No = 1740,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                WarehousingPage_ReservationMethod1_NoReservationOnGoodsReceived_StructureLines_Yes = 1739,
                
                // Excerpt from layout element 'ThisProduct'.
                WarehousingPage_ReservationMethod1_NoReservationOnGoodsReceived_ThisProduct = 1737,
                
                // Excerpt from layout element 'OnlyReserveIfTheWholeQuantityIsAvailableInStock'.
                WarehousingPage_ReservationMethod1_OnlyReserveIfTheWholeQuantityIsAvailableInStock = 1726,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                WarehousingPage_ReservationMethod1_OnlyReserveIfTheWholeQuantityIsAvailableInStock_StructureLines_FromTheStructureTable = 1728,
                
                // Excerpt from layout element 'StructureLines_No'.
                WarehousingPage_ReservationMethod1_OnlyReserveIfTheWholeQuantityIsAvailableInStock_StructureLines_No = 1730,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                WarehousingPage_ReservationMethod1_OnlyReserveIfTheWholeQuantityIsAvailableInStock_StructureLines_Yes = 1729,
                
                // Excerpt from layout element 'ThisProduct'.
                WarehousingPage_ReservationMethod1_OnlyReserveIfTheWholeQuantityIsAvailableInStock_ThisProduct = 1727,
                
                // Excerpt from layout element 'ReserveFromGivenShipment'.
                WarehousingPage_ReservationMethod1_ReserveFromGivenShipment = 1721,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                WarehousingPage_ReservationMethod1_ReserveFromGivenShipment_StructureLines_FromTheStructureTable = 1723,
                
                // Excerpt from layout element 'StructureLines_No'.
                WarehousingPage_ReservationMethod1_ReserveFromGivenShipment_StructureLines_No = 1725,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                WarehousingPage_ReservationMethod1_ReserveFromGivenShipment_StructureLines_Yes = 1724,
                
                // Excerpt from layout element 'ThisProduct'.
                WarehousingPage_ReservationMethod1_ReserveFromGivenShipment_ThisProduct = 1722,
                
                // Excerpt from layout element 'ReserveOnSave'.
                WarehousingPage_ReservationMethod1_ReserveOnSave = 1716,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                WarehousingPage_ReservationMethod1_ReserveOnSave_StructureLines_FromTheStructureTable = 1718,
                
                // Excerpt from layout element 'StructureLines_No'.
                WarehousingPage_ReservationMethod1_ReserveOnSave_StructureLines_No = 1720,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                WarehousingPage_ReservationMethod1_ReserveOnSave_StructureLines_Yes = 1719,
                
                // Excerpt from layout element 'ThisProduct'.
                WarehousingPage_ReservationMethod1_ReserveOnSave_ThisProduct = 1717,
                
                // Excerpt from layout element 'RowBlock'.
                WarehousingPage_ReservationMethod1_RowBlock = 1715,
                
                // Excerpt from layout element 'RowHeaderColumn'.
                WarehousingPage_ReservationMethod1_RowHeaderColumn = 1709,
                
                // Excerpt from layout element 'StructureLines'.
                WarehousingPage_ReservationMethod1_StructureLines = 1711,
                
                // Excerpt from layout element 'FromTheStructureTable'.
                WarehousingPage_ReservationMethod1_StructureLines_FromTheStructureTable = 1712,
                
                // Excerpt from layout element 'No'.
                WarehousingPage_ReservationMethod1_StructureLines_No = 1714,
                
                // Excerpt from layout element 'Yes'.
                WarehousingPage_ReservationMethod1_StructureLines_Yes = 1713,
                
                // Excerpt from layout element 'SuggestShipmentNo1'.
                WarehousingPage_ReservationMethod1_SuggestShipmentNo1 = 1731,
                
                // Excerpt from layout element 'StructureLines_FromTheStructureTable'.
                WarehousingPage_ReservationMethod1_SuggestShipmentNo1_StructureLines_FromTheStructureTable = 1733,
                
                // Excerpt from layout element 'StructureLines_No'.
                WarehousingPage_ReservationMethod1_SuggestShipmentNo1_StructureLines_No = 1735,
                
                // Excerpt from layout element 'StructureLines_Yes'.
                WarehousingPage_ReservationMethod1_SuggestShipmentNo1_StructureLines_Yes = 1734,
                
                // Excerpt from layout element 'ThisProduct'.
                WarehousingPage_ReservationMethod1_SuggestShipmentNo1_ThisProduct = 1732,
                
                // Excerpt from layout element 'ThisProduct'.
                WarehousingPage_ReservationMethod1_ThisProduct = 1710,
                
                // Excerpt from layout element 'ReservationMethod2'.
                WarehousingPage_ReservationMethod2 = 1741,
                
                // Excerpt from layout element 'FromTheStructureTable'.
                WarehousingPage_ReservationMethod2_FromTheStructureTable = 1746,
                
                // Excerpt from layout element 'StructureLines'.
                WarehousingPage_ReservationMethod2_FromTheStructureTable_StructureLines = 1747,
                
                // Excerpt from layout element 'MeetReservationRequestsEvenIfNotAvailable'.
                WarehousingPage_ReservationMethod2_MeetReservationRequestsEvenIfNotAvailable = 1754,
                
                // Excerpt from layout element 'StructureLines'.
                WarehousingPage_ReservationMethod2_MeetReservationRequestsEvenIfNotAvailable_StructureLines = 1756,
                
                // Excerpt from layout element 'ThisProduct'.
                WarehousingPage_ReservationMethod2_MeetReservationRequestsEvenIfNotAvailable_ThisProduct = 1755,
                
                // Excerpt from layout element 'ReserveAvailableQuantity'.
                WarehousingPage_ReservationMethod2_ReserveAvailableQuantity = 1748,
                
                // Excerpt from layout element 'StructureLines'.
                WarehousingPage_ReservationMethod2_ReserveAvailableQuantity_StructureLines = 1750,
                
                // Excerpt from layout element 'ThisProduct'.
                WarehousingPage_ReservationMethod2_ReserveAvailableQuantity_ThisProduct = 1749,
                
                // Excerpt from layout element 'ReserveOnlyIfTheWholeQuantityIsAvailable'.
                WarehousingPage_ReservationMethod2_ReserveOnlyIfTheWholeQuantityIsAvailable = 1751,
                
                // Excerpt from layout element 'StructureLines'.
                WarehousingPage_ReservationMethod2_ReserveOnlyIfTheWholeQuantityIsAvailable_StructureLines = 1753,
                
                // Excerpt from layout element 'ThisProduct'.
                WarehousingPage_ReservationMethod2_ReserveOnlyIfTheWholeQuantityIsAvailable_ThisProduct = 1752,
                
                // Excerpt from layout element 'RowBlock'.
                WarehousingPage_ReservationMethod2_RowBlock = 1745,
                
                // Excerpt from layout element 'RowHeaderColumn'.
                WarehousingPage_ReservationMethod2_RowHeaderColumn = 1742,
                
                // Excerpt from layout element 'StructureLines'.
                WarehousingPage_ReservationMethod2_StructureLines = 1744,
                
                // Excerpt from layout element 'ThisProduct'.
                WarehousingPage_ReservationMethod2_ThisProduct = 1743,
            }
        }
    }
}
