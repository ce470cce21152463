/*
 * Defines the business areas as an enum whose members carry fixed integer values, not
 * declaration-order numbers.
 */
namespace Galbemex.BusinessModel
{
	/// <summary>
	/// No member is 0, so default(BusinessArea) matches no name, and Enum.IsDefined is false for it
	/// and for gaps such as 9.
	/// </summary>
	public enum BusinessArea
	{
		/// <summary>
		/// Reordering members changes no value, but editing a number changes every int cast.
		/// </summary>
		Accounting = 50,
		AccountingBaseData = 57,
		Altinn = 67,
		Appointments = 8,
		Associates = 30,
		Budgets = 18,
		Campaigns = 34,
		CapitalAssets = 40,
		Common = 47,
		CommonBaseData = 59,
		Companies = 52,
		Crm = 48,
		CustomerLedger = 10,
		DocumentCenter = 68,
		Documents = 54,
		GeneralLedger = 12,
		Integrations = 69,
		JobQueue = 63,
		Layouts = 41,
		Logistics = 49,
		LogisticsBaseData = 61,
		Logs = 39,
		Orders = 21,
		OrgUnits = 35,
		PageElements = 44,
		PaymentTransfer = 19,
		Printers = 60,
		Products = 20,
		PurchaseEstimates = 62,
		Reports = 53,
		Retail = 65,
		Statistics = 29,
		SupplierLedger = 11,
		Tables = 58,
		Users = 51,
		Variables = 64,
		Vouchers = 7,
		Warehouse = 38,
		Windows = 43,
		Workspaces = 42
	}
}
