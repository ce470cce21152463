/*
 * Holds fixed integer codes grouped into named enums nested inside the partial Messages class,
 * plus an empty constructor for the nested Model class. Every member is given an explicit value,
 * so reordering, removing or inserting members never shifts the number of any other member.
 * Members are listed alphabetically rather than by value. Code that needs a raw number can cast a
 * member to int, and casting the number back to the enum gives the same member. Nothing here holds
 * state or needs calls in any order.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class MessageCatalog
	{
		public sealed partial class Messages
		{
			/// <summary>
			/// Values are 10860, 10861 and 10864, so alphabetical order puts SyncForTable (10861)
			/// last although it is numerically second.
			/// </summary>
			public enum OnDemandRelatedMessages
			{
				FlagsForIntegratingOdpProductsNotAllowed = 10860,
				FlagsForIntegratingWithOdpWithoutCountryNoOrCompanyNoNotAllowed = 10864,
				SyncForTable = 10861
			}

			/// <summary>
			/// Uses each value from 9477 through 9484 exactly once, one per member.
			/// </summary>
			public enum StralforsDocumentTypes
			{
				DoctypeInterestNoteOut = 9480,
				DoctypeInvoiceIn = 9482,
				DoctypeInvoiceOut = 9478,
				DoctypeOrderconfIn = 9481,
				DoctypeOrderconfOut = 9477,
				DoctypeOrderIn = 9483,
				DoctypeOrderOut = 9479,
				DoctypeReceipt = 9484
			}

			/// <summary>
			/// Covers every value from 9499 through 9552 once across its 54 members. The Err, Inf
			/// and Warn prefixes do not follow the numbering: InitGalbemexXmlEdiFailed is 9551,
			/// next to the end of the range. A new member must take a number outside this range or
			/// it would duplicate an existing one.
			/// </summary>
			public enum StralforsMiscTexts
			{
				EdiGettingNewMessagesFrom = 9500,
				EdiTransactionLogMustBeSorted = 9499,
				ErrEdiBadReceiptStatus = 9532,
				ErrEdiComError = 9535,
				ErrEdiComErrorInitDocFactoryError = 9537,
				ErrEdiComErrorInitHttpsError = 9536,
				ErrEdiCommunicationError = 9520,
				ErrEdiCommunicationErrorWithEdiProvider = 9534,
				ErrEdiDeserializingXmlMessageFailed = 9539,
				ErrEdiDispatchIncomingDocumentFatalError = 9541,
				ErrEdiDocumentFatalError = 9543,
				ErrEdiDocumentTypeMismatch = 9542,
				ErrEdiErrorGettingDocNoFromMessage = 9521,
				ErrEdiFileSizeDiffer = 9538,
				ErrEdiFormNoAlreadyInUse = 9545,
				ErrEdiImportBasisesInsertError = 9548,
				ErrEdiImportDocumentBasisesInsertError = 9546,
				ErrEdiImportDocumentBasisesUpdateError = 9547,
				ErrEdiImportLineBasisesInsertError = 9549,
				ErrEdiIncomingOrderError = 9552,
				ErrEdiLoadDocumentFromEnvelopeFailed = 9540,
				ErrEdiMessageRejected = 9522,
				ErrEdiNetworkError = 9523,
				ErrEdiNoEdocumentInformation = 9529,
				ErrEdiNoPassword = 9531,
				ErrEdiNoUserName = 9530,
				ErrEdiProtocolError = 9524,
				ErrEdiRoutingFailed = 9528,
				ErrEdiSavingFile = 9544,
				ErrEdiServiceUnavailable = 9525,
				ErrEdiUnknownDocumentType = 9533,
				ErrEdiUnknownMessageFormat = 9526,
				ErrEdiUpdateOfEdiStatusFailed = 9527,
				InfEdiHandleIncomingMessage = 9507,
				InfEdiMessageConfirmed = 9502,
				InfEdiNoMessagesToReceive = 9503,
				InfEdiReceipt = 9505,
				InfEdiReceivedMessages = 9504,
				InfEdiSendingMessage = 9506,
				InfEdiStralfors = 9501,
				InfEdiViewingMessage = 9508,
				InfErrorReturnNoMessage = 9509,
				InfLogonfailure = 9510,
				InfNoValue = 9511,
				InfPropOk = 9512,
				InitGalbemexXmlEdiFailed = 9551,
				WarnEdiExternalIllegalVersion = 9513,
				WarnEdiExternalProcessingError = 9514,
				WarnEdiExternalTransactionQuantityExceeded = 9515,
				WarnEdiFailedNoUniqueMessageId = 9550,
				WarnEdiFailedToReceiveDocument = 9516,
				WarnEdiMessageRejected = 9517,
				WarnEdiSendersCompanynoUnknown = 9518,
				WarnUnknownErrorCode = 9519
			}

			/// <summary>
			/// Uses each value from 9485 through 9492 once, so its range starts right after the
			/// document-type codes and does not overlap them.
			/// </summary>
			public enum StralforsRunStatus
			{
				Ftp = 9490,
				NoAuthentication = 9492,
				Production = 9487,
				ProviderNotInUse = 9489,
				RunStatus = 9485,
				SendMethod = 9488,
				Test = 9486,
				Url = 9491
			}

			/// <summary>
			/// Uses each value from 9468 through 9476 once, just below the document-type range that
			/// starts at 9477.
			/// </summary>
			public enum StralforsStatusTexts
			{
				EdiStatusAccepted = 9472,
				EdiStatusActive = 9469,
				EdiStatusConfirmed = 9470,
				EdiStatusDeleted = 9475,
				EdiStatusHandleIncomingError = 9476,
				EdiStatusNotActive = 9468,
				EdiStatusRejected = 9471,
				EdiStatusSendError = 9474,
				EdiStatusSent = 9473
			}

			/// <summary>
			/// Only two adjacent values, 9742 and 9743.
			/// </summary>
			public enum ViewAttachmentProcessing
			{
				AttachmentIsAlreadyBeingViewed = 9743,
				CouldNotFindOrderAttachment = 9742
			}

			/// <summary>
			/// Uses each value from 9686 through 9736 once across its 51 members. Value order does
			/// not follow the Missing and Invalid prefixes: MissingCurrencyCodeOnVoucher is 9722,
			/// placed between the Invalid currency codes at 9720 and 9721 and
			/// InvalidPerStartYrPerOnVoucher at 9723.
			/// </summary>
			public enum VoucherValidationMessages
			{
				BatchHasRespUnitDifference = 9727,
				CouldNotFindBatchRowForVoucher = 9736,
				CouldNotMakeANewBatchClassNoMember = 9735,
				InvalidAuthOfficialOnVoucher = 9715,
				InvalidBankNoOnVoucher = 9706,
				InvalidCreditVatCodeOnVoucher = 9704,
				InvalidCurrencyCode2OnVoucher = 9721,
				InvalidCurrencyCodeOnVoucher = 9720,
				InvalidDebitVatCodeOnVoucher = 9703,
				InvalidDeclarationCodeOnVoucher = 9713,
				InvalidDeliverToAssociateNoOnVoucher = 9716,
				InvalidDistributionKeyOnVoucher = 9708,
				InvalidEmployeeNoOnVoucher = 9714,
				InvalidMethodOfPaymentOnVoucher = 9705,
				InvalidOrderNoOnVoucher = 9719,
				InvalidPaymentTermsOnVoucher = 9702,
				InvalidPerEndYrPerOnVoucher = 9724,
				InvalidPeriodBatchNoOnVoucher = 9717,
				InvalidPeriodKeyCannotFindPeriodKeyInPeriodKeysTable = 9733,
				InvalidPeriodKeyMissingAccountingPeriod = 9732,
				InvalidPeriodKeyMissingVatPeriod = 9731,
				InvalidPeriodKeyNoAccountOnPeriodKey = 9728,
				InvalidPeriodKeyNoPeriodsOnPeriodKey = 9730,
				InvalidPeriodKeyTimeToStartIsNegativeOnPeriodKey = 9729,
				InvalidPeriodOnVoucher = 9710,
				InvalidPerStartYrPerOnVoucher = 9723,
				InvalidProductNoOnVoucher = 9718,
				InvalidUnitOnVoucher = 9707,
				InvalidValueDateOnVoucher = 9700,
				InvalidVatTermOnVoucher = 9712,
				InvalidVatYearOnVoucher = 9711,
				InvalidVoucherDate = 9694,
				InvalidVoucherTypeOnVoucher = 9701,
				InvalidYearOnVoucher = 9709,
				MissingAmountOnVoucher = 9695,
				MissingCurrencyAmount2OnVoucher = 9697,
				MissingCurrencyAmountOnVoucher = 9696,
				MissingCurrencyCode2OnVoucher = 9698,
				MissingCurrencyCodeOnVoucher = 9722,
				MissingCurrencyExchangeRate2OnVoucher = 9699,
				MissingPeriodKeyVoucherSeries = 9734,
				MissingRowAccountNo = 9690,
				MissingRowAccountRespUnit = 9686,
				MissingRowCustomerNo = 9687,
				MissingRowPropertyNo = 9689,
				MissingRowSupplierNo = 9688,
				MissingVatInformation = 9691,
				MissingVoucherNo = 9693,
				ObligatoryCidOnSupplierCreditAccount = 9725,
				ObligatoryCidOnSupplierDebitAccount = 9726,
				PropertyIsMissingPropertyProcessing = 9692
			}

			/// <summary>
			/// Two consecutive values, 9461 and 9462.
			/// </summary>
			public enum WageMessages
			{
				FailedToCreateCrystalReportsObject = 9461,
				UnknownErrorInVbuscrystal = 9462
			}

			/// <summary>
			/// Uses each value from 9417 through 9428 once across its twelve members.
			/// </summary>
			public enum WindowProcessingMessages
			{
				Idlemessage = 9417,
				Mdichild = 9427,
				PreviewClose = 9428,
				Scclose = 9424,
				Scmaximize = 9421,
				Scminimize = 9420,
				Scmove = 9419,
				Scnextwindow = 9422,
				Scprevwindow = 9423,
				Screstore = 9425,
				Scsize = 9418,
				Sctasklist = 9426
			}

			/// <summary>
			/// Three consecutive values, 10812 through 10814.
			/// </summary>
			public enum ZoomingLayouts
			{
				Zoom = 10812,
				ZoomIn = 10813,
				ZoomOut = 10814
			}
		}

		public sealed partial class Model
		{
			/// <summary>
			/// Has an empty body, so creating a Model here runs no setup of its own.
			/// </summary>
			public Model()
			{
			}
		}
	}
}
