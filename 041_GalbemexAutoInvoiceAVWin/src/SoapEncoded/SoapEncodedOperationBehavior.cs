/*
 * Operation behavior that replaces its operation's client formatter with a
 * SoapEncodedReplyFormatter. The original formatter is kept as the wrapper's inner formatter, and
 * the wrapper also receives the operation's return type and a contract-qualified key. The return
 * type comes from the sync method or, failing that, from the End method of the async pattern.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Galbemex.AutoInvoice.AVWin.SoapEncoded
{
    public sealed class SoapEncodedOperationBehavior : IOperationBehavior
    {
        public void AddBindingParameters(OperationDescription operationDescription, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(OperationDescription operationDescription, ClientOperation clientOperation)
        {
            // Both arguments are required, because the formatter swap below needs the description
            // and the client operation.
            if (operationDescription == null)
                throw new ArgumentNullException(nameof(operationDescription));
            if (clientOperation == null)
                throw new ArgumentNullException(nameof(clientOperation));

            Type returnType = GetReturnType(operationDescription);

            // The existing formatter goes in as the inner one. It still serializes every request
            // and gets the first attempt at reading each reply.
            clientOperation.Formatter = new SoapEncodedReplyFormatter(clientOperation.Formatter, returnType, BuildOperationKey(operationDescription));
        }

        /// <summary>
        /// Contract qualified operation name, used to tell operations apart when
        /// remembering which replies the standard serializer could not read.
        /// </summary>
        private static string BuildOperationKey(OperationDescription description)
        {
            // Contract "Port" with operation "Send" gives "Port.Send", and with no declaring
            // contract the key becomes "?.Send".
            string contractName = description.DeclaringContract == null ? "?" : description.DeclaringContract.Name;

            return contractName + "." + description.Name;
        }

        public void ApplyDispatchBehavior(OperationDescription operationDescription, DispatchOperation dispatchOperation)
        {
        }

        public void Validate(OperationDescription operationDescription)
        {
        }

        /// <summary>
        /// Gives null for a missing description or for one with neither a sync nor an End method.
        /// The reply formatter then treats the reply as carrying no value, and a null result is not
        /// counted as a read failure.
        /// </summary>
        private static Type GetReturnType(OperationDescription description)
        {
            if (description == null)
                return null;

            // The sync signature wins when both exist. For the async pattern the End method
            // carries the result type, because Begin returns an IAsyncResult.
            if (description.SyncMethod != null)
                return description.SyncMethod.ReturnType;

            if (description.EndMethod != null)
                return description.EndMethod.ReturnType;

            return null;
        }
    }
}
