using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.Threading;
using System.Xml;
using Galbemex.AutoInvoice.AVWin.Rest;
using Galbemex.AutoInvoice.MaventaService;

namespace Galbemex.AutoInvoice.AVWin.SoapEncoded
{
    public sealed class SoapEncodedReplyFormatter : IClientMessageFormatter
    {
        /// <summary>
        /// Shared by all formatters, so once one call fails for an operation every later instance
        /// of it skips the serializer.
        /// </summary>
        private static readonly ConcurrentDictionary<string, bool> _unreadableOperations = new ConcurrentDictionary<string, bool>(StringComparer.Ordinal);

        private readonly IClientMessageFormatter _inner;
        private readonly Type _returnType;
        private readonly string _operationName;

        public SoapEncodedReplyFormatter(IClientMessageFormatter inner, Type returnType, string operationName)
        {
            _inner = inner;
            _returnType = returnType;
            _operationName = operationName ?? string.Empty;
        }

        /// <summary>
        /// A message that has been read once can not be read again, the reader state
        /// machine refuses a second pass. Buffer the reply once, hand the serializer a
        /// fresh copy, and fall back to walking the buffer as XML.
        /// </summary>
        public object DeserializeReply(Message message, object[] parameters)
        {
            if (message == null)
                throw new ArgumentNullException(nameof(message));

            // int.MaxValue sets no practical limit on the buffer size, so a reply of any size is
            // buffered completely.
            using (MessageBuffer buffer = message.CreateBufferedCopy(int.MaxValue))
            {
                // Operations known to fail skip the serializer and go straight to the own reader.
                if (_unreadableOperations.ContainsKey(_operationName))
                    return ReadEncodedReply(buffer);

                try
                {
                    // Each reader gets its own copy; a message from the buffer can be read only
                    // once.
                    using (Message copy = buffer.CreateMessage())
                    {
                        object result = _inner.DeserializeReply(copy, parameters);

                        // A serializer that cannot read the encoded reply may give no value
                        // instead of failing (Mono's does); that is a reading failure too.
                        if (result == null && _returnType != null && _returnType != typeof(void))
                            throw new InvalidOperationException("The serializer read no value from the reply.");

                        return result;
                    }
                }
                catch (Exception ex) when (LeavesTheReplyReadable(ex))
                {
                    // Later replies of this operation go straight to the own reader,
                    // unless the serializer merely ran out of memory.
                    if (!(ex is OutOfMemoryException))
                        _unreadableOperations[_operationName] = true;

                    try
                    {
                        return ReadEncodedReply(buffer);
                    }
                    catch (Exception fallbackEx)
                    {
                        // Keeps both messages, as the serializer exception itself is not the inner
                        // one.
                        throw new InvalidOperationException(
                            string.Format(
                                CultureInfo.InvariantCulture,
                                "De reply van '{0}' kon niet worden gelezen. De WCF-serializer meldde: {1}. De eigen reader meldde: {2}.",
                                _operationName,
                                ex.Message,
                                fallbackEx.Message),
                            fallbackEx);
                    }
                }
            }
        }

        /// <summary>
        /// Cancellation, timeouts and thread aborts are not reading failures; they are
        /// passed on unchanged instead of going through the XML fallback.
        /// </summary>
        private static bool LeavesTheReplyReadable(Exception exception)
        {
            // Every other exception type, including faults, counts as a reading failure.
            return !(exception is OperationCanceledException)
                && !(exception is TimeoutException)
                && !(exception is ThreadAbortException);
        }

        private object ReadEncodedReply(MessageBuffer buffer)
        {
            // Void or unknown return types have nothing to read.
            if (_returnType == null || _returnType == typeof(void))
                return null;

            // The reply is read straight from the body reader, without loading it into
            // an XmlDocument first.
            try
            {
                using (Message message = buffer.CreateMessage())
                using (XmlDictionaryReader reader = message.GetReaderAtBodyContents())
                    return SoapEncodedStreamReader.Deserialize(reader, _returnType);
            }
            catch (OutOfMemoryException)
            {
                // Frees memory held by the failed attempt before trying again as a document.
                GC.Collect();
                GC.WaitForPendingFinalizers();

                // The document read is a second, separate full read of the same buffer.
                return ReadWithDocument(buffer);
            }
            // Replies the stream reader refuses or cannot parse are read again from a
            // fresh copy of the buffer as a document.
            catch (SoapEncodedStreamReader.NotSupportedShapeException)
            {
                return ReadWithDocument(buffer);
            }
            catch (XmlException)
            {
                return ReadWithDocument(buffer);
            }
            catch (InvalidCastException)
            {
                return ReadWithDocument(buffer);
            }
            catch (FormatException)
            {
                return ReadWithDocument(buffer);
            }
        }

        private object ReadWithDocument(MessageBuffer buffer)
        {
            // The wrapper element gives the body children one root, so several top-level elements,
            // such as multi-reference targets, can be kept together.
            XmlDocument document = new XmlDocument();
            XmlElement bodyRoot = document.CreateElement("BodyRoot");
            document.AppendChild(bodyRoot);

            using (Message source = buffer.CreateMessage())
            using (XmlDictionaryReader reader = source.GetReaderAtBodyContents())
            {
                while (!reader.EOF)
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // ReadNode already moves the reader past the node, so the loop continues
                        // without another Read; calling Read as well would skip the next sibling.
                        XmlNode node = document.ReadNode(reader);
                        if (node != null)
                        {
                            bodyRoot.AppendChild(node);
                            continue;
                        }
                    }

                    if (!reader.Read())
                        break;
                }
            }

            XmlElement returnElement = FindReturnElement(bodyRoot);
            if (returnElement == null)
                return null;

            // The id map covers the whole body, so references pointing to siblings of the response
            // can be resolved.
            Dictionary<string, XmlElement> idMap = SoapEncodedReader.BuildIdMap(bodyRoot);

            return SoapEncodedReader.Deserialize(returnElement, _returnType, idMap);
        }

        /// <summary>
        /// The <c>return</c> child of the first element in the body (the operation
        /// response), or that element's first child element when there is no
        /// <c>return</c> element.
        /// </summary>
        private static XmlElement FindReturnElement(XmlElement bodyRoot)
        {
            // Only the first child element counts; later top-level elements are reached only
            // through href.
            XmlElement operationResponse = null;

            foreach (XmlNode node in bodyRoot.ChildNodes)
            {
                XmlElement element = node as XmlElement;
                if (element == null)
                    continue;

                operationResponse = element;
                break;
            }

            if (operationResponse == null)
                return null;

            foreach (XmlNode node in operationResponse.ChildNodes)
            {
                XmlElement element = node as XmlElement;
                if (element != null && string.Equals(element.LocalName, "return", StringComparison.Ordinal))
                    return element;
            }

            foreach (XmlNode node in operationResponse.ChildNodes)
            {
                XmlElement element = node as XmlElement;
                if (element != null)
                    return element;
            }

            return null;
        }

        /// <summary>
        /// Requests are not changed.
        /// </summary>
        public Message SerializeRequest(MessageVersion messageVersion, object[] parameters)
        {
            return _inner.SerializeRequest(messageVersion, parameters);
        }
    }
}
