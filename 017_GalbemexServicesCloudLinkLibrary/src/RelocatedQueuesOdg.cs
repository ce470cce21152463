/*
 * Forwards a caller's list of queue relocations to the ODG as key/value pairs of old and new queue
 * names, tagged with the tunnel ID. SetOPGRequest stores the caller's request, and CheckBeforeCall
 * requires credentials and records a deprecation message. CreateRequest validates the request and
 * converts it into Request, and SendCallToODG sends it without reading any reply.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Threading.Tasks;
using Galbemex.Services.CloudLink.Library.ODGRef;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.OPGateway.Shared;

namespace Galbemex.Services.CloudLink.Library
{
    internal class RelocatedQueuesOdg : CallOdg<OpRelocatedQueues, OPRelocateQueuesRequest>
    {
        public OPRelocateQueuesRequest OPGRequest;


        public override StringBuilder BuildCallDetailsOPOD()
        {
            var callDetails = new StringBuilder();
            if (OPGRequest == null)
            {
                return callDetails;
            }

            // Each pair becomes one line. For example, old q1 and new q2 give "OldQueue: q1 =>
            // NewQueue: q2".
            foreach (var queue in OPGRequest.OpRelocatedQueuesList)
            {
                callDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0} => {2}: {3}", queue.OldRegisteredQueue, "OldQueue", "NewQueue", queue.NewRegisteredQueue));
            }
            return callDetails;
        }


        public OpRelocatedQueues PopulateODRequest()
        {
            // The request and its list are checked before the tunnel ID, so a missing list is
            // reported even while the gateway is initializing.
            CheckValid.OPGCheckNull("OPRelocateQueuesRequest", OPGRequest);
            CheckValid.OPGCheckNull("OPRelocatedQueuesList", OPGRequest.OpRelocatedQueuesList);
            if (string.IsNullOrEmpty(OpgSettings.TunnelID))
            {
                throw new MGOPGCommon.Shared.Exceptions.IPPException("318", "Galbemex Cloud Gateway is still initializing. Service is working OK. Please try again later.");
            }

            // Entries are validated while they are converted, so the first entry with an empty
            // name throws and no request is returned. An empty list passes the checks and yields
            // an empty queues array.
            var queueList = new List<OpRelocatedQueuesEntry>();
            foreach (var queue in OPGRequest.OpRelocatedQueuesList)
            {
                CheckValid.OPGCheckNullOrEmpty(queue.OldRegisteredQueue, "OldRegisteredQueue");
                CheckValid.OPGCheckNullOrEmpty(queue.NewRegisteredQueue, "NewRegisteredQueue");

                // The old queue becomes the key and the new queue the value, and the entries keep
                // the caller's order.
                queueList.Add(new OpRelocatedQueuesEntry
                              {
                                  key = queue.OldRegisteredQueue,
                                  value = queue.NewRegisteredQueue
                              });
            }

            var request = new OpRelocatedQueues
                          {
                              dynamicTunnelId = OpgSettings.TunnelID,
                              queues = queueList.ToArray()
                          };

           

            return request;
        }
        
         public override async Task SendCallToODG()
         {
             // The ODG's reply to this call is not read.
             await ODGClient.getOpMessageIntoRelocatedQueueAsync(Request);


         }

         public override void CreateRequest()
         {
             Request = PopulateODRequest();
         }

         public override void SetOPGRequest(OPRelocateQueuesRequest opgReq)
        {
            OPGRequest = opgReq;
        }

        public override void CheckBeforeCall()
        {
            OpgSettings.Logger.Log(LogLevel.Debugging, "Relocating to a new queue");
            Common.ThrowExIfNoCredentials();
	        Common.AddDeprecatedInfoMessage("RelocateRemainingMessages method of VCG is deprecated. No need to be called anymore, a register of the new queue is enough. ");
            if (OpgSettings.IsLocalInstall)
            {
                Common.CheckLocalCall();
            }
        }


    }
}
