/*
 * Declares fixed integer codes as enums nested in MessageCatalog.Dialog, one enum per group, with
 * every member pinned to an explicit int value. There are no methods and no state: a value is used
 * by casting it to or from int, or through the System.Enum helpers. No two members anywhere in the
 * file share a value, and most groups fill one unbroken run of numbers, so each code names exactly
 * one member. Members are listed roughly by name, not by value, and since no value is implied,
 * inserting or reordering members leaves every existing code as it is.
 */
namespace Galbemex.BusinessModel
{
    public sealed partial class MessageCatalog
    {
        public sealed partial class Dialog
        {
            /// <summary>
            /// Only 6325 is named here. default(MakeBatchWithDifferences) is 0, which no member
            /// carries, so a field of this type that was never assigned fails Enum.IsDefined and
            /// prints as "0". The same holds for every enum in this file, since none defines a zero
            /// member.
            /// </summary>
            public enum MakeBatchWithDifferences : int
            {
                DirectUpdate = 6325,
            }

            /// <summary>
            /// Values 5990 to 5992 run opposite to the listing: ParticipantUseContact is lowest and
            /// ByAggregate highest. A numeric comparison therefore ranks ByAggregate above the
            /// other two, and Enum.GetValues returns it last.
            /// </summary>
            public enum MakeParticipants : int
            {
                ByAggregate = 5992,
                ParticipantUnique = 5991,
                ParticipantUseContact = 5990,
            }

            /// <summary>
            /// Fills 6988 through 6992 with no gap. The two MasterOrgUnit members take the lower
            /// pair, the two AffectsOrgUnit members the next pair, and CustomerNoOnAgreements
            /// closes the run.
            /// </summary>
            public enum MasterOrgUnit : int
            {
                AffectsOrgUnit1To12 = 6990,
                AffectsOrgUnitX = 6991,
                CustomerNoOnAgreements = 6992,
                MasterOrgUnit1To12 = 6988,
                MasterOrgUnitX = 6989,
            }

            /// <summary>
            /// Nine members fill 5975 to 5983 exactly. Any int in that range casts to a named
            /// member, while one outside it, say 5984, casts to an unnamed value whose ToString is
            /// the digits "5984".
            /// </summary>
            public enum MergeLetters : int
            {
                DataSource = 5976,
                DeleteSource = 5983,
                Fax = 5980,
                File = 5982,
                Mail = 5981,
                /// <summary>
                /// The lowest code in the group. Enum.GetValues sorts by value, so this member
                /// comes first there, although the listing shows it sixth.
                /// </summary>
                MergeDocument = 5975,
                OnlyFile = 5978,
                OutputType = 5977,
                Printer = 5979,
            }

            /// <summary>
            /// Four consecutive codes, 6402 to 6405. MiscExport is the lowest, YearPeriod and
            /// FormatImpFile follow, and ExportGeneralLedgerBalanceForOrgUnit1s is the highest.
            /// </summary>
            public enum MiscExportDialog : int
            {
                ExportGeneralLedgerBalanceForOrgUnit1s = 6405,
                FormatImpFile = 6404,
                MiscExport = 6402,
                YearPeriod = 6403,
            }

            /// <summary>
            /// Holds one code, 6817. The enum carries no [Flags] attribute, so ToString treats its
            /// value as a plain number: 6817 prints as RespUnitX and any other int prints as
            /// digits.
            /// </summary>
            public enum MissingObligatoryValueFlags : int
            {
                RespUnitX = 6817,
            }

            /// <summary>
            /// Six codes from 8139 to 8144. In value order they are SelectTable, SelectColumn,
            /// SelectProcessing, SelectReport, SelectCommand, SelectMisc, which differs from the
            /// alphabetical listing. Code that sorts or iterates by value sees that order.
            /// </summary>
            public enum ModelObjectDialog : int
            {
                SelectColumn = 8140,
                SelectCommand = 8143,
                SelectMisc = 8144,
                SelectProcessing = 8141,
                SelectReport = 8142,
                SelectTable = 8139,
            }

            /// <summary>
            /// In value order: Insert 5719, Before 5720, After 5721, Column 5722. Looping over
            /// Enum.GetValues therefore yields Insert first and Column last.
            /// </summary>
            public enum Move : int
            {
                After = 5721,
                Before = 5720,
                Column = 5722,
                Insert = 5719,
            }

            /// <summary>
            /// A From/To pair at 4679 and 4680, so From &lt; To holds numerically and a sort by
            /// value keeps the pair in that order.
            /// </summary>
            public enum MoveSuspensionDate : int
            {
                From = 4679,
                To = 4680,
            }

            /// <summary>
            /// Four codes, 5726 to 5729: Text, Window, PageElement, Column in value order.
            /// PageSetup also has a member called Name (4814), which is unrelated to this type;
            /// only the enclosing prefix tells the two apart.
            /// </summary>
            public enum Name : int
            {
                Column = 5729,
                PageElement = 5728,
                Text = 5726,
                Window = 5727,
            }

            /// <summary>
            /// Three consecutive codes: AgreementTimeLength 5999, AgreementFollowUp 6000,
            /// AgreementFollowUpDate 6001.
            /// </summary>
            public enum NewAgreement : int
            {
                AgreementFollowUp = 6000,
                AgreementFollowUpDate = 6001,
                AgreementTimeLength = 5999,
            }

            /// <summary>
            /// Twelve members fill 7262 to 7273. Customer takes the first code, CustomerNo and
            /// CustomerName follow, then the address parts from 7265 to 7269, the two identity
            /// numbers, and finally the two phone fields.
            /// </summary>
            public enum NewCustomerDialog : int
            {
                Customer = 7262,
                CustomerAddress1 = 7265,
                CustomerAddress2 = 7266,
                CustomerCompanyNo = 7270,
                CustomerCountry = 7269,
                CustomerMobilePhone = 7273,
                CustomerName = 7264,
                CustomerNo = 7263,
                CustomerPersonId = 7271,
                CustomerPostalArea = 7268,
                CustomerPostalCode = 7267,
                CustomerTelephone = 7272,
            }

