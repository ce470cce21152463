/*
 * Library exception carrying a fixed message that rejects a null reference argument.
 */
namespace Zennonia.FlowSshNet;

public class ArgumentNullException : Exception
{
    internal ArgumentNullException() : base("You cannot use a null reference argument here.")
    {
    }
}
