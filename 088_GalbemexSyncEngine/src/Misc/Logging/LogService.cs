using System;
using System.Diagnostics;
using System.Globalization;

namespace Galbemex.SyncEngine.Misc.Logging
{
    /// <summary>
    /// Writes the engine's log lines to the "Galbemex.SyncEngine" trace source, each prefixed with
    /// the service instance and, where given, the operation id. The host chooses the listeners
    /// and the level in its configuration; verbose lines are off unless it raises the level.
    /// </summary>
    public static class LogService
    {
        private static readonly TraceSource s_source = new TraceSource("Galbemex.SyncEngine", SourceLevels.Information);

        public static void Verbose(ServiceIdentifier serviceIdentifier, string format, params object[] args) => Write(TraceEventType.Verbose, serviceIdentifier, null, format, args);
        public static void Verbose(ServiceIdentifier serviceIdentifier, Guid operationId, string format, params object[] args) => Write(TraceEventType.Verbose, serviceIdentifier, operationId, format, args);
        public static void Information(ServiceIdentifier serviceIdentifier, string format, params object[] args) => Write(TraceEventType.Information, serviceIdentifier, null, format, args);
        public static void Information(ServiceIdentifier serviceIdentifier, Guid operationId, string format, params object[] args) => Write(TraceEventType.Information, serviceIdentifier, operationId, format, args);
        public static void Warning(ServiceIdentifier serviceIdentifier, string format, params object[] args) => Write(TraceEventType.Warning, serviceIdentifier, null, format, args);
        public static void Warning(ServiceIdentifier serviceIdentifier, Guid operationId, string format, params object[] args) => Write(TraceEventType.Warning, serviceIdentifier, operationId, format, args);
        public static void Error(ServiceIdentifier serviceIdentifier, string format, params object[] args) => Write(TraceEventType.Error, serviceIdentifier, null, format, args);
        public static void Error(ServiceIdentifier serviceIdentifier, Guid operationId, string format, params object[] args) => Write(TraceEventType.Error, serviceIdentifier, operationId, format, args);

        private static void Write(TraceEventType level, ServiceIdentifier serviceIdentifier, Guid? operationId, string format, object[] args)
        {
            if (!s_source.Switch.ShouldTrace(level))
            {
                return;
            }

            // A message logged with no arguments may hold braces of its own (an exception text).
            string text = args == null || args.Length == 0 ? format : string.Format(CultureInfo.InvariantCulture, format, args);
            string prefix = operationId.HasValue
                ? string.Format("[{0}] [{1}] ", serviceIdentifier.InstanceName, operationId.Value)
                : string.Format("[{0}] ", serviceIdentifier.InstanceName);
            s_source.TraceEvent(level, 0, prefix + text);
        }
    }
}
