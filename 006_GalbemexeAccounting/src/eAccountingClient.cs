/*
 * Wraps a remote accounting REST service behind blocking calls and Begin/End pairs. Every
 * operation builds an HttpRequestMessage with a relative /v2 path, an optional URL-encoded query
 * and a bearer Authorization header taken from the request's Tokens.AccessToken. Blocking methods
 * send through the HttpClient from IRestClientFactory and wait for the reply. Begin methods pass
 * the message to ExecuteAsync, which returns a RestResultData that the caller later hands to the
 * matching End method. Both paths compare the status code with the one expected for the operation,
 * call HandleError otherwise (it always throws), and deserialize the body with the shared
 * System.Text.Json options. Apart from the factory and the static options, no state is kept, so
 * calls are independent except that each End call needs the object its own Begin call returned.
 */
namespace Galbemex.eAccounting
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Net;
    using System.Net.Http;
    using System.Security.Authentication;
    using System.Threading;
    using System.Web;
    using Galbemex.eAccounting.Authentication;
    using Galbemex.eAccounting.DataEntities;
    using Galbemex.eAccounting.Exceptions;

    /// <summary>
    /// Implements IeAccountingClient by repeating one shape per endpoint: a null check on the
    /// request object, query building, one send, an exact status check and deserialization into a
    /// typed result. The only instance field is the factory, so one instance can serve many calls.
    /// Shared behaviour such as JSON options, error mapping and the asynchronous plumbing lives in
    /// the private static helpers at the end of the class.
    /// </summary>
    public class eAccountingClient : IeAccountingClient
    {
        /// <summary>
        /// Source of the HttpClient for every call, set once in the constructor and only read
        /// afterwards through CreateRestClient.
        /// </summary>
        private readonly IRestClientFactory _restClientFactory;

        /// <summary>
        /// Stores the factory as given. The constructor does not check for null, so a null factory
        /// only fails later, at the first CreateRestClient call.
        /// </summary>
        public eAccountingClient(IRestClientFactory restClientFactory)
        {
            _restClientFactory = restClientFactory;
        }

        /// <summary>
        /// Reads one page of fiscal years and blocks the calling thread until the reply arrives.
        /// The page number and page size come from the request and go out as $page and $pagesize
        /// query values. A non-200 reply ends in an exception from HandleError instead of a return
        /// value.
        /// </summary>
        public ResultData<FiscalYear> GetAllFiscalYears(GetFiscalYearsRequest fiscalYearsRequest)
        {
            // Only the request object itself is checked. Its Tokens property is dereferenced
            // further down without a check of its own.
            if (fiscalYearsRequest == null)
            {
                throw new ArgumentNullException(nameof(fiscalYearsRequest));
            }

            // A client is fetched per call. Because every path built below is relative (it starts
            // with /v2), the client must already carry a base address, or HttpClient rejects the
            // request.
            var client = CreateRestClient();

            // Parsing an empty string yields an empty, writable name-value collection. Its
            // ToString later URL-encodes each key and value and joins the pairs with &, which is
            // why it is used here instead of hand-built strings.
            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            // Invariant formatting keeps the digits free of any culture-specific signs or
            // separators, so the query text does not depend on the thread's culture. For example,
            // Page 2 and PageSize 50 become the values 2 and 50.
            urlValues["$page"] = fiscalYearsRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = fiscalYearsRequest.PageSize.ToString(CultureInfo.InvariantCulture);

            // The collection's ToString supplies the already encoded query after the question
            // mark. An empty collection would leave a bare ? at the end, but here both paging keys
            // are always set.
            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/fiscalyears?{urlValues}");
            // TryAddWithoutValidation skips header-format checks, and its Boolean result is
            // ignored. A null AccessToken concatenates as an empty string, which produces the
            // value Bearer followed by a space.
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + fiscalYearsRequest.Tokens.AccessToken);

            // GetAwaiter().GetResult() blocks until the send finishes. A transport failure is
            // rethrown as its original exception, not wrapped in an AggregateException.
            var response = client.SendAsync(request).GetAwaiter().GetResult();

            // Only 200 counts as success here. Any other code, including other 2xx codes such as
            // 204, is routed to HandleError.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                // HandleError never returns normally, so the deserialization below runs only for a
                // 200 reply.
                HandleError(response);
            }

            // The body is read as text and parsed with the shared options. A property whose name
            // differs only in case still binds.
            return DeserializeAs<ResultData<FiscalYear>>(response);
        }

        /// <summary>
        /// Builds exactly the same GET as GetAllFiscalYears, but does not wait for the reply. The
        /// returned IAsyncResult is the RestResultData from ExecuteAsync. The caller must keep it
        /// and pass it to EndGetAllFiscalYears, and callback is invoked with that same object once
        /// the send has finished.
        /// </summary>
        public IAsyncResult BeginGetAllFiscalYears(GetFiscalYearsRequest fiscalYearsRequest, AsyncCallback callback, object asyncState)
        {
            // The argument check happens synchronously, so a null request throws here and no
            // request is sent.
            if (fiscalYearsRequest == null)
            {
                throw new ArgumentNullException(nameof(fiscalYearsRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = fiscalYearsRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = fiscalYearsRequest.PageSize.ToString(CultureInfo.InvariantCulture);

            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/fiscalyears?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + fiscalYearsRequest.Tokens.AccessToken);

            // Returns immediately. The response is filled in later by the continuation inside
            // ExecuteAsync.
            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes a BeginGetAllFiscalYears call. It applies the same 200 check and the same
        /// deserialization as the blocking form, so both forms yield the same result type and the
        /// same exceptions for a given reply.
        /// </summary>
        public ResultData<FiscalYear> EndGetAllFiscalYears(IAsyncResult result)
        {
            // WaitForCompletion is given the object that BeginGetAllFiscalYears returned. The
            // status is read only after this call, from data.Response, the field that ExecuteAsync
            // sets before it signals the handle.
            var data = RestResultData.WaitForCompletion(result);

            // The check reads Response directly. This is the same exact 200 comparison that the
            // blocking form makes.
            if (data.Response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(data.Response);
            }

            return DeserializeAs<ResultData<FiscalYear>>(data.Response);
        }

        /// <summary>
        /// Reads the company settings as one object. No paging keys and no query string are sent,
        /// and only a 200 reply is accepted.
        /// </summary>
        public CompanySettings GetCompanySettings(GetCompanySettingsRequest companyRequest)
        {
            if (companyRequest == null)
            {
                throw new ArgumentNullException(nameof(companyRequest));
            }

            var client = CreateRestClient();

            // A fixed path with no query, because the settings are a single resource rather than a
            // paged list.
            var request = new HttpRequestMessage(HttpMethod.Get, "/v2/companysettings");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + companyRequest.Tokens.AccessToken);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(response);
            }

            // Deserializes into CompanySettings itself, not a ResultData wrapper, because the
            // endpoint returns one object.
            return DeserializeAs<CompanySettings>(response);
        }

        /// <summary>
        /// Sends the same request as GetCompanySettings without waiting. Pair it with
        /// EndGetCompanySettings.
        /// </summary>
        public IAsyncResult BeginGetCompanySettings(GetCompanySettingsRequest companyRequest, AsyncCallback callback, object asyncState)
        {
            if (companyRequest == null)
            {
                throw new ArgumentNullException(nameof(companyRequest));
            }

            var client = CreateRestClient();

            var request = new HttpRequestMessage(HttpMethod.Get, "/v2/companysettings");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + companyRequest.Tokens.AccessToken);

            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginGetCompanySettings. It applies the blocking method's 200 check and
        /// CompanySettings deserialization.
        /// </summary>
        public CompanySettings EndGetCompanySettings(IAsyncResult result)
        {
            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(data.Response);
            }

            return DeserializeAs<CompanySettings>(data.Response);
        }

        /// <summary>
        /// Reads one page of vouchers for one fiscal year. Optionally, only vouchers changed after
        /// StartDate are returned. The fiscal year goes into the path, and paging and the filter go
        /// into the query.
        /// </summary>
        public ResultData<Voucher> GetAllVouchers(GetVouchersRequest vouchersRequest)
        {
            if (vouchersRequest == null)
            {
                throw new ArgumentNullException(nameof(vouchersRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = vouchersRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = vouchersRequest.PageSize.ToString(CultureInfo.InvariantCulture);

            // With no StartDate, no $filter key is added and the service applies no modified-since
            // restriction.
            if (vouchersRequest.StartDate != null)
            {
                // The value is converted to UTC first, so the literal Z at the end of the pattern
                // describes it correctly. In this custom pattern, T and Z are not format
                // specifiers and are written as they stand. Fractions of a second are dropped, so
                // the comparison works at whole-second precision.
                string startDateString = vouchersRequest.StartDate.Value.ToUniversalTime().ToString($"yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture);
                // The gt comparison is strict, so an item modified exactly at the formatted second
                // is excluded. The spaces in the expression are encoded later by the collection's
                // ToString.
                urlValues["$filter"] = "ModifiedUtc gt " + startDateString;
            }

            // FiscalYearId is formatted with the current culture, then URL-encoded, and placed as
            // a path segment before the query.
            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/vouchers/{WebUtility.UrlEncode(vouchersRequest.FiscalYearId.ToString(CultureInfo.CurrentCulture))}?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + vouchersRequest.Tokens.AccessToken);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(response);
            }

            return DeserializeAs<ResultData<Voucher>>(response);
        }

        /// <summary>
        /// Asynchronous twin of GetAllVouchers. It uses the same paging, the same optional
        /// ModifiedUtc filter and the same fiscal-year path.
        /// </summary>
        public IAsyncResult BeginGetAllVouchers(GetVouchersRequest vouchersRequest, AsyncCallback callback, object asyncState)
        {
            if (vouchersRequest == null)
            {
                throw new ArgumentNullException(nameof(vouchersRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = vouchersRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = vouchersRequest.PageSize.ToString(CultureInfo.InvariantCulture);

            // The filter is added only when StartDate has a value, matching the blocking form
            // exactly.
            if (vouchersRequest.StartDate != null)
            {
                string startDateString = vouchersRequest.StartDate.Value.ToUniversalTime().ToString($"yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture);
                urlValues["$filter"] = "ModifiedUtc gt " + startDateString;
            }

            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/vouchers/{WebUtility.UrlEncode(vouchersRequest.FiscalYearId.ToString(CultureInfo.CurrentCulture))}?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + vouchersRequest.Tokens.AccessToken);

            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginGetAllVouchers. A page of vouchers is returned only on 200.
        /// </summary>
        public ResultData<Voucher> EndGetAllVouchers(IAsyncResult result)
        {
            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(data.Response);
            }

            return DeserializeAs<ResultData<Voucher>>(data.Response);
        }

        /// <summary>
        /// Fetches one voucher by fiscal year and voucher id. It exists only as a Begin/End pair,
        /// with no blocking variant in this class. Paging keys are still sent with this single-item
        /// request.
        /// </summary>
        public IAsyncResult BeginGetVoucher(GetVoucherRequest voucherRequest, AsyncCallback callback, object asyncState)
        {
            if (voucherRequest == null)
            {
                throw new ArgumentNullException(nameof(voucherRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = voucherRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = voucherRequest.PageSize.ToString(CultureInfo.InvariantCulture);

            // Both ids are formatted with the current culture and URL-encoded as separate path
            // segments, fiscal year first and voucher id second, followed by the paging query.
            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/vouchers/{WebUtility.UrlEncode(voucherRequest.FiscalYearId.ToString(CultureInfo.CurrentCulture))}/{WebUtility.UrlEncode(voucherRequest.VoucherId.ToString(CultureInfo.CurrentCulture))}?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + voucherRequest.Tokens.AccessToken);

            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginGetVoucher. It deserializes a single Voucher rather than a ResultData
        /// page.
        /// </summary>
        public Voucher EndGetVoucher(IAsyncResult result)
        {
            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(data.Response);
            }

            return DeserializeAs<Voucher>(data.Response);
        }

        /// <summary>
        /// Creates a voucher with a POST. Success requires 201 Created, and the reply body is read
        /// as a list of vouchers.
        /// </summary>
        public IList<Voucher> PostVoucher(PostVoucherRequest voucherRequest)
        {
            if (voucherRequest == null)
            {
                throw new ArgumentNullException(nameof(voucherRequest));
            }

            var client = CreateRestClient();
            // The query flag useDefaultVatCodes=false is fixed in the path, so callers cannot
            // switch it.
            var request = new HttpRequestMessage(HttpMethod.Post, "/v2/vouchers?useDefaultVatCodes=false");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + voucherRequest.Tokens.AccessToken);
            // CreateJsonContent serializes with the serializer's default options, not
            // _jsonOptions. Property names are therefore written exactly as declared on the
            // voucher type.
            request.Content = CreateJsonContent(voucherRequest.Voucher);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            // Unlike the GET methods, a POST is accepted only on 201. A 200 reply still goes to
            // HandleError and throws.
            if (response.StatusCode != System.Net.HttpStatusCode.Created)
            {
                HandleError(response);
            }

            // The reply is deserialized as IList<Voucher>. System.Text.Json fills that interface
            // with a concrete list.
            return DeserializeAs<IList<Voucher>>(response);
        }

        /// <summary>
        /// Queues the same voucher POST, body included, without waiting. EndPostVoucher checks for
        /// 201.
        /// </summary>
        public IAsyncResult BeginPostVoucher(PostVoucherRequest voucherRequest, AsyncCallback callback, object asyncState)
        {
            if (voucherRequest == null)
            {
                throw new ArgumentNullException(nameof(voucherRequest));
            }

            var client = CreateRestClient();
            var request = new HttpRequestMessage(HttpMethod.Post, "/v2/vouchers?useDefaultVatCodes=false");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + voucherRequest.Tokens.AccessToken);
            request.Content = CreateJsonContent(voucherRequest.Voucher);
            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginPostVoucher. It requires 201 Created, just like the blocking form.
        /// </summary>
        public IList<Voucher> EndPostVoucher(IAsyncResult result)
        {
            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.Created)
            {
                HandleError(data.Response);
            }

            // Deserializes into a List<Voucher> and returns it through the IList<Voucher> return
            // type, so callers see the same interface either way.
            return DeserializeAs<List<Voucher>>(data.Response);
        }

        /// <summary>
        /// Registers a payment against a customer invoice. The invoice id is part of the path, and
        /// the payment object is the JSON body. Only 201 counts as success.
        /// </summary>
        public Payment PostCustomerInvoicePayment(PostPaymentRequest paymentRequest)
        {
            if (paymentRequest == null)
            {
                throw new ArgumentNullException(nameof(paymentRequest));
            }

            var client = CreateRestClient();
            // The invoice id is URL-encoded on its own, so characters such as a slash cannot add
            // extra path segments.
            var request = new HttpRequestMessage(HttpMethod.Post, $"/v2/customerinvoices/" + WebUtility.UrlEncode(paymentRequest.InvoiceId) + "/payments");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + paymentRequest.Tokens.AccessToken);

            // The payment is serialized through CreateJsonContent, so default serializer options
            // apply, not _jsonOptions.
            request.Content = CreateJsonContent(paymentRequest.Payment);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != System.Net.HttpStatusCode.Created)
            {
                HandleError(response);
            }

            return DeserializeAs<Payment>(response);
        }

        /// <summary>
        /// Queues the same customer invoice payment POST. EndPostCustomerInvoicePayment then
        /// expects 201.
        /// </summary>
        public IAsyncResult BeginPostCustomerInvoicePayment(PostPaymentRequest paymentRequest, AsyncCallback callback, object asyncState)
        {
            if (paymentRequest == null)
            {
                throw new ArgumentNullException(nameof(paymentRequest));
            }

            var client = CreateRestClient();
            var request = new HttpRequestMessage(HttpMethod.Post, $"/v2/customerinvoices/" + WebUtility.UrlEncode(paymentRequest.InvoiceId) + "/payments");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + paymentRequest.Tokens.AccessToken);
            request.Content = CreateJsonContent(paymentRequest.Payment);
            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginPostCustomerInvoicePayment. It returns the created Payment read from the
        /// reply body.
        /// </summary>
        public Payment EndPostCustomerInvoicePayment(IAsyncResult result)
        {
            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.Created)
            {
                HandleError(data.Response);
            }

            return DeserializeAs<Payment>(data.Response);
        }

        /// <summary>
        /// Same flow as PostCustomerInvoicePayment, except that the path is built under
        /// /v2/supplierinvoices. The request type, body handling and 201 check are identical.
        /// </summary>
        public Payment PostSupplierInvoicePayment(PostPaymentRequest paymentRequest)
        {
            if (paymentRequest == null)
            {
                throw new ArgumentNullException(nameof(paymentRequest));
            }

            var client = CreateRestClient();
            // The invoice id is URL-encoded as one segment between supplierinvoices and payments.
            var request = new HttpRequestMessage(HttpMethod.Post, $"/v2/supplierinvoices/" + WebUtility.UrlEncode(paymentRequest.InvoiceId) + "/payments");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + paymentRequest.Tokens.AccessToken);

            request.Content = CreateJsonContent(paymentRequest.Payment);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != System.Net.HttpStatusCode.Created)
            {
                HandleError(response);
            }

            return DeserializeAs<Payment>(response);
        }

        /// <summary>
        /// Asynchronous form of PostSupplierInvoicePayment. It builds the same path and body.
        /// </summary>
        public IAsyncResult BeginPostSupplierInvoicePayment(PostPaymentRequest paymentRequest, AsyncCallback callback, object asyncState)
        {
            if (paymentRequest == null)
            {
                throw new ArgumentNullException(nameof(paymentRequest));
            }

            var client = CreateRestClient();
            var request = new HttpRequestMessage(HttpMethod.Post, $"/v2/supplierinvoices/" + WebUtility.UrlEncode(paymentRequest.InvoiceId) + "/payments");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + paymentRequest.Tokens.AccessToken);
            request.Content = CreateJsonContent(paymentRequest.Payment);
            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginPostSupplierInvoicePayment. Any reply other than 201 goes to HandleError.
        /// </summary>
        public Payment EndPostSupplierInvoicePayment(IAsyncResult result)
        {
            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.Created)
            {
                HandleError(data.Response);
            }

            return DeserializeAs<Payment>(data.Response);
        }

        /// <summary>
        /// Creates a cost center item. The parameter type is PostCostCenterItem, and its
        /// CostCenterItem property becomes the JSON body. Success requires 201.
        /// </summary>
        public CostCenterItem PostCostCenterItem(PostCostCenterItem costCenterItemRequest)
        {
            if (costCenterItemRequest == null)
            {
                throw new ArgumentNullException(nameof(costCenterItemRequest));
            }

            var client = CreateRestClient();
            var request = new HttpRequestMessage(HttpMethod.Post, $"/v2/costcenteritems");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + costCenterItemRequest.Tokens.AccessToken);
            // The body goes through CreateJsonContent and therefore uses default serializer
            // options.
            request.Content = CreateJsonContent(costCenterItemRequest.CostCenterItem);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != System.Net.HttpStatusCode.Created)
            {
                HandleError(response);
            }

            return DeserializeAs<CostCenterItem>(response);
        }

        /// <summary>
        /// Queues the cost center item POST. Pair it with EndPostCostCenterItem.
        /// </summary>
        public IAsyncResult BeginPostCostCenterItem(PostCostCenterItem costCenterItemRequest, AsyncCallback callback, object asyncState)
        {
            if (costCenterItemRequest == null)
            {
                throw new ArgumentNullException(nameof(costCenterItemRequest));
            }

            var client = CreateRestClient();
            var request = new HttpRequestMessage(HttpMethod.Post, $"/v2/costcenteritems");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + costCenterItemRequest.Tokens.AccessToken);
            request.Content = CreateJsonContent(costCenterItemRequest.CostCenterItem);
            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginPostCostCenterItem. Among the End methods in this class, it is the only
        /// one that checks its IAsyncResult for null before waiting.
        /// </summary>
        public CostCenterItem EndPostCostCenterItem(IAsyncResult result)
        {
            // A null result throws ArgumentNullException here, before WaitForCompletion is
            // reached.
            if (result == null)
            {
                throw new ArgumentNullException(nameof(result));
            }

            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.Created)
            {
                HandleError(data.Response);
            }

            return DeserializeAs<CostCenterItem>(data.Response);
        }

        /// <summary>
        /// Creates a customer from customerRequest.Customer. It returns the reply read as
        /// NewCustomer and accepts only 201.
        /// </summary>
        public NewCustomer PostCustomer(PostCustomerRequest customerRequest)
        {
            if (customerRequest == null)
            {
                throw new ArgumentNullException(nameof(customerRequest));
            }

            var client = CreateRestClient();
            var request = new HttpRequestMessage(HttpMethod.Post, $"/v2/customers");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + customerRequest.Tokens.AccessToken);
            // Default serializer options apply to the customer body through CreateJsonContent.
            request.Content = CreateJsonContent(customerRequest.Customer);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != System.Net.HttpStatusCode.Created)
            {
                HandleError(response);
            }

            return DeserializeAs<NewCustomer>(response);
        }

        /// <summary>
        /// Queues the customer POST. EndPostCustomer reads the NewCustomer result.
        /// </summary>
        public IAsyncResult BeginPostCustomer(PostCustomerRequest customerRequest, AsyncCallback callback, object asyncState)
        {
            if (customerRequest == null)
            {
                throw new ArgumentNullException(nameof(customerRequest));
            }

            var client = CreateRestClient();
            var request = new HttpRequestMessage(HttpMethod.Post, $"/v2/customers");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + customerRequest.Tokens.AccessToken);
            request.Content = CreateJsonContent(customerRequest.Customer);
            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginPostCustomer. Any status except 201 goes to HandleError.
        /// </summary>
        public NewCustomer EndPostCustomer(IAsyncResult result)
        {
            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.Created)
            {
                HandleError(data.Response);
            }

            return DeserializeAs<NewCustomer>(data.Response);
        }

        /// <summary>
        /// Deletes a customer by id. It returns nothing, and success is signalled only by the
        /// absence of an exception.
        /// </summary>
        public void DeleteCustomer(DeleteCustomerRequest deleteCustomerRequest)
        {
            if (deleteCustomerRequest == null)
            {
                throw new ArgumentNullException(nameof(deleteCustomerRequest));
            }

            var client = CreateRestClient();
            // The customer id is URL-encoded and appended as the last path segment. A DELETE
            // carries no body.
            var request = new HttpRequestMessage(HttpMethod.Delete, $"/v2/customers/" + WebUtility.UrlEncode(deleteCustomerRequest.CustomerId));
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + deleteCustomerRequest.Tokens.AccessToken);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            // A delete is accepted only on 200. For example, a 204 reply with an empty body
            // reaches HandleError and is thrown as eAccountingException with the text NoContent, a
            // dash and the reason phrase.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(response);
            }
        }

        /// <summary>
        /// Queues the customer DELETE. EndDeleteCustomer must still be called to surface a non-200
        /// status as an exception.
        /// </summary>
        public IAsyncResult BeginDeleteCustomer(DeleteCustomerRequest deleteCustomerRequest, AsyncCallback callback, object asyncState)
        {
            if (deleteCustomerRequest == null)
            {
                throw new ArgumentNullException(nameof(deleteCustomerRequest));
            }

            var client = CreateRestClient();
            var request = new HttpRequestMessage(HttpMethod.Delete, $"/v2/customers/" + WebUtility.UrlEncode(deleteCustomerRequest.CustomerId));
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + deleteCustomerRequest.Tokens.AccessToken);
            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginDeleteCustomer. It returns nothing on 200 and throws through HandleError
        /// otherwise.
        /// </summary>
        public void EndDeleteCustomer(IAsyncResult result)
        {
            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(data.Response);
            }
        }

        /// <summary>
        /// Creates a supplier. Unlike the voucher, payment and customer posts, it serializes the
        /// body inline with _jsonOptions. It returns NewSupplier on 201.
        /// </summary>
        public NewSupplier PostSupplier(PostSupplierRequest supplierRequest)
        {
            if (supplierRequest == null)
            {
                throw new ArgumentNullException(nameof(supplierRequest));
            }

            var client = CreateRestClient();
            var request = new HttpRequestMessage(HttpMethod.Post, $"/v2/suppliers");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + supplierRequest.Tokens.AccessToken);
            // The body is serialized with _jsonOptions. Of those options, case-insensitive names
            // and reading numbers from strings affect only reading, so only the
            // StringFromNumberConverter can change what is written. The UTF-8 StringContent
            // carries the application/json media type.
            request.Content = new StringContent(System.Text.Json.JsonSerializer.Serialize(supplierRequest.Supplier, _jsonOptions), System.Text.Encoding.UTF8, "application/json");

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != System.Net.HttpStatusCode.Created)
            {
                HandleError(response);
            }

            return DeserializeAs<NewSupplier>(response);
        }

        /// <summary>
        /// Queues the supplier POST with the same _jsonOptions body. Pair it with EndPostSupplier.
        /// </summary>
        public IAsyncResult BeginPostSupplier(PostSupplierRequest supplierRequest, AsyncCallback callback, object asyncState)
        {
            if (supplierRequest == null)
            {
                throw new ArgumentNullException(nameof(supplierRequest));
            }

            var client = CreateRestClient();
            var request = new HttpRequestMessage(HttpMethod.Post, $"/v2/suppliers");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + supplierRequest.Tokens.AccessToken);
            request.Content = new StringContent(System.Text.Json.JsonSerializer.Serialize(supplierRequest.Supplier, _jsonOptions), System.Text.Encoding.UTF8, "application/json");

            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginPostSupplier. It returns NewSupplier only on 201.
        /// </summary>
        public NewSupplier EndPostSupplier(IAsyncResult result)
        {
            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.Created)
            {
                HandleError(data.Response);
            }

            return DeserializeAs<NewSupplier>(data.Response);
        }

        /// <summary>
        /// Deletes a supplier by URL-encoded id. It follows the same 200-only rule as
        /// DeleteCustomer.
        /// </summary>
        public void DeleteSupplier(DeleteSupplierRequest deleteSupplierRequest)
        {
            if (deleteSupplierRequest == null)
            {
                throw new ArgumentNullException(nameof(deleteSupplierRequest));
            }

            var client = CreateRestClient();
            var request = new HttpRequestMessage(HttpMethod.Delete, $"/v2/suppliers/" + WebUtility.UrlEncode(deleteSupplierRequest.SupplierId));
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + deleteSupplierRequest.Tokens.AccessToken);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            // Only 200 is accepted, so any other success code from the service still throws.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(response);
            }
        }

        /// <summary>
        /// Queues the supplier DELETE. EndDeleteSupplier performs the status check.
        /// </summary>
        public IAsyncResult BeginDeleteSupplier(DeleteSupplierRequest deleteSupplierRequest, AsyncCallback callback, object asyncState)
        {
            if (deleteSupplierRequest == null)
            {
                throw new ArgumentNullException(nameof(deleteSupplierRequest));
            }

            var client = CreateRestClient();
            var request = new HttpRequestMessage(HttpMethod.Delete, $"/v2/suppliers/" + WebUtility.UrlEncode(deleteSupplierRequest.SupplierId));
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + deleteSupplierRequest.Tokens.AccessToken);
            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginDeleteSupplier. It has no return value, and a non-200 reply throws.
        /// </summary>
        public void EndDeleteSupplier(IAsyncResult result)
        {
            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(data.Response);
            }
        }

        /// <summary>
        /// Posts a customer ledger item to the customerledgeritemswithvoucher sub-path. The body is
        /// ledgerItem.LedgerItem, serialized with _jsonOptions. The reply is read back as
        /// CustomerLedgerItem on 201.
        /// </summary>
        public CustomerLedgerItem PostCustomerLedgerItem(PostCustomerLedgerItemRequest ledgerItem)
        {
            if (ledgerItem == null)
            {
                throw new ArgumentNullException(nameof(ledgerItem));
            }

            var client = CreateRestClient();
            // The fixed sub-path takes no id and no query. Everything the service needs comes from
            // the JSON body.
            var request = new HttpRequestMessage(HttpMethod.Post, $"/v2/customerledgeritems/customerledgeritemswithvoucher");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + ledgerItem.Tokens.AccessToken);
            request.Content = new StringContent(System.Text.Json.JsonSerializer.Serialize(ledgerItem.LedgerItem, _jsonOptions), System.Text.Encoding.UTF8, "application/json");

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != System.Net.HttpStatusCode.Created)
            {
                HandleError(response);
            }

            return DeserializeAs<CustomerLedgerItem>(response);
        }

        /// <summary>
        /// Queues the ledger item POST with the same body and path. EndPostCustomerLedgerItem
        /// expects 201.
        /// </summary>
        public IAsyncResult BeginPostCustomerLedgerItem(PostCustomerLedgerItemRequest ledgerItem, AsyncCallback callback, object asyncState)
        {
            if (ledgerItem == null)
            {
                throw new ArgumentNullException(nameof(ledgerItem));
            }

            var client = CreateRestClient();
            var request = new HttpRequestMessage(HttpMethod.Post, $"/v2/customerledgeritems/customerledgeritemswithvoucher");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + ledgerItem.Tokens.AccessToken);
            request.Content = new StringContent(System.Text.Json.JsonSerializer.Serialize(ledgerItem.LedgerItem, _jsonOptions), System.Text.Encoding.UTF8, "application/json");

            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginPostCustomerLedgerItem. It deserializes CustomerLedgerItem.
        /// </summary>
        public CustomerLedgerItem EndPostCustomerLedgerItem(IAsyncResult result)
        {
            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.Created)
            {
                HandleError(data.Response);
            }

            return DeserializeAs<CustomerLedgerItem>(data.Response);
        }

        /// <summary>
        /// Creates a supplier invoice from invoice.SupplierInvoice, serialized with _jsonOptions,
        /// and returns the created invoice on 201.
        /// </summary>
        public SupplierInvoice PostSupplierInvoice(PostSupplierInvoiceRequest invoice)
        {
            if (invoice == null)
            {
                throw new ArgumentNullException(nameof(invoice));
            }

            var client = CreateRestClient();
            // Three query flags are fixed to false in the path: useDefaultVatCodes,
            // calculateVatOnCostAccounts and duplicateCheckExtendedValidation. Callers cannot
            // change them.
            var request = new HttpRequestMessage(HttpMethod.Post, "/v2/supplierinvoices?useDefaultVatCodes=false&calculateVatOnCostAccounts=false&duplicateCheckExtendedValidation=false");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + invoice.Tokens.AccessToken);
            request.Content = new StringContent(System.Text.Json.JsonSerializer.Serialize(invoice.SupplierInvoice, _jsonOptions), System.Text.Encoding.UTF8, "application/json");

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != System.Net.HttpStatusCode.Created)
            {
                HandleError(response);
            }

            return DeserializeAs<SupplierInvoice>(response);
        }

        /// <summary>
        /// Queues the supplier invoice POST with the same fixed flags. Pair it with
        /// EndPostSupplierInvoice.
        /// </summary>
        public IAsyncResult BeginPostSupplierInvoice(PostSupplierInvoiceRequest invoice, AsyncCallback callback, object asyncState)
        {
            if (invoice == null)
            {
                throw new ArgumentNullException(nameof(invoice));
            }

            var client = CreateRestClient();
            var request = new HttpRequestMessage(HttpMethod.Post, "/v2/supplierinvoices?useDefaultVatCodes=false&calculateVatOnCostAccounts=false&duplicateCheckExtendedValidation=false");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + invoice.Tokens.AccessToken);
            request.Content = new StringContent(System.Text.Json.JsonSerializer.Serialize(invoice.SupplierInvoice, _jsonOptions), System.Text.Encoding.UTF8, "application/json");

            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginPostSupplierInvoice. It accepts only 201.
        /// </summary>
        public SupplierInvoice EndPostSupplierInvoice(IAsyncResult result)
        {
            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.Created)
            {
                HandleError(data.Response);
            }

            return DeserializeAs<SupplierInvoice>(data.Response);
        }

        /// <summary>
        /// Creates an account. The request's UseStandardType value goes into the
        /// useDefaultAccountType query parameter, and the Account object is the JSON body.
        /// </summary>
        public Account PostAccount(PostAccountRequest account)
        {
            if (account == null)
            {
                throw new ArgumentNullException(nameof(account));
            }

            var client = CreateRestClient();
            // UseStandardType is formatted with the invariant culture and URL-encoded before being
            // appended, so the query text does not depend on the thread's culture.
            var request = new HttpRequestMessage(HttpMethod.Post, $"/v2/accounts?useDefaultAccountType=" + WebUtility.UrlEncode(account.UseStandardType.ToString(CultureInfo.InvariantCulture)));
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + account.Tokens.AccessToken);
            request.Content = new StringContent(System.Text.Json.JsonSerializer.Serialize(account.Account, _jsonOptions), System.Text.Encoding.UTF8, "application/json");

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != System.Net.HttpStatusCode.Created)
            {
                HandleError(response);
            }

            return DeserializeAs<Account>(response);
        }

        /// <summary>
        /// Queues the account POST with the same query parameter and body. EndPostAccount checks
        /// for 201.
        /// </summary>
        public IAsyncResult BeginPostAccount(PostAccountRequest account, AsyncCallback callback, object asyncState)
        {
            if (account == null)
            {
                throw new ArgumentNullException(nameof(account));
            }

            var client = CreateRestClient();
            var request = new HttpRequestMessage(HttpMethod.Post, $"/v2/accounts?useDefaultAccountType=" + WebUtility.UrlEncode(account.UseStandardType.ToString(CultureInfo.InvariantCulture)));
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + account.Tokens.AccessToken);
            request.Content = new StringContent(System.Text.Json.JsonSerializer.Serialize(account.Account, _jsonOptions), System.Text.Encoding.UTF8, "application/json");

            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginPostAccount. It returns the created Account.
        /// </summary>
        public Account EndPostAccount(IAsyncResult result)
        {
            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.Created)
            {
                HandleError(data.Response);
            }

            return DeserializeAs<Account>(data.Response);
        }

        /// <summary>
        /// Replaces an account with a PUT addressed by fiscal year and account number. Unlike the
        /// POST methods, it succeeds on 200.
        /// </summary>
        public Account UpdateAccount(PutAccountRequest accountRequest)
        {
            if (accountRequest == null)
            {
                throw new ArgumentNullException(nameof(accountRequest));
            }

            var client = CreateRestClient();
            // string.Format with the invariant culture places FiscalYearId and Account.Number
            // directly into the path. These two values are not URL-encoded, unlike the ids in the
            // other methods. Account is dereferenced here, so it must be non-null.
            var request = new HttpRequestMessage(HttpMethod.Put, string.Format(CultureInfo.InvariantCulture, "/v2/accounts/{0}/{1}", accountRequest.FiscalYearId, accountRequest.Account.Number));
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accountRequest.Tokens.AccessToken);
            // The whole Account object, number included, is also sent as the body, serialized with
            // _jsonOptions.
            request.Content = new StringContent(System.Text.Json.JsonSerializer.Serialize(accountRequest.Account, _jsonOptions), System.Text.Encoding.UTF8, "application/json");

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            // The blocking update counts as successful only on 200 OK.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(response);
            }

            return DeserializeAs<Account>(response);
        }

        /// <summary>
        /// Queues the same PUT. EndUpdateAccount applies the same 200 rule as the blocking update.
        /// </summary>
        public IAsyncResult BeginUpdateAccount(PutAccountRequest accountRequest, AsyncCallback callback, object asyncState)
        {
            if (accountRequest == null)
            {
                throw new ArgumentNullException(nameof(accountRequest));
            }

            var client = CreateRestClient();
            var request = new HttpRequestMessage(HttpMethod.Put, string.Format(CultureInfo.InvariantCulture, "/v2/accounts/{0}/{1}", accountRequest.FiscalYearId, accountRequest.Account.Number));
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accountRequest.Tokens.AccessToken);
            request.Content = new StringContent(System.Text.Json.JsonSerializer.Serialize(accountRequest.Account, _jsonOptions), System.Text.Encoding.UTF8, "application/json");

            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginUpdateAccount. It returns the updated Account read from the 200 reply.
        /// </summary>
        public Account EndUpdateAccount(IAsyncResult result)
        {
            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(data.Response);
            }

            return DeserializeAs<Account>(data.Response);
        }

        /// <summary>
        /// Reads one page of accounts for a fiscal year, optionally limited to the fields named in
        /// Select. This blocking form sends no IsActive filter.
        /// </summary>
        public ResultData<Account> GetAllAccounts(GetAccountRequest accountRequest)
        {
            if (accountRequest == null)
            {
                throw new ArgumentNullException(nameof(accountRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = accountRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = accountRequest.PageSize.ToString(CultureInfo.InvariantCulture);
            // An empty or null Select adds no $select key, so the service returns its default
            // field set.
            if (!string.IsNullOrEmpty(accountRequest.Select))
            {
                urlValues["$select"] = accountRequest.Select;
            }

            // FiscalYearId is interpolated into the path as is, without the URL encoding used for
            // ids elsewhere.
            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/accounts/{accountRequest.FiscalYearId}?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accountRequest.Tokens.AccessToken);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(response);
            }

            return DeserializeAs<ResultData<Account>>(response);
        }

        /// <summary>
        /// Asynchronous account read. It matches GetAllAccounts except for the fixed $filter added
        /// below, so the two forms can return different sets of accounts for the same request.
        /// </summary>
        public IAsyncResult BeginGetAllAccounts(GetAccountRequest accountRequest, AsyncCallback callback, object asyncState)
        {
            if (accountRequest == null)
            {
                throw new ArgumentNullException(nameof(accountRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = accountRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = accountRequest.PageSize.ToString(CultureInfo.InvariantCulture);

            if (!string.IsNullOrEmpty(accountRequest.Select))
            {
                urlValues["$select"] = accountRequest.Select;
            }

            // Always limits the asynchronous result to active accounts with the expression
            // IsActive eq true. The blocking GetAllAccounts sends no such filter.
            urlValues["$filter"] = "IsActive eq true";
            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/accounts/{accountRequest.FiscalYearId}?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accountRequest.Tokens.AccessToken);

            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginGetAllAccounts. It returns the filtered page on 200.
        /// </summary>
        public ResultData<Account> EndGetAllAccounts(IAsyncResult result)
        {
            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(data.Response);
            }

            return DeserializeAs<ResultData<Account>>(data.Response);
        }

        /// <summary>
        /// Reads one page of account types. Only paging keys are sent, and only 200 is accepted.
        /// </summary>
        public ResultData<AccountType> GetAllAccountTypes(GetAccountTypeRequest accountTypeRequest)
        {
            if (accountTypeRequest == null)
            {
                throw new ArgumentNullException(nameof(accountTypeRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = accountTypeRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = accountTypeRequest.PageSize.ToString(CultureInfo.InvariantCulture);

            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/accounttypes?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accountTypeRequest.Tokens.AccessToken);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(response);
            }

            return DeserializeAs<ResultData<AccountType>>(response);
        }

        /// <summary>
        /// Queues the account type read. Pair it with EndGetAllAccountTypes.
        /// </summary>
        public IAsyncResult BeginGetAllAccountTypes(GetAccountTypeRequest accountTypeRequest, AsyncCallback callback, object asyncState)
        {
            if (accountTypeRequest == null)
            {
                throw new ArgumentNullException(nameof(accountTypeRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = accountTypeRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = accountTypeRequest.PageSize.ToString(CultureInfo.InvariantCulture);

            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/accounttypes?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accountTypeRequest.Tokens.AccessToken);

            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginGetAllAccountTypes. It deserializes a ResultData page of AccountType.
        /// </summary>
        public ResultData<AccountType> EndGetAllAccountTypes(IAsyncResult result)
        {
            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(data.Response);
            }

            return DeserializeAs<ResultData<AccountType>>(data.Response);
        }

        /// <summary>
        /// Reads one page of opening balances. Both forms always request only rows whose balance is
        /// not zero.
        /// </summary>
        public ResultData<OpeningBalance> GetOpeningBalances(GetOpeningBalancesRequest openingBalancesRequest)
        {
            if (openingBalancesRequest == null)
            {
                throw new ArgumentNullException(nameof(openingBalancesRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = openingBalancesRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = openingBalancesRequest.PageSize.ToString(CultureInfo.InvariantCulture);
            // The fixed filter Balance ne 0 drops zero balances on the service side, so an account
            // with no opening balance does not appear in the page.
            urlValues["$filter"] = "Balance ne 0";

            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/fiscalyears/openingbalances?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + openingBalancesRequest.Tokens.AccessToken);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(response);
            }

            return DeserializeAs<ResultData<OpeningBalance>>(response);
        }

        /// <summary>
        /// Asynchronous form with the same fixed Balance ne 0 filter and paging.
        /// </summary>
        public IAsyncResult BeginGetOpeningBalances(GetOpeningBalancesRequest openingBalancesRequest, AsyncCallback callback, object asyncState)
        {
            if (openingBalancesRequest == null)
            {
                throw new ArgumentNullException(nameof(openingBalancesRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = openingBalancesRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = openingBalancesRequest.PageSize.ToString(CultureInfo.InvariantCulture);
            urlValues["$filter"] = "Balance ne 0";

            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/fiscalyears/openingbalances?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + openingBalancesRequest.Tokens.AccessToken);

            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginGetOpeningBalances. It returns a ResultData page on 200.
        /// </summary>
        public ResultData<OpeningBalance> EndGetOpeningBalances(IAsyncResult result)
        {
            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(data.Response);
            }

            return DeserializeAs<ResultData<OpeningBalance>>(data.Response);
        }

        /// <summary>
        /// Replaces opening balances with one PUT of the whole OpeningBalances collection. The
        /// reply is read back as a list, and only 200 counts as success.
        /// </summary>
        public List<OpeningBalance> UpdateOpeningBalances(PutOpeningBalancesRequest openingBalancesRequest)
        {
            if (openingBalancesRequest == null)
            {
                throw new ArgumentNullException(nameof(openingBalancesRequest));
            }

            var client = CreateRestClient();
            var request = new HttpRequestMessage(HttpMethod.Put, $"/v2/fiscalyears/openingbalances");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + openingBalancesRequest.Tokens.AccessToken);

            // The collection is serialized as a JSON array body with _jsonOptions. No fiscal year
            // or id appears in the path.
            request.Content = new StringContent(System.Text.Json.JsonSerializer.Serialize(openingBalancesRequest.OpeningBalances, _jsonOptions), System.Text.Encoding.UTF8, "application/json");

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            // The blocking call counts as successful only on 200.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(response);
            }

            return DeserializeAs<List<OpeningBalance>>(response);
        }

        /// <summary>
        /// Queues the same PUT with the same array body. Pair it with EndUpdateOpeningBalances.
        /// </summary>
        public IAsyncResult BeginUpdateOpeningBalances(PutOpeningBalancesRequest openingBalancesRequest, AsyncCallback callback, object asyncState)
        {
            if (openingBalancesRequest == null)
            {
                throw new ArgumentNullException(nameof(openingBalancesRequest));
            }

            var client = CreateRestClient();
            var request = new HttpRequestMessage(HttpMethod.Put, $"/v2/fiscalyears/openingbalances");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + openingBalancesRequest.Tokens.AccessToken);

            request.Content = new StringContent(System.Text.Json.JsonSerializer.Serialize(openingBalancesRequest.OpeningBalances, _jsonOptions), System.Text.Encoding.UTF8, "application/json");

            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginUpdateOpeningBalances. It applies the blocking form's 200 check and list
        /// deserialization.
        /// </summary>
        public List<OpeningBalance> EndUpdateOpeningBalances(IAsyncResult result)
        {
            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(data.Response);
            }

            return DeserializeAs<List<OpeningBalance>>(data.Response);
        }

        /// <summary>
        /// Reads one page of standard accounts from the accounts/standardaccounts sub-path. Only
        /// paging keys are sent.
        /// </summary>
        public ResultData<StandardAccount> GetAllStandardAccounts(GetStandardAccountsRequest standardAccountRequest)
        {
            if (standardAccountRequest == null)
            {
                throw new ArgumentNullException(nameof(standardAccountRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = standardAccountRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = standardAccountRequest.PageSize.ToString(CultureInfo.InvariantCulture);

            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/accounts/standardaccounts?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + standardAccountRequest.Tokens.AccessToken);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(response);
            }

            return DeserializeAs<ResultData<StandardAccount>>(response);
        }

        /// <summary>
        /// Queues the standard account read. Pair it with EndGetAllStandardAccounts.
        /// </summary>
        public IAsyncResult BeginGetAllStandardAccounts(GetStandardAccountsRequest standardAccountRequest, AsyncCallback callback, object asyncState)
        {
            if (standardAccountRequest == null)
            {
                throw new ArgumentNullException(nameof(standardAccountRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = standardAccountRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = standardAccountRequest.PageSize.ToString(CultureInfo.InvariantCulture);

            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/accounts/standardaccounts?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + standardAccountRequest.Tokens.AccessToken);

            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginGetAllStandardAccounts. It returns a ResultData page on 200.
        /// </summary>
        public ResultData<StandardAccount> EndGetAllStandardAccounts(IAsyncResult result)
        {
            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(data.Response);
            }

            return DeserializeAs<ResultData<StandardAccount>>(data.Response);
        }

        /// <summary>
        /// Reads one page of supplier invoices, optionally only those changed after StartDate. The
        /// filter uses the same UTC, whole-second format as the voucher read.
        /// </summary>
        public ResultData<SupplierInvoice> GetAllSupplierInvoices(GetSupplierInvoicesRequest invoicesRequest)
        {
            if (invoicesRequest == null)
            {
                throw new ArgumentNullException(nameof(invoicesRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = invoicesRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = invoicesRequest.PageSize.ToString(CultureInfo.InvariantCulture);

            // Without StartDate, the query carries only the two paging keys.
            if (invoicesRequest.StartDate != null)
            {
                string startDateString = invoicesRequest.StartDate.Value.ToUniversalTime().ToString($"yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture);
                urlValues["$filter"] = "ModifiedUtc gt " + startDateString;
            }

            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/supplierinvoices?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + invoicesRequest.Tokens.AccessToken);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(response);
            }

            return DeserializeAs<ResultData<SupplierInvoice>>(response);
        }

        /// <summary>
        /// Asynchronous supplier invoice read with identical paging and optional filter.
        /// </summary>
        public IAsyncResult BeginGetAllSupplierInvoices(GetSupplierInvoicesRequest invoicesRequest, AsyncCallback callback, object asyncState)
        {
            if (invoicesRequest == null)
            {
                throw new ArgumentNullException(nameof(invoicesRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = invoicesRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = invoicesRequest.PageSize.ToString(CultureInfo.InvariantCulture);

            if (invoicesRequest.StartDate != null)
            {
                string startDateString = invoicesRequest.StartDate.Value.ToUniversalTime().ToString($"yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture);
                urlValues["$filter"] = "ModifiedUtc gt " + startDateString;
            }

            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/supplierinvoices?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + invoicesRequest.Tokens.AccessToken);

            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginGetAllSupplierInvoices. It accepts only 200.
        /// </summary>
        public ResultData<SupplierInvoice> EndGetAllSupplierInvoices(IAsyncResult result)
        {
            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(data.Response);
            }

            return DeserializeAs<ResultData<SupplierInvoice>>(data.Response);
        }

        /// <summary>
        /// Reads one page of customer ledger items. Paging is the only query input.
        /// </summary>
        public ResultData<CustomerLedgerItem> GetAllCustomerLedgerItems(GetCustomerLedgerItemsRequest ledgerItemsRequest)
        {
            if (ledgerItemsRequest == null)
            {
                throw new ArgumentNullException(nameof(ledgerItemsRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = ledgerItemsRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = ledgerItemsRequest.PageSize.ToString(CultureInfo.InvariantCulture);

            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/customerledgeritems?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + ledgerItemsRequest.Tokens.AccessToken);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(response);
            }

            return DeserializeAs<ResultData<CustomerLedgerItem>>(response);
        }

        /// <summary>
        /// Queues the ledger item read. Pair it with EndGetAllCustomerLedgerItems.
        /// </summary>
        public IAsyncResult BeginGetAllCustomerLedgerItems(GetCustomerLedgerItemsRequest ledgerItemsRequest, AsyncCallback callback, object asyncState)
        {
            if (ledgerItemsRequest == null)
            {
                throw new ArgumentNullException(nameof(ledgerItemsRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = ledgerItemsRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = ledgerItemsRequest.PageSize.ToString(CultureInfo.InvariantCulture);

            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/customerledgeritems?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + ledgerItemsRequest.Tokens.AccessToken);

            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginGetAllCustomerLedgerItems. It deserializes a ResultData page of
        /// CustomerLedgerItem.
        /// </summary>
        public ResultData<CustomerLedgerItem> EndGetAllCustomerLedgerItems(IAsyncResult result)
        {
            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(data.Response);
            }

            return DeserializeAs<ResultData<CustomerLedgerItem>>(data.Response);
        }

        /// <summary>
        /// Reads one page of customer invoices, with a field selection and an optional
        /// modified-since filter.
        /// </summary>
        public ResultData<CustomerInvoice> GetAllCustomerInvoices(GetCustomerInvoiceRequest customerInvoiceRequest)
        {
            if (customerInvoiceRequest == null)
            {
                throw new ArgumentNullException(nameof(customerInvoiceRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = customerInvoiceRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = customerInvoiceRequest.PageSize.ToString(CultureInfo.InvariantCulture);
            // $select is assigned unconditionally, unlike the account and VAT code reads, which
            // skip it when it is empty. A null or empty Select still reaches the collection here.
            urlValues["$select"] = customerInvoiceRequest.Select;

            // The filter is optional and follows the same strict ModifiedUtc gt rule as the other
            // list reads.
            if (customerInvoiceRequest.StartDate != null)
            {
                string startDateString = customerInvoiceRequest.StartDate.Value.ToUniversalTime().ToString($"yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture);
                urlValues["$filter"] = "ModifiedUtc gt " + startDateString;
            }

            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/customerinvoices?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + customerInvoiceRequest.Tokens.AccessToken);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(response);
            }

            return DeserializeAs<ResultData<CustomerInvoice>>(response);
        }

        /// <summary>
        /// Asynchronous customer invoice read. It also sets $select unconditionally.
        /// </summary>
        public IAsyncResult BeginGetAllCustomerInvoices(GetCustomerInvoiceRequest customerInvoiceRequest, AsyncCallback callback, object asyncState)
        {
            if (customerInvoiceRequest == null)
            {
                throw new ArgumentNullException(nameof(customerInvoiceRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = customerInvoiceRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = customerInvoiceRequest.PageSize.ToString(CultureInfo.InvariantCulture);
            urlValues["$select"] = customerInvoiceRequest.Select;

            if (customerInvoiceRequest.StartDate != null)
            {
                string startDateString = customerInvoiceRequest.StartDate.Value.ToUniversalTime().ToString($"yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture);
                urlValues["$filter"] = "ModifiedUtc gt " + startDateString;
            }

            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/customerinvoices?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + customerInvoiceRequest.Tokens.AccessToken);

            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginGetAllCustomerInvoices. It returns the page on 200.
        /// </summary>
        public ResultData<CustomerInvoice> EndGetAllCustomerInvoices(IAsyncResult result)
        {
            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(data.Response);
            }

            return DeserializeAs<ResultData<CustomerInvoice>>(data.Response);
        }

        /// <summary>
        /// Reads one page of customers. Only paging keys are sent.
        /// </summary>
        public ResultData<Customer> GetAllCustomers(GetCustomerRequest customerRequest)
        {
            if (customerRequest == null)
            {
                throw new ArgumentNullException(nameof(customerRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = customerRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = customerRequest.PageSize.ToString(CultureInfo.InvariantCulture);

            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/customers?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + customerRequest.Tokens.AccessToken);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(response);
            }

            return DeserializeAs<ResultData<Customer>>(response);
        }

        /// <summary>
        /// Queues the customer list read. Pair it with EndGetAllCustomers.
        /// </summary>
        public IAsyncResult BeginGetAllCustomers(GetCustomerRequest customerRequest, AsyncCallback callback, object asyncState)
        {
            if (customerRequest == null)
            {
                throw new ArgumentNullException(nameof(customerRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = customerRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = customerRequest.PageSize.ToString(CultureInfo.InvariantCulture);

            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/customers?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + customerRequest.Tokens.AccessToken);

            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginGetAllCustomers. It deserializes a ResultData page of Customer.
        /// </summary>
        public ResultData<Customer> EndGetAllCustomers(IAsyncResult result)
        {
            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(data.Response);
            }

            return DeserializeAs<ResultData<Customer>>(data.Response);
        }

        /// <summary>
        /// Fetches one customer by id. Only the Begin/End form exists, and no query string is sent.
        /// </summary>
        public IAsyncResult BeginGetCustomer(GetSingleCustomerRequest customerRequest, AsyncCallback callback, object asyncState)
        {
            if (customerRequest == null)
            {
                throw new ArgumentNullException(nameof(customerRequest));
            }

            var client = CreateRestClient();

            // CustomerId is formatted with the current culture and URL-encoded as the final path
            // segment.
            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/customers/" + WebUtility.UrlEncode(customerRequest.CustomerId.ToString(CultureInfo.CurrentCulture)));
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + customerRequest.Tokens.AccessToken);

            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginGetCustomer. It returns a single Customer, not a page.
        /// </summary>
        public Customer EndGetCustomer(IAsyncResult result)
        {
            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(data.Response);
            }

            return DeserializeAs<Customer>(data.Response);
        }

        /// <summary>
        /// Reads one page of suppliers. Only paging keys are sent.
        /// </summary>
        public ResultData<Supplier> GetAllSuppliers(GetSupplierRequest supplierRequest)
        {
            if (supplierRequest == null)
            {
                throw new ArgumentNullException(nameof(supplierRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = supplierRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = supplierRequest.PageSize.ToString(CultureInfo.InvariantCulture);

            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/suppliers?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + supplierRequest.Tokens.AccessToken);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(response);
            }

            return DeserializeAs<ResultData<Supplier>>(response);
        }

        /// <summary>
        /// Queues the supplier list read. Pair it with EndGetAllSuppliers.
        /// </summary>
        public IAsyncResult BeginGetAllSuppliers(GetSupplierRequest supplierRequest, AsyncCallback callback, object asyncState)
        {
            if (supplierRequest == null)
            {
                throw new ArgumentNullException(nameof(supplierRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = supplierRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = supplierRequest.PageSize.ToString(CultureInfo.InvariantCulture);

            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/suppliers?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + supplierRequest.Tokens.AccessToken);

            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginGetAllSuppliers. It accepts only 200.
        /// </summary>
        public ResultData<Supplier> EndGetAllSuppliers(IAsyncResult result)
        {
            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(data.Response);
            }

            return DeserializeAs<ResultData<Supplier>>(data.Response);
        }

        /// <summary>
        /// Reads one page of cost centers. Only paging keys are sent.
        /// </summary>
        public ResultData<CostCenter> GetAllCostCenters(GetCostCenterRequest costCentersRequest)
        {
            if (costCentersRequest == null)
            {
                throw new ArgumentNullException(nameof(costCentersRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = costCentersRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = costCentersRequest.PageSize.ToString(CultureInfo.InvariantCulture);

            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/costcenters?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + costCentersRequest.Tokens.AccessToken);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(response);
            }

            return DeserializeAs<ResultData<CostCenter>>(response);
        }

        /// <summary>
        /// Queues the cost center read. Pair it with EndGetAllCostCenters.
        /// </summary>
        public IAsyncResult BeginGetAllCostCenters(GetCostCenterRequest costCentersRequest, AsyncCallback callback, object asyncState)
        {
            if (costCentersRequest == null)
            {
                throw new ArgumentNullException(nameof(costCentersRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = costCentersRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = costCentersRequest.PageSize.ToString(CultureInfo.InvariantCulture);

            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/costcenters?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + costCentersRequest.Tokens.AccessToken);

            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginGetAllCostCenters. It deserializes a ResultData page of CostCenter.
        /// </summary>
        public ResultData<CostCenter> EndGetAllCostCenters(IAsyncResult result)
        {
            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(data.Response);
            }

            return DeserializeAs<ResultData<CostCenter>>(data.Response);
        }

        /// <summary>
        /// Reads one page of bank accounts. Only paging keys are sent.
        /// </summary>
        public ResultData<BankAccount> GetAllBankAccounts(GetBankAccountRequest bankAccountRequest)
        {
            if (bankAccountRequest == null)
            {
                throw new ArgumentNullException(nameof(bankAccountRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = bankAccountRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = bankAccountRequest.PageSize.ToString(CultureInfo.InvariantCulture);

            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/bankaccounts?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + bankAccountRequest.Tokens.AccessToken);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(response);
            }

            return DeserializeAs<ResultData<BankAccount>>(response);
        }

        /// <summary>
        /// Queues the bank account read. Pair it with EndGetAllBankAccounts.
        /// </summary>
        public IAsyncResult BeginGetAllBankAccounts(GetBankAccountRequest bankAccountRequest, AsyncCallback callback, object asyncState)
        {
            if (bankAccountRequest == null)
            {
                throw new ArgumentNullException(nameof(bankAccountRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = bankAccountRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = bankAccountRequest.PageSize.ToString(CultureInfo.InvariantCulture);

            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/bankaccounts?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + bankAccountRequest.Tokens.AccessToken);

            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginGetAllBankAccounts. It returns the page on 200.
        /// </summary>
        public ResultData<BankAccount> EndGetAllBankAccounts(IAsyncResult result)
        {
            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(data.Response);
            }

            return DeserializeAs<ResultData<BankAccount>>(data.Response);
        }

        /// <summary>
        /// Reads one page of VAT codes as they apply on a given date, with an optional field
        /// selection.
        /// </summary>
        public ResultData<VatCode> GetAllVatCodes(GetVatCodesRequest vatCodesRequest)
        {
            if (vatCodesRequest == null)
            {
                throw new ArgumentNullException(nameof(vatCodesRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = vatCodesRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = vatCodesRequest.PageSize.ToString(CultureInfo.InvariantCulture);

            // VatRateDate is always sent, as a four-digit year, two-digit month and two-digit day
            // joined by hyphens, with no time part. Invariant formatting keeps the separators
            // fixed whatever the thread culture.
            urlValues["vatRateDate"] = vatCodesRequest.VatRateDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);

            // $select is added only for a non-empty Select, as in the account read.
            if (!string.IsNullOrEmpty(vatCodesRequest.Select))
            {
                urlValues["$select"] = vatCodesRequest.Select;
            }

            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/vatcodes?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + vatCodesRequest.Tokens.AccessToken);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(response);
            }

            return DeserializeAs<ResultData<VatCode>>(response);
        }

        /// <summary>
        /// Asynchronous VAT code read. It uses the same mandatory date and optional selection.
        /// </summary>
        public IAsyncResult BeginGetAllVatCodes(GetVatCodesRequest vatCodesRequest, AsyncCallback callback, object asyncState)
        {
            if (vatCodesRequest == null)
            {
                throw new ArgumentNullException(nameof(vatCodesRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = vatCodesRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = vatCodesRequest.PageSize.ToString(CultureInfo.InvariantCulture);

            urlValues["vatRateDate"] = vatCodesRequest.VatRateDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);

            if (!string.IsNullOrEmpty(vatCodesRequest.Select))
            {
                urlValues["$select"] = vatCodesRequest.Select;
            }

            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/vatcodes?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + vatCodesRequest.Tokens.AccessToken);

            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginGetAllVatCodes. It deserializes a ResultData page of VatCode.
        /// </summary>
        public ResultData<VatCode> EndGetAllVatCodes(IAsyncResult result)
        {
            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(data.Response);
            }

            return DeserializeAs<ResultData<VatCode>>(data.Response);
        }

        /// <summary>
        /// Reads one page of terms of payment. Both forms restrict the result with a fixed filter.
        /// </summary>
        public ResultData<TermOfPayment> GetTermsOfPayment(GetTermOfPaymentRequest termOfPaymentRequest)
        {
            if (termOfPaymentRequest == null)
            {
                throw new ArgumentNullException(nameof(termOfPaymentRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = termOfPaymentRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = termOfPaymentRequest.PageSize.ToString(CultureInfo.InvariantCulture);
            // The fixed filter NumberOfDays eq 0 keeps only terms whose day count is zero. Callers
            // have no way to request the others.
            urlValues["$filter"] = "NumberOfDays eq 0";

            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/termsofpayments?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + termOfPaymentRequest.Tokens.AccessToken);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(response);
            }

            return DeserializeAs<ResultData<TermOfPayment>>(response);
        }

        /// <summary>
        /// Asynchronous terms read with the same fixed NumberOfDays eq 0 filter.
        /// </summary>
        public IAsyncResult BeginGetTermsOfPayment(GetTermOfPaymentRequest termOfPaymentRequest, AsyncCallback callback, object asyncState)
        {
            if (termOfPaymentRequest == null)
            {
                throw new ArgumentNullException(nameof(termOfPaymentRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = termOfPaymentRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = termOfPaymentRequest.PageSize.ToString(CultureInfo.InvariantCulture);
            urlValues["$filter"] = "NumberOfDays eq 0";

            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/termsofpayments?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + termOfPaymentRequest.Tokens.AccessToken);

            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginGetTermsOfPayment. It accepts only 200.
        /// </summary>
        public ResultData<TermOfPayment> EndGetTermsOfPayment(IAsyncResult result)
        {
            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(data.Response);
            }

            return DeserializeAs<ResultData<TermOfPayment>>(data.Response);
        }

        /// <summary>
        /// Reads a page of VoucherWithOverUnderPayment entries for one voucher id, taken from the
        /// path. The parameter name starts with a capital letter and is used as is.
        /// </summary>
        public ResultData<VoucherWithOverUnderPayment> GetVouchersWithOverUnderPayment(GetVouchersWithOverUnderPaymentRequest VouchersWithOverUnderPaymentRequest)
        {
            if (VouchersWithOverUnderPaymentRequest == null)
            {
                throw new ArgumentNullException(nameof(VouchersWithOverUnderPaymentRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = VouchersWithOverUnderPaymentRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = VouchersWithOverUnderPaymentRequest.PageSize.ToString(CultureInfo.InvariantCulture);

            // VoucherId is URL-encoded as the path segment, and the paging query follows it.
            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/voucherwithoverunderpayment/{WebUtility.UrlEncode(VouchersWithOverUnderPaymentRequest.VoucherId)}?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + VouchersWithOverUnderPaymentRequest.Tokens.AccessToken);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(response);
            }

            return DeserializeAs<ResultData<VoucherWithOverUnderPayment>>(response);
        }

        /// <summary>
        /// Asynchronous form of GetVouchersWithOverUnderPayment with the same path and paging.
        /// </summary>
        public IAsyncResult BeginGetVouchersWithOverUnderPayment(GetVouchersWithOverUnderPaymentRequest VouchersWithOverUnderPaymentRequest, AsyncCallback callback, object asyncState)
        {
            if (VouchersWithOverUnderPaymentRequest == null)
            {
                throw new ArgumentNullException(nameof(VouchersWithOverUnderPaymentRequest));
            }

            var client = CreateRestClient();

            var urlValues = HttpUtility.ParseQueryString(string.Empty);
            urlValues["$page"] = VouchersWithOverUnderPaymentRequest.Page.ToString(CultureInfo.InvariantCulture);
            urlValues["$pagesize"] = VouchersWithOverUnderPaymentRequest.PageSize.ToString(CultureInfo.InvariantCulture);

            var request = new HttpRequestMessage(HttpMethod.Get, $"/v2/voucherwithoverunderpayment/{WebUtility.UrlEncode(VouchersWithOverUnderPaymentRequest.VoucherId)}?{urlValues}");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + VouchersWithOverUnderPaymentRequest.Tokens.AccessToken);

            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// Finishes BeginGetVouchersWithOverUnderPayment. It returns the page on 200.
        /// </summary>
        public ResultData<VoucherWithOverUnderPayment> EndGetVouchersWithOverUnderPayment(IAsyncResult result)
        {
            var data = RestResultData.WaitForCompletion(result);

            if (data.Response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                HandleError(data.Response);
            }

            return DeserializeAs<ResultData<VoucherWithOverUnderPayment>>(data.Response);
        }

        /// <summary>
        /// Starts the send and returns at once with a RestResultData that serves as the
        /// IAsyncResult. A continuation later stores the response, marks the object completed,
        /// signals the event and calls callback. The null passed as the third constructor argument
        /// is not used anywhere else in this class.
        /// </summary>
        private static RestResultData ExecuteAsync(AsyncCallback callback, object asyncState, HttpClient client, HttpRequestMessage request)
        {
            // The event starts unsignalled and is set exactly once, by the continuation, after the
            // response has been stored.
            var waitHandle = new ManualResetEvent(false);

            // The object keeps the caller's asyncState, so the callback and the End method can
            // reach it through the IAsyncResult they receive.
            var responseData = new RestResultData(waitHandle, asyncState, null);

            // ContinueWith with no options runs the continuation for every outcome: success, fault
            // or cancellation. The event is therefore always signalled, and a waiting End call is
            // always released.
            client.SendAsync(request)
                .ContinueWith((t) =>
                {
                    // The response is stored before IsCompleted is set and the handle is
                    // signalled. A thread woken by the handle, or one that sees IsCompleted,
                    // therefore finds Response already filled in, or left null when the send
                    // failed.
                    if (t.Status == System.Threading.Tasks.TaskStatus.RanToCompletion)
                    {
                        responseData.Response = t.Result;
                    }
                    else
                    {
                        // Reading Exception marks a faulted task's exception as observed, so it is
                        // not reported as unobserved later. For a cancelled task it is null, and
                        // reading it does nothing.
                        _ = t.Exception;
                    }
                    responseData.IsCompleted = true;
                    waitHandle.Set();
                    // The callback runs after the event is set, so an End call made from inside
                    // the callback finds the work already complete. It runs on whatever thread
                    // executes the continuation.
                    callback(responseData);
                });

            // The same object goes back to the caller, who must pass it unchanged to the matching
            // End method.
            return responseData;
        }

        /// <summary>
        /// Turns an unexpected reply into an exception and never returns normally. Every caller
        /// relies on that to skip deserialization.
        /// </summary>
        private static void HandleError(HttpResponseMessage response)
        {
            // The body is read synchronously, because it usually carries the service's own error
            // description.
            var responseContent = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();

            if (string.IsNullOrEmpty(responseContent))
            {
                // An empty body is replaced by the status name and the reason phrase. For example,
                // a 404 with reason phrase Not Found and no body yields NotFound - Not Found.
                responseContent = string.Format(CultureInfo.InvariantCulture, "{0} - {1}", response.StatusCode, response.ReasonPhrase);
            }

            // Both 401 and 403 become AuthenticationException, so callers can tell credential or
            // permission problems apart from other failures.
            if (response.StatusCode == System.Net.HttpStatusCode.Forbidden || response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
            {
                throw new AuthenticationException(responseContent);
            }
            else
            {
                // Every other status, including unexpected 2xx codes, becomes eAccountingException
                // carrying the message text built above.
                throw new eAccountingException(responseContent);
            }
        }

        /// <summary>
        /// Shared by every DeserializeAs call and by the methods that serialize bodies inline.
        /// Case-insensitive names and reading numbers from JSON strings make parsing tolerant. The
        /// StringFromNumberConverter is registered for both reading and writing.
        /// </summary>
        private static readonly System.Text.Json.JsonSerializerOptions _jsonOptions = new()
        {
            PropertyNameCaseInsensitive = true,
            NumberHandling = System.Text.Json.Serialization.JsonNumberHandling.AllowReadingFromString,
            Converters =
            {
                new StringFromNumberConverter()
            }
        };

        /// <summary>
        /// Serializes with the serializer's default options. None of the _jsonOptions settings, the
        /// converter included, apply to bodies built here.
        /// </summary>
        private static StringContent CreateJsonContent<T>(T obj)
        {
            // The JSON text is encoded as UTF-8, and the Content-Type is set to application/json
            // with a charset parameter.
            return new StringContent(System.Text.Json.JsonSerializer.Serialize(obj), System.Text.Encoding.UTF8, "application/json");
        }

        /// <summary>
        /// Despite its name, this only returns the raw body text, reading it synchronously. No JSON
        /// parsing happens here.
        /// </summary>
        private static string Deserialize(HttpResponseMessage response)
        {
            return response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parses the body text into T using _jsonOptions. Malformed JSON throws the serializer's
        /// JsonException instead of being mapped through HandleError.
        /// </summary>
        private static T DeserializeAs<T>(HttpResponseMessage response)
        {
            // The null-forgiving operator only silences the compiler warning. A body consisting of
            // the JSON literal null still returns null for reference types.
            return System.Text.Json.JsonSerializer.Deserialize<T>(Deserialize(response), _jsonOptions)!;
        }

        /// <summary>
        /// Delegates to the factory on every call. Whether each call gets a new or a shared
        /// HttpClient is decided by the factory, not here.
        /// </summary>
        private HttpClient CreateRestClient()
        {
            return _restClientFactory.Create();
        }
    }
}
