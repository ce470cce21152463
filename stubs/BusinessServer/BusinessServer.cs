// Stand-in for the business server, the host program behind IGenericService: it answers
// Dispatch from the request's context operations against tables kept in memory, laid out by the
// model in model.xml, and accepts only the user name and password the run sets. Layouts are the
// tables themselves (layout number = table number); JSON requests change rows; table operations,
// continuations and documents are not run.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Web.Script.Serialization;
using Galbemex.BusinessModel.Meta;
using Galbemex.BusinessServices.Client;
using Galbemex.BusinessServices.Generic;
using Message = Galbemex.BusinessServices.Generic.Message;

namespace BusinessServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public partial class BusinessServerStandIn : IGenericService
    {
        // Context operation codes as the client reads them (ContextOperationType).
        const int DispatchJsonType = 0, LayoutJsonType = 1, DataForLayoutJsonType = 2, TableUsageType = 3, SavingType = 7, DiscardingType = 8;

        readonly string m_userName;
        readonly string m_password;
        readonly JavaScriptSerializer m_json = new JavaScriptSerializer();

        /// <summary> The saved rows of each table: column number to value. </summary>
        readonly Dictionary<long, List<Dictionary<long, object>>> m_rows = new Dictionary<long, List<Dictionary<long, object>>>();

        /// <summary> The changes of the context being run, waiting for its saving. </summary>
        List<Action> m_pendingChanges = new List<Action>();

        /// <summary> The last value suggested for each column in the context being run. </summary>
        Dictionary<long, long> m_suggestedValues = new Dictionary<long, long>();

        public BusinessServerStandIn(Model model, string userName, string password)
        {
            Model = model;
            m_userName = userName;
            m_password = password;
            foreach (Table table in model.TableDictionary.Values)
                m_rows[table.TableNo] = new List<Dictionary<long, object>>();
        }

        public Model Model { get; private set; }

        public Response Dispatch(Request request)
        {
            if (!IsAuthenticated())
            {
                Response refused = new Response(EmptyResponseBytes(), new List<Message> { new Message(Severity.Error, "Invalid user name or password.") }, false, Model);
                refused.Succeeded = false;
                refused.AllSucceeded = false;
                refused.Status = Response.StatusCode.NotAccessToSystem;
                return refused;
            }
            Compression compression = new Compression();
            IList<ContextRequest> contextRequests = request.ContextRequests ?? new System.Collections.ObjectModel.Collection<ContextRequest>();
            compression.AddInt32(contextRequests.Count);
            foreach (ContextRequest contextRequest in contextRequests)
                CompressContextResult(compression, contextRequest);
            Response response = new Response(compression.ToBytes(), new List<Message>(), request.ModelInformation, Model);
            if (request.ModelInformation)
                response.ModelBytes = RuntimeModel.ToBytes(Model);
            return response;
        }

        static byte[] EmptyResponseBytes()
        {
            Compression compression = new Compression();
            compression.AddInt32(0);
            return compression.ToBytes();
        }

        /// <summary>
        /// The client sends the credential data (XML) as the HTTP basic user name; its UserName and
        /// the password must be the ones the run set.
        /// </summary>
        bool IsAuthenticated()
        {
            object property;
            if (!OperationContext.Current.IncomingMessageProperties.TryGetValue(HttpRequestMessageProperty.Name, out property))
                return false;
            string authorization = ((HttpRequestMessageProperty)property).Headers[HttpRequestHeader.Authorization];
            if (authorization == null || !authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                return false;
            string userAndPassword = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim()));
            int separator = userAndPassword.LastIndexOf(':');
            if (separator < 0)
                return false;
            string password = userAndPassword.Substring(separator + 1);
            string user = userAndPassword.Substring(0, separator);
            try
            {
                user = Credentials.DeserializeCredentialData(user).UserName;
            }
            catch (InvalidOperationException)
            {
                // A plain user name rather than credential data.
            }
            return user == m_userName && password == m_password;
        }

        /// <summary>
        /// Runs the context's operations in order. Row changes wait in the context until it saves
        /// (explicitly or implicitly at its end) or discards them.
        /// </summary>
        void CompressContextResult(Compression compression, ContextRequest contextRequest)
        {
            IList<ContextOperation> operations = contextRequest.ContextOperations ?? new System.Collections.ObjectModel.Collection<ContextOperation>();
            ContextOperation unsupported = operations.FirstOrDefault(operation => OperationType(operation) < 0);
            AddOperationHeader(compression, contextRequest.OperationNo);
            if (unsupported != null)
            {
                compression.AddBoolean(false);
                compression.AddInt32(0);
                AddMessages(compression, unsupported.GetType().Name + " is not run by the business server stand-in.");
                return;
            }
            compression.AddBoolean(true);
            compression.AddInt32(0); // ContextResult.StatusCode.Ok
            AddMessages(compression);
            compression.AddInt32(0); // accessible companies
            compression.AddLengthAndBytes(null); // service operation output
            List<Action> pendingChanges = m_pendingChanges = new List<Action>();
            m_suggestedValues = new Dictionary<long, long>();
            compression.AddInt32(operations.Count);
            foreach (ContextOperation operation in operations)
            {
                compression.AddInt32(OperationType(operation));
                AddOperationHeader(compression, operation.OperationNo);
                if (operation is TableUsageRequest)
                    CompressTableUsage(compression, (TableUsageRequest)operation);
                else if (operation is LayoutJsonRequest)
                    CompressJson(compression, ((LayoutJsonRequest)operation).LayoutNo, layoutNo => LayoutJson(layoutNo, ((LayoutJsonRequest)operation).JsonEnumValue));
                else if (operation is DataForLayoutJsonRequest)
                    CompressJson(compression, ((DataForLayoutJsonRequest)operation).LayoutNo, DataJson);
                else if (operation is DispatchJsonRequest)
                    CompressDispatchJson(compression, ((DispatchJsonRequest)operation).RequestJson, pendingChanges);
                else
                {
                    // Saving commits the waiting changes, discarding drops them.
                    if (operation is ContextSavingRequest)
                        pendingChanges.ForEach(change => change());
                    pendingChanges.Clear();
                    compression.AddBoolean(true);
                    compression.AddInt32(0);
                    AddMessages(compression);
                }
            }
            pendingChanges.ForEach(change => change());
            compression.AddBoolean(true); // implicit saving
            compression.AddInt32(0);
            AddMessages(compression);
        }

        static int OperationType(ContextOperation operation)
        {
            if (operation is DispatchJsonRequest) return DispatchJsonType;
            if (operation is LayoutJsonRequest) return LayoutJsonType;
            if (operation is DataForLayoutJsonRequest) return DataForLayoutJsonType;
            if (operation is TableUsageRequest) return TableUsageType;
            if (operation is ContextSavingRequest) return SavingType;
            if (operation is ContextDiscardingRequest) return DiscardingType;
            return -1;
        }

        static void AddOperationHeader(Compression compression, int operationNo)
        {
            compression.AddInt32(operationNo);
            compression.AddInt32(0); // escalated error from operation
            compression.AddBoolean(false);
            compression.AddBoolean(false);
        }

        static void AddMessages(Compression compression, params string[] errors)
        {
            compression.AddInt32(errors.Length);
            foreach (string error in errors)
            {
                compression.AddInt32((int)Severity.Error);
                compression.AddString(error);
            }
        }

        void CompressTableUsage(Compression compression, TableUsageRequest request)
        {
            Table table = Model.GetTableIfAny(request.TableNo);
            IList<TableOperation> operations = request.TableOperations ?? new System.Collections.ObjectModel.Collection<TableOperation>();
            string unsupported = table == null ? null : operations.Select(operation => Unsupported(table, operation)).FirstOrDefault(message => message != null);
            compression.AddBoolean(table != null && unsupported == null);
            compression.AddInt32(table == null ? 1 : unsupported != null ? 6 : 0); // Ok, UnknownTable, FailedToInsertActiveProcessRow
            compression.AddInt32(0); // TableReadAccess.Ok
            if (table == null)
                AddMessages(compression, "Unknown table " + request.TableNo + ".");
            else if (unsupported != null)
                AddMessages(compression, unsupported);
            else
            {
                AddMessages(compression);
                compression.AddModelNo(table.TableNo);
                CompressTableOperations(compression, table, operations);
            }
        }

        /// <summary> A layout or data answer: the layout number is a table number. </summary>
        void CompressJson(Compression compression, int layoutNo, Func<Table, string> json)
        {
            Table table = Model.GetTableIfAny(layoutNo);
            compression.AddBoolean(table != null);
            compression.AddInt32(table != null ? 0 : 2); // Ok, LayoutNotFound
            if (table == null)
                AddMessages(compression, "Layout " + layoutNo + " not found.");
            else
                AddMessages(compression);
            compression.AddString(table != null ? json(table) : string.Empty);
        }

        string LayoutJson(Table table, JsonEnumValue jsonEnumValue)
        {
            return m_json.Serialize(new Dictionary<string, object>
            {
                { "layoutNo", table.TableNo },
                { "tableNo", table.TableNo },
                { "identifier", table.Identifier },
                { "primaryKey", table.PrimaryKeyColumns.Select(column => column.ColumnNo).ToArray() },
                { "columns", table.Columns.Select(column => new Dictionary<string, object>
                    {
                        { "columnNo", column.ColumnNo },
                        { "identifier", column.Identifier },
                        { "dataType", jsonEnumValue == JsonEnumValue.String ? (object)column.Domain.DataType.ToString() : (int)column.Domain.DataType },
                        { "length", column.Domain.Length },
                    }).ToArray() },
            });
        }

        string DataJson(Table table)
        {
            return m_json.Serialize(new Dictionary<string, object>
            {
                { "layoutNo", table.TableNo },
                { "rows", m_rows[table.TableNo].Select(row => row.ToDictionary(value => value.Key.ToString(CultureInfo.InvariantCulture), value => value.Value)).ToArray() },
            });
        }

        /// <summary>
        /// Request: {"tableNo":n,"key":{"columnNo":value,...},"values":{"columnNo":value,...}}.
        /// Changes the row with that primary key, or adds one when none has it; the change waits
        /// for the context's saving. Response: {"tableNo":n,"added":bool}.
        /// </summary>
        void CompressDispatchJson(Compression compression, string requestJson, List<Action> pendingChanges)
        {
            string error = null;
            string responseJson = string.Empty;
            try
            {
                Dictionary<string, object> jsonRequest = m_json.Deserialize<Dictionary<string, object>>(requestJson);
                long tableNo = Convert.ToInt64(jsonRequest["tableNo"], CultureInfo.InvariantCulture);
                Table table = Model.GetTableIfAny(tableNo);
                if (table == null)
                    throw new ArgumentException("Unknown table " + tableNo + ".");
                Dictionary<long, object> key = ReadValues(table, jsonRequest.ContainsKey("key") ? jsonRequest["key"] : null);
                Dictionary<long, object> values = ReadValues(table, jsonRequest.ContainsKey("values") ? jsonRequest["values"] : null);
                if (table.PrimaryKeyColumns.Any(column => !key.ContainsKey(column.ColumnNo)))
                    throw new ArgumentException("The key must give every primary key column.");
                List<Dictionary<long, object>> rows = m_rows[tableNo];
                Dictionary<long, object> row = rows.FirstOrDefault(r => key.All(k => Equals(r.ContainsKey(k.Key) ? r[k.Key] : null, k.Value)));
                pendingChanges.Add(() =>
                {
                    Dictionary<long, object> target = rows.FirstOrDefault(r => key.All(k => Equals(r.ContainsKey(k.Key) ? r[k.Key] : null, k.Value)));
                    if (target == null)
                    {
                        target = new Dictionary<long, object>(key);
                        rows.Add(target);
                    }
                    foreach (KeyValuePair<long, object> value in values)
                        target[value.Key] = value.Value;
                });
                responseJson = m_json.Serialize(new Dictionary<string, object> { { "tableNo", tableNo }, { "added", row == null } });
            }
            catch (Exception exception) when (exception is ArgumentException || exception is InvalidOperationException || exception is KeyNotFoundException || exception is FormatException || exception is InvalidCastException)
            {
                error = exception.Message;
            }
            compression.AddBoolean(error == null);
            compression.AddInt32(error == null ? 0 : 1); // Ok, JsonFailure
            if (error == null)
                AddMessages(compression);
            else
                AddMessages(compression, error);
            compression.AddString(responseJson);
        }

        /// <summary> Reads {"columnNo":value} and converts each value to its column's data type. </summary>
        static Dictionary<long, object> ReadValues(Table table, object json)
        {
            Dictionary<long, object> values = new Dictionary<long, object>();
            if (json == null)
                return values;
            foreach (KeyValuePair<string, object> pair in (Dictionary<string, object>)json)
            {
                Column column = table.ColumnDictionary[long.Parse(pair.Key, CultureInfo.InvariantCulture)];
                values[column.ColumnNo] = ConvertValue(column.Domain.DataType, pair.Value);
            }
            return values;
        }

        static object ConvertValue(DataType dataType, object value)
        {
            switch (dataType)
            {
                case DataType.Int8: return Convert.ToByte(value, CultureInfo.InvariantCulture);
                case DataType.Int16: return Convert.ToInt16(value, CultureInfo.InvariantCulture);
                case DataType.Int32: return Convert.ToInt32(value, CultureInfo.InvariantCulture);
                case DataType.Int64: return Convert.ToInt64(value, CultureInfo.InvariantCulture);
                case DataType.Decimal: return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                case DataType.Blob: return Convert.FromBase64String((string)value);
                default: return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Loads the model from the contribution file and serves it at the address over basicHttp.
        /// The service itself listens on the next port; a front listener at the address asks for
        /// basic credentials (WWW-Authenticate) and passes each request on with them.
        /// </summary>
        public static IDisposable Start(string modelPath, Uri address, string userName, string password, out BusinessServerStandIn standIn)
        {
            Model model = new Model();
            var errors = model.LoadContribution(modelPath);
            if (errors.Count > 0)
                throw new InvalidOperationException("The model has errors: " + string.Join("; ", errors));
            standIn = new BusinessServerStandIn(model, userName, password);
            Uri serviceAddress = new UriBuilder(address) { Port = address.Port + 1 }.Uri;
            ServiceHost host = new ServiceHost(standIn);
            host.AddServiceEndpoint(typeof(IGenericService), new BasicHttpBinding { MaxReceivedMessageSize = 64 * 1024 * 1024 }, serviceAddress);
            host.Open();
            return new CredentialFront(address, serviceAddress, host);
        }
    }

    /// <summary>
    /// Answers a request without credentials with a basic challenge and passes the others on to
    /// the service, Authorization header included.
    /// </summary>
    class CredentialFront : IDisposable
    {
        readonly HttpListener m_listener = new HttpListener();
        readonly Uri m_serviceAddress;
        readonly ServiceHost m_host;

        public CredentialFront(Uri address, Uri serviceAddress, ServiceHost host)
        {
            m_serviceAddress = serviceAddress;
            m_host = host;
            m_listener.Prefixes.Add(address.GetLeftPart(UriPartial.Authority) + "/");
            m_listener.Start();
            new System.Threading.Thread(Listen) { IsBackground = true }.Start();
        }

        void Listen()
        {
            while (m_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = m_listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                System.Threading.ThreadPool.QueueUserWorkItem(_ => Forward(context));
            }
        }

        void Forward(HttpListenerContext context)
        {
            using (HttpListenerResponse response = context.Response)
            {
                string authorization = context.Request.Headers["Authorization"];
                if (authorization == null)
                {
                    // Read the unused body and close: Mono's listener drops a kept-alive connection
                    // whose body is not in within a few milliseconds, and the client's next request fails.
                    context.Request.InputStream.CopyTo(System.IO.Stream.Null);
                    response.KeepAlive = false;
                    response.StatusCode = 401;
                    response.AddHeader("WWW-Authenticate", "Basic realm=\"business server\"");
                    return;
                }
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(m_serviceAddress, context.Request.Url.PathAndQuery));
                request.Method = context.Request.HttpMethod;
                request.ContentType = context.Request.ContentType;
                request.Headers["Authorization"] = authorization;
                string soapAction = context.Request.Headers["SOAPAction"];
                if (soapAction != null)
                    request.Headers["SOAPAction"] = soapAction;
                if (context.Request.HasEntityBody)
                    using (System.IO.Stream body = request.GetRequestStream())
                        context.Request.InputStream.CopyTo(body);
                HttpWebResponse serviceResponse;
                try
                {
                    serviceResponse = (HttpWebResponse)request.GetResponse();
                }
                catch (WebException exception) when (exception.Response != null)
                {
                    serviceResponse = (HttpWebResponse)exception.Response;
                }
                using (serviceResponse)
                {
                    response.StatusCode = (int)serviceResponse.StatusCode;
                    response.ContentType = serviceResponse.ContentType;
                    serviceResponse.GetResponseStream().CopyTo(response.OutputStream);
                }
            }
        }

        public void Dispose()
        {
            m_listener.Stop();
            m_host.Close();
        }
    }
}
