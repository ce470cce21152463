/*
 * Sends company and whitelist operations to the Go2Ubl REST API and turns the replies into typed
 * messages or a Go2UblException. Every public method takes one path: reject a null request, build
 * a POST RestRequest to a fixed api/request path with JSON format, code and token headers from the
 * request's ApiCode and ApiKeyToken, and a Model.Post body, then get a new IRestClient from the
 * factory and run the call asynchronously. The continuation returns the deserialized Data on 200
 * OK; otherwise it passes the response to HandleError, which always throws, so the returned task
 * faults. The factory is the only state kept between calls.
 */
namespace Galbemex.Go2Ubl
{
    using System;
    using System.Threading.Tasks;
    using System.Collections.Generic;
    using System.Net;
    using Go2Ubl.Model;
    using RestSharp;
    using RestSharp.Serialization.Json;
    using Exceptions;
    using Go2Ubl.Model.Post;
    using System.Runtime.Serialization;
    using Model.Response;
    using Go2Ubl.Properties;

    public class Go2UblClient : IGo2UblClient
    {
        /// <summary>
        /// Set once by the constructor; each API call asks it for a new client, so base address and
        /// timeout come from it.
        /// </summary>
        private IRestClientFactory _restClientFactory; 

        /// <summary>
        /// Initializes a new instance of the <see cref="Go2UblClient"/> class.
        /// </summary>
        /// <param name="restClientFactory">
        /// The REST Client Factory
        /// </param>
        public Go2UblClient(IRestClientFactory restClientFactory)
        {
            // Checked eagerly so a missing factory fails at construction rather than on the first
            // call.
            if (restClientFactory == null)
            {
                throw new ArgumentNullException("restClientFactory");
            }

            _restClientFactory = restClientFactory;
        }

        public Task<StandardMessage> AddCompanyByKvk(AddCompanyRequest addRequest)
        {
            if (addRequest == null)
            {
                throw new ArgumentNullException("addRequest");
            }

            // Example: "a@x;b@y" becomes ["a@x", "b@y"]; an empty string becomes a single empty
            // entry, not an empty list.
            IList<string> validSenders = addRequest.ValidSenders.Split(';');

            var restRequest = new RestRequest("api/request/AddCompanyByKvk", Method.POST);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.AddHeader("Content-Type", "application/json");
            // Credentials travel as headers on every call, not in the JSON body.
            restRequest.AddHeader("code", addRequest.ApiCode);
            restRequest.AddHeader("token", addRequest.ApiKeyToken);
            restRequest.AddBody(new Create
            {
                KvkNumber = addRequest.KvkNumber,
                ValidSenders = validSenders,
                AutoInvoiceId = addRequest.AutoInvoiceId,
                ReplyAddress = addRequest.ReplyAddress,
                EmailAlias = addRequest.EmailAlias
            });

            // A new client per call; nothing is reused between requests.
            var client = _restClientFactory.Create();

            // If the request task itself faults, reading t.Result rethrows its exception wrapped
            // in an AggregateException and this task faults too.
            return client.ExecutePostTaskAsync<StandardMessage>(restRequest).ContinueWith(t =>
            {
                // Only 200 counts as success; any other status, including other 2xx codes, goes to
                // HandleError.
                if (t.Result.StatusCode != HttpStatusCode.OK)
                {
                    HandleError(t.Result);
                }

                // Reached only on 200 OK, because HandleError never returns normally.
                return t.Result.Data;
            });;
        }
        
        /// <summary>
        /// Builds a message from the response and always throws Go2UblException: HTTP status errors
        /// first, then a transport exception, then RestSharp's ErrorMessage; if none applies the
        /// message is empty.
        /// </summary>
        private static void HandleError(IRestResponse response)
        {
            string message = string.Empty;
		
            // A zero status means no HTTP status was received, so the transport fields below are
            // checked instead.
            if (response.StatusCode != 0)
            {
                // this means we got a non-200 OK from the server (404, 500, etc.)
                switch (response.StatusCode)
                {
                    // The body lines are joined by newlines when it parses as a JSON string array;
                    // otherwise the server's status description is used.
                    case HttpStatusCode.BadRequest:
                        var errorDetailsFromBody = GetErrorDetailsFromBodyWhenAvailable(response);
                        message = errorDetailsFromBody != null ? string.Join(Environment.NewLine, errorDetailsFromBody) : 
                                response.StatusDescription;
                        break;
                    // Throws at once with the resource text; the body is not read.
                    case HttpStatusCode.Unauthorized:
                        throw new Go2UblException(Resources.NoAccess);
                    default:
                        // Prefixes the status name: a 500 whose body is ["a","b"] gives
                        // "InternalServerError - a" followed by "b" on the next line.
                        errorDetailsFromBody = GetErrorDetailsFromBodyWhenAvailable(response);
                        message = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} - {1}", response.StatusCode,
                            errorDetailsFromBody != null ? string.Join(Environment.NewLine, errorDetailsFromBody) : response.StatusDescription);
                        break;
                }
            }
            else if (response.ErrorException != null)
            {
                // Connection and timeout failures of a WebException get resource texts; any other
                // WebException status keeps its own message.
                var webException = response.ErrorException as WebException;

                if (webException != null)
                {
                    switch (webException.Status)
                    {
                        case WebExceptionStatus.ConnectFailure:
                            message = Resources.ExceptionServiceUnavailable;
                            break;
                        case WebExceptionStatus.Timeout:
                            message = Resources.ExceptionTimeout;
                            break;
                        default:
                            message = webException.Message;
                            break;
                    }
                }
                else
                {
                    // Non-web exceptions pass their message through unchanged.
                    message = response.ErrorException.Message;
                }
            }
            else if (!String.IsNullOrEmpty(response.ErrorMessage))
            {
                message = response.ErrorMessage;
            }
		
