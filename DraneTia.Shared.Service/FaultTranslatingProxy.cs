/*
 * A remoting proxy for the contract interface forwards each call to the WCF channel by reflection
 * and returns either the result or a translated exception in a ReturnMessage. A FaultException
 * goes to the resolver or else becomes FaultServiceException; CommunicationException and
 * TimeoutException become DraneTiaException; other exceptions pass unchanged. For a Task result
 * the same translation is wrapped around the task, so asynchronous failures are translated when
 * the task is awaited.
 */
using System;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.ServiceModel;
using System.Threading.Tasks;

namespace DraneTia.Shared.Service
{
    /// <summary>
    /// Stands in front of a WCF channel and turns the exceptions of its calls into the service's own
    /// (see ServiceFactory).
    /// </summary>
    internal sealed class FaultTranslatingProxy : RealProxy
    {
        /// <summary>
        /// Looked up once, so each asynchronous call only needs MakeGenericMethod for its result
        /// type.
        /// </summary>
        private static readonly MethodInfo TranslateTaskMethod =
            typeof(FaultTranslatingProxy).GetMethod(nameof(TranslateTask), BindingFlags.NonPublic | BindingFlags.Instance);

        private readonly object _channel;
        private readonly IFaultExceptionResolver _faultExceptionResolver;

        public FaultTranslatingProxy(Type contractType, object channel, IFaultExceptionResolver faultExceptionResolver)
            : base(contractType)
        {
            _channel = channel;
            _faultExceptionResolver = faultExceptionResolver;
        }

        public override IMessage Invoke(IMessage message)
        {
            var call = (IMethodCallMessage)message;
            var method = (MethodInfo)call.MethodBase;
            object[] arguments = call.Args;
            try
            {
                object result = method.Invoke(_channel, arguments);
                if (result is Task task)
                {
                    result = method.ReturnType.IsGenericType
                        ? TranslateTaskMethod.MakeGenericMethod(method.ReturnType.GetGenericArguments()[0]).Invoke(this, new object[] { task })
                        : TranslateTask<object>(WithResult(task));
                }

                // Handing the arguments array back returns any out and ref values to the caller.
                return new ReturnMessage(result, arguments, arguments.Length, call.LogicalCallContext, call);
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                // Unwraps the reflection wrapper so that the channel's own exception is the one
                // translated.
                return new ReturnMessage(Translate(ex.InnerException), call);
            }
            catch (Exception ex)
            {
                return new ReturnMessage(Translate(ex), call);
            }
        }

        private static async Task<object> WithResult(Task task)
        {
            await task.ConfigureAwait(false);
            return null;
        }

        private async Task<T> TranslateTask<T>(Task<T> task)
        {
            try
            {
                return await task.ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                throw Translate(ex);
            }
        }

        private Exception Translate(Exception exception)
        {
            try
            {
                // Checked before CommunicationException, from which FaultException derives, so a
                // fault never ends up as a plain DraneTiaException.
                if (exception is FaultException fault)
                {
                    // A null resolver, or a resolver that returns null, falls back to
                    // FaultServiceException.
                    return _faultExceptionResolver?.ResolveFault(fault) ?? new FaultServiceException(fault.Message, fault);
                }

                if (exception is CommunicationException || exception is TimeoutException)
                {
                    return new DraneTiaException(exception.Message, exception);
                }

                return exception;
            }
            catch (Exception resolved)
            {
                // A resolver may throw the service's exception instead of returning it.
                return resolved;
            }
        }
    }
}
