/*
 * Defines reminder and interest suggestion ids 205 to 228 in one run, plus UpToDateFrom 452 and
 * FormNo 453 outside it.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed partial class Associate
		{
			public enum ReminderAndInterestSuggestions
			{
				AllCustomersWithOpenEntries = 208,
				AllReminders = 221,
				BalancePerCustomer = 210,
				FinalReminder = 223,
				FinishEntryWhichIsLessThanInterestNoteAmount = 218,
				FormNo = 453,
				/// <summary>
				/// The reminder number range runs ReminderNo 224, ReminderNoInterval 225,
				/// FromReminderNo 226, IntervalSeparator 227 and ToReminderNo 228, in that order of
				/// value.
				/// </summary>
				FromReminderNo = 226,
				GeneralOptions = 207,
				GeneralPage = 206,
				InitialReminders = 222,
				InterestAsProduct = 215,
				InterestSuggestion = 213,
				IntervalSeparator = 227,
				OnlySuggestion = 214,
				Pages = 205,
				PaymentHistory = 211,
				ReminderNo = 224,
				ReminderNoInterval = 225,
				ReminderSuggestion = 212,
				ShowAllCustomerEntries = 217,
				SkipCustomersWithoutOpenEntries = 209,
				ToReminderNo = 228,
				UpToDateFrom = 452,
				VoucherTypeInDocumentLanguage = 216,
				WhichReminders = 219,
				WhichReminders_LeftColumn = 220,
			}
		}
	}
}
