namespace Galbemex.BusinessExtensions.LinkableCode
{
    using System.Collections.Generic;
    using System.IO;
    using Galbemex.BusinessModel.Meta;

    /// <summary>
    /// Base class for Compression and Decompression
    /// </summary>
    internal class Serialization
    {
        /// <summary>
        /// Returned directly by LoggingMessages, so callers see and can change this list.
        /// </summary>
        protected List<string>  m_logMessages  = new List<string>();       // Contains logging messages
        protected MemoryStream  m_memoryStream;                            // See AddBytesWithoutLength, GetByte(s)
        /// <summary>
        /// False by default, so nothing is recorded until EnableLogging is set.
        /// </summary>
        protected bool          m_loggingEnabled;                          // Switch for enabling/disabling logging
        /// <summary>
        /// Only the Decompression constructor that takes a model sets this. Compression never does.
        /// </summary>
        protected Model         m_model;                                   // The model to use

        /// <summary>
        /// Write log messages to fileName
        /// </summary>
        /// <param name="fileName">Name of file to write to</param>
        public void WriteLogMessages(string fileName)
        {
            // File.CreateText overwrites an existing file. Each line is prefixed with its index,
            // starting at 0.
            using (StreamWriter sw = File.CreateText (fileName)) {
                int i = 0;
                foreach (string s in LoggingMessages) {
                    sw.WriteLine(i + " " + s);
                    i++;
                }
                sw.Close();
            }
        }

        public bool EnableLogging
        {
            get
            {
                return m_loggingEnabled;
            }
            set
            {
                m_loggingEnabled = value;
            }
        }

        /// <summary>
        /// All logging messages
        /// </summary>
        public List<string> LoggingMessages
        {
            get
            {
                return m_logMessages;
            }
        }

        public Model Model
        {
            get
            {
                return m_model;
            }
        }
    }
}
