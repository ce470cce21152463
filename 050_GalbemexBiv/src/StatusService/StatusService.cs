/*
 * Asks the status information service, through the injected client, for every processing status
 * recorded under a message's kenmerk and turns each returned StatusResultaat into a Status.
 * Callers use the interface; the internal class keeps the client it was given and makes one remote
 * call per lookup, with no caching.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Galbemex.Biv.StatusInformatieService;

namespace Galbemex.Biv.StatusService
{
    /// <summary>
    /// Reads the statuses Digipoort gave a delivered message.
    /// </summary>
    public interface IStatusService : IDisposable
    {
        IEnumerable<Status> GetStatusesById(string id);
    }

    /// <summary>
    /// One step of the processing of a delivered message; ErrorCode and ErrorDescription are set
    /// when the step failed.
    /// </summary>
    public class Status
    {
        public string Id { get; set; }

        public string Code { get; set; }

        public string Description { get; set; }

        public DateTime Timestamp { get; set; }

        public string ErrorCode { get; set; }

        public string ErrorDescription { get; set; }

        public string Details { get; set; }
    }

    internal sealed class StatusService : IStatusService
    {
        private readonly StatusinformatieService_V1_2Client _client;

        public StatusService(StatusinformatieService_V1_2Client client)
        {
            _client = client;
        }

        public IEnumerable<Status> GetStatusesById(string id)
        {
            // The id is sent as the request's kenmerk; an exception from the call is not caught
            // here and reaches the caller.
            getStatussenProcesResponse response = _client.getStatussenProces(new getStatussenProcesRequest { kenmerk = id });
            // A missing result array yields an empty list instead of null, and a status without
            // statusFoutcode leaves both error fields null. ToList runs the mapping at once, so
            // the returned list no longer depends on the response.
            return (response.getStatussenProcesReturn ?? new StatusResultaat[0])
                .Select(status => new Status
                {
                    Id = status.kenmerk,
                    Code = status.statuscode,
                    Description = status.statusomschrijving,
                    Timestamp = status.tijdstempelStatus,
                    ErrorCode = status.statusFoutcode?.foutcode,
                    ErrorDescription = status.statusFoutcode?.foutbeschrijving,
                    Details = status.statusdetails,
                })
                .ToList();
        }

        public void Dispose()
        {
        }
    }
}
