using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Linq;
using System.Text;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;

using Galbemex.Velsavik.Authentication;
using Galbemex.Velsavik.DataEntities;
using Galbemex.Velsavik.Properties;
using Galbemex.Velsavik.DataEntities.Dto;
using System.Threading;
using Galbemex.Velsavik.Exceptions;
using System.Security.Authentication;

namespace Galbemex.Velsavik
{
    /// <summary>
    /// Client for Velsavik Requests
    /// </summary>
    public class VelsavikClient : IVelsavikClient
    {
        /// <summary>
        /// A new HttpClient is obtained from this factory for every call, and none of them is
        /// disposed here.
        /// </summary>
        private IRestClientFactory _restClientFactory;

        /// <summary>
        /// Constructor of VelsavikClient, takes an IRestClientFactory as parameter
        /// </summary>
        /// <param name="restClientFactory"></param>
        public VelsavikClient(IRestClientFactory restClientFactory)
        {
            // The factory is not checked for null, so a null factory only fails on the first call.
            _restClientFactory = restClientFactory;
        }

        /// <summary>
        /// Calls Velsavik to create a VelsavikCase
        /// </summary>
        /// <param name="velsavikCaseRequest"></param>
        /// <returns></returns>
        public VelsavikCaseResponse CreateCase(CreateVelsavikCaseRequest velsavikCaseRequest)
        {
            // The request is checked here, but a null Case would throw NullReferenceException at
            // Validate below.
            if (velsavikCaseRequest == null)
            {
                throw new ArgumentNullException("velsavikCaseRequest");
            }

            // In order to save time, we can start the validation at the client so that we can throw exceptions before the request is becoming built
            velsavikCaseRequest.Case.Validate();
            // The client is created only after validation, so invalid input never opens a
            // connection.
            var httpClient = _restClientFactory.Create();

            var request = CreateXmlPostRequest(httpClient, "api/v1.0/credit_cases.xml", velsavikCaseRequest.Case);
            // Signing has to come after the request is fully built, because OAuth1 signs the
            // method and URI.
            SignRequest(request, velsavikCaseRequest.Tokens);

            var result = httpClient.Send(request);

            // Only 201 Created counts as success; any other status, 200 included, goes to
            // HandleError.
            if (result.StatusCode != HttpStatusCode.Created)
            {
                // HandleError always throws, so the conversion below only runs on success.
                HandleError(result);
            }

            var response = ConvertToVelsavikCaseResponse(result);

            return response;
        }

        /// <summary>
        /// Starts an asyncronical request to Velsavik, for creating case
        /// </summary>
        /// <param name="velsavikCaseRequest"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        public IAsyncResult BeginCreateCase(CreateVelsavikCaseRequest velsavikCaseRequest, AsyncCallback callback, Object asyncState)
        {
            if (velsavikCaseRequest == null)
            {
                throw new ArgumentNullException("velsavikCaseRequest");
            }

            // In order to save time, we can start the validation at the client so that we can throw exceptions before the request is becoming built
            velsavikCaseRequest.Case.Validate();

            var httpClient = _restClientFactory.Create();
            var request = CreateXmlPostRequest(httpClient, "api/v1.0/credit_cases.xml", velsavikCaseRequest.Case);

            SignRequest(request, velsavikCaseRequest.Tokens);

            return ExecuteAsync(callback, asyncState, httpClient, request);
        }

        /// <summary>
        /// Ends an asyncronical request to Velsavik, for creating cases
        /// </summary>
        /// <param name="result"></param>
        public void EndCreateCase(IAsyncResult result)
        {
            // The cast only works for results returned by ExecuteAsync; any other IAsyncResult
            // throws InvalidCastException.
            var resultData = RestResultData.WaitForCompletion(result);

            // Response is only set once the send completes, so the wait above comes first.
            if (resultData.Response.StatusCode != HttpStatusCode.Created)
            {
                HandleError(resultData.Response);
            }
        }

