/*
 * Defines the client contract for the accounting service, grouped by resource: fiscal years,
 * company settings, vouchers, ledger items, payments, accounts, customers, suppliers, cost
 * centers, bank accounts, VAT codes and payment terms. Most operations come in three forms: a
 * blocking call, a Begin method that starts the work and returns an IAsyncResult, and an End
 * method that takes that IAsyncResult and yields the blocking call's result type. Collection reads
 * return ResultData<T>. Writes return the entity type, or a list of entities for vouchers and
 * opening balances.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Galbemex.eAccounting.Authentication;
using Galbemex.eAccounting.DataEntities;
using System.Net.Http;
using System.Net.Http.Json;

namespace Galbemex.eAccounting
{
	public interface IeAccountingClient
	{
		// fiscal year
		ResultData<FiscalYear> GetAllFiscalYears(GetFiscalYearsRequest fiscalYearsRequest);
		/// <summary>
		/// Begin methods use the Begin/End asynchronous pattern: callback is invoked when the
		/// operation completes, and asyncState comes back through IAsyncResult.AsyncState so a
		/// caller can match completions to requests.
		/// </summary>
		IAsyncResult BeginGetAllFiscalYears(GetFiscalYearsRequest fiscalYearsRequest, AsyncCallback callback, object asyncState);
		/// <summary>
		/// Pass the IAsyncResult returned by the matching Begin call. The result type equals the
		/// blocking call's, so both paths can share result handling.
		/// </summary>
		ResultData<FiscalYear> EndGetAllFiscalYears(IAsyncResult result);

		// company settings
		CompanySettings GetCompanySettings(GetCompanySettingsRequest companyRequest);
		/// <summary>
		/// Company settings come back as a single object, not wrapped in ResultData like the
		/// collection reads.
		/// </summary>
		IAsyncResult BeginGetCompanySettings(GetCompanySettingsRequest companyRequest, AsyncCallback callback, object asyncState);
		CompanySettings EndGetCompanySettings(IAsyncResult result);

		// vouchers
		ResultData<Voucher> GetAllVouchers(GetVouchersRequest vouchersRequest);
		IAsyncResult BeginGetAllVouchers(GetVouchersRequest vouchersRequest, AsyncCallback callback, object asyncState);
		ResultData<Voucher> EndGetAllVouchers(IAsyncResult result);
		
		/// <summary>
		/// Single-voucher lookup exists only as a Begin/End pair, with no blocking counterpart in
		/// this contract.
		/// </summary>
		IAsyncResult BeginGetVoucher(GetVoucherRequest voucherRequest, AsyncCallback callback, object asyncState);
		Voucher EndGetVoucher(IAsyncResult result);

		/// <summary>
		/// Posting one request yields a list of vouchers, so callers must handle whatever count
		/// comes back, including an empty list.
		/// </summary>
		IList<Voucher> PostVoucher(PostVoucherRequest voucherRequest);
		IAsyncResult BeginPostVoucher(PostVoucherRequest voucherRequest, AsyncCallback callback, object asyncState);
		IList<Voucher> EndPostVoucher(IAsyncResult result);

		// cost center items
		CostCenterItem PostCostCenterItem(PostCostCenterItem costCenterItemRequest);
		/// <summary>
		/// The parameter type is PostCostCenterItem itself rather than a separate request type, and
		/// the result is the CostCenterItem entity.
		/// </summary>
		IAsyncResult BeginPostCostCenterItem(PostCostCenterItem costCenterItemRequest, AsyncCallback callback, object asyncState);
		CostCenterItem EndPostCostCenterItem(IAsyncResult result);

		// supplier invoices
		SupplierInvoice PostSupplierInvoice(PostSupplierInvoiceRequest invoice);
		IAsyncResult BeginPostSupplierInvoice(PostSupplierInvoiceRequest invoice, AsyncCallback callback, object asyncState);
		SupplierInvoice EndPostSupplierInvoice(IAsyncResult result);

		// customer ledger items
		CustomerLedgerItem PostCustomerLedgerItem(PostCustomerLedgerItemRequest ledgerItem);
		IAsyncResult BeginPostCustomerLedgerItem(PostCustomerLedgerItemRequest ledgerItem, AsyncCallback callback, object asyncState);
		CustomerLedgerItem EndPostCustomerLedgerItem(IAsyncResult result);

		// payments
		Payment PostCustomerInvoicePayment(PostPaymentRequest paymentRequest);
		/// <summary>
		/// Customer and supplier payments share PostPaymentRequest, so the method called, not the
		/// request, decides which kind of invoice the payment is posted against.
		/// </summary>
		IAsyncResult BeginPostCustomerInvoicePayment(PostPaymentRequest paymentRequest, AsyncCallback callback, object asyncState);
		Payment EndPostCustomerInvoicePayment(IAsyncResult result);

		Payment PostSupplierInvoicePayment(PostPaymentRequest paymentRequest);
		IAsyncResult BeginPostSupplierInvoicePayment(PostPaymentRequest paymentRequest, AsyncCallback callback, object asyncState);
		Payment EndPostSupplierInvoicePayment(IAsyncResult result);

		// accounts
		ResultData<Account> GetAllAccounts(GetAccountRequest accountRequest);
		IAsyncResult BeginGetAllAccounts(GetAccountRequest accountRequest, AsyncCallback callback, object asyncState);
		ResultData<Account> EndGetAllAccounts(IAsyncResult result);

		// opening balances
		ResultData<OpeningBalance> GetOpeningBalances(GetOpeningBalancesRequest openingBalancesRequest);
		IAsyncResult BeginGetOpeningBalances(GetOpeningBalancesRequest openingBalancesRequest, AsyncCallback callback, object asyncState);
		ResultData<OpeningBalance> EndGetOpeningBalances(IAsyncResult result);
		/// <summary>
		/// Updating opening balances takes a Put request and returns a plain
		/// List&lt;OpeningBalance&gt; instead of ResultData, unlike the matching read above.
		/// </summary>
		List<OpeningBalance> UpdateOpeningBalances(PutOpeningBalancesRequest openingBalancesRequest);
		IAsyncResult BeginUpdateOpeningBalances(PutOpeningBalancesRequest openingBalancesRequest, AsyncCallback callback, object asyncState);
		List<OpeningBalance> EndUpdateOpeningBalances(IAsyncResult result);

		// standard accounts
		ResultData<StandardAccount> GetAllStandardAccounts(GetStandardAccountsRequest standardAccountRequest);
		IAsyncResult BeginGetAllStandardAccounts(GetStandardAccountsRequest standardAccountRequest, AsyncCallback callback, object asyncState);
		ResultData<StandardAccount> EndGetAllStandardAccounts(IAsyncResult result);

		// supplier invoices
		ResultData<SupplierInvoice> GetAllSupplierInvoices(GetSupplierInvoicesRequest invoicesRequest);
		IAsyncResult BeginGetAllSupplierInvoices(GetSupplierInvoicesRequest invoicesRequest, AsyncCallback callback, object asyncState);
		ResultData<SupplierInvoice> EndGetAllSupplierInvoices(IAsyncResult result);

		// customer invoices
		ResultData<CustomerInvoice> GetAllCustomerInvoices(GetCustomerInvoiceRequest customerInvoiceRequest);
		IAsyncResult BeginGetAllCustomerInvoices(GetCustomerInvoiceRequest customerInvoiceRequest, AsyncCallback callback, object asyncState);
		ResultData<CustomerInvoice> EndGetAllCustomerInvoices(IAsyncResult result);

		// customers
		ResultData<Customer> GetAllCustomers(GetCustomerRequest customerRequest);
		IAsyncResult BeginGetAllCustomers(GetCustomerRequest customerRequest, AsyncCallback callback, object asyncState);
		ResultData<Customer> EndGetAllCustomers(IAsyncResult result);

		/// <summary>
		/// A single customer is fetched only asynchronously, and it uses GetSingleCustomerRequest,
		/// separate from the GetCustomerRequest used for the full list.
		/// </summary>
		IAsyncResult BeginGetCustomer(GetSingleCustomerRequest customerRequest, AsyncCallback callback, object asyncState);
		Customer EndGetCustomer(IAsyncResult result);

		// suppliers
		ResultData<Supplier> GetAllSuppliers(GetSupplierRequest supplierRequest);
		IAsyncResult BeginGetAllSuppliers(GetSupplierRequest supplierRequest, AsyncCallback callback, object asyncState);
		ResultData<Supplier> EndGetAllSuppliers(IAsyncResult result);

		/// <summary>
		/// Creation returns NewCustomer, a different type from the Customer returned by reads, so
		/// code that handles reads cannot take the result directly.
		/// </summary>
		NewCustomer PostCustomer(PostCustomerRequest customerRequest);
		IAsyncResult BeginPostCustomer(PostCustomerRequest customerRequest, AsyncCallback callback, object asyncState);
		NewCustomer EndPostCustomer(IAsyncResult result);

		/// <summary>
		/// Supplier creation mirrors customer creation and returns NewSupplier rather than
		/// Supplier.
		/// </summary>
		NewSupplier PostSupplier(PostSupplierRequest supplierRequest);
		IAsyncResult BeginPostSupplier(PostSupplierRequest supplierRequest, AsyncCallback callback, object asyncState);
		NewSupplier EndPostSupplier(IAsyncResult result);

		// accounts
		Account PostAccount(PostAccountRequest account);
		/// <summary>
		/// Creating an account and updating one with a Put request both yield Account, so one
		/// handler can process either result.
		/// </summary>
		IAsyncResult BeginPostAccount(PostAccountRequest account, AsyncCallback callback, object asyncState);
		Account EndPostAccount(IAsyncResult result);

		Account UpdateAccount(PutAccountRequest accountRequest);
		IAsyncResult BeginUpdateAccount(PutAccountRequest accountRequest, AsyncCallback callback, object asyncState);
		Account EndUpdateAccount(IAsyncResult result);	

		// cost centers
		ResultData<CostCenter> GetAllCostCenters(GetCostCenterRequest costCentersRequest);
		/// <summary>
		/// Cost centers are read through this call, but their items are written through
		/// PostCostCenterItem above.
		/// </summary>
		IAsyncResult BeginGetAllCostCenters(GetCostCenterRequest costCentersRequest, AsyncCallback callback, object asyncState);
		ResultData<CostCenter> EndGetAllCostCenters(IAsyncResult result);

		// bank accounts
		ResultData<BankAccount> GetAllBankAccounts(GetBankAccountRequest bankAccountRequest);
		IAsyncResult BeginGetAllBankAccounts(GetBankAccountRequest bankAccountRequest, AsyncCallback callback, object asyncState);
		ResultData<BankAccount> EndGetAllBankAccounts(IAsyncResult result);

		// VAT codes
		ResultData<VatCode> GetAllVatCodes(GetVatCodesRequest vatCodesRequest);
		IAsyncResult BeginGetAllVatCodes(GetVatCodesRequest vatCodesRequest, AsyncCallback callback, object asyncState);
		ResultData<VatCode> EndGetAllVatCodes(IAsyncResult result);

		// Terms of payments
		ResultData<TermOfPayment> GetTermsOfPayment(GetTermOfPaymentRequest termOfPaymentRequest);
		/// <summary>
		/// Payment terms follow the same three-form pattern and return
		/// ResultData&lt;TermOfPayment&gt;.
		/// </summary>
		IAsyncResult BeginGetTermsOfPayment(GetTermOfPaymentRequest termOfPaymentRequest, AsyncCallback callback, object asyncState);
		ResultData<TermOfPayment> EndGetTermsOfPayment(IAsyncResult result);

		// Vouchers with over/underPayment
		ResultData<VoucherWithOverUnderPayment> GetVouchersWithOverUnderPayment(GetVouchersWithOverUnderPaymentRequest VouchersWithOverUnderPaymentRequest);
		/// <summary>
		/// This Begin method has the same shape as the others: the request, the callback and the
		/// state object, completed by EndGetVouchersWithOverUnderPayment.
		/// </summary>
		IAsyncResult BeginGetVouchersWithOverUnderPayment(GetVouchersWithOverUnderPaymentRequest VouchersWithOverUnderPaymentRequest, AsyncCallback callback, object asyncState);
		ResultData<VoucherWithOverUnderPayment> EndGetVouchersWithOverUnderPayment(IAsyncResult result);


	}
}
