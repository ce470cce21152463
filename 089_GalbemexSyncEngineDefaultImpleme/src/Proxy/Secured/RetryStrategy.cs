using Galbemex.SyncEngine.Misc.Util;
using Galbemex.SyncEngine.Misc.Logging;

namespace Galbemex.SyncEngine.DefaultImplementations.Proxy.Secured
{
    class RetryStrategy
    {
        
        /// <summary>
        /// Delay starts at 1000 ms.
        /// </summary>
        public int Delay { get; private set; } = 1000;

        public int ExecutedAttempts { get; private set; }
        private int maximumAttempts;
      
        public void IncreaseExecutedAttempts()
        {
            this.ExecutedAttempts += 1;
            // Each attempt doubles the delay and adds a second: 1000, 3000, 7000, 15000 ms.
            this.Delay = (this.Delay * 2) + 1000;
        }

        /// <summary>
        /// Method for checking if a retry can be executed.
        /// </summary>
        /// <param name="status">Status of the failed call.</param>
        /// <param name="message">Response body of the failed call.</param>
        /// <returns>True/False depending on the fault reason.</returns>
        internal bool ShouldRetry(string status, string message)
        {
            var errorDetails = new ErrorDetails(status, message);
            this.maximumAttempts = errorDetails.MaxAttempts;

            if (errorDetails.HasRetry && this.ExecutedAttempts < maximumAttempts)
            {
                return true;
            }

            return false;
        }

    }
}