        /// <summary>
        /// Gets a single case from Velsavik
        /// </summary>
        /// <param name="velsavikCaseRequest"></param>
        /// <returns></returns>
        public VelsavikCaseResponse GetCase(GetVelsavikCaseRequest velsavikCaseRequest)
        {
            if (velsavikCaseRequest == null)
            {
                throw new ArgumentNullException("velsavikCaseRequest");
            }

            var httpClient = _restClientFactory.Create();

            // CaseId is formatted with CurrentCulture, unlike the path itself; a positive int gets
            // no group separators either way.
            var relativePath = string.Format(CultureInfo.InvariantCulture, "api/v1.0/credit_cases/{0}.xml", WebUtility.UrlEncode(velsavikCaseRequest.CaseId.ToString(CultureInfo.CurrentCulture)));

            var request = CreateXmlGetRequest(httpClient, relativePath);
            SignRequest(request, velsavikCaseRequest.Tokens);
            var result = httpClient.Send(request);

            // 404 is checked before the general OK test so that a missing case gets its own
            // exception type.
            if (result.StatusCode == HttpStatusCode.NotFound)
            {
                throw new VelsavikCaseNotFoundException(Resources.VelsavikCaseNotFound);
            }

            if (result.StatusCode != HttpStatusCode.OK)
            {
                HandleError(result);
            }

            var response = ConvertToVelsavikCaseResponse(result);

            return response;
        }

        /// <summary>
        /// Starts an asyncronical request to Velsavik for getting a single case
        /// </summary>
        /// <param name="velsavikCaseRequest"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        public IAsyncResult BeginGetCase(GetVelsavikCaseRequest velsavikCaseRequest, AsyncCallback callback, Object asyncState)
        {
            if (velsavikCaseRequest == null)
            {
                throw new ArgumentNullException("velsavikCaseRequest");
            }

            var httpClient = _restClientFactory.Create();

            var relativePath = string.Format(CultureInfo.InvariantCulture, "api/v1.0/credit_cases/{0}.xml", WebUtility.UrlEncode(velsavikCaseRequest.CaseId.ToString(CultureInfo.CurrentCulture)));

            var request = CreateXmlGetRequest(httpClient, relativePath);
            SignRequest(request, velsavikCaseRequest.Tokens);

            return ExecuteAsync(callback, asyncState, httpClient, request);
        }

        /// <summary>
        /// Ends an asyncronical request to Velsavik for getting cases
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        public VelsavikCaseResponse EndGetCase(IAsyncResult result)
        {
            var resultData = RestResultData.WaitForCompletion(result);

            // This follows the same status order as GetCase, with 404 first, then non-OK handed to
            // HandleError.
            if (resultData.Response.StatusCode == HttpStatusCode.NotFound)
            {
                throw new VelsavikCaseNotFoundException(Resources.VelsavikCaseNotFound);
            }

            if (resultData.Response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(resultData.Response);
            }

            var response = ConvertToVelsavikCaseResponse(resultData.Response);

            return response;
        }

        /// <summary>
        /// Gets all cases from Velsavik
        /// </summary>
        /// <param name="velsavikCasesRequest"></param>
        /// <returns></returns>
        public VelsavikCasesResponse GetAllCases(GetAllVelsavikCasesRequest velsavikCasesRequest)
        {
            if (velsavikCasesRequest == null)
            {
                throw new ArgumentNullException("velsavikCasesRequest");
            }

            var httpClient = _restClientFactory.Create();
            var request = CreateXmlGetRequest(httpClient, "api/v1.0/credit_cases.xml");

            SignRequest(request, velsavikCasesRequest.Tokens);

            var result = httpClient.Send(request);

            // The list call has no 404 branch, so a 404 here becomes a general VelsavikException.
            if (result.StatusCode != HttpStatusCode.OK)
            {
                HandleError(result);
            }

            var response = ConvertToVelsavikCasesResponse(result);

            return response;
        }

