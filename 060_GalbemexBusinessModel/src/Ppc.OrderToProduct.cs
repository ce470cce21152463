/*
 * Defines fixed integer codes for named order, order-line, tax-statement, payment and pricing
 * options as enums nested inside Ppc and its classes, next to a set of sealed classes whose only
 * member is a public parameterless constructor that runs no code. No method here reads, converts
 * or stores these codes. The integer values are the only shared state, so anything that persists
 * or compares them relies on each value staying as written. Members are listed mostly by name, not
 * by value, and several enums reuse a member name with a different number.
 */
namespace Galbemex.BusinessModel
{
    public sealed partial class Ppc
    {
        public sealed partial class Order
        {
            /// <summary>
            /// Most workflow steps take a block of four consecutive codes: the bare name, then
            /// _ReadyFor at +1, _Performed at +2 and _Excluded at +3. Acceptance is 77, 78, 79, 80
            /// and Returning is 61, 62, 63, 64. DeliveryNotes (89–91), StructureLinesFinished
            /// (120–122) and FinalCostOnProductTransactions (123–125) stop after _Performed. Apart
            /// from RowBlock1–RowBlock8 (810–817), the codes run without gaps from 42 to 163. No
            /// member is 0, so default(OrderStatus) is a value that Enum.IsDefined reports as
            /// undefined.
            /// </summary>
            public enum OrderStatus
            {
                /// <summary>
				/// ID 77.
				/// </summary>
				Acceptance = 77,
                /// <summary>
				/// ID 80.
				/// </summary>
				Acceptance_Excluded = 80,
                /// <summary>
				/// ID 79.
				/// </summary>
				Acceptance_Performed = 79,
                /// <summary>
				/// ID 78.
				/// </summary>
				Acceptance_ReadyFor = 78,
                /// <summary>
                /// The three provider error codes are 161 for registering the sale, 162 for the
                /// refund and 163 for cancelling the reservation. Sorting by name puts them in the
                /// order 161, 163, 162, so the position of a member says nothing about its value.
                /// </summary>
                AnErrorOccurredDuringRegisteringOfTheSaleAtThePaymentServiceProvider = 161,
                AnErrorOccurredDuringTheCancellingOfTheReservationAtThePaymentServiceProvider = 163,
                AnErrorOccurredDuringTheRefundAtThePaymentServiceProvider = 162,
                /// <summary>
                /// ApprovalStatusRelated (146) is one below ApprovalStatus (147), even though it is
                /// listed after it. These two open the run 146–163 that the credit-card and
                /// payment-provider codes continue.
                /// </summary>
                ApprovalStatus = 147,
                ApprovalStatusRelated = 146,
                /// <summary>
				/// ID 126.
				/// </summary>
				Cancelling = 126,
                /// <summary>
				/// ID 129.
				/// </summary>
				Cancelling_Excluded = 129,
                /// <summary>
				/// ID 128.
				/// </summary>
				Cancelling_Performed = 128,
                /// <summary>
				/// ID 127.
				/// </summary>
				Cancelling_ReadyFor = 127,
                /// <summary>
                /// ConnectionDisturbance (154) sits next to
                /// ProgramForConnectingToPaymentServiceProviderNotFound (155) and
                /// UnableToConnectToPaymentServiceProvider (156). The three connection-related
                /// codes are consecutive, although they are declared far apart.
                /// </summary>
                ConnectionDisturbance = 154,
                /// <summary>
				/// ID 53.
				/// </summary>
				ConsignmentNotes = 53,
                /// <summary>
				/// ID 56.
				/// </summary>
				ConsignmentNotes_Excluded = 56,
                /// <summary>
				/// ID 55.
				/// </summary>
				ConsignmentNotes_Performed = 55,
                /// <summary>
				/// ID 54.
				/// </summary>
				ConsignmentNotes_ReadyFor = 54,
                /// <summary>
                /// ContractAmountIsMissingOnCreditCardOrder (153) ends a run of four consecutive
                /// codes that begins with the invoice-reference code (150), the ISO-code code (151)
                /// and the invoice-customer code (152).
                /// </summary>
                ContractAmountIsMissingOnCreditCardOrder = 153,
                CreditCardOrderPage = 148,
                CreditCardOrderProcessing = 158,
                CreditCardOrderValidation = 149,
                CreditNoteIsAlreadyCreatedAndSuspendedFromAdditionalCreditNote = 159,
                /// <summary>
				/// ID 89.
				/// </summary>
				DeliveryNotes = 89,
                /// <summary>
				/// ID 91.
				/// </summary>
				DeliveryNotes_Performed = 91,
                /// <summary>
				/// ID 90.
				/// </summary>
				DeliveryNotes_ReadyFor = 90,
                DocumentCenter = 138,
                Edi = 136,
                /// <summary>
                /// ExcessiveQuantity is 143 here but 798 in OrderLine.OrderLineStatus. Casting 143
                /// to OrderLineStatus therefore gives an undefined value, not the member of the
                /// same name, so converting between the two enums has to go by name.
                /// </summary>
                ExcessiveQuantity = 143,
                /// <summary>
				/// ID 48.
				/// </summary>
				Excluded = 48,
                /// <summary>
                /// FinalCostOnProductTransactions opens a three-code block (123, with _ReadyFor 124
                /// and _Performed 125) directly after StructureLinesFinished (120–122). Because it
                /// has no _Excluded member, the next code, 126, belongs to Cancelling.
                /// </summary>
                FinalCostOnProductTransactions = 123,
                /// <summary>
				/// ID 125.
				/// </summary>
				FinalCostOnProductTransactions_Performed = 125,
                /// <summary>
				/// ID 124.
				/// </summary>
				FinalCostOnProductTransactions_ReadyFor = 124,
                /// <summary>
				/// ID 65.
				/// </summary>
				Finishing = 65,
                /// <summary>
				/// ID 68.
				/// </summary>
				Finishing_Excluded = 68,
                /// <summary>
				/// ID 67.
				/// </summary>
				Finishing_Performed = 67,
                /// <summary>
				/// ID 66.
				/// </summary>
				Finishing_ReadyFor = 66,
                /// <summary>
				/// ID 96.
				/// </summary>
				GoodsReceived = 96,
                /// <summary>
				/// ID 99.
				/// </summary>
				GoodsReceived_Excluded = 99,
                /// <summary>
				/// ID 98.
				/// </summary>
				GoodsReceived_Performed = 98,
                /// <summary>
				/// ID 97.
				/// </summary>
				GoodsReceived_ReadyFor = 97,
                /// <summary>
				/// ID 112.
				/// </summary>
				Inquiries = 112,
                /// <summary>
				/// ID 115.
				/// </summary>
				Inquiries_Excluded = 115,
                /// <summary>
				/// ID 114.
				/// </summary>
				Inquiries_Performed = 114,
                /// <summary>
				/// ID 113.
				/// </summary>
				Inquiries_ReadyFor = 113,
                /// <summary>
                /// InsideToleranceLevel (141), OutsideToleranceLevel (142) and ExcessiveQuantity
                /// (143) are consecutive. OrderLineStatus repeats these names as 796, 797 and 798,
                /// so each name appears in both enums with a fixed difference of 655.
                /// </summary>
                InsideToleranceLevel = 141,
                InvoiceAmountIsToBigComparedToReservedAmountAtThePaymentServiceProvider = 160,
                InvoiceCustomerNoIsMissingOnCreditCardOrder = 152,
                /// <summary>
				/// ID 92.
				/// </summary>
				InvoiceReceived = 92,
                /// <summary>
				/// ID 95.
				/// </summary>
				InvoiceReceived_Excluded = 95,
                /// <summary>
				/// ID 94.
				/// </summary>
				InvoiceReceived_Performed = 94,
                /// <summary>
				/// ID 93.
				/// </summary>
				InvoiceReceived_ReadyFor = 93,
                /// <summary>
				/// ID 49.
				/// </summary>
				InvoicesOrCreditNotes = 49,
                /// <summary>
				/// ID 52.
				/// </summary>
				InvoicesOrCreditNotes_Excluded = 52,
                /// <summary>
				/// ID 51.
				/// </summary>
				InvoicesOrCreditNotes_Performed = 51,
                /// <summary>
				/// ID 50.
				/// </summary>
				InvoicesOrCreditNotes_ReadyFor = 50,
                /// <summary>
                /// LockedOrTransferred (133) sits between Miscellaneous (132) and
                /// PrecalculatedProduction (134) in the block 130–145. That block also holds
                /// Miscellaneous_RightColumn at 145, which is therefore not adjacent to
                /// Miscellaneous_LeftColumn (131).
                /// </summary>
                LockedOrTransferred = 133,
                /// <summary>
				/// ID 132.
				/// </summary>
				Miscellaneous = 132,
                /// <summary>
				/// ID 131.
				/// </summary>
				Miscellaneous_LeftColumn = 131,
                /// <summary>
				/// ID 145.
				/// </summary>
				Miscellaneous_RightColumn = 145,
                /// <summary>
				/// ID 130.
				/// </summary>
				MiscellaneousPage = 130,
                /// <summary>
				/// ID 73.
				/// </summary>
				OrderConfirmations = 73,
                /// <summary>
				/// ID 76.
				/// </summary>
				OrderConfirmations_Excluded = 76,
                /// <summary>
				/// ID 75.
				/// </summary>
				OrderConfirmations_Performed = 75,
                /// <summary>
				/// ID 74.
				/// </summary>
				OrderConfirmations_ReadyFor = 74,
                /// <summary>
                /// OrderMatchInProgress (140) directly follows OrderMatchStatus (139).
                /// OrderLineStatus keeps OrderMatchStatus (794) but pairs it with
                /// OrderMatchNotInUse (795) and has no in-progress member.
                /// </summary>
                OrderMatchInProgress = 140,
                OrderMatchStatus = 139,
                /// <summary>
                /// OrderStatusPage (43) follows Pages (42). These are the lowest codes in the enum,
                /// and the run without gaps starts at them.
                /// </summary>
                OrderStatusPage = 43,
                Origin = 135,
                OriginalValuesOverwritten = 144,
                OutsideToleranceLevel = 142,
                /// <summary>
				/// ID 57.
				/// </summary>
				PackingSlips = 57,
                /// <summary>
				/// ID 60.
				/// </summary>
				PackingSlips_Excluded = 60,
                /// <summary>
				/// ID 59.
				/// </summary>
				PackingSlips_Performed = 59,
                /// <summary>
				/// ID 58.
				/// </summary>
				PackingSlips_ReadyFor = 58,
                /// <summary>
				/// ID 42.
				/// </summary>
				Pages = 42,
                /// <summary>
				/// ID 47.
				/// </summary>
				Performed = 47,
                /// <summary>
				/// ID 69.
				/// </summary>
				PickLists = 69,
                /// <summary>
				/// ID 72.
				/// </summary>
				PickLists_Excluded = 72,
                /// <summary>
				/// ID 71.
				/// </summary>
				PickLists_Performed = 71,
                /// <summary>
				/// ID 70.
				/// </summary>
				PickLists_ReadyFor = 70,
                PrecalculatedProduction = 134,
                /// <summary>
				/// ID 85.
				/// </summary>
				Prepayment = 85,
                /// <summary>
				/// ID 88.
				/// </summary>
				Prepayment_Excluded = 88,
                /// <summary>
				/// ID 87.
				/// </summary>
				Prepayment_Performed = 87,
                /// <summary>
				/// ID 86.
				/// </summary>
				Prepayment_ReadyFor = 86,
                /// <summary>
				/// ID 116.
				/// </summary>
				ProductionOrders = 116,
                /// <summary>
				/// ID 119.
				/// </summary>
				ProductionOrders_Excluded = 119,
                /// <summary>
				/// ID 118.
				/// </summary>
				ProductionOrders_Performed = 118,
                /// <summary>
				/// ID 117.
				/// </summary>
				ProductionOrders_ReadyFor = 117,
                ProgramForConnectingToPaymentServiceProviderNotFound = 155,
                /// <summary>
				/// ID 104.
				/// </summary>
				PurchaseConfirmation = 104,
                /// <summary>
				/// ID 107.
				/// </summary>
				PurchaseConfirmation_Excluded = 107,
                /// <summary>
				/// ID 106.
				/// </summary>
				PurchaseConfirmation_Performed = 106,
                /// <summary>
				/// ID 105.
				/// </summary>
				PurchaseConfirmation_ReadyFor = 105,
                /// <summary>
				/// ID 108.
				/// </summary>
				PurchaseOrders = 108,
                /// <summary>
				/// ID 111.
				/// </summary>
				PurchaseOrders_Excluded = 111,
                /// <summary>
				/// ID 110.
				/// </summary>
				PurchaseOrders_Performed = 110,
                /// <summary>
				/// ID 109.
				/// </summary>
				PurchaseOrders_ReadyFor = 109,
                /// <summary>
				/// ID 81.
				/// </summary>
				Quotations = 81,
                /// <summary>
				/// ID 84.
				/// </summary>
				Quotations_Excluded = 84,
                /// <summary>
				/// ID 83.
				/// </summary>
				Quotations_Performed = 83,
                /// <summary>
				/// ID 82.
				/// </summary>
				Quotations_ReadyFor = 82,
                /// <summary>
				/// ID 46.
				/// </summary>
				ReadyFor = 46,
                /// <summary>
                /// The generic ReadyFor (46), Performed (47) and Excluded (48) follow this combined
                /// code (44), with RowHeaderColumn (45) in between. Unlike the workflow blocks,
                /// these three have no bare base member ahead of them.
                /// </summary>
                ReadyForOrPerformedOrExcluded = 44,
                /// <summary>
				/// ID 61.
				/// </summary>
				Returning = 61,
                /// <summary>
				/// ID 64.
				/// </summary>
				Returning_Excluded = 64,
                /// <summary>
				/// ID 63.
				/// </summary>
				Returning_Performed = 63,
                /// <summary>
				/// ID 62.
				/// </summary>
				Returning_ReadyFor = 62,
                /// <summary>
				/// ID 810.
				/// </summary>
				RowBlock1 = 810,
                /// <summary>
				/// ID 811.
				/// </summary>
				RowBlock2 = 811,
                /// <summary>
				/// ID 812.
				/// </summary>
				RowBlock3 = 812,
                /// <summary>
				/// ID 813.
				/// </summary>
				RowBlock4 = 813,
                /// <summary>
				/// ID 814.
				/// </summary>
				RowBlock5 = 814,
                /// <summary>
				/// ID 815.
				/// </summary>
				RowBlock6 = 815,
                /// <summary>
				/// ID 816.
				/// </summary>
				RowBlock7 = 816,
                /// <summary>
				/// ID 817.
				/// </summary>
				RowBlock8 = 817,
                /// <summary>
				/// ID 45.
				/// </summary>
				RowHeaderColumn = 45,
                /// <summary>
				/// ID 100.
				/// </summary>
				SentFromSupplier = 100,
                /// <summary>
				/// ID 103.
				/// </summary>
				SentFromSupplier_Excluded = 103,
                /// <summary>
				/// ID 102.
				/// </summary>
				SentFromSupplier_Performed = 102,
                /// <summary>
				/// ID 101.
				/// </summary>
				SentFromSupplier_ReadyFor = 101,
                /// <summary>
				/// ID 120.
				/// </summary>
				StructureLinesFinished = 120,
                /// <summary>
				/// ID 122.
				/// </summary>
				StructureLinesFinished_Performed = 122,
                /// <summary>
				/// ID 121.
				/// </summary>
				StructureLinesFinished_ReadyFor = 121,
                /// <summary>
                /// TheCurrencyLacksIsoCode is 151, one above
                /// ThePaymentServiceProvidersInvoiceReferenceIsMissing (150) on the next line. The
                /// two are listed in name order, which here reverses their numeric order.
                /// </summary>
                TheCurrencyLacksIsoCode = 151,
                ThePaymentServiceProvidersInvoiceReferenceIsMissing = 150,
                UnableToConnectToPaymentServiceProvider = 156,
                UserNameOrPasswordForPaymentServiceIsNotRegisteredInCompanyData = 157,
                /// <summary>
                /// GalbemexXml is listed last but its code 137 falls between Edi (136) and
                /// DocumentCenter (138); the value, not the position, is what identifies it.
                /// </summary>
                GalbemexXml = 137,
            }