            /// <summary>
            /// VerDescriptionOfNewDocumentVersion (6278) is below VerDescribeTheNewVersion (6279),
            /// although it is listed second.
            /// </summary>
            public enum NewVersion : int
            {
                VerDescribeTheNewVersion = 6279,
                VerDescriptionOfNewDocumentVersion = 6278,
            }

            /// <summary>
            /// Holds one code, 8202, the highest value in the file below ten thousand. As with the
            /// other Flags-suffixed enums here, no [Flags] attribute is applied.
            /// </summary>
            public enum NonPersistedOrderFlags : int
            {
                GrossWeightForFinishedNumber = 8202,
            }

            /// <summary>
            /// TextTypes is 4705 and Switch is 4706.
            /// </summary>
            public enum ObligatoricTextTypes : int
            {
                Switch = 4706,
                TextTypes = 4705,
            }

            /// <summary>
            /// Fifteen members take every value from 5911 to 5925. These are consecutive integers,
            /// not bit positions. OR-ing Accounting (5911) with DcLedger (5912) gives 5919, which
            /// is the code of OrdersFromAscii, so a bitwise combination of members cannot be told
            /// apart from a single member.
            /// </summary>
            public enum OldModuleFlags : int
            {
                Accounting = 5911,
                Big = 5921,
                DcLedger = 5912,
                EdiUser = 5925,
                Invoice = 5915,
                Order = 5916,
                OrdersFromAscii = 5919,
                Payment = 5913,
                PlOcrRecognition = 5924,
                PlScanning = 5922,
                PlWorkflow = 5923,
                Purchase = 5917,
                SalesSupport = 5914,
                VouchersFromAscii = 5918,
                ZData = 5920,
            }

            /// <summary>
            /// Twenty-seven members fill 4718 to 4744 with no gap. Value order starts with
            /// IncludeTable, JoinReferedTables, JoinUnderlayingTables and JoinForeignKeys, while
            /// NoSort, SortByName, SortByNo and SearchFieldsChooserClear take the last four codes.
            /// </summary>
            public enum OpenIncludeJoinLookUpSplitUnhideSearchFields : int
            {
                ChooseSearchFieldsForPageElement = 4723,
                FreeLocation = 4731,
                IncludeTable = 4718,
                JoinForeignKeys = 4721,
                JoinInside = 4736,
                JoinReferedTables = 4719,
                JoinUnderlayingTables = 4720,
                LookUpInFront = 4730,
                MacroField = 4737,
                MacroFieldName = 4738,
                MacroFromTable = 4739,
                MacroTable = 4740,
                NoSort = 4741,
                PageElementLocation = 4729,
                SearchFieldsChooserClear = 4744,
                SortByName = 4742,
                SortByNo = 4743,
                /// <summary>
                /// By value the four split members run SplitDown 4732, SplitRight 4733, SplitLeft
                /// 4734, SplitUp 4735, which does not match the alphabetical order shown.
                /// </summary>
                SplitDown = 4732,
                SplitLeft = 4734,
                SplitRight = 4733,
                SplitUp = 4735,
                UnhideColumns = 4725,
                UnhideControlColumns = 4726,
                UnhideHiddenColumns = 4724,
                UnhideInsertAfter = 4727,
                UnhideInsertBelow = 4728,
                UnhideToPageElement = 4722,
            }

            /// <summary>
            /// Eleven codes, 8170 to 8180. AttachToOrderDocuments holds the lowest, and the other
            /// ten follow from InvoicesAndCreditNotes at 8171 to OrderPrints at 8180.
            /// </summary>
            public enum OrderAttachmentProcessing : int
            {
                AttachToOrderDocuments = 8170,
                ConsignmentNotes = 8172,
                Inquiries = 8178,
                InvoicesAndCreditNotes = 8171,
                OrderConfirmations = 8175,
                OrderPrints = 8180,
                PackingSlips = 8173,
                PickLists = 8174,
                ProductionOrders = 8179,
                PurchaseOrders = 8177,
                Quotations = 8176,
            }

            /// <summary>
            /// Three codes, 5627 to 5629. ErrorWrongBuyer (5628) and ErrorOrderLocked (5629) share
            /// names with members of OrderDocumentBasisStatus but not values. Casting one enum to
            /// the other through int keeps 5628, which names nothing in OrderDocumentBasisStatus,
            /// so a conversion has to go by name.
            /// </summary>
            public enum OrderBasisStatus : int
            {
                ErrorOrderLocked = 5629,
                ErrorWrongBuyer = 5628,
                ImportBasisStatus = 5627,
            }

            /// <summary>
            /// 5615 to 5618. These begin a run that continues without a gap through
            /// OrderDocumentBasisStatus, OrderBasisStatus and OrderLineBasisStatus up to 5631.
            /// </summary>
            public enum OrderDocumentBasisPreferences : int
            {
                BatchInvoice = 5618,
                CreditNote = 5617,
                Factoring = 5616,
                ImportDocumentBasisPref = 5615,
            }

            /// <summary>
            /// Eight codes, 5619 to 5626, with import statuses and errors interleaved:
            /// ImportDocumentBasisStatus 5619, ErrorWrongBuyer 5620, ImportBasisStatus 5621,
            /// ErrorOrderLocked 5622, ImportLineBasisStatus 5623, ErrorWrongQuantity 5624, then
            /// ReadyForDone and DoneInvoice.
            /// </summary>
            public enum OrderDocumentBasisStatus : int
            {
                DoneInvoice = 5626,
                ErrorOrderLocked = 5622,
                ErrorWrongBuyer = 5620,
                ErrorWrongQuantity = 5624,
                ImportBasisStatus = 5621,
                ImportDocumentBasisStatus = 5619,
                ImportLineBasisStatus = 5623,
                ReadyForDone = 5625,
            }

