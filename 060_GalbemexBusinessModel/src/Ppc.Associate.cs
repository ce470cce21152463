/*
 * Declares six enumerations nested in Ppc.Associate, each mapping names to explicit integer
 * numbers, listed alphabetically and not by value. Several names occur in more than one enum with
 * different numbers. For example, Accounting is 221 in CustomerOptions and 242 in SupplierOptions.
 * Converting between these types by name therefore gives a different result than converting by
 * number: casting 221 to SupplierOptions yields an unnamed value. No member is 0, so the default
 * value of each type has no name.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Ppc
	{
		public sealed partial class Associate
		{
			/// <summary>
			/// Values run from 423 to 479, except RowBlock at 809. Related names form consecutive
			/// triples of base, _Use and _Block. For example, Customer is 438, Customer_Use 439 and
			/// Customer_Block 440, so _Use has the lower number even though _Block is declared
			/// first.
			/// </summary>
			public enum AssociateProcessing
			{
				Accountant = 473, 
				AutoInvoice = 459, 
				BankAccount = 427, 
				Block = 437, 
				Columns = 423, 
				CreatedAutomatically = 469, 
				Customer = 438, 
				Customer_Block = 440, 
				Customer_Use = 439, 
				DeliverToAssociate = 444, 
				DeliverToAssociate_Block = 446, 
				DeliverToAssociate_Use = 445, 
				DocumentCenter = 470, 
				DocumentManager = 472, 
				DocumentProcessor = 471, 
				DoNotReadBankAccountWhenCreatingPayments = 428, 
				DoNotReadOrganisationNoDuringInput = 430, 
				DoNotUseEanForPartyIdentification = 460, 
				EanLocation = 434, 
				EmailWarning = 474, 
				Exclude = 426, 
				ExcludeFromMassUpdate = 433, 
				ExcludeFromMasterDataManagement = 468, 
				ExcludeFromGalbemexMobile = 466, 
				ExcludeFromGalbemexOnDemand = 467, 
				ExternalProcessing = 463, 
				ExternalUser = 475, 
				InactiveInExternalSystem = 465, 
				InvoiceCustomer = 441, 
				InvoiceCustomer_Block = 443, 
				InvoiceCustomer_Use = 442, 
				LeftColumn = 424, 
				LiaisonAssociate = 453, 
				LiaisonAssociate_Block = 455, 
				LiaisonAssociate_Use = 454, 
				LiaisonAssociate2 = 456, 
				LiaisonAssociate2_Block = 458, 
				LiaisonAssociate2_Use = 457, 
				NoAccessToDelete = 464, 
				OrganisationNo = 429, 
				RightColumn = 462, 
				RowBlock = 809, 
				RowHeaderColumn = 435, 
				Selection = 425, 
				SendToAssociate = 450, 
				SendToAssociate_Block = 452, 
				SendToAssociate_Use = 451, 
				SpecifyOperatorCodeWhenSendingInvoice = 461, 
				Supplier = 447, 
				Supplier_Block = 449, 
				Supplier_Use = 448, 
				Use = 436, 
				UserInExternalSystem3 = 478, 
				UserInExternalSystem4 = 479, 
				UserInTimeEase = 476, 
				UserInZpider = 477, 
				VatRegistered = 431, 
				GalbemexBizweb = 432, 
			}
			/// <summary>
			/// Uses 202 through 234, directly below SupplierOptions, which begins at 235.
			/// </summary>
			public enum CustomerOptions
			{
				AcceptChangesManually = 209, 
				Accounting = 221, 
				BatchInvoice = 206, 
				DebtCollection = 232, 
				DoNotMoveConfirmedDeliveryDateToEarlier = 219, 
				ExemptFromInvoiceFee = 208, 
				ForeignPayment = 228, 
				GrossOrders = 203, 
				IncludeAllLinesOnDeliveryNotes = 211, 
				InvoiceNoFromLabel = 213, 
				JustifyExchangeRate = 207, 
				NoDebtCollection = 225, 
				NoInterest = 227, 
				NoPayment = 229, 
				NoReminders = 224, 
				Order = 202, 
				PickCompleteOrders = 212, 
				PostClientFunds = 215, 
				Prepayment = 218, 
				PrivatePerson = 226, 
				ReminderSuggested = 223, 
				ReserveOnSave = 204, 
				ReserveWithinLeadTime = 205, 
				SendConfirmationsAutomatically = 210, 
				SuggestVatCode = 222, 
				SuspendedOnVoucher = 231, 
				ToDebtCollection = 233, 
				TransferredToDebtCollection = 234, 
				UseClientResponsibility2 = 216, 
				UseClientResponsibility3 = 217, 
				UseOriginalExchangeRateOnCreditNotes = 220, 
				UsePostgiroForPaymentsSwedish = 230, 
				WithdrawalFromClientBankAccount = 214, 
			}
			/// <summary>
			/// Twelve members fill 1133 through 1144 with no gaps.
			/// </summary>
			public enum DeleteCustomerSupplierData
			{
				AppointmentsOrdersOrderDocumentsAndCustomerDocuments = 1141, 
				CustomerNoForAnonymisation = 1137, 
				DataRetentionPeriodYears = 1136, 
				DescriptionFrame = 1133, 
				DetailsFrame = 1139, 
				IfThereIsNoDataLeft = 1135, 
				Note = 1144, 
				PermanentlyDelete = 1134, 
				SubjectForDeletionOrAnonymisation = 1140, 
				SupplierNoForAnonymisation = 1138, 
				TextAndAdditionalText = 1143, 
				TransactionsWillBeAnonymised = 1142, 
			}
			/// <summary>
			/// Values run from 295 to 367, except RowBlock at 808. Each document kind is followed
			/// by its channel variants in a fixed order, _Mail, _Email, _Fax, _Edi, then
			/// _AutoInvoice where present. For example, Invoices is 305 and its variants are
			/// 306–310. The plain channel members follow the same order: Mail 299, Email 300, Fax
			/// 301, Edi 302, AutoInvoice 303.
			/// </summary>
			public enum DocumentDeliveryMethod
			{
				Accounting = 347, 
				AutoInvoice = 303, 
				Columns = 295, 
				DeliveryNotes = 316, 
				DeliveryNotes_Edi = 320, 
				DeliveryNotes_Email = 318, 
				DeliveryNotes_Fax = 319, 
				DeliveryNotes_Mail = 317, 
				Edi = 302, 
				EdiSettings = 361, 
				Email = 300, 
				EmailContactOnConfirmations = 327, 
				EmailContactOnConfirmations_Email = 328, 
				EmailContactOnQuotations = 340, 
				EmailContactOnQuotations_Email = 341, 
				Emedia = 363, 
				Fax = 301, 
				FirstClassMail = 366, 
				InterestNotes = 348, 
				InterestNotes_AutoInvoice = 353, 
				InterestNotes_Edi = 352, 
				InterestNotes_Email = 350, 
				InterestNotes_Fax = 351, 
				InterestNotes_Mail = 349, 
				Invoices = 305, 
				Invoices_AutoInvoice = 310, 
				Invoices_Edi = 309, 
				Invoices_Email = 307, 
				Invoices_Fax = 308, 
				Invoices_Mail = 306, 
				Mail = 299, 
				MailOrEmailOrFaxOrEdiOrAutoInvoice = 296, 
				MediaType = 362, 
				Order = 304, 
				OrderConfirmations = 321, 
				OrderConfirmations_AutoInvoice = 326, 
				OrderConfirmations_Edi = 325, 
				OrderConfirmations_Email = 323, 
				OrderConfirmations_Fax = 324, 
				OrderConfirmations_Mail = 322, 
				PackingSlips = 311, 
				PackingSlips_Edi = 315, 
				PackingSlips_Email = 313, 
				PackingSlips_Fax = 314, 
				PackingSlips_Mail = 312, 
				PostageType = 365, 
				Print = 364, 
				ProductionOrders = 342, 
				ProductionOrders_Edi = 346, 
				ProductionOrders_Email = 344, 
				ProductionOrders_Fax = 345, 
				ProductionOrders_Mail = 343, 
				PurchaseOrders = 329, 
				PurchaseOrders_AutoInvoice = 334, 
				PurchaseOrders_Edi = 333, 
				PurchaseOrders_Email = 331, 
				PurchaseOrders_Fax = 332, 
				PurchaseOrders_Mail = 330, 
				Quotations = 335, 
				Quotations_Edi = 339, 
				Quotations_Email = 337, 
				Quotations_Fax = 338, 
				Quotations_Mail = 336, 
				Reminders = 354, 
				Reminders_Edi = 358, 
				Reminders_Email = 356, 
				Reminders_Fax = 357, 
				Reminders_Mail = 355, 
				RowBlock = 808, 
				RowHeaderColumn1 = 297, 
				RowHeaderColumn2 = 298, 
				SecondClassMail = 367, 
				StopBeforeSendingEmail = 359, 
				StopBeforeSendingEmail_Email = 360, 
			}
			/// <summary>
			/// Alphabetical declaration reverses the numeric order: PeriodLimitation is 2875,
			/// FromYear 2876 and FromPeriod 2877.
			/// </summary>
			public enum RegenerateCustomerAndSupplierBalances
			{
				FromPeriod = 2877, 
				FromYear = 2876, 
				PeriodLimitation = 2875, 
			}
			/// <summary>
			/// Most members lie in 235–269, but CombineIncomingInvoiceLines is 2806. A range check
			/// on 235–269 would miss it.
			/// </summary>
			public enum SupplierOptions
			{
				Accounting = 242, 
				Amount = 257, 
				AuthorOfIntellectualProperty = 247, 
				CombineIncomingInvoiceLines = 2806, 
				CostAdditionDistribution = 255, 
				CreatedAutomatically = 264, 
				DoNotCopyFromPaymentSupplier = 240, 
				DoNotRunAutomaticOrderMatch = 269, 
				ExternalProcessing = 262, 
				ForeignPayment = 249, 
				FromOrderLine = 256, 
				GrossOrders = 236, 
				GrossWeight = 259, 
				IntracompanyPayment = 251, 
				InvoiceMatchingAgainstOrdering = 263, 
				IsATemplate = 265, 
				JustifyExchangeRate = 241, 
				NetWeight = 258, 
				NoAutomaticInvoiceReceiveIfAdditionalFees = 268, 
				NoAutomaticInvoiceReceiveIfFreight = 267, 
				NoPayment = 250, 
				ObligatoryCidForDefinedVoucherTypes = 245, 
				Order = 235, 
				OrderMatch = 266, 
				PaymentSuggestion = 248, 
				Prepayment = 239, 
				PriceRefundAgreement = 237, 
				ProducesCidCode = 238, 
				Quantity = 261, 
				SelfEmployedSupplier = 246, 
				SuggestVatCode = 243, 
				SuspendedOnVoucher = 244, 
				TaxDepartment = 254, 
				TreatForeignPaymentAsDomestic = 252, 
				UsePostgiroForPaymentsSwedish = 253, 
				Volume = 260, 
			}
		}
	}
}