        /// <summary>
        /// Starts an asyncronical request to Velsavik, for getting cases 
        /// </summary>
        /// <param name="velsavikCasesRequest"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        public IAsyncResult BeginGetAllCases(GetAllVelsavikCasesRequest velsavikCasesRequest, AsyncCallback callback, Object asyncState)
        {
            if (velsavikCasesRequest == null)
            {
                throw new ArgumentNullException("velsavikCasesRequest");
            }

            var httpClient = _restClientFactory.Create();
            var request = CreateXmlGetRequest(httpClient, "api/v1.0/credit_cases.xml");
            SignRequest(request, velsavikCasesRequest.Tokens);

            return ExecuteAsync(callback, asyncState, httpClient, request);
        }

        /// <summary>
        /// Ends an asyncronical request to Velsavik for getting all cases
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        public VelsavikCasesResponse EndGetAllCases(IAsyncResult result)
        {
            var resultData = RestResultData.WaitForCompletion(result);

            if (resultData.Response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(resultData.Response);
            }

            var response = VelsavikClient.ConvertToVelsavikCasesResponse(resultData.Response);

            return response;
        }

        /// <summary>
        /// Sends a payment request for a specified case
        /// </summary>
        /// <param name="payVelsavikCaseRequest"></param>
        /// <returns></returns>
        public VelsavikCaseResponse DoPayment(PayVelsavikCaseRequest payVelsavikCaseRequest)
        {
            if (payVelsavikCaseRequest == null)
            {
                throw new ArgumentNullException("payVelsavikCaseRequest");
            }

            var httpClient = _restClientFactory.Create();
            var relativePath = string.Format(CultureInfo.InvariantCulture, "api/v1.0/credit_cases/{0}/payments.xml", WebUtility.UrlEncode(payVelsavikCaseRequest.CaseId.ToString(CultureInfo.CurrentCulture)));

            var request = CreateXmlPostRequest(httpClient, relativePath, payVelsavikCaseRequest.Payment);
            SignRequest(request, payVelsavikCaseRequest.Tokens);

            var result = httpClient.Send(request);

            // A 404 means the case id in the path does not exist; any other failure is checked
            // against 201 Created.
            if (result.StatusCode == HttpStatusCode.NotFound)
            {
                throw new VelsavikCaseNotFoundException(Resources.VelsavikCaseNotFound);
            }

            if (result.StatusCode != HttpStatusCode.Created)
            {
                HandleError(result);
            }

            var response = ConvertToVelsavikCaseResponse(result);

            return response;
        }

        /// <summary>
        /// Starts an asyncronical request to Velsavik, for doing a payment
        /// </summary>
        /// <param name="payVelsavikCaseRequest"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        public IAsyncResult BeginDoPayment(PayVelsavikCaseRequest payVelsavikCaseRequest, AsyncCallback callback, Object asyncState)
        {
            if (payVelsavikCaseRequest == null)
            {
                throw new ArgumentNullException("payVelsavikCaseRequest");
            }

            var httpClient = _restClientFactory.Create();
            var relativePath = string.Format(CultureInfo.InvariantCulture, "api/v1.0/credit_cases/{0}/payments.xml", WebUtility.UrlEncode(payVelsavikCaseRequest.CaseId.ToString(CultureInfo.CurrentCulture)));

            var request = CreateXmlPostRequest(httpClient, relativePath, payVelsavikCaseRequest.Payment);
            SignRequest(request, payVelsavikCaseRequest.Tokens);

            return ExecuteAsync(callback, asyncState, httpClient, request);
        }

        /// <summary>
        /// Ends an asyncronical Payment request to Velsavik
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        public VelsavikCaseResponse EndDoPayment(IAsyncResult result)
        {
            var resultData = RestResultData.WaitForCompletion(result);

            if (resultData.Response.StatusCode == HttpStatusCode.NotFound)
            {
                throw new VelsavikCaseNotFoundException(Resources.VelsavikCaseNotFound);
            }

            if (resultData.Response.StatusCode != HttpStatusCode.Created)
            {
                HandleError(resultData.Response);
            }

            var response = ConvertToVelsavikCaseResponse(resultData.Response);

            return response;
        }