            /// <summary>
            /// The three codes are consecutive, 2890 to 2892. ResaveDate has the lowest value even
            /// though it is listed last. No member is 0.
            /// </summary>
            public enum Resave
            {
                ExpandedCreditControl = 2891,
                MessageDialogs = 2892,
                ResaveDate = 2890,
            }

            /// <summary>
            /// Order.Sent (2973–2976), OrderLine.Confirmed (2977–2980) and OrderLine.Sent
            /// (2981–2984) form one unbroken run. Each keeps the same order: date member,
            /// TransportTime, ReserveAgainstAllOrders, OverwriteNonBlankDates. For example,
            /// TransportTime is 2974 here, 2978 in Confirmed and 2982 in OrderLine.Sent.
            /// </summary>
            public enum Sent
            {
                OverwriteNonBlankDates = 2976,
                RealDeliveryDate = 2973,
                ReserveAgainstAllOrders = 2975,
                TransportTime = 2974,
            }

            /// <summary>
            /// OnlyFinished (189) is the only member. default(Transfer) is 0, which is not
            /// OnlyFinished and is not a defined member.
            /// </summary>
            public enum Transfer
            {
                OnlyFinished = 189,
            }
        }

        /// <summary>
        /// Like each sealed class in this namespace block, OrderAttachment declares only a public
        /// parameterless constructor with an empty body. Creating one sets no state, and sealed
        /// prevents deriving from it.
        /// </summary>
        public sealed class OrderAttachment
        {
            public OrderAttachment()
            { }
        }

