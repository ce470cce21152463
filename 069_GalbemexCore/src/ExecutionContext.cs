using System.Collections.Generic;

namespace Galbemex.Core
{
    /// <summary>Environment variables of the running application, filled by ServicesSetup.</summary>
    public class ExecutionContext
    {
        private readonly Dictionary<string, string> m_values = new Dictionary<string, string>();

        /// <summary>The value of a variable, or null when it is not set.</summary>
        public string this[string name]
        {
            get
            {
                lock (m_values)
                {
                    string value;
                    return m_values.TryGetValue(name, out value) ? value : null;
                }
            }
            set
            {
                lock (m_values)
                {
                    m_values[name] = value;
                }
            }
        }
    }
}
