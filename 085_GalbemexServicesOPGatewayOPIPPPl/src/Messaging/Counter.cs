/*
 * Holds an integer whose reads, increments and decrements all take one private lock, so several
 * threads can update and read it consistently.
 */
namespace Galbemex.Services.OPGateway.OPIPPPlugin.Messaging
{
    class Counter
    {
        private readonly object m_syncRoot = new object();
        private int m_value = 0;

        public Counter()
        {
        }

        public int Value
        {
            get
            {
                lock (m_syncRoot)
                {
                    return m_value;
                }
            }
        }

        public int Decrement()
        {
            lock (m_syncRoot)
            {
                // Returns the value after the change: with 1 stored, Decrement returns 0.
                return --m_value;
            }
        }

        public int Increment()
        {
            lock (m_syncRoot)
            {
                return ++m_value;
            }
        }
    }
}
