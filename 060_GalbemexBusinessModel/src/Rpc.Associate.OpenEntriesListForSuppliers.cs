/*
 * Defines supplier open-entries list ids 263 to 269 and FormNo 465. Unlike the customer list, it
 * has no VoucherTypeInDocumentLanguage member.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed partial class Associate
		{
			public enum OpenEntriesListForSuppliers
			{
				AllSuppliersWithOpenEntries = 266,
				BalancePerSupplier = 268,
				FormNo = 465,
				GeneralOptions = 265,
				GeneralPage = 264,
				Pages = 263,
				PaymentHistory = 269,
				SkipSuppliersWithoutOpenEntries = 267,
			}
		}
	}
}
