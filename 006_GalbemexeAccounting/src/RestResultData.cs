using System;
using System.Net.Http;
using Galbemex.eAccounting.Exceptions;

namespace Galbemex.eAccounting
{
    /// <summary>
    /// Class together with the IAsyncResult-interface to implement the invocation of an asynchronous request that responds to the caller.
    /// </summary>
    public class RestResultData : IAsyncResult
    {
        /// <summary>
        /// Constructor for RestResultData
        /// </summary>
        /// <param name="waitHandle"></param>
        /// <param name="asyncState"></param>
        /// <param name="data"></param>
        public RestResultData(System.Threading.WaitHandle waitHandle, object asyncState, object data)
        {
            // The wait handle is given by the creator, and ExecuteAsync signals it once the send
            // has finished.
            this.AsyncWaitHandle = waitHandle;
            this.AsyncState = asyncState;
            this.Data = data;
        }

        /// <summary>
        /// Waits until the send of an End method's result has finished; a send that failed leaves
        /// no response and throws eAccountingException.
        /// </summary>
        internal static RestResultData WaitForCompletion(IAsyncResult result)
        {
            var responseData = (RestResultData)result;
            result.AsyncWaitHandle.WaitOne();
            if (responseData.Response == null)
            {
                throw new eAccountingException("The request failed before a response was received.");
            }
            return responseData;
        }

        /// <summary>
        /// Gets/Sets the response
        /// </summary>
        public HttpResponseMessage Response
        {
            get;
            // This stays null until the send finishes, and stays null when the send fails.
            set;
        }

        /// <summary>
        /// Gets the data
        /// </summary>
        public object Data
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the AsyncState
        /// </summary>
        public object AsyncState
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the AsyncWaitHandle
        /// </summary>
        public System.Threading.WaitHandle AsyncWaitHandle
        {
            get;
            private set;
        }

        /// <summary>
        /// Returns false
        /// </summary>
        public bool CompletedSynchronously
        {
            // Always false, because the result is returned before the send has finished.
            get { return false; }
        }

        /// <summary>
        /// Gets/sets the IsCompleted property
        /// </summary>
        public bool IsCompleted
        {
            get;
            // The setter is public so that the completion continuation in ExecuteAsync can mark
            // the result as done.
            set;
        }
    }
}