        public sealed class OrderDocument
        {
            public OrderDocument()
            { }
        }

        public sealed class OrderDocumentAttachment
        {
            public OrderDocumentAttachment()
            { }
        }

        public sealed class OrderDocumentLine
        {
            public OrderDocumentLine()
            { }
        }

        public sealed class OrderLine
        {
            public OrderLine()
            { }

            /// <summary>
            /// Confirmed uses the four slots that separate Order.Sent from OrderLine.Sent, with
            /// ConfirmedDate (2977) in the place RealDeliveryDate takes in both Sent enums.
            /// </summary>
            public enum Confirmed
            {
                ConfirmedDate = 2977,
                OverwriteNonBlankDates = 2980,
                ReserveAgainstAllOrders = 2979,
                TransportTime = 2978,
            }

            /// <summary>
            /// The codes run without gaps from 2937 to 2968. Options that vary by order type come
            /// as base, then _Purchase, then _Production. CopyDeliveryAddressFromOriginalOrder is
            /// 2944, 2945, 2946 and OneProductPerOrder is 2951, 2952, 2953.
            /// CopyCostPriceToPriceFromOriginalLine (2957–2958), CopyEachOrderLineSeparately
            /// (2949–2950) and UseNormalSupplierFromStockBalance (2947–2948) stop after _Purchase.
            /// </summary>
            public enum GenerateOrders
            {
                CopyCostPriceToPriceFromOriginalLine = 2957,
                CopyCostPriceToPriceFromOriginalLine_Purchase = 2958,
                CopyDeliveryAddressFromOriginalOrder = 2944,
                CopyDeliveryAddressFromOriginalOrder_Production = 2946,
                CopyDeliveryAddressFromOriginalOrder_Purchase = 2945,
                CopyEachOrderLineSeparately = 2949,
                CopyEachOrderLineSeparately_Purchase = 2950,
                CopyOrgUnitsFromOriginalLine = 2959,
                CopyOrgUnitsFromOriginalLine_Production = 2961,
                CopyOrgUnitsFromOriginalLine_Purchase = 2960,
                CopyProcessingMethodFromOriginalLine = 2954,
                CopyProcessingMethodFromOriginalLine_Production = 2956,
                CopyProcessingMethodFromOriginalLine_Purchase = 2955,
                CopySellerBuyerFromOriginalLine = 2962,
                CopySellerBuyerFromOriginalLine_Production = 2964,
                CopySellerBuyerFromOriginalLine_Purchase = 2963,
                FromSalesOrder = 2943,
                OneProductPerOrder = 2951,
                OneProductPerOrder_Production = 2953,
                OneProductPerOrder_Purchase = 2952,
                /// <summary>
                /// Production (2941) is one above Purchase (2940). This matches the suffixed
                /// families, where _Purchase always precedes _Production.
                /// </summary>
                Production = 2941,
                Purchase = 2940,
                PurchaseEconomicOrderQuantityFromDeliveryAlternativeOrStockBalance = 2968,
                PurchaseOrProduction = 2937,
                QuantityRounding = 2965,
                RefillToMinimumStockLevelFromStockBalance = 2967,
                RoundingRulesFromStockBalance = 2966,
                RowBlock = 2942,
                RowHeaderColumn1 = 2938,
                RowHeaderColumn2 = 2939,
                UseNormalSupplierFromStockBalance = 2947,
                UseNormalSupplierFromStockBalance_Purchase = 2948,
            }

