/*
 * Gateway connection settings can only be built through the static factories, because every
 * property has a private setter. Each factory validates its arguments and sets either IP or
 * Hostname, leaving the other null. It then derives WebAddress and RestAddress from that host and
 * the port, plus either the instance name or, for the Virtual On Customer variants, the base URI
 * segment. Default is a new value built from the local machine name on each read.
 */
using System;

namespace Galbemex.SyncEngine.DefaultImplementations.Settings
{
    public struct GatewaySettings
    {
        /// <summary>
        /// Example: host srv, port 55555, instance "B" gives the web path
        /// /OPGatewayServiceB/OPGatewayService and the REST path
        /// /OPGatewayServiceB/OPGatewayServiceRouteOPODRest/. With the default empty instance name,
        /// the first segment is just OPGatewayService.
        /// </summary>
        public static GatewaySettings CreateWithIp(string ip, uint port = 55555, string instanceName = "", int noOfListeners = 1)
        {
            ValidateParams(noOfListeners);
            GatewaySettings result = new GatewaySettings
            {
                IP = ip,
                Port = port,
                InstanceName = instanceName,
                NoOfListeners = noOfListeners
            };
            // AddEndpoints reads Port and InstanceName from the struct, so it must run after the
            // initializer. The struct is passed by ref because a copy would lose the computed
            // addresses.
            AddEndpoints(ref result, ip);
            return result;
        }

        public static GatewaySettings CreateWithHostname(string host, uint port = 55555, string instanceName = "", int noOfListeners = 1)
        {
            ValidateParams(noOfListeners);
            GatewaySettings result = new GatewaySettings
            {
                Hostname = host,
                Port = port,
                InstanceName = instanceName,
                NoOfListeners = noOfListeners
            };
            AddEndpoints(ref result, host);
            return result;
        }

        /* Reserved for the Virtual On Customer scenario side - DO NOT USE THEM IN OTHER COMPONENTS */

        public static GatewaySettings CreateWithIpForVOnCustomer(string ip, uint port, string opgBaseUriSegment, string opgToMrQueueName, int noOfListeners = 1)
        {
            // Besides the listener count, both the base URI segment and the queue name must be
            // non-blank. InstanceName is left null in this variant.
            ValidateParams(noOfListeners, opgBaseUriSegment, opgToMrQueueName);
            GatewaySettings result = new GatewaySettings
            {
                IP = ip,
                Port = port,
                OpgBaseUriSegment = opgBaseUriSegment,
                NoOfListeners = noOfListeners,
                OpgToMrQueueName = opgToMrQueueName,
            };
            // Virtual On Customer endpoints use the base segment in place of OPGatewayService plus
            // instance name. For example, segment "opg" gives the path /opg/OPGatewayService.
            AddEndpointsForVon(ref result, ip);
            return result;
        }

        public static GatewaySettings CreateWithHostnameForVOnCustomer(string host, uint port, string opgBaseUriSegment, string opgToMrQueueName, int noOfListeners = 1)
        {
            ValidateParams(noOfListeners, opgBaseUriSegment, opgToMrQueueName);
            GatewaySettings result = new GatewaySettings
            {
                Hostname = host,
                Port = port,
                OpgBaseUriSegment = opgBaseUriSegment,
                NoOfListeners = noOfListeners,
                OpgToMrQueueName = opgToMrQueueName,
            };
            AddEndpointsForVon(ref result, host);
            return result;
        }

        /* DO NOT USE this structure in other components */
        //1. Settings used in the OPGateway side (EXCEPT Virtual On Customer case)
        #region for OPGateway side DO NOT use in other components
        public string Hostname { get; private set; }
        public string IP { get; private set; }
        public uint Port { get; private set; }
        public string WebAddress { get; private set; }
        public string RestAddress { get; private set; }
        public string InstanceName { get; private set; }
        #endregion
        //2. Settings used in the OPG Client side (Virtual on Customer)
        #region for OPG Client side DO NOT use in other components
        public string OpgBaseUriSegment { get; private set; }
        public string OpgToMrQueueName { get; private set; }
        public int NoOfListeners { get; private set; }
        #endregion

        /// <summary>
        /// Uses this machine's name, port 55555, no instance name and one listener, built as a new
        /// value on each read.
        /// </summary>
        public static GatewaySettings Default
        {
            get
            {
                return GatewaySettings.CreateWithHostname(System.Environment.MachineName, 55555, "", 1);
            }
        }

        /// <summary>
        /// Zero or negative listener counts are rejected; 1 is the smallest count accepted.
        /// </summary>
        private static void ValidateParams(int noOfListeners)
        {
            if (noOfListeners <= 0)
            {
                throw new ArgumentException("The number of listeners for input queue must be greather than 0.");
            }
        }

        private static void ValidateParams(int noOfListeners, string opgBaseUriSegment, string opgToMrQueueName)
        {
            ValidateParams(noOfListeners);
            if (string.IsNullOrWhiteSpace(opgBaseUriSegment))
            {
                throw new ArgumentException("The name of the OPG uri base segment should not be null or empty.");
            }
            if (string.IsNullOrWhiteSpace(opgToMrQueueName))
            {
                throw new ArgumentException("The name of the OPG queue should not be null or empty.");
            }
        }

        private static void AddEndpoints(ref GatewaySettings gateway, string ipOrHost)
        {
            gateway.WebAddress = string.Format("http://{0}:{1}/OPGatewayService{2}/OPGatewayService", ipOrHost, gateway.Port, gateway.InstanceName);
            gateway.RestAddress = string.Format("http://{0}:{1}/OPGatewayService{2}/OPGatewayServiceRouteOPODRest/", ipOrHost, gateway.Port, gateway.InstanceName);
        }

        private static void AddEndpointsForVon(ref GatewaySettings gateway, string ipOrHost)
        {
            gateway.WebAddress = string.Format("http://{0}:{1}/{2}/OPGatewayService", ipOrHost, gateway.Port, gateway.OpgBaseUriSegment);
            gateway.RestAddress = string.Format("http://{0}:{1}/{2}/OPGatewayServiceRouteOPODRest/", ipOrHost, gateway.Port, gateway.OpgBaseUriSegment);
        }
    }
}