            /// <summary>
            /// Fifteen members fill 5318 to 5332. The block starts right after the last
            /// OrderLineStatus code (5317) and ends just before Picking begins at 5333.
            /// </summary>
            public enum OrderDocumentsGeneral : int
            {
                AccumulatedTranscript = 5318,
                Edocument = 5319,
                Include = 5321,
                IncludeSerialNumbersFromReservationTable = 5325,
                IncludeSerialNumbersFromSerialNoTable = 5326,
                PageBreakAfterBreakLines = 5331,
                ProductDescriptionForActualLanguage = 5324,
                SetDeliveryMessageToCompleted = 5332,
                SupplierProduct = 5323,
                UserdefinedSorting = 5320,
                ViewBreakLinesFirst = 5330,
                ViewUnprocessedOrderLines = 5328,
                WeightAndDimensionsOnSumLines = 5322,
                WrapDescription = 5329,
                WriteOrderLineMemoes = 5327,
            }

            /// <summary>
            /// Forty-six members fill 5228 to 5273 with no gap. The sixteen Card-prefixed members
            /// occupy exactly 5245 to 5260, and no other member falls inside that span. The run
            /// from OrderPreferences at 5048 ends here.
            /// </summary>
            public enum OrderDocumentsOrderStatusAndExceptProcessing : int
            {
                Accepting = 5232,
                Cancelling = 5241,
                CardAmountExceedsReservation = 5251,
                CardCancelRegistrationError = 5250,
                CardConnectionError = 5259,
                CardCreditNoteCreated = 5257,
                CardMissingContractAmount = 5255,
                CardMissingCurrency = 5253,
                CardMissingInvoiceCustomer = 5254,
                CardMissingTransId = 5252,
                CardMissingUserPassword = 5247,
                CardMissingValues = 5256,
                CardOrderProcessing = 5260,
                CardPaymentDllMissing = 5245,
                CardRefundRegistrationError = 5249,
                CardSalesRegistrationError = 5248,
                CardUnableToConnect = 5246,
                CardValidationError = 5258,
                ConfirmedByUs = 5237,
                CreditCardOrder = 5262,
                DocumentCenter = 5268,
                DocumentCenterApproved = 5270,
                DocumentCenterStatus = 5269,
                DocumentProcessing = 5261,
                Edi = 5266,
                FinalCostOnProductTransactions = 5273,
                Finishing = 5231,
                GoodsReceive = 5234,
                InvoiceReceive = 5233,
                LocationsOnIncrease = 5264,
                LockedTransferred = 5242,
                Misc = 5239,
                MismatchInAmountOrQuantity = 5271,
                /// <summary>
                /// The lowest value in this enum, so Enum.GetValues returns it first.
                /// </summary>
                OrderDocuments = 5228,
                Originated = 5265,
                PrecalculatedProduction = 5244,
                Prepayment = 5238,
                PurchaseConfirmation = 5236,
                ReadyForDoneExcept = 5229,
                RecalculatePrice = 5240,
                RestrictFreightComputation = 5263,
                RestrictOnOrderGeneration = 5243,
                Returning = 5230,
                Sent = 5235,
                StructureLinesFinished = 5272,
                /// <summary>
                /// Listed last, outside the name order the rest of the list follows. Its value,
                /// 5267, falls between Edi (5266) and DocumentCenter (5268).
                /// </summary>
                GalbemexXml = 5267,
            }

            /// <summary>
            /// Two codes, 5630 and 5631, which close the run begun by
            /// OrderDocumentBasisPreferences. ErrorWrongQuantity repeats a name from
            /// OrderDocumentBasisStatus, where it is 5624, but here it is 5631.
            /// </summary>
            public enum OrderLineBasisStatus : int
            {
                ErrorWrongQuantity = 5631,
                ImportLineBasisStatus = 5630,
            }

            /// <summary>
            /// Thirty-six codes, 5282 to 5317. The StructureHead members take 5290 to 5293 and the
            /// SplittedPrice members 5294 to 5297, each group in an order that differs from the
            /// listing: for example, SplittedPriceNo is 5295 but appears last of its group.
            /// </summary>
            public enum OrderLineStatus : int
            {
                AccountFreightAndCustomsOnPurchase = 5307,
                Cancelled = 5298,
                ConfirmedBySupplier = 5283,
                /// <summary>
                /// This name also appears in OrderDocumentsOrderStatusAndExceptProcessing as 5237.
                /// The same applies to DocumentCenter, which is 5268 there and 5313 here.
                /// </summary>
                ConfirmedByUs = 5284,
                DeliveryMessages = 5289,
                DocumentCenter = 5313,
                DocumentCenterPrice = 5315,
                DocumentCenterQuantity = 5314,
                DoneDeliveryMessages = 5317,
                /// <summary>
                /// ReadyForDone, two members below, shares its name with
                /// OrderDocumentBasisStatus.ReadyForDone (5625), but here it is 5288.
                /// </summary>
                ExceptFromOrderGeneration = 5287,
                FinishZero = 5305,
                LocationControl = 5308,
                LooseAllocated = 5285,
                ManualFinishedDate = 5304,
                MaxAmountUsed = 5302,
                MinAmountUsed = 5303,
                OutgoesFromAssortment = 5286,
                OverriddenPrice = 5312,
                PriceFetched = 5306,
                Quantity = 5309,
                ReadyForDeliveryMessages = 5316,
                ReadyForDone = 5288,
                SentFromSupplier = 5282,
                SplittedPrice = 5294,
                SplittedPriceHead = 5296,
                SplittedPriceLine = 5297,
                SplittedPriceNo = 5295,
                StructureHead = 5290,
                StructureHeadExpanded = 5293,
                StructureHeadNo = 5291,
                StructureHeadUnexpanded = 5292,
                TimeScheduleApproved = 5300,
                TransferredFromAgreement = 5299,
                TransferredToWage = 5301,
                Volume = 5311,
                Weight = 5310,
            }

