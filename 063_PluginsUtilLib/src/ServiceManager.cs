/*
 * Starts, stops and restarts the host Windows service through one ServiceController, looked up
 * once on the local machine when the type is first used. When the service is absent, Start and
 * Stop say so in the message yet still return true, and Restart does nothing.
 */
using System;
using System.Linq;
using System.ServiceProcess;

namespace PluginsUtilLib
{
    public class ServiceManager
    {
        static ServiceController m_businessHost;

        static ServiceManager()
        {
            m_businessHost = GetServiceFromWindows();
        }

        static ServiceController GetServiceFromWindows()
        {
            ServiceController[] services;
            try
            {
                services = ServiceController.GetServices(Constants.BusinessHostComputerName);
            }
            catch (NotImplementedException)
            {
                // No service control manager on this platform (Mono on Unix): the host service is not found.
                return null;
            }

            // SingleOrDefault returns null when no service has the expected name.
            return services.SingleOrDefault(s => s.ServiceName == Constants.BusinessHostWindowsServiceName);
        }


        public static bool Start(out string message)
        {
            try
            {
                if (m_businessHost == null)
                {
                    message = "Business host service not found.";
                    return true;
                }

                // Starting a service that is already running throws, which ends in a false return
                // carrying the exception's message.
                m_businessHost.Start();

                // WaitForStatus throws a timeout exception after 15 seconds, so a slow start also
                // returns false even though the start request was sent.
                m_businessHost.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 0, 15));
                message = "Business host service has been started.";
            }
            catch (Exception ex)
            {
                message = ex.Message;
                return false;
            }

            return true;
        }

        public static bool Stop(out string message)
        {
            try
            {
                if (m_businessHost == null)
                {
                    message = "Business host service not found.";
                    return true;
                }

                // An already stopped service counts as success, so Stop can be called repeatedly.
                if (m_businessHost.Status == ServiceControllerStatus.Stopped)
                {
                    message = "Business host service is already stopped.";
                    return true;
                }

                m_businessHost.Stop();

                m_businessHost.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 0, 15));
                message = "Business host service has been stopped.";
            }
            catch (Exception ex)
            {
                message = ex.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Unlike Start and Stop, this method lets errors and timeouts propagate to the caller.
        /// </summary>
        public static void Restart()
        {
            if (m_businessHost != null)
            {
                m_businessHost.Stop();
                m_businessHost.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 0, 15));
                m_businessHost.Start();
            }
        }
    }
}