            /// <summary>
            /// The codes fall into separate runs without gaps: 190–201, 368–388, 743–746, 793–807
            /// and the single RowBlock at 818. ReadyFor (201) and Performed (368) lie in different
            /// runs, and there is no Excluded member.
            /// </summary>
            public enum OrderLineStatus
            {
                AcceptedByUs = 193,
                AccountFreightAndCustomsOnPurchase = 198,
                Cancelled = 376,
                Columns = 190,
                ConfirmedBySupplier = 744,
                /// <summary>
                /// DeliveryNotes follows the base, _ReadyFor, _Performed pattern of OrderStatus
                /// (369, 370, 371), but its values differ from OrderStatus.DeliveryNotes (89–91). A
                /// cast between the enums does not preserve the name.
                /// </summary>
                DeliveryNotes = 369,
                DeliveryNotes_Performed = 371,
                DeliveryNotes_ReadyFor = 370,
                DiscontinuedFromRange = 196,
                ExcessiveQuantity = 798,
                ExemptFromOrderGenerating = 197,
                Expanded = 375,
                Finish0AndReleaseReservations = 793,
                Head = 802,
                InsideToleranceLevel = 796,
                LeftColumn = 191,
                Line = 803,
                LocationControl = 804,
                LooseAllocation = 194,
                ManualFinishDate = 746,
                MaxAmountIsUsed = 383,
                MinAmountIsUsed = 382,
                NoSplitPrice = 801,
                NoStructureHead = 373,
                Options1 = 192,
                Options2 = 195,
                /// <summary>
                /// The numbers in Options1 to Options7 follow declaration order, but the values do
                /// not step by one: 192, 195, 377, 381, 384, 388, 745.
                /// </summary>
                Options3 = 377,
                Options4 = 381,
                Options5 = 384,
                Options6 = 388,
                Options7 = 745,
                OrderMatchNotInUse = 795,
                OrderMatchStatus = 794,
                OriginalValuesOverwritten = 799,
                OutsideToleranceLevel = 797,
                OverriddenPrice = 386,
                Performed = 368,
                PriceCollected = 385,
                Quantity = 805,
                ReadyFor = 201,
                ReadyForOrPerformed = 199,
                RightColumn = 387,
                RowBlock = 818,
                RowHeaderColumn = 200,
                SentFromSupplier = 743,
                SplitPrice = 800,
                StructureHead = 372,
                TimeScheduleApproved = 379,
                TransferredFromAppointments = 378,
                TransferredToWage = 380,
                Unexpanded = 374,
                Volume = 807,
                Weight = 806,
            }