            /// <summary>
            /// Twenty-five codes, 5048 to 5072, with General at the bottom. The block ends directly
            /// below ProcessingMethodStockProcessing, which starts at 5073.
            /// </summary>
            public enum OrderPreferences : int
            {
                AccountClientResponsibilityAndBank = 5064,
                CollectionInvoice = 5057,
                ConfirmChangesManually = 5053,
                CreditNote = 5050,
                DeductClientResponsibilityAndBankBalance = 5063,
                DontCopyFromRemittanceSupplier = 5072,
                DontMoveConfirmedDeliveryDateEarlier = 5070,
                ExceptFromReduplication = 5055,
                FreeOfInvoiceFee = 5059,
                General = 5048,
                GrossPrices = 5049,
                InvoiceNoFromLabel = 5062,
                InvoiceReceive = 5067,
                Invoicing = 5056,
                JustifyExchangeRates = 5058,
                PickWholeOrder = 5054,
                Prepayment = 5069,
                ProduceCid = 5068,
                ReferencedOpenEntryFreeOfInterest = 5060,
                ReferencedOpenEntryFreeOfReminderFee = 5061,
                ReservationInsideDeliveryTime = 5052,
                ReservationOnSave = 5051,
                UseClientResponsibility2 = 5065,
                UseClientResponsibility3 = 5066,
                UseOriginalExchangeRateOnCreditNotes = 5071,
            }

            /// <summary>
            /// CreditSuspension 6050, CreditLimit 6051, DueInvoices 6052.
            /// </summary>
            public enum OrderTestResults : int
            {
                CreditLimit = 6051,
                CreditSuspension = 6050,
                DueInvoices = 6052,
            }

            /// <summary>
            /// Nine codes, 4868 to 4876. Up and Down sit at 4873 and 4874, and NotSelected is the
            /// highest.
            /// </summary>
            public enum OrganisationalUnitCombination : int
            {
                Down = 4874,
                ExpandButton = 4870,
                NotSelected = 4876,
                OrgUnitClass = 4869,
                OrgUnitClasses = 4871,
                OrgUnits = 4868,
                PageElement = 4875,
                Status = 4872,
                Up = 4873,
            }

            /// <summary>
            /// Shift 5836, Ctrl 5837 and InsertIntoJobQueue 5838, directly after PageElementFlags
            /// ends at 5835. Because these are consecutive codes, Shift | Ctrl yields 5837, the
            /// value of Ctrl alone.
            /// </summary>
            public enum PageElementActivityFlags : int
            {
                Ctrl = 5837,
                InsertIntoJobQueue = 5838,
                Shift = 5836,
            }

            /// <summary>
            /// Twelve codes, 5824 to 5835. XSizeTypeBitX and YSizeTypeBitX take the lowest two, and
            /// DontForwardPrintCommandsToTheMainPageElement the highest. No [Flags] attribute is
            /// applied.
            /// </summary>
            public enum PageElementFlags : int
            {
                DontForwardPrintCommandsToTheMainPageElement = 5835,
                JumpOver = 5828,
                NestedAppearence = 5834,
                PictureXInFrame = 5829,
                Scheme = 5832,
                Sheets = 5833,
                SkipButtonFrame = 5827,
                SkipFocusRectangle = 5830,
                UseTextVariableElement2InsteadOf1 = 5831,
                WiewFoldersInWindowList = 5826,
                XSizeTypeBitX = 5824,
                YSizeTypeBitX = 5825,
            }

            /// <summary>
            /// Holds one code, 4848.
            /// </summary>
            public enum PageElementPrintout : int
            {
                IncludeOnlySpecifiedJoinedPageElements = 4848,
            }

            /// <summary>
            /// Fifty-six codes filling 4782 to 4837, the largest group in the file. Members with
            /// related names sit on neighbouring values: Orientation 4787 is followed by Portrait
            /// 4788 and Landscape 4789, and TabDelimiter 4833, CommaDelimiter 4834 and
            /// SemicolonDelimiter 4835 are consecutive.
            /// </summary>
            public enum PageSetup : int
            {
                AllRowsIfNoneSelected = 4784,
                CollectAllDocumentsInOneEmail = 4806,
                Comma = 4823,
                CommaAsDecimalSeparator = 4829,
                CommaDelimiter = 4834,
                ConvertFromAnsiToOem = 4830,
                Copies = 4800,
                CopiesPerDocument = 4802,
                CopiesPerPage = 4801,
                CurrentRow = 4832,
                CurrentRowIfNoneSelected = 4785,
                Custom = 4792,
                DoubleQuotes = 4819,
                ExcelTemplateFileName = 4810,
                FieldSeparator = 4820,
                FieldStartEndChar = 4817,
                File = 4807,
                FileName = 4808,
                FirstPageNo = 4797,
                FlowRowsOverMultipleLines = 4825,
                FontScalingPercent = 4798,
                General = 4782,
                GenerateUniqueFileNames = 4809,
                IncludeDatabaseAndReportName = 4826,
                Landscape = 4789,
                Mixed = 4816,
                Name = 4814,
                /// <summary>
                /// None is 4813, not 0. default(PageSetup) is therefore an unnamed 0 rather than
                /// None, and a test for None must compare against this member explicitly.
                /// </summary>
                None = 4813,
                NoTextQualifier = 4837,
                Number = 4815,
                OnlySelectedRows = 4786,
                Orientation = 4787,
                PageBreakLevel = 4799,
                PagesAtOnce = 4796,
                Paper = 4790,
                PaperLength = 4793,
                PaperSize = 4791,
                PaperSource = 4795,
                PaperWidth = 4794,
                Portrait = 4788,
                PrefixHeadAndLineRows = 4827,
                Process = 4783,
                Raster = 4803,
                RasterOnBreakLines = 4805,
                RasterOnColumnHeadings = 4804,
                ReportName = 4811,
                SelectionNeeded = 4831,
                Semicolon = 4824,
                SemicolonDelimiter = 4835,
                SingleQuoteQualifier = 4836,
                SingleQuotes = 4818,
                Space = 4821,
                Tab = 4822,
                TabDelimiter = 4833,
                TableHeading = 4812,
                TextFromTextTable = 4828,
            }

            /// <summary>
            /// Holds one code, 7052, directly after Parameters.Format (7051).
            /// </summary>
            public enum ParameterFormulas : int
            {
                FormulaPerParameter = 7052,
            }

            /// <summary>
            /// Name is 7050 and Format is 7051.
            /// </summary>
            public enum Parameters : int
            {
                Format = 7051,
                Name = 7050,
            }

            /// <summary>
            /// Holds one code, 6003.
            /// </summary>
            public enum ParticipantResponseType : int
            {
                Participant = 6003,
            }

