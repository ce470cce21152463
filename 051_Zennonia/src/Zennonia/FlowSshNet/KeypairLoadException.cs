/*
 * Library exception with an internal constructor that takes only the message text.
 */
namespace Zennonia.FlowSshNet;

public class KeypairLoadException : Exception
{
    internal KeypairLoadException(string msg) : base(msg)
    {
    }
}
