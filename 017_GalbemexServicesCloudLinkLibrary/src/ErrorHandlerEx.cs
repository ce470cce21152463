/*
 * Turns an exception raised in a WCF operation into a JSON error response with HTTP status 500.
 * ProvideFault uses the exception as-is if it is an IPPException and otherwise wraps it as code
 * 306. It serializes the exception to JSON, builds a raw message marked as a JSON body, and
 * attaches an HTTP response property. HandleError returns true for every error, so WCF does not
 * abort the session or instance context because of it.
 */
using System.IO;
using System.Net;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.Text;
using System.Xml;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.Shared;
using System.Runtime.Serialization.Json;

namespace Galbemex.Services.CloudLink.Library
{
    /// <summary>
    /// Class representing the error handling.
    /// </summary>
    class ErrorHandlerEx : IErrorHandler
    {
        /// <summary>
        /// Handle error.
        /// </summary>
        /// <param name="error">the error.</param>
        /// <returns>Always true.</returns>
        public bool HandleError(System.Exception error)
        {
            return true;
        }

        /// <summary>
        /// Provide the fault.
        /// </summary>
        /// <param name="error">the error.</param>
        /// <param name="version">the version.</param>
        /// <param name="fault">the fault.</param>
        public void ProvideFault(System.Exception error, MessageVersion version, ref Message fault)
        {
            using (var stream = new MemoryStream())
            {
                // Any error that is not an IPPException becomes code "306", as in OpGatewayRestClass.
                var ippError = error as IPPException ?? new IPPException("306", "An exception occurred in Galbemex Cloud Gateway, please see ExceptionDetails for more information.", error.ToString());
                // The JSON text is written into the memory stream, then the stream is rewound to
                // position 0 so the JSON reader starts at the beginning.
                var data = Encoding.UTF8.GetBytes(ippError.FormatExceptionInJSON());
                stream.Write(data, 0, data.Length);
                stream.Seek(0, SeekOrigin.Begin);
                // MessageVersion.None gives a plain, non-SOAP message. Maximum reader quotas and
                // an int.MaxValue header limit keep long exception details from being rejected.
                fault = Message.CreateMessage(JsonReaderWriterFactory.CreateJsonReader(stream, Encoding.UTF8, XmlDictionaryReaderQuotas.Max, null), int.MaxValue, MessageVersion.None);
                // Marks the body as JSON so the web encoder writes it as JSON rather than XML. The
                // guard is needed because Add throws if the key is already present.
                if (!fault.Properties.ContainsKey(WebBodyFormatMessageProperty.Name))
                {
                    fault.Properties.Add(WebBodyFormatMessageProperty.Name, new WebBodyFormatMessageProperty(WebContentFormat.Json));
                }

                // Buffering reads the whole body now, while the memory stream is still open, so
                // the returned message does not read from the stream after the using block
                // disposes it. The HTTP property is taken from the original message and then set
                // on the buffered copy.
                Message buffered = fault.CreateBufferedCopy(int.MaxValue).CreateMessage();
                HttpResponseMessageProperty httpProp = HttpHeadersBase.GetHttpResponseProp(fault);
                httpProp.StatusCode = HttpStatusCode.InternalServerError;
                httpProp.StatusDescription = "Internal Server Error";
                httpProp.Headers.Add(HttpResponseHeader.ContentType, "application/json");
                fault = buffered;
                fault.Properties[HttpResponseMessageProperty.Name] = httpProp;
            }
        }
    }
}
