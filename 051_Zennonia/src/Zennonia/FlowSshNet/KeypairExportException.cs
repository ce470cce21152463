/*
 * Library exception type that only internal code can create, with any message.
 */
namespace Zennonia.FlowSshNet;

public class KeypairExportException : Exception
{
    internal KeypairExportException(string msg) : base(msg)
    {
    }
}