            /// <summary>
            /// Holds one code, 6679.
            /// </summary>
            public enum PaymentFreeDays : int
            {
                MoveToEarlierDate = 6679,
            }

            /// <summary>
            /// Twelve codes, 6185 to 6196. Payment and OrderSum come first, the two customer fields
            /// sit at 6191 and 6192, Add, Delete and NewCustomer take 6193 to 6195, and
            /// AmountInCurrency closes the run.
            /// </summary>
            public enum PaymentOnCashOrder : int
            {
                Add = 6193,
                AmountInCurrency = 6196,
                CustomerName = 6192,
                CustomerNo = 6191,
                Delete = 6194,
                NewCustomer = 6195,
                OrderSum = 6186,
                Payment = 6185,
                PaymentMethod = 6189,
                PublicPaymentLimit = 6190,
                ReceivedAmount = 6187,
                RepayAmount = 6188,
            }

            /// <summary>
            /// Seven codes, 4955 to 4961: NoOfPeriods is lowest, and Debit and Credit take the top
            /// two values.
            /// </summary>
            public enum Periodizing : int
            {
                AccountNo = 4959,
                AgainstPosting = 4958,
                Credit = 4961,
                Debit = 4960,
                Duration = 4957,
                NoOfPeriods = 4955,
                ToStart = 4956,
            }

            /// <summary>
            /// Thirteen codes, 5333 to 5345. The enum contains a member with its own name, Picking
            /// (5333), so the full reference reads Dialog.Picking.Picking.
            /// </summary>
            public enum Picking : int
            {
                Area = 5344,
                GrossWeight = 5342,
                Length = 5343,
                Maximum = 5340,
                MergeReservationLinesPerOrderLine = 5336,
                NumberInBaseUnit = 5341,
                Picking = 5333,
                PickOnlyReservedNumber = 5335,
                PickReservedNumberToDate = 5334,
                ProduceLogFile = 5338,
                Sequence = 5339,
                SortOnLocation = 5337,
                Volume = 5345,
            }

            /// <summary>
            /// Holds one code, 10799, the highest value in the file.
            /// </summary>
            public enum PlAndBalanceSheetDefinitionLine : int
            {
                DoNotShowNotes = 10799,
            }

            /// <summary>
            /// Twenty-four members: twenty-three fill 5801 to 5823, and
            /// DoNotAskForParameterValuesWhenOpeningWindow sits apart at 10795. A range test such
            /// as value &gt;= 5801 &amp;&amp; value &lt;= 5823 misses that defined member, while
            /// Enum.IsDefined accepts all twenty-four.
            /// </summary>
            public enum Preferences : int
            {
                AutoRefreshFromCalendar = 5815,
                /// <summary>
                /// At 10795 this member lies outside the block of its siblings, so Enum.GetValues
                /// lists it last even though it is second in the declaration.
                /// </summary>
                DoNotAskForParameterValuesWhenOpeningWindow = 10795,
                DoNotGoThruJoinViews = 5819,
                DoNotRefreshContinuous = 5812,
                EmptyTable = 5804,
                EnforceEntryRulesOnSplitPageElements = 5823,
                FirstRow = 5802,
                GoThruJoinViews = 5806,
                GoThruSplitViews = 5805,
                HeadingLines = 5810,
                HorizontallyGridlines = 5809,
                LastRow = 5803,
                Navigating = 5817,
                NoEditingInLookupPageElement = 5807,
                NotCreditControl = 5813,
                OptimizerHint = 5816,
                PositionOnOpen = 5801,
                RowsInResultSet = 5811,
                SkipBackground = 5822,
                SkipFrame = 5821,
                SkipTitleLine = 5820,
                SuppressWarehouseMessages = 5814,
                Table = 5818,
                VerticallyGridlines = 5808,
            }

            /// <summary>
            /// Nineteen codes, 5495 to 5513. The block continues straight on from
            /// PriceAndDiscountProcessingCriteria, which ends at 5494, and is followed by PriceList
            /// at 5514.
            /// </summary>
            public enum PriceAdjustmentGrossPricesFixedPricesAndDiscounts : int
            {
                Adjust = 5513,
                CompensationPrice = 5504,
                CostPrice = 5507,
                HireDiscount = 5503,
                HirePrice = 5502,
                Justify = 5495,
                NoRounding = 5508,
                NotBetter = 5497,
                NotDiscountOn = 5498,
                PriceTypes = 5496,
                PurchaseDiscount = 5506,
                PurchasePrice = 5505,
                SalesDiscount = 5500,
                SalesPrice = 5499,
                SalesPriceAddition = 5512,
                SuggestedPrice = 5501,
                UseCostCurrencyRounding = 5511,
                UseCurrencyRounding = 5509,
                UsePurchaseCurrencyRounding = 5510,
            }

            /// <summary>
            /// Twenty-one members fill 5422 to 5442. OptimizationParameters (10702) and
            /// AllowFilteringOnZeroCriteria (10703) lie outside that block, so a range check on
            /// 5422–5442 misses them, and Enum.GetValues returns those two last.
            /// </summary>
            public enum PriceAndDiscountProcessingCommon : int
            {
                AccountFreightAndCustomsOnPurchase = 5442,
                AllowFilteringOnZeroCriteria = 10703,
                Common = 5422,
                ComparisonDate = 5429,
                ComputeCostPriceAdditionFromPriceAfterDiscount = 5440,
                ComputeFreightFromPriceAfterDiscount = 5441,
                CostAddition = 5439,
                CostPriceFromMatrixIfSoldOut = 5428,
                CostPrices = 5434,
                FixedCost = 5438,
                Freight = 5436,
                GettingPrice = 5423,
                HirePrices = 5432,
                OptimizationParameters = 10702,
                PriceDiscountOnBuyer = 5424,
                PriceFactorForHireOrders = 5427,
                PriceNumberCoverage = 5430,
                PriceRefundsIndependentOfStock = 5425,
                PriceRoundingAfterDiscount = 5426,
                PurchasePrices = 5433,
                SalesPrices = 5431,
                TonRate = 5437,
                TransportAgreementProcessing = 5435,
            }