        /// <summary>
        /// Executes an asyncronical request for a HttpClient
        /// </summary>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <param name="client"></param>
        /// <param name="request"></param>
        /// <returns></returns>
        private static RestResultData ExecuteAsync(AsyncCallback callback, Object asyncState, HttpClient client, HttpRequestMessage request)
        {
            // The wait handle is signalled only after Response and IsCompleted are set, so waiters
            // always see the final result.
            System.Threading.ManualResetEvent waitHandle = new ManualResetEvent(false);
            var responseData = new RestResultData(waitHandle, asyncState, null);

            // If the send fails, Response stays null; the handle is still set and the callback
            // still runs.
            client.SendAsync(request).ContinueWith(t =>
            {
                if (t.Status == TaskStatus.RanToCompletion)
                {
                    responseData.Response = t.Result;
                }
                else
                {
                    _ = t.Exception;
                }
                responseData.IsCompleted = true;
                waitHandle.Set();
                // The callback runs on the continuation thread and receives the same object that
                // this method returns.
                if (callback != null)
                {
                    callback(responseData);
                }
            });

            return responseData;
        }

        /// <summary>
        /// Handles the error that has been returned by Velsavik
        /// </summary>
        /// <param name="response"></param>
        private static void HandleError(HttpResponseMessage response)
        {
            // 422 carries an XML list of errors in its body; every other status gets a message
            // built from status and reason.
            if ((int)response.StatusCode == 422)
            {
                // If the errors body is empty, the message holds only the heading line.
                throw new VelsavikValidationException(VelsavikClient.BuildErrorExceptionMessage(VelsavikClient.GetErrors(response)));
            }
            else
            {
                string exceptionMessage = string.Format(CultureInfo.InvariantCulture, "{0} - {1}", response.StatusCode, response.ReasonPhrase);
                // 401 and 403 become AuthenticationException so callers can tell bad tokens apart
                // from other service errors.
                if (response.StatusCode == HttpStatusCode.Forbidden || response.StatusCode == HttpStatusCode.Unauthorized)
                {
                    throw new AuthenticationException(exceptionMessage);
                }

                // HandleError never returns normally, so callers can treat it as the end of the
                // failure path.
                throw new VelsavikException(exceptionMessage);
            }
        }

        /// <summary>
        /// Builds up an exceptionblock for an errormessage
        /// </summary>
        /// <param name="errors"></param>
        /// <returns></returns>
        private static string BuildErrorExceptionMessage(List<string> errors)
        {
            // errors to exception
            var errorMessage = new StringBuilder();
            errorMessage.AppendLine(Resources.VelsavikErrorMessage);

            foreach (string error in errors)
            {
                // Each error goes on its own tab-indented line under the heading, for example
                // "\tCity is required".
                errorMessage.AppendLine("\t" + error);
            }

            return errorMessage.ToString();
        }

        /// <summary>
        /// Gets the errors for an HttpResponse
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        private static List<string> GetErrors(HttpResponseMessage response)
        {            
            // A blocking read is used here because this helper runs on the synchronous call paths.
            var velsavikErrors = DeserializeXml<Errors>(response.Content.ReadAsStringAsync().GetAwaiter().GetResult());

            // A missing body or a missing error list gives an empty list instead of null.
            return velsavikErrors?.ErrorList?.Select(d => d.Value).ToList() ?? new List<string>();
        }

        /// <summary>
        /// Converts a Http Response to the Velsavik VelsavikCasesResponse
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        private static VelsavikCasesResponse ConvertToVelsavikCasesResponse(HttpResponseMessage response)
        {
            var resultString = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();

            // An empty body deserializes to null, which ConvertToCases turns into an empty list.
            var deserializedResponse = DeserializeXml<Credit_Cases>(resultString);

            var result = new VelsavikCasesResponse
            {
                Cases = VelsavikClient.ConvertToCases(deserializedResponse)
            };

            return result;
        }