			/// <summary>
			/// The names match Order.Sent, but every value is 8 higher. Inside OrderLine, an
			/// unqualified Sent resolves to this enum rather than to Order.Sent, so code written in
			/// one class and moved to the other changes which codes it uses.
			/// </summary>
			public enum Sent
            {
                OverwriteNonBlankDates = 2984,
                RealDeliveryDate = 2981,
                ReserveAgainstAllOrders = 2983,
                TransportTime = 2982,
            }
        }

        /// <summary>
        /// The OrgUnit classes are declared in text order (1, 10, 11, 12, 2 through 9), which has
        /// no effect at run time. Each has only an empty parameterless constructor.
        /// </summary>
        public sealed class OrgUnit1
        {
            public OrgUnit1()
            { }
        }

        public sealed class OrgUnit10
        {
            public OrgUnit10()
            { }
        }

        public sealed class OrgUnit11
        {
            public OrgUnit11()
            { }
        }

        public sealed class OrgUnit12
        {
            public OrgUnit12()
            { }
        }

        public sealed class OrgUnit2
        {
            public OrgUnit2()
            { }
        }

        public sealed class OrgUnit3
        {
            public OrgUnit3()
            { }
        }

        public sealed class OrgUnit4
        {
            public OrgUnit4()
            { }
        }

