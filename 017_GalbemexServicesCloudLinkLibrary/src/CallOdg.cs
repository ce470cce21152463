using System.Text;
using System.Threading.Tasks;
using Galbemex.Services.CloudLink.Library.ODGRef;

namespace Galbemex.Services.CloudLink.Library
{
    /// <summary>
    /// Abstract CallOgd class for sending messages to the VDG.
    /// </summary>
    internal abstract class CallOdg<T, TS>
    {
        /// <summary>
        /// Gets or sets OnDemandGatewayClient object for sending messages to the VDG.
        /// </summary>
        public OnDemandGatewayClient ODGClient;

        /// <summary>
        /// Request for sending messages to the ODG.
        /// </summary>
        public T Request;

        /// <summary>
        /// Async method for sending messages to the VDG.
        /// </summary>
        /// <returns>Task object.</returns>
        public abstract Task SendCallToODG();

        /// <summary>
        /// Builds the log text for the call. It runs after CreateRequest.
        /// </summary>
        public abstract StringBuilder BuildCallDetailsOPOD();

        public abstract void CreateRequest();

        /// <summary>
        /// Receives the caller's request. GenericCallOdg calls this before CreateRequest, which
        /// reads it.
        /// </summary>
        public abstract void SetOPGRequest(TS opgReq);

        public abstract void CheckBeforeCall();
    }

    /// <summary>
    /// A call that sets Response during SendCallToODG, for GenericCallOdgWithReturn to read
    /// afterwards.
    /// </summary>
    internal abstract class CallOdgHasResponse<T, TS, TW> : CallOdg<T, TS>
    {
        public TW Response;
    }
}
