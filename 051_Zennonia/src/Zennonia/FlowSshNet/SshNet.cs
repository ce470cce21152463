/*
 * Defines the library's base exception, a Version read from a native struct, and the static SshNet
 * entry points: Shutdown forwards to Module1.FlowSshC_Shutdown, and OnExceptionInEvent receives
 * exceptions thrown by other events' handlers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace Zennonia.FlowSshNet;

public class Exception : System.Exception
{
    public Exception(string msg) : base(msg)
    {
    }
}
public sealed class Version
{
    public ushort Major;

    public ushort Minor;

    /// <summary>
    /// Reads two 16-bit fields from the native struct: Major at offset 0 and Minor at offset 2.
    /// </summary>
    internal unsafe Version(_FlowSshC_Version* x)
    {
        Major = *(ushort*)x;
        Minor = *(ushort*)((nint)x + 2);
    }

}
public static class SshNet
{
    public static void Shutdown()
    {
        Module1.FlowSshC_Shutdown();
    }
    public static event ExceptionInEventEventHandler OnExceptionInEvent;

    [SpecialName]
    private static void raise_OnExceptionInEvent(object value0, [MarshalAs(UnmanagedType.U1)] bool value1, System.Exception value2)
    {
        ExceptionInEventEventHandler onExceptionInEventEvent;
        onExceptionInEventEvent = OnExceptionInEvent;
        if (onExceptionInEventEvent != null)
        {
            onExceptionInEventEvent(value0, value1, value2);
        }
    }

    /// <summary>
    /// Swallows anything the OnExceptionInEvent handlers throw, so reporting one exception never
    /// raises a second.
    /// </summary>
    internal static void Raise_OnExceptionInEvent(object sender, [MarshalAs(UnmanagedType.U1)] bool fatal, System.Exception e)
    {
        try
        {
            raise_OnExceptionInEvent(sender, fatal, e);
        }
        catch (System.Exception)
        {
        }
    }
}
