using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Web;
using System.Threading.Tasks;
using System.Xml;

namespace Galbemex.Services.OPGateway.OPGatewayService
{
    /// <summary>
    /// Runs a service operation that returns a Task and waits for it. WCF on Mono makes no invoker
    /// for such operations (the routing ones among them): this behavior gives them one. Mono's own
    /// invoker of the routing operations (a message in and out) gets replaced too: it neither waits
    /// for a Task (on the REST endpoints) nor lets a fault through (it wraps it, and Mono answers an
    /// InternalServiceFault).
    /// </summary>
    internal sealed class TaskOperationInvoker : IOperationInvoker, IEndpointBehavior
    {
        /// <summary>Mono's raw web message: its web encoder writes a raw body from no other.</summary>
        private static readonly Type MonoRawMessage = typeof(WebHttpBehavior).Assembly.GetType("System.ServiceModel.Dispatcher.WebMessageFormatter+RawMessage");

        private readonly MethodInfo m_method;
        private readonly bool m_web;

        public TaskOperationInvoker()
        {
        }

        private TaskOperationInvoker(MethodInfo method, bool web)
        {
            m_method = method;
            m_web = web;
        }

        public bool IsSynchronous => true;

        public object[] AllocateInputs() => new object[m_method.GetParameters().Length];

        public object Invoke(object instance, object[] inputs, out object[] outputs)
        {
            outputs = new object[0];
            if (m_web)
            {
                PrepareWebCall(inputs);
            }

            object result;
            try
            {
                result = m_method.Invoke(instance, inputs);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }

            if (result is Task task)
            {
                task.GetAwaiter().GetResult();
                result = m_method.ReturnType.IsGenericType ? m_method.ReturnType.GetProperty("Result").GetValue(task) : null;
            }

            if (m_web && result == null && m_method.ReturnType == typeof(Task<Message>))
            {
                // No reply: WCF on Windows answers 202 Accepted with no body; Mono fails on none,
                // and a failed REST reply ends the process.
                var accepted = (Message)Activator.CreateInstance(MonoRawMessage, Stream.Null);
                accepted.Properties[HttpResponseMessageProperty.Name] = new HttpResponseMessageProperty { StatusCode = HttpStatusCode.Accepted };
                accepted.Properties[WebBodyFormatMessageProperty.Name] = new WebBodyFormatMessageProperty(WebContentFormat.Raw);
                return accepted;
            }

            if (m_web && result is Message reply && reply.Properties.TryGetValue(WebBodyFormatMessageProperty.Name, out var format)
                && ((WebBodyFormatMessageProperty)format).Format == WebContentFormat.Raw && !MonoRawMessage.IsInstanceOfType(reply))
            {
                // A raw reply (on Mono every routed REST reply is one, as Mono reads no body that
                // lacks an envelope) is written from Mono's raw message, with the reply's properties.
                byte[] body;
                using (var reader = reply.GetReaderAtBodyContents())
                {
                    reader.ReadStartElement("Binary");
                    body = reader.ReadContentAsBase64();
                }

                var raw = (Message)Activator.CreateInstance(MonoRawMessage, new MemoryStream(body));
                raw.Properties.CopyProperties(reply.Properties);
                return raw;
            }

            // Mono reads a reply's body more than once: a message read from a stream is buffered.
            return result is Message message ? message.CreateBufferedCopy(int.MaxValue).CreateMessage() : result;
        }

        /// <summary>
        /// Gives a REST call what WCF on Windows gives it: the matched URI as called, with the host
        /// the caller named (Mono's web formatter sets the match as it reads the parameters, which a
        /// message operation has none of, and Mono's To names the listener's host), and a raw body
        /// as base64 in a Binary element (Mono's raw message holds it as a stream).
        /// </summary>
        private static void PrepareWebCall(object[] inputs)
        {
            var request = WebOperationContext.Current.IncomingRequest;
            if (request.UriTemplateMatch == null)
            {
                var to = OperationContext.Current.IncomingMessageHeaders.To;
                var host = request.Headers[HttpRequestHeader.Host];
                request.UriTemplateMatch = new UriTemplateMatch
                {
                    BaseUri = OperationContext.Current.EndpointDispatcher.EndpointAddress.Uri,
                    RequestUri = string.IsNullOrEmpty(host) ? to : new Uri(to.Scheme + "://" + host + to.PathAndQuery),
                };
            }

            if (inputs.Length == 1 && MonoRawMessage.IsInstanceOfType(inputs[0]))
            {
                var raw = (Message)inputs[0];
                var body = new MemoryStream();
                ((Stream)MonoRawMessage.GetProperty("Stream").GetValue(raw))?.CopyTo(body);
                var message = Message.CreateMessage(MessageVersion.None, null, XmlReader.Create(new StringReader("<Binary>" + Convert.ToBase64String(body.ToArray()) + "</Binary>")));
                message.Properties.CopyProperties(raw.Properties);
                inputs[0] = message;
            }
        }

        public IAsyncResult InvokeBegin(object instance, object[] inputs, AsyncCallback callback, object state) => throw new NotSupportedException();

        public object InvokeEnd(object instance, out object[] outputs, IAsyncResult result) => throw new NotSupportedException();

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            var runtime = endpointDispatcher.DispatchRuntime;
            var web = endpoint.Behaviors.Find<WebHttpBehavior>() != null;
            foreach (var operation in runtime.Operations.Concat(new[] { runtime.UnhandledDispatchOperation }).Where(o => o != null && (o.Invoker == null || o.Invoker.GetType().Name == "DefaultOperationInvoker")))
            {
                var method = endpoint.Contract.ContractType.GetMethods().FirstOrDefault(m => typeof(Task).IsAssignableFrom(m.ReturnType)
                    && (m.GetCustomAttribute<OperationContractAttribute>()?.Action ?? m.Name) == (operation.Action ?? operation.Name));
                if (method == null)
                {
                    method = endpoint.Contract.ContractType.GetMethod(operation.Name);
                }

                var message = method != null && (method.ReturnType == typeof(Task<Message>) || method.ReturnType == typeof(Message));
                if (method != null && (operation.Invoker == null ? typeof(Task).IsAssignableFrom(method.ReturnType) : message))
                {
                    operation.Invoker = new TaskOperationInvoker(method, web);
                    if (message)
                    {
                        // A message in and out: nothing to serialize.
                        operation.DeserializeRequest = false;
                        operation.SerializeReply = false;
                    }
                }
            }
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