            /// <summary>
            /// Thirty-five codes, 5460 to 5494. CustomerPriceGroup1 to 3 take 5477 to 5479 and
            /// ProductPriceGroup1 to 3 take 5468 to 5470, so each numbered series rises by one with
            /// its suffix.
            /// </summary>
            public enum PriceAndDiscountProcessingCriteria : int
            {
                Area = 5489,
                Criteria = 5460,
                Currency = 5492,
                CustomerNo = 5476,
                CustomerPriceGroup1 = 5477,
                CustomerPriceGroup2 = 5478,
                CustomerPriceGroup3 = 5479,
                CustomerSupplierAndOtherOrders = 5462,
                Date = 5483,
                DeliveryMethod = 5467,
                DeliveryTerms = 5466,
                EmployeeNo = 5473,
                EmployeePriceGroup = 5474,
                ForRowsWithoutProductNo = 5461,
                GrossPrices = 5493,
                IncludedInStructure = 5482,
                Length = 5488,
                MinimumNumber = 5486,
                NetWeight = 5491,
                NumberInBaseUnit = 5487,
                OrderNo = 5463,
                OrderPriceGroup = 5464,
                PostNo = 5465,
                PriceUnit = 5485,
                ProductPriceGroup1 = 5468,
                ProductPriceGroup2 = 5469,
                ProductPriceGroup3 = 5470,
                RespUnit = 5494,
                ShipmentNo = 5472,
                StockNo = 5471,
                StructureProductNo = 5481,
                SupplierNo = 5480,
                Unit = 5484,
                Volume = 5490,
                WageRateNo = 5475,
            }

            /// <summary>
            /// Seventeen codes, 5443 to 5459, beginning directly after
            /// PriceAndDiscountProcessingCommon's block. The SubtractDiscountXBeforeDiscount
            /// members step by one from 5455 (suffix 2) to 5459 (suffix 6).
            /// </summary>
            public enum PriceAndDiscountProcessingDiscount : int
            {
                ChainDiscounts = 5444,
                Deduct = 5446,
                Discount = 5443,
                DiscountSuggestion = 5447,
                PercentOrAmount = 5448,
                PriceDiscountSumField = 5452,
                SalesDiscount = 5450,
                SalesHireAndPurchaseDiscount = 5449,
                SearchForPriceLessDiscount = 5451,
                SubtractDiscountXBeforeDiscount2 = 5455,
                SubtractDiscountXBeforeDiscount3 = 5456,
                SubtractDiscountXBeforeDiscount4 = 5457,
                SubtractDiscountXBeforeDiscount5 = 5458,
                SubtractDiscountXBeforeDiscount6 = 5459,
                SuggestDiscountXAmount = 5454,
                SuggestDiscountXPercent = 5453,
                WhenCalculating = 5445,
            }

            /// <summary>
            /// Five codes, 5514 to 5518, with Criteria first and Gross last.
            /// </summary>
            public enum PriceList : int
            {
                Criteria = 5514,
                CurrencyNo = 5516,
                CustomerNo = 5515,
                Gross = 5518,
                TaxCode = 5517,
            }

            /// <summary>
            /// Nine codes, 4838 to 4846, right after PageSetup's last value. The enum has a member
            /// named Print (4846) and one named PageSetup (4844); that member is unrelated to the
            /// PageSetup enum beside it.
            /// </summary>
            public enum Print : int
            {
                Advanced = 4839,
                Date = 4838,
                DefaultForm = 4841,
                DefaultPrinter = 4843,
                Form = 4840,
                PageSetup = 4844,
                Preview = 4845,
                Print = 4846,
                Printer = 4842,
            }

            /// <summary>
            /// Eight codes, 5191 to 5198, with AfterProc lowest and OtherAccountingRules highest.
            /// </summary>
            public enum ProcessingMethodAfterProc : int
            {
                AfterProc = 5191,
                CostsOnSalesIfExemptFromWarehousing = 5195,
                DontAccount = 5193,
                DontIncludeInTotals = 5192,
                ExceptStatistics = 5197,
                ExcludeCostsOnSalesFromAccounting = 5194,
                ExcludeCostsOnSalesFromAccountingIfExemptFromWarehousing = 5196,
                OtherAccountingRules = 5198,
            }

            /// <summary>
            /// Twenty-six codes, 6881 to 6906. TransferAppointmentToOrderBitX is 6890, and
            /// TransferToOrderEnabled, TransferToOrderDisabled and TransferToOrderAllowUncompleted
            /// follow at 6891 to 6893.
            /// </summary>
            public enum ProcessingMethodAgreementProcessing : int
            {
                AgreementRules = 6882,
                Appointment = 6881,
                AppointmentProduct = 6883,
                ApproveDisabled = 6898,
                ApprovementRules = 6897,
                BalanceRules = 6885,
                BlockOverbooking = 6900,
                BookingRules = 6905,
                CalculateFullTimeOverMidnight = 6884,
                CopyCaseNoToOrderNo = 6895,
                CostOnly = 6896,
                IgnoreCreditCheck = 6901,
                NotUpdateBalanceIncurred = 6887,
                NotUpdateBalanceInvoiceable = 6886,
                NotUpdateBalanceReserved = 6888,
                OrderRules = 6889,
                RequiresResponsibleApproval = 6904,
                SuppressPartlyBookedMessage = 6906,
                TransferAppointmentToOrderBitX = 6890,
                TransferToOrderAllowUncompleted = 6893,
                TransferToOrderDisabled = 6892,
                TransferToOrderEnabled = 6891,
                TransferToOrderGetPriceFromMatrix = 6899,
                TransferToOrderMustApproveTimeSchedule = 6894,
                UpdateFlexCorrection = 6902,
                UpdateOvertime = 6903,
            }