        public sealed class OrgUnit5
        {
            public OrgUnit5()
            { }
        }

        public sealed class OrgUnit6
        {
            public OrgUnit6()
            { }
        }

        public sealed class OrgUnit7
        {
            public OrgUnit7()
            { }
        }

        public sealed class OrgUnit8
        {
            public OrgUnit8()
            { }
        }

        public sealed class OrgUnit9
        {
            public OrgUnit9()
            { }
        }

		/// <summary>
		/// The nested enum is a type member, so it is reached as
		/// OssTaxStatementLog.WithdrawOssTaxStatement without creating an instance.
		/// </summary>
		public sealed class OssTaxStatementLog
        {
            public OssTaxStatementLog()
            { }

            /// <summary>
            /// The codes form two separate runs: 174–175 for the delete and reverse options and
            /// 1463–1465 for the batch and direct-update options. DirectUpdate here is 1465, while
            /// PaymentLine.CreateAccountBatch.DirectUpdate is 1261, so the shared name does not
            /// mean a shared value.
            /// </summary>
            public enum WithdrawOssTaxStatement
            {
                DeleteNonUpdatedBatch = 174,
                DirectUpdate = 1465,
                NonUpdatedBatch = 1463,
                ReverseUpdatedBatch = 175,
                UpdatedBatch = 1464,
            }
        }

