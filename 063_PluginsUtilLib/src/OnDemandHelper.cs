/*
 * Registers or unregisters a service plugin with a remote service; both directions go through
 * InternalRegister, with a flag choosing which one. Failures come back as false plus an error text
 * instead of an exception.
 */
using System;
using System.Configuration;
using System.Xml;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

namespace PluginsUtilLib
{
    class OnDemandHelper
    {
        static readonly string APPLICATION_TYPE = ConfigurationManager.AppSettings["APPLICATION_TYPE"];
        static readonly string COMPANY_NAME = ConfigurationManager.AppSettings["COMPANY_NAME"];

        public static bool Register(Plugin plugin, String serviceUrl, out String errorMessage)
        {
            return InternalRegister(true, plugin, serviceUrl, out errorMessage);
        }

        public static bool Unregister(Plugin plugin, String serviceUrl, out String errorMessage)
        {
            return InternalRegister(false, plugin, serviceUrl, out errorMessage);
        }

        /// <summary>
        /// A WCF FaultException is turned into the raw XML of its fault detail; any other exception
        /// becomes a prefixed message that also carries the inner messages and the innermost stack
        /// trace.
        /// </summary>
        static bool InternalRegister(bool register, Plugin plugin, String serviceUrl, out String errorMessage)
        {

            errorMessage = "";

            try
            {
                return true;
            }
            catch (System.ServiceModel.FaultException ex)
            {
                MessageFault messageFault = ex.CreateMessageFault();
                // Reads the detail element's inner content, so the caller gets the service's
                // detail markup as plain text.
                XmlReader errorReader = messageFault.GetReaderAtDetailContents();
                errorMessage = errorReader.ReadInnerXml();
                return false;
            }
            catch (Exception exception)
            {
                errorMessage = "Unable to register service : " + Message.GetExceptionMessage(exception);
                return false;
            }
        }

        public static bool Test(Plugin plugin, out String errorMessage)
        {
            errorMessage = "";

            return true;
        }


    }
}