            /// <summary>
            /// Fifteen codes, 5151 to 5165, with Editing itself holding the lowest.
            /// </summary>
            public enum ProcessingMethodEditing : int
            {
                ComputeNumberFromWeightOrDim = 5159,
                DateExclEdges = 5155,
                DateInclEdges = 5156,
                Description = 5162,
                DontSuggestIncurredAsInvoiceable = 5158,
                Editing = 5151,
                Enter = 5161,
                ExchangeArrangement = 5165,
                Factors = 5157,
                FromAndToFactors = 5163,
                NumberFormat = 5152,
                Numbers = 5153,
                QuantityCalculation = 5164,
                SetNumberToFinishNow = 5160,
                Time = 5154,
            }

            /// <summary>
            /// Seven codes, 5221 to 5227. External is the lowest, and the four Exclude-prefixed
            /// members take 5224 to 5227.
            /// </summary>
            public enum ProcessingMethodExternal : int
            {
                ExcludeFromCrm = 5224,
                ExcludeFromExternalSystem = 5225,
                ExcludeFromGalbemexMobile = 5226,
                ExcludeFromGalbemexOnDemand = 5227,
                External = 5221,
                ExternalProcessing = 5222,
                ShowOnWeb = 5223,
            }

            /// <summary>
            /// Twenty-two codes, 5199 to 5220, with Misc at the bottom and GroupProcessingBitX at
            /// the top.
            /// </summary>
            public enum ProcessingMethodMisc : int
            {
                AlwaysLastInMonth = 5205,
                CopyMemoFromProduct = 5212,
                CopyMemoFromStructure = 5213,
                CopyPictureFromProduct = 5214,
                /// <summary>
                /// Spelled with a lowercase first letter. Source references must match it exactly,
                /// and so must Enum.Parse, which is case-sensitive unless ignoreCase is passed.
                /// </summary>
                e1LinePerTimeUnit = 5207,
                ExceptStockHandlingOnNewLine = 5209,
                GroupDiscount = 5202,
                GroupProcessing = 5200,
                GroupProcessingBitX = 5220,
                GroupSum = 5203,
                MemosAndPictures = 5215,
                Misc = 5199,
                NoGroupProcessing = 5201,
                NumberFormatBitX = 5216,
                ProductFreeOfInterest = 5210,
                PurchaseGoods = 5211,
                SuppressConfirmedDeliveryDate = 5218,
                SuppressDesiredDeliveryDate = 5217,
                SuppressOtherDates = 5219,
                TimeToNextInvoicing = 5204,
                UseQuarterDays = 5208,
                WeeksInsteadOfMonths = 5206,
            }

            /// <summary>
            /// Nineteen codes, 5172 to 5190. Fields (5181) is followed by the eight Field-prefixed
            /// members up to 5189, and Memo closes the run.
            /// </summary>
            public enum ProcessingMethodOutput : int
            {
                FieldAmount = 5185,
                FieldConfirmedDeliveryDate = 5188,
                FieldCosts = 5186,
                FieldDesiredDeliveryDate = 5187,
                FieldNumber = 5183,
                FieldOtherDate = 5189,
                FieldPrice = 5184,
                FieldProductNo = 5182,
                Fields = 5181,
                IfSomethingPickedOn = 5175,
                IfZero = 5180,
                IncludeOnPickList = 5173,
                IncludeOnPickListBitX = 5174,
                Memo = 5190,
                OrderDocuments = 5179,
                Output = 5172,
                TheOrder = 5178,
                TheOrderLine = 5176,
                TheStructure = 5177,
            }

            /// <summary>
            /// Twenty-three codes, 5128 to 5150, with Price at the bottom and
            /// FreightComputationPurchase at the top.
            /// </summary>
            public enum ProcessingMethodPrice : int
            {
                ComputeAverageCostPrice = 5138,
                ComputeCostFromOrderLine = 5139,
                ComputePriceFromNumberFormat = 5133,
                CostPriceCalculation = 5146,
                CostPriceFromPriceMatrix = 5137,
                DiscountCalculation = 5144,
                DontChangeSalesPriceOnPriceRefund = 5140,
                DontGet = 5129,
                DontGetCostPriceOnProduction = 5132,
                DontGetCostPriceOnSales = 5131,
                DontGetSalesPrice = 5130,
                DontSuggestPriceAgain = 5135,
                ExcludeFromTotalDiscount = 5149,
                FinishedSoFar = 5147,
                FreightComputationPurchase = 5150,
                NotDiscountFromStandardPrice = 5136,
                Price = 5128,
                QuantityAndPriceCalculation = 5145,
                ResuggestingPrice = 5143,
                SetDontSuggestPriceAgainOnOnSave = 5141,
                SetPriceFromNumberFormatOffOnSave = 5142,
                ShareOfIncurred = 5148,
                SuggestPriceAfterDiscAndTrunc = 5134,
            }

            /// <summary>
            /// Six codes, 5166 to 5171, with Restrictions first in value.
            /// </summary>
            public enum ProcessingMethodRestrictions : int
            {
                IgnoreObligatoricFields = 5169,
                MandatoryFields = 5168,
                ProcessingMethods = 5170,
                ProcessingMethodsLocked = 5171,
                Processings = 5167,
                Restrictions = 5166,
            }

            /// <summary>
            /// Ten codes, 5095 to 5104, with SerialNo first in value.
            /// </summary>
            public enum ProcessingMethodSerialNo : int
            {
                CountNumberFromSerialNo = 5104,
                DuplicatedSerialNo = 5102,
                IncreaseFinishNowOnEnteringSerialNo = 5100,
                NonExistingSerialNo = 5103,
                OneReservationRowPerUnitOnStockDecrease = 5097,
                OneShipmentPerUnitOnStockIncrease = 5096,
                Refuse = 5101,
                Reservation = 5098,
                ReserveSerialNoOnPicking = 5099,
                SerialNo = 5095,
            }

