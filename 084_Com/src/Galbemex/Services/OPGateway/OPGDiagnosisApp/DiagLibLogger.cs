using System;
using Galbemex.Core.Diagnostics.Log;
using Galbemex.Services.MGOPGCommon.Shared;

namespace Galbemex.Services.OPGateway.OPGDiagnosisApp
{
    /// <summary>
    /// The logger the gateway libraries get from this program: it writes to the program's own
    /// log (a Galbemex.Core logger); both level enums give each level the same number.
    /// </summary>
    public class DiagLibLogger : ILibLogger
    {
        private readonly Logger m_logger;

        public DiagLibLogger(Logger logger)
        {
            m_logger = logger;
        }

        public void Log(string logData) => m_logger.Info(logData);

        public void Log(string logData, Exception ex) => m_logger.Log(Level.Error, logData, null, ex);

        public void Log(LogLevel logLevel, string data) => m_logger.Log((Level)(int)logLevel, data);

        public void Log(LogLevel logLevel, string data, Exception ex) => m_logger.Log((Level)(int)logLevel, data, null, ex);
    }
}