            // The original exception is not kept as the inner exception; only its message is
            // carried.
            throw new Go2UblException(message);
        }
		
        /// <summary>
        /// Returns the body as a list of strings, or null when the body is empty or is not a JSON
        /// string array. Only SerializationException is caught, so any other exception from
        /// deserializing escapes from HandleError.
        /// </summary>
        private static List<string> GetErrorDetailsFromBodyWhenAvailable(IRestResponse response)
        {
            if (String.IsNullOrEmpty(response.Content))
            {
                return null;
            }
		
            try
            {
                return new JsonDeserializer().Deserialize<List<string>>(response);
            }
            catch (SerializationException)
            {
                return null;
            }
        }

        /// <summary>
        /// Same path as AddCompanyByKvk, but the body is a bare Standard with only the KvkNumber,
        /// and the result is a CompanyMessage.
        /// </summary>
        public Task<CompanyMessage> GetCompanyByKvk(GetCompanyRequest getRequest)
        {
            if (getRequest == null)
            {
                throw new ArgumentNullException("getRequest");
            }

            var restRequest = new RestRequest("api/request/GetCompanyByKvk", Method.POST);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.AddHeader("Content-Type", "application/json");
            restRequest.AddHeader("code", getRequest.ApiCode);
            restRequest.AddHeader("token", getRequest.ApiKeyToken);
            restRequest.AddBody(new Standard
            {
                KvkNumber = getRequest.KvkNumber
            });

            var client = _restClientFactory.Create();

            return client.ExecutePostTaskAsync<CompanyMessage>(restRequest).ContinueWith(t =>
            {
                if (t.Result.StatusCode != HttpStatusCode.OK)
                {
                    HandleError(t.Result);
                }

                return t.Result.Data;
            });;

        }

        /// <summary>
        /// Posts to the GetWhiteListByKvk path with a Create body in which only KvkNumber is set;
        /// the result is a ValidSenderMessage.
        /// </summary>
        public Task<ValidSenderMessage> GetWhitelistByKvk(GetWhitelistRequest getRequest)
        {
            if (getRequest == null)
            {
                throw new ArgumentNullException("getRequest");
            }

            var restRequest = new RestRequest("api/request/GetWhiteListByKvk", Method.POST);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.AddHeader("Content-Type", "application/json");
            restRequest.AddHeader("code", getRequest.ApiCode);
            restRequest.AddHeader("token", getRequest.ApiKeyToken);
            restRequest.AddBody(new Create()
            {
                KvkNumber = getRequest.KvkNumber
            });

            var client = _restClientFactory.Create();

            return client.ExecutePostTaskAsync<ValidSenderMessage>(restRequest).ContinueWith(t =>
            {
                if (t.Result.StatusCode != HttpStatusCode.OK)
                {
                    HandleError(t.Result);
                }

                return t.Result.Data;
            });;
        }

        /// <summary>
        /// Sends Email and KvkNumber in an AdvancedRequest; the reply is a StandardMessage.
        /// </summary>
        public Task<StandardMessage> AddWhitelistByKvk(AddWhitelistRequest addRequest)
        {
            if (addRequest == null)
            {
                throw new ArgumentNullException("addRequest");
            }

            var restRequest = new RestRequest("api/request/AddWhiteListByKvk", Method.POST);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.AddHeader("Content-Type", "application/json");
            restRequest.AddHeader("code", addRequest.ApiCode);
            restRequest.AddHeader("token", addRequest.ApiKeyToken);
            restRequest.AddBody(new AdvancedRequest
            {
                Email = addRequest.Email,
                KvkNumber = addRequest.KvkNumber
            });

            var client = _restClientFactory.Create();

            return client.ExecutePostTaskAsync<StandardMessage>(restRequest).ContinueWith(t =>
            {
                if (t.Result.StatusCode != HttpStatusCode.OK)
                {
                    HandleError(t.Result);
                }
                
                return t.Result.Data;
            });;
        }

        /// <summary>
        /// Same body shape as AddWhitelistByKvk, posted to the DeleteWhiteListByKvk path.
        /// </summary>
        public Task<StandardMessage> DeleteWhitelistByKvk(DeleteWhitelistRequest deleteRequest)
        {
            if (deleteRequest == null)
            {
                throw new ArgumentNullException("deleteRequest");
            }

            var restRequest = new RestRequest("api/request/DeleteWhiteListByKvk", Method.POST);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.AddHeader("Content-Type", "application/json");
            restRequest.AddHeader("code", deleteRequest.ApiCode);
            restRequest.AddHeader("token", deleteRequest.ApiKeyToken);
            restRequest.AddBody(new AdvancedRequest
            {
                KvkNumber = deleteRequest.KvkNumber,
                Email = deleteRequest.Email
            });

            var client = _restClientFactory.Create();

            return client.ExecutePostTaskAsync<StandardMessage>(restRequest).ContinueWith(t =>
            {
                if (t.Result.StatusCode != HttpStatusCode.OK)
                {
                    HandleError(t.Result);
                }

                return t.Result.Data;
            });;
        }

        /// <summary>
        /// Posts to ChangeCompanyReplyAddressByKvk with a Create body carrying only KvkNumber and
        /// ReplyAddress.
        /// </summary>
        public Task<StandardMessage> ChangeReplyAddressByKvk(ChangeReplyAddressRequest changeRequest)
        {
            if (changeRequest == null)
            {
                throw new ArgumentNullException("changeRequest");
            }

            var restRequest = new RestRequest("api/request/ChangeCompanyReplyAddressByKvk", Method.POST);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.AddHeader("Content-Type", "application/json");
            restRequest.AddHeader("code", changeRequest.ApiCode);
            restRequest.AddHeader("token", changeRequest.ApiKeyToken);
            restRequest.AddBody(new Create
            {
                KvkNumber = changeRequest.KvkNumber,
                ReplyAddress = changeRequest.ReplyAddress
            });

            var client = _restClientFactory.Create();

            return client.ExecutePostTaskAsync<StandardMessage>(restRequest).ContinueWith(t =>
            {
                if (t.Result.StatusCode != HttpStatusCode.OK)
                {
                    HandleError(t.Result);
                }

                return t.Result.Data;
            });;
        }
    
        /// <summary>
        /// AdvancedRequest with Email left unset; only KvkNumber identifies the company.
        /// </summary>
        public Task<StandardMessage> EnableCompanyByKvk(EnableCompanyRequest enableRequest)
        {
            if (enableRequest == null)
            {
                throw new ArgumentNullException("enableRequest");
            }

            var restRequest = new RestRequest("api/request/EnableCompanyByKvk", Method.POST);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.AddHeader("Content-Type", "application/json");
            restRequest.AddHeader("code", enableRequest.ApiCode);
            restRequest.AddHeader("token", enableRequest.ApiKeyToken);
            restRequest.AddBody(new AdvancedRequest
            {
                KvkNumber = enableRequest.KvkNumber,
            });

            var client = _restClientFactory.Create();

            return client.ExecutePostTaskAsync<StandardMessage>(restRequest).ContinueWith(t =>
            {
                if (t.Result.StatusCode != HttpStatusCode.OK)
                {
                    HandleError(t.Result);
                }

                return t.Result.Data;
            });;
        }
    
        /// <summary>
        /// Mirrors EnableCompanyByKvk but posts to the DisableCompanyByKvk path.
        /// </summary>
        public Task<StandardMessage> DisableCompanyByKvk(DisableCompanyRequest disableRequest)
        {
            if (disableRequest == null)
            {
                throw new ArgumentNullException("disableRequest");
            }

            var restRequest = new RestRequest("api/request/DisableCompanyByKvk", Method.POST);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.AddHeader("Content-Type", "application/json");
            restRequest.AddHeader("code", disableRequest.ApiCode);
            restRequest.AddHeader("token", disableRequest.ApiKeyToken);
            restRequest.AddBody(new AdvancedRequest
            {
                KvkNumber = disableRequest.KvkNumber,
            });

            var client = _restClientFactory.Create();

            return client.ExecutePostTaskAsync<StandardMessage>(restRequest).ContinueWith(t =>
            {
                if (t.Result.StatusCode != HttpStatusCode.OK)
                {
                    HandleError(t.Result);
                }

                return t.Result.Data;
            });;
        }
    }
}
