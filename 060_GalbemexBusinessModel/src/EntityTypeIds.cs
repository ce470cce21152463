/*
 * Groups named integer identifiers into one nested enum per business entity, under a sealed holder
 * that cannot be created from outside. Members are reached as EntityTypeIds.Associate.Customer and
 * cast to int where a number is needed. The literal values, not the declaration order, fix each
 * number.
 */
namespace Galbemex.BusinessModel {
	/// <summary>
	/// Within each enum, the values share one thousands prefix and differ in the last three digits:
	/// Associate runs from 152001 to 152010, and CustomerTransaction from 54001 to 54003. Members
	/// are written alphabetically. Enum.GetValues sorts by value, so it returns Associate.Customer
	/// (152001) first, although ContactFor is declared first.
	/// </summary>
	public sealed class EntityTypeIds {
		private EntityTypeIds() {
		}
		public enum ActiveCompanyProcess : int {
			Processing = 23001,
		}
		public enum Appointment : int {
			AssociateFromDate = 141001,
		}
		public enum Associate : int {
			ContactFor = 152010,
			CopyOfCustomer = 152005,
			CopyOfEmployee = 152007,
			CopyOfSupplier = 152006,
			CopyOfUser = 152008,
			Customer = 152001,
			Employee = 152003,
			Name = 152009,
			Supplier = 152002,
			User = 152004,
		}
		public enum BudgetLine : int {
			Account = 135001,
		}
		public enum CustomerDocument : int {
			Customer = 358001,
		}
		public enum CustomerDocumentLine : int {
			Cid = 359001,
		}
		public enum CustomerTransaction : int {
			AccountingPeriods = 54001,
			OrgUnit1 = 54002,
			OrgUnit2 = 54003,
		}
		public enum GeneralLedgerTransaction : int {
			Account = 68001,
			OrgUnit1 = 68002,
			OrgUnit2 = 68003,
			/// <summary>
			/// The sequence skips 68004, as SupplierTransaction skips 61004, so the next free
			/// number in an enum is not the member count plus one.
			/// </summary>
			Voucher = 68005,
		}
		public enum MatchedCustomerTransaction : int {
			MatchedCustomerTransaction = 55001,
		}
		public enum MatchedSupplierTransaction : int {
			MatchedSupplierTransaction = 62001,
		}
		public enum OpenCustomerEntry : int {
			CustomerCrossReference = 52002,
			CustomerReference = 52001,
			DueEntries = 52003,
			Reference = 52004,
		}
		public enum OpenSupplierEntry : int {
			EstimatedPayment = 59003,
			Reference = 59006,
			RemittanceRun = 59005,
			SupplierCrossReference = 59002,
			SupplierReference = 59001,
			Voucher = 59004,
		}
		public enum OrderLine : int {
			StockBalance = 128001,
		}
		public enum PriceAndDiscountMatrix : int {
			Product = 116001,
		}
		public enum ProcessedDocumentFlowData : int {
			Owner = 294001,
		}
		public enum ProductTransaction : int {
			Invoice = 122001,
			Order = 122003,
			Product = 122004,
			StockBalance = 122002,
		}
		public enum ProductTransaction2 : int {
			Invoice = 342001,
			Order = 342002,
			Product = 342003,
		}
		public enum PurchaseSuggestionLine : int {
			Supplier = 167001,
		}
		public enum ScanDocumentData : int {
			Owner = 285001,
		}
		public enum SupplierTransaction : int {
			AccountingPeriods = 61001,
			OrgUnit1 = 61002,
			OrgUnit2 = 61003,
			RemittanceRun = 61005,
		}
		public enum SyncEngineMetaInformation : int {
			PublicIdByDataType = 392001,
		}
		public enum UpdatedVoucher : int {
			Voucher = 49001,
		}
	}
	
	
}