        public sealed class OssTaxTerm
        {
            public OssTaxTerm()
            { }
        }

        public sealed class Participant
        {
            public Participant()
            { }
        }

        public sealed class Payment
        {
            public Payment()
            { }
        }

        public sealed class PaymentLine
        {
            public PaymentLine()
            { }

            /// <summary>
            /// DirectUpdate (1261) is the only member. default(CreateAccountBatch) is 0, not
            /// DirectUpdate.
            /// </summary>
            public enum CreateAccountBatch
            {
                DirectUpdate = 1261,
            }
        }

        public sealed class PickList
        {
            public PickList()
            { }
        }

		public sealed class PriceAndDiscountMatrix
        {
            public PriceAndDiscountMatrix()
            { }

            /// <summary>
            /// The codes run without gaps from 1155 to 1171, and each group header is followed by
            /// its entries. Sales 1156 is followed by SalesPrice 1157, SalesDiscount 1158 and
            /// SalesPriceAddition 1159. Hire covers 1160–1162 and Purchase covers 1164–1166.
            /// NoDiscountPercentOn 1168 is followed by its Sales 1169, Hire 1170 and Purchase 1171
            /// variants. CompensationPrice (1163) and CostPrice (1167) sit between the groups.
            /// </summary>
            public enum FixedPricesAndDiscounts
            {
                /// <summary>
				/// ID 1163.
				/// </summary>
				CompensationPrice = 1163,
                /// <summary>
				/// ID 1167.
				/// </summary>
				CostPrice = 1167,
                /// <summary>
				/// ID 1155.
				/// </summary>
				DoNotUseMoreFavourable = 1155,
                /// <summary>
				/// ID 1160.
				/// </summary>
				Hire = 1160,
                /// <summary>
				/// ID 1162.
				/// </summary>
				HireDiscount = 1162,
                /// <summary>
				/// ID 1161.
				/// </summary>
				HirePrice = 1161,
                /// <summary>
				/// ID 1168.
				/// </summary>
				NoDiscountPercentOn = 1168,
                /// <summary>
				/// ID 1170.
				/// </summary>
				NoDiscountPercentOnHirePrice = 1170,
                /// <summary>
				/// ID 1171.
				/// </summary>
				NoDiscountPercentOnPurchasePrice = 1171,
                /// <summary>
				/// ID 1169.
				/// </summary>
				NoDiscountPercentOnSalesPrice = 1169,
                /// <summary>
				/// ID 1164.
				/// </summary>
				Purchase = 1164,
                /// <summary>
				/// ID 1166.
				/// </summary>
				PurchaseDiscount = 1166,
                /// <summary>
				/// ID 1165.
				/// </summary>
				PurchasePrice = 1165,
                /// <summary>
				/// ID 1156.
				/// </summary>
				Sales = 1156,
                /// <summary>
				/// ID 1158.
				/// </summary>
				SalesDiscount = 1158,
                /// <summary>
				/// ID 1157.
				/// </summary>
				SalesPrice = 1157,
                /// <summary>
				/// ID 1159.
				/// </summary>
				SalesPriceAddition = 1159,
            }
        }

        public sealed class PriceRefund
        {
            public PriceRefund()
            { }
        }

        public sealed class PrinterSetup
        {
            public PrinterSetup()
            { }
        }

        public sealed partial class Product
        {
            /// <summary>
            /// Product is declared partial, as Ppc and Order are, while the other classes in this
            /// block are not. Its constructor, like theirs, takes no arguments and runs no code.
            /// </summary>
            public Product()
            { }
        }
    }
}