        /// <summary>
        /// Converts a Http Response to the Velsavik VelsavikCaseResponse
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        private static VelsavikCaseResponse ConvertToVelsavikCaseResponse(HttpResponseMessage response)
        {
            var resultString = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();

            // An empty body deserializes to null, which gives a response whose Case is null.
            var deserializedResponse = DeserializeXml<Credit_Case>(resultString);

            var result = new VelsavikCaseResponse
            {
                Case = VelsavikClient.ConvertToCase(deserializedResponse)
            };

            return result;
        }

        /// <summary>
        /// Deserialize an xml into an object.
        /// </summary>
        /// <typeparam name="T">Return object type</typeparam>
        /// <param name="xml">The xml.</param>
        /// <returns>Deserialized object.</returns>
        private static T DeserializeXml<T>(string xml) where T : class
        {
            // An empty string returns null instead of letting XmlSerializer fail on input that has
            // no root element.
            if (string.IsNullOrEmpty(xml))
            {
                return default(T);
            }

            var ser = new XmlSerializer(typeof(T));

            using (StringReader reader = new StringReader(xml))
            {
                // Malformed XML makes Deserialize throw InvalidOperationException, which is passed
                // on to the caller.
                return (T)ser.Deserialize(reader);
            }
        }

        /// <summary>
        /// Serializes the given object into an XML string.
        /// </summary>
        /// <typeparam name="T">The type of object to serialize.</typeparam>
        /// <param name="obj">The object instance to serialize.</param>
        /// <returns>An XML string.</returns>
        private static string SerializeXml<T>(T obj)
        {
            XmlSerializer ser = new XmlSerializer(typeof(T));
            using (MemoryStream stream = new MemoryStream())
            {
                using (StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false)))
                {
                    ser.Serialize(writer, obj);
                }
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>
        /// Converts an object of type DataEntities.Dto.Credit_Cases to a list of VelsavikCase
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private static List<VelsavikCase> ConvertToCases(Credit_Cases list)
        {
            var result = new List<VelsavikCase>();

            // A null wrapper or a null list both give an empty result, never null.
            if (list?.Cases == null)
            {
                return result;
            }

            foreach (var cc in list.Cases)
            {
                result.Add(ConvertToCase(cc));
            }

            return result;
        }

        /// <summary>
        /// Converts an object of type Credit_Case to a VelsavikCase
        /// </summary>
        /// <param name="creditCase"></param>
        /// <returns></returns>
        private static VelsavikCase ConvertToCase(Credit_Case creditCase)
        {
            if (creditCase == null)
            {
                return null;
            }

            var result = new VelsavikCase
            {
                CasePrice = creditCase.CasePrice,
                City = creditCase.City,
                CompanyName = creditCase.CompanyName,
                CountryCode = creditCase.CountryCode,
                CreatedAt = creditCase.CreatedAt,
                CreditCaseHash = creditCase.CreditCaseHash,
                Email = creditCase.Email,
                FirstName = creditCase.FirstName,
                Gender = creditCase.Gender.HasValue ? ((VelsavikGender)creditCase.Gender.Value) : (VelsavikGender?)null,
                HouseNumber = creditCase.HouseNumber,
                Id = creditCase.Id,
                IdentificationNumber = creditCase.IdentificationNumber,
                IdentificationPin = creditCase.IdentificationPin
            };

            // The invoices are added to result.Invoices, so VelsavikCase must create that collection
            // itself or this line throws.
            if (creditCase.Invoices != null)
            {
                foreach (var i in creditCase.Invoices)
                {
                    // A null invoice entry in the list is added as null, not skipped.
                    result.Invoices.Add(VelsavikClient.ConvertToInvoice(i));
                }
            }

            result.InvoicesPrice = creditCase.InvoicesPrice;
            result.IsCompany = creditCase.IsCompany;
            result.LastName = creditCase.LastName;
            result.MobileNumber = creditCase.MobileNumber;

            if (creditCase.Payments != null)
            {
                foreach (var i in creditCase.Payments)
                {
                    // A null payment entry in the list is added as null, not skipped.
                    result.Payments.Add(VelsavikClient.ConvertToPayment(i));
                }
            }

            result.PhoneNumber = creditCase.PhoneNumber;
            result.StartedAt = creditCase.StartedAt;
            result.State = creditCase.State;
            result.StreetName = creditCase.StreetName;
            result.TotalPrice = creditCase.TotalPrice;
            result.TotalPriceOpen = creditCase.TotalPriceOpen;
            result.UpdatedAt = creditCase.UpdatedAt;

            result.ZipCode = creditCase.ZipCode;

            return result;
        }

