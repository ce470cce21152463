/*
 * Stores ActiveMQNodes and the web address as given and derives RestAddress by appending "REST"
 * with no separator, so "base/" gives "base/REST" and "base" gives "baseREST".
 */
using System;

namespace Galbemex.SyncEngine.DefaultImplementations.Settings
{
	public class OdGatewaySettings
	{
	    private static readonly String ODG_REST = "REST";

		public OdGatewaySettings(String activeMQNodes, String webAddress)
		{
            ActiveMQNodes = activeMQNodes;
            WebAddress = webAddress;
            RestAddress = webAddress + ODG_REST; 
		}

        public String ActiveMQNodes { get; private set; }

		public String WebAddress { get; private set; }

        public String RestAddress { get; private set; }
	}
}
