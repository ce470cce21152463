/*
 * Defines reminder ids 229 to 248 plus UpToDateFrom 454, FormNo 455 and ValueDate 456. Many names
 * repeat those of ReminderAndInterestSuggestions, but no value is shared.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed partial class Associate
		{
			public enum Reminders
			{
				Accounting = 246,
				AllCustomersWithOpenEntries = 232,
				AllReminders = 238,
				DirectUpdate = 248,
				Fee = 247,
				FinalReminder = 240,
				FormNo = 455,
				/// <summary>
				/// FromReminderNo 243, IntervalSeparator 244 and ToReminderNo 245 run in that order
				/// by value.
				/// </summary>
				FromReminderNo = 243,
				GeneralOptions = 231,
				GeneralPage = 230,
				InitialReminders = 239,
				IntervalSeparator = 244,
				Pages = 229,
				PaymentHistory = 233,
				ReminderNo = 241,
				ReminderNoInterval = 242,
				ShowAllCustomerEntries = 235,
				ToReminderNo = 245,
				UpToDateFrom = 454,
				ValueDate = 456,
				VoucherTypeInDocumentLanguage = 234,
				WhichReminders = 236,
				WhichReminders_LeftColumn = 237,
			}
		}
	}
}