        /// <summary>
        /// Converts an object of type Payment to a VelsavikPayment
        /// </summary>
        /// <param name="payment"></param>
        /// <returns></returns>
        private static VelsavikPayment ConvertToPayment(Payment payment)
        {
            if (payment == null)
            {
                return null;
            }

            return new VelsavikPayment
            {
                CreatedAt = payment.CreatedAt,
                Id = payment.Id,
                PaymentDate = payment.PaymentDate,
                PaymentMethod = payment.PaymentMethod,
                Price = payment.Price,
                UpdatedAt = payment.UpdatedAt,
            };
        }

        /// <summary>
        /// Converts an object of type Invoice to a VelsavikInvoice
        /// </summary>
        /// <param name="invoice"></param>
        /// <returns></returns>
        private static VelsavikInvoice ConvertToInvoice(Invoice invoice)
        {
            if (invoice == null)
            {
                return null;
            }

            return new VelsavikInvoice
            {
                CreatedAt = invoice.CreatedAt,
                DueDate = invoice.DueDate,
                Id = invoice.Id,
                InvoiceDate = invoice.InvoiceDate,
                InvoiceId = invoice.InvoiceId,
                PriceInclTax = invoice.PriceInclTax,
                UpdatedAt = invoice.UpdatedAt,
            };
        }

        /// <summary>
        /// Signs the request, and adds it to the header
        /// </summary>
        /// <param name="request"></param>
        /// <param name="tokens"></param>
        private static void SignRequest(HttpRequestMessage request, VelsavikAuthorizationTokenSet tokens)
        {
            // The literal "Velsavik" is passed to the helper as its final argument.
            OAuth1Helper.AddProtectedResourceHeader(request, tokens.CustomerKey, tokens.CustomerSecret, tokens.AccessToken, tokens.AccessTokenSecret, "Velsavik");
        }

        /// <summary>
        /// Creates an HttpRequestMessage for a xml GET request.
        /// </summary>
        /// <param name="client"></param>
        /// <param name="relativePath"></param>
        /// <returns></returns>
        private static HttpRequestMessage CreateXmlGetRequest(HttpClient client, string relativePath)
        {
            // If BaseAddress lacks a trailing slash, the last path segment of the base is replaced
            // when this relative path is resolved.
            Uri uri = new Uri(client.BaseAddress, relativePath);
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, uri);
            // Both request builders ask for XML, because every response is read with
            // XmlSerializer.
            request.Headers.Accept.ParseAdd(@"application/xml");
            return request;
        }

        /// <summary>
        /// Creates an HttpRequestMessage for a xml POST request.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="client"></param>
        /// <param name="relativePath"></param>
        /// <param name="body"></param>
        /// <returns></returns>
        private static HttpRequestMessage CreateXmlPostRequest<T>(HttpClient client, string relativePath, T body)
        {
            Uri uri = new Uri(client.BaseAddress, relativePath);
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, uri);
            request.Headers.Accept.ParseAdd(@"application/xml");
            string xml = SerializeXml(body);
            // The body is UTF-8, matching the encoding written into the XML declaration.
            request.Content = new StringContent(xml, Encoding.UTF8, "application/xml");
            return request;
        }
    }
}
