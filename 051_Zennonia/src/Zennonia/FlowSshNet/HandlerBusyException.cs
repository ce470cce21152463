/*
 * Library exception whose message names the object type passed to several requests at once.
 */
namespace Zennonia.FlowSshNet;

public class HandlerBusyException : Exception
{
    internal HandlerBusyException(string objName) : base("You cannot pass the same instance of '" + objName + "' to several requests at once.")
    {
    }
}