            /// <summary>
            /// Twenty-two codes, 5073 to 5094. This block opens a run that continues without a gap
            /// through the other ProcessingMethod enums and
            /// OrderDocumentsOrderStatusAndExceptProcessing up to 5273.
            /// </summary>
            public enum ProcessingMethodStockProcessing : int
            {
                AddShipmentsWithNegativeDisp = 5078,
                AllowNonExistingShipmentNo = 5076,
                DontProcessShipmentsFifo = 5077,
                DontReserveIfNotAllInShipment = 5088,
                DontReserveIfNotAllInStock = 5089,
                DontReserveOnGoodsReceive = 5084,
                DontWithdrawPickingIfFinishingLess = 5082,
                Exception = 5094,
                ExceptStockHandling = 5074,
                FinishPickedNumber = 5083,
                FromStructureTable = 5086,
                KeepReservationEvenIfPickingLess = 5081,
                MeetReservationDesireEvenIfNotDisp = 5090,
                PickingAfterInvoicing = 5091,
                PickingMethod = 5093,
                PickWholeOrderLine = 5080,
                ReservationMethod = 5085,
                ReservationOnSave = 5075,
                ReserveFromGivenShipment = 5092,
                ReservePossibleNumber = 5087,
                Stock = 5073,
                SuggestShipmentNo1 = 5079,
            }

            /// <summary>
            /// Twenty-three codes, 5105 to 5127, running from Structure up to RawMaterial.
            /// </summary>
            public enum ProcessingMethodStructure : int
            {
                AccountTempStockValue = 5118,
                AccrualAccountingToEndOfYear = 5123,
                AccumulateInHead = 5114,
                AddDeliveryTimeFromStructureHead = 5120,
                CostsOnProduction = 5117,
                CostsOnSales = 5116,
                DistributeAmountOnStructureLines = 5112,
                DontDistributePriceNumberInStructureHead = 5122,
                ExpandStructureOnTransactionType = 5125,
                ExpandSubstructure = 5126,
                FinishFromStructureHead = 5121,
                FixedNumberOnStructureLine = 5119,
                Income = 5115,
                Independent = 5109,
                PickingOfStructure = 5108,
                RawMaterial = 5127,
                SameShare = 5110,
                Structure = 5105,
                StructureHead = 5106,
                StructureHeadProduct = 5107,
                StructureLine = 5113,
                WeightVolumeInTotals = 5124,
                WholeStructure = 5111,
            }

            /// <summary>
            /// Eighteen codes, 4900 to 4917. ProcessingOfSupplierEntries continues at 4918.
            /// </summary>
            public enum ProcessingOfCustomerEntries : int
            {
                AllCustomersWithOpenEntries = 4917,
                AllExceptFinalReminder = 4914,
                AllReminders = 4913,
                Date = 4912,
                FinalReminder = 4915,
                FinishEntryNotOnInterestNote = 4909,
                IncludeBalances = 4901,
                InterestAsProduct = 4906,
                IntSuggestion = 4904,
                OnlySuggestion = 4905,
                PaymentHistory = 4902,
                ReminderNoInterval = 4916,
                RemSuggestion = 4903,
                ShowAllCustomerEntries = 4908,
                SkipCustomersWithoutOpenEntires = 4900,
                SpecifyIntervals = 4910,
                VoucherTypeInDocumentLanguage = 4907,
                WhichReminders = 4911,
            }

            /// <summary>
            /// Nine codes, 4918 to 4926, running from SkipSuppliersWithoutOpenEntries to
            /// FirstChequeNo.
            /// </summary>
            public enum ProcessingOfSupplierEntries : int
            {
                AllSuppliersWithOpenEntries = 4924,
                Date = 4922,
                FirstChequeNo = 4926,
                IncludeBalances = 4919,
                MaxAmount = 4923,
                OnlySuggestion = 4921,
                PaymentHistory = 4920,
                SkipSuppliersWithoutOpenEntries = 4918,
                WriteChequeWithNo = 4925,
            }

            /// <summary>
            /// Eleven codes, 6652 to 6662, with ExcludeFromProductSearch lowest and
            /// DoNotUseAccTypeSwitch highest.
            /// </summary>
            public enum ProductAccountSearchProcessingDialog : int
            {
                AlternatativeProductsProductno = 6659,
                DeliveryAlternativesSupplierProductno = 6657,
                DoNotUseAccTypeSwitch = 6662,
                ExcludeFromProductSearch = 6652,
                Options = 6653,
                ProductCustomersProductno = 6658,
                Products = 6654,
                ProductsItemEan = 6655,
                Scancodes = 6656,
                UseAllAccounts = 6661,
                UseSearchProducts = 6660,
            }

            /// <summary>
            /// ProdProgramProduct 5971 up to ProdProgramFilename 5974, just below MergeLetters at
            /// 5975.
            /// </summary>
            public enum ProductDocuments : int
            {
                ProdProgramFilename = 5974,
                ProdProgramLinkFile = 5973,
                ProdProgramNewFile = 5972,
                ProdProgramProduct = 5971,
            }

            /// <summary>
            /// Twenty-two codes, 7274 to 7295, starting directly after NewCustomerDialog ends at
            /// 7273. The MethodOrderLine members take 7274 to 7282, the MethodAppointment members
            /// 7283 to 7290, and the copy and overwrite members the rest.
            /// </summary>
            public enum ProductProcessingMethodsDialog : int
            {
                MethodAppointmentOrgUnitsProduct = 7287,
                MethodAppointmentProcessing = 7283,
                MethodAppointmentProcMethod = 7285,
                MethodAppointmentProduct = 7284,
                MethodAppointmentProductPriceGroup1To3 = 7288,
                MethodAppointmentProductProcessingMethods = 7286,
                MethodAppointmentTransInfo1 = 7289,
                MethodAppointmentWageFields = 7290,
                MethodCopyProcessingMethodsToProducts = 7292,
                MethodCopyProcessingMethodsToStructure = 7293,
                MethodOrderLineFree1To4 = 7281,
                MethodOrderLineMiscFields = 7282,
                MethodOrderLineOrgUnitsProcMethod = 7278,
                MethodOrderLinePriceAndDiscountFields = 7279,
                MethodOrderLineProcessing = 7274,
                MethodOrderLineProcMethod = 7276,
                MethodOrderLineProduct = 7275,
                MethodOrderLineProductProcessingMethods = 7277,
                MethodOrderLineTransInfo1To4 = 7280,
                MethodOverwriteAllValuesOnProducts = 7294,
                MethodOverwriteAllValuesOnStructure = 7295,
                MethodProductAndStructureProcessing = 7291,
            }
        }
    }
}
