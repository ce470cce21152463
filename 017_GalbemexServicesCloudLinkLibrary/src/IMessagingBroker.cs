/*
 * Declares what a messaging broker must offer: putting an IntegrationMessage on a named queue with
 * an expiry time, checking broker status and queue names, and turning an exception into an
 * IPPException.
 */
using System;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using System.Messaging;
using System.Security;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.OPGateway.Utils;
using System.Web;
using System.ServiceModel.Web;
using System.ServiceModel;

namespace Galbemex.Services.CloudLink.Library
{    
    public interface IMessagingBroker
    {
        void SendMessageInOPQueue(string queue, IntegrationMessage message, double expireTime);
        void CheckBrokerStatus();
        bool CheckQueueName(string queue);
        bool CheckBrokerInRequest(string request);
        Type SpecificExceptionType();
        IPPException FormIppException(Exception ex);
    }
}
