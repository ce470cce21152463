/*
 * Declares the EftProcessing enumeration nested in Ppc.BankPartner, a set of named integer
 * constants with explicit numbers listed alphabetically. Because no member is 0,
 * default(EftProcessing) has no name, and C# accepts casts of any int without checking them
 * against the members.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Ppc
	{
		public sealed partial class BankPartner
		{
			/// <summary>
			/// Most members lie in 1193–1235, but ten do not. These are
			/// IgnoreGroupValueWhenCreatingBankPostingForIncomingPaymentsFromGalbemexNetAutoPay
			/// 2744, NoMatchingOfCidPaymentWhenPaidAmountLargerThanOutstandingAmount 2745,
			/// CheckForDoublePaymentByCidInCustTransactions 2807,
			/// UpdateAllSettledAutopayPaymentsIntoSingleBatch 2818,
			/// ExecuteAlgorithmForReconcilingSingleTransactionsBeforeMultipleTransactions 2855, and
			/// Columns, LeftColumn, IncomingPayments, RightColumn and Accounting at 2869–2873. A
			/// range test on 1193–1235 therefore does not cover the whole enum.
			/// </summary>
			public enum EftProcessing
			{
				AcceptNegativePayments = 1224, 
				Accounting = 2873, 
				AllowUploadingPaymentsWithZeroAmounts = 1227, 
				AlwaysUsePostGiroIfExists = 1225, 
				AutoInvoice = 1234, 
				AutomaticallyUpdateBatchForIncomingPaymentsFromGalbemexNetAutoPay = 1200, 
				AutomaticallyUpdateBatchForOutgoingPaymentsFromGalbemexNetAutoPay = 1199, 
				BankReconciliation = 1231, 
				CheckForDoublePaymentByCidInCustTransactions = 2807, 
				Columns = 2869, 
				CreateBankPostingForEachIncomingPaymentFromGalbemexNetAutoPay = 1219, 
				CreateVoucherLinesIfChargesFromIncomingPaymentsFromGalbemexNetAutoPay = 1218, 
				Denmark = 1228, 
				DomesticPaymentsToForeignCountries = 1208, 
				DoNotCheckRemindersInCustomerDocumentWhenMatchingPayments = 1220, 
				DoNotPostDutyAndFees = 1213, 
				DoNotSendCidToAutoInvoice = 1235, 
				DutyAndFeesIncludedInAmount = 1211, 
				EstimatedTransferDateIsPaymentDateForAllTransactions = 1194, 
				ExecuteAlgorithmForReconcilingSingleTransactionsBeforeMultipleTransactions = 2855, 
				FeesPerRecord = 1212, 
				GenerateBatchOrVouchersForSettlementFromEftSystem = 1198, 
				GetCurrencyExchangeRateWhenCreatingPayments = 1204, 
				IgnoreGroupValueWhenCreatingBankPostingForIncomingPaymentsFromGalbemexNetAutoPay = 2744, 
				IncomingPayments = 2871, 
				JointTransactions = 1229, 
				LeftColumn = 2870, 
				MatchTransactionsEvenIfAmountsAreDifferent = 1233, 
				Miscellaneous = 1196, 
				NoDebitBalance = 1207, 
				NoExchangeRateOnProcessedPayments = 1209, 
				NoMatchingOfCidPaymentWhenPaidAmountLargerThanOutstandingAmount = 2745, 
				NumericCostCodes = 1226, 
				OnlyOneInvoicePerTransaction = 1222, 
				PaymentsForActiveCompanyOnly = 1201, 
				PaymentSuggestion = 1193, 
				Posting = 1210, 
				ProcessActiveSettlingOnlyForPayments = 1202, 
				RightColumn = 2872, 
				SetCancelledOnPaymentsThatAreRefused = 1206, 
				SetExtraTextOnPaymentPost = 1195, 
				SetToCancelledForPaymentsNotTransferred = 1205, 
				ShortMessageToReceiver = 1230, 
				Sweden = 1223, 
				TaxesAndFeesInForeignCurrency = 1214, 
				Telepay = 1221, 
				UpdateAllSettledAutopayPaymentsIntoSingleBatch = 2818, 
				UpdateBankAccountAndOrganisationNoFromEftSystem = 1203, 
				UpdateGeneralLedgerTransactionsWithReconciliationAmount = 1232, 
				UseBankReferenceDomestic = 1215, 
				UseBankReferenceInForeignCountries = 1216, 
				UseDatabaseConnectionForZData = 1197, 
				UseValueDateOnGalbemexNetAutoPayIncomingPayments = 1217, 
			}
		}
	}
}
