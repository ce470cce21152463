using System.IO;

namespace Galbemex.Services.OPGateway.OPGatewayService
{
    /// <summary>
    /// The service's embedded resources: LoggerConfig, the logging configuration template
    /// ({logfolderpath} and {loglevel} are filled in by OpgLogger).
    /// </summary>
    internal static class Resource1
    {
        internal static string LoggerConfig
        {
            get
            {
                using (var stream = typeof(Resource1).Assembly.GetManifestResourceStream("LoggerConfig.xml"))
                using (var reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}
