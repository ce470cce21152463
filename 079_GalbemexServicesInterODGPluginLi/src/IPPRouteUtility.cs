/*
 * A static helper for service code, which reads the ipp-request-id header from the HTTP response
 * property in the current operation's incoming message properties. If no such property exists, or
 * the lookup throws, an empty property is used instead. The caller then gets null rather than an
 * exception.
 */
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;

namespace Galbemex.Services.InterODG.PluginLibrary
{
    public class IPPRouteUtility
    {
        public static string GetClientCallRequestReplyID()
        {
            return GetHttpResponseProp().Headers["ipp-request-id"];
        }

        /// <summary>
        /// Create response service property. (Remote response)
        /// </summary>
        private static HttpResponseMessageProperty GetHttpResponseProp()
        {
            HttpResponseMessageProperty responseProp1 = null;
            // The empty catch also covers OperationContext.Current being null when the code runs
            // outside a WCF operation.
            try
            {
                object obj1;
                if (OperationContext.Current.IncomingMessageProperties.TryGetValue(HttpResponseMessageProperty.Name, out obj1))
                {
                    responseProp1 = (HttpResponseMessageProperty)obj1;
                }
            }
            catch { }

            // Falls back to an empty property so that reading Headers never fails; the header
            // lookup then yields null.
            return responseProp1 ?? new HttpResponseMessageProperty();
        }
    }
}
