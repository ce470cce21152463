using System;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading.Tasks;

namespace Galbemex.Services.OPGateway.OPGatewayService
{
    /// <summary>
    /// Runs a service operation that returns a Task and waits for it. WCF on Mono makes no invoker
    /// for such operations (the routing ones among them): this behavior gives them one.
    /// </summary>
    internal sealed class TaskOperationInvoker : IOperationInvoker, IEndpointBehavior
    {
        private readonly MethodInfo m_method;

        public TaskOperationInvoker()
        {
        }

        private TaskOperationInvoker(MethodInfo method)
        {
            m_method = method;
        }

        public bool IsSynchronous => true;

        public object[] AllocateInputs() => new object[m_method.GetParameters().Length];

        public object Invoke(object instance, object[] inputs, out object[] outputs)
        {
            outputs = new object[0];
            var task = (Task)m_method.Invoke(instance, inputs);
            task.GetAwaiter().GetResult();
            var result = m_method.ReturnType.IsGenericType ? m_method.ReturnType.GetProperty("Result").GetValue(task) : null;

            // Mono reads a reply's body more than once: a message read from a stream is buffered.
            return result is Message message ? message.CreateBufferedCopy(int.MaxValue).CreateMessage() : result;
        }

        public IAsyncResult InvokeBegin(object instance, object[] inputs, AsyncCallback callback, object state) => throw new NotSupportedException();

        public object InvokeEnd(object instance, out object[] outputs, IAsyncResult result) => throw new NotSupportedException();

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            var runtime = endpointDispatcher.DispatchRuntime;
            foreach (var operation in runtime.Operations.Concat(new[] { runtime.UnhandledDispatchOperation }).Where(o => o != null && o.Invoker == null))
            {
                var method = endpoint.Contract.ContractType.GetMethods().FirstOrDefault(m => typeof(Task).IsAssignableFrom(m.ReturnType)
                    && (m.GetCustomAttribute<OperationContractAttribute>()?.Action ?? m.Name) == (operation.Action ?? operation.Name));
                if (method == null)
                {
                    method = endpoint.Contract.ContractType.GetMethod(operation.Name);
                }

                if (method != null && typeof(Task).IsAssignableFrom(method.ReturnType))
                {
                    operation.Invoker = new TaskOperationInvoker(method);
                    if (method.ReturnType == typeof(Task<Message>))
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
