/*
 * Keeps an integer count that several threads can read, raise and lower; every access takes the
 * same private lock, so no update is lost between reading and writing.
 */
namespace Galbemex.Services.OPGateway.Shared
{
    /// <summary>
    /// Thread-safe counter
    /// </summary>
    internal class Counter
    {
        private int m_value;

        private readonly object m_syncRoot = new object();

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
                m_value = m_value - 1;
                // Returning inside the lock gives the value this call produced, not one changed
                // afterwards by another thread.
                return m_value;
            }
        }

        public int Increment()
        {
            lock (m_syncRoot)
            {
                m_value = m_value + 1;
                return m_value;
            }
        }
    }
}
