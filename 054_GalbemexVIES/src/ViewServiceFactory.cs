/*
 * Overrides the shared service factory's binding hook with a plain HTTP binding, copying timeouts,
 * the message size limit and proxy options from the connection settings.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

using DraneTia.Shared.Service;

namespace Galbemex.VIES
{
    public class ViewServiceFactory : ServiceFactory<ConnectionSettings>
    {
        #region Constructors

        /// <summary>
        /// Both arguments pass unchanged to the base factory; this class does not use the fault
        /// resolver itself.
        /// </summary>
        public ViewServiceFactory(ConnectionSettings connectionSettings, IFaultExceptionResolver faultExceptionResolver) : base(connectionSettings, faultExceptionResolver) { }

        #endregion

        /// <summary>
        /// Create binding for specified service using specified <paramref name="connectionSettings"/>
        /// </summary>
        /// <param name="serviceName">Name of service</param>
        /// <param name="connectionSettings">Connection settings</param>
        protected override Binding CreateBinding(string serviceName, ConnectionSettings connectionSettings)
        {
            // The service name becomes the binding's Name, so a null or empty name is rejected.
            if (String.IsNullOrEmpty(serviceName)) throw new ArgumentException("serviceName is mandatory");
            if (connectionSettings == null) throw new ArgumentNullException(nameof(connectionSettings));

            // Security mode None means no transport or message security, so the endpoint must use
            // the http scheme, not https.
            var binding = new BasicHttpBinding(BasicHttpSecurityMode.None)
            {
                Name = serviceName,
                OpenTimeout = connectionSettings.OpenTimeout,
                CloseTimeout = connectionSettings.CloseTimeout,
                SendTimeout = connectionSettings.SendTimeout,
                MaxReceivedMessageSize = connectionSettings.MaxReceivedMessageSize,
                UseDefaultWebProxy = connectionSettings.UseDefaultWebProxy,
                ProxyAddress = connectionSettings.ProxyAddress,
                BypassProxyOnLocal = connectionSettings.BypassProxyOnLocal,
            };

            return binding;
        }
    }
}
