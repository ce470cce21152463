/*
 * Defines general note ids 197 to 204 plus FormNo at 451. The member names match
 * OpenEntriesListForCustomers, but the values differ.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed partial class Associate
		{
			public enum GeneralNotes
			{
				AllCustomersWithOpenEntries = 200,
				BalancePerCustomer = 202,
				FormNo = 451,
				GeneralOptions = 199,
				GeneralPage = 198,
				Pages = 197,
				PaymentHistory = 203,
				SkipCustomersWithoutOpenEntries = 201,
				VoucherTypeInDocumentLanguage = 204,
			}
		}
	}
}
