using System.Diagnostics;

namespace Galbemex.Core.Utilities
{
    /// <summary>Measures the time between Start and Stop.</summary>
    public class HiPerfTimer
    {
        private readonly Stopwatch m_watch = new Stopwatch();

        public void Start()
        {
            m_watch.Reset();
            m_watch.Start();
        }

        public void Stop()
        {
            m_watch.Stop();
        }

        /// <summary>The measured time in milliseconds.</summary>
        public double Duration
        {
            get { return m_watch.Elapsed.TotalMilliseconds; }
        }
    }
}
