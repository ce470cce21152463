/*
 * Library exception whose message is supplied through its internal constructor.
 */
namespace Zennonia.FlowSshNet;

public class DataAllocException : Exception
{
    internal DataAllocException(string msg) : base(msg)
    {
    }
}
