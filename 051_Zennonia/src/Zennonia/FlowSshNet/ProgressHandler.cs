/*
 * Progress object that turns step codes into readable messages and relays progress, success and
 * error notifications to its events. Each internal Raise_ method wraps one event so that a
 * throwing handler is reported through SshNet.Raise_OnExceptionInEvent as non-fatal rather than
 * reaching the caller. It holds a pointer to a native ProgressHandlerCpp, and disposal goes
 * through the virtual Dispose overload, which picks one of two routines by its flag.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace Zennonia.FlowSshNet;

public partial class ProgressHandler : OperationBase, IDisposable
{
    /// <summary>
    /// Maps a connect step code (100 through 500 in steps of 100) to a message with auxInfo
    /// appended. An empty auxInfo becomes a placeholder, and any other code gets the unknown-step
    /// text; step 400 with "timeout" gives "SSH key exchange failed: timeout". auxInfo must not be
    /// null, since its Length is read.
    /// </summary>
    public static string DescribeConnectError(UInt32 step, string auxInfo)
    {
        if (1 > auxInfo.Length)
        {
            auxInfo = "(no additional info)";
        }
        switch (step)
        {
            case 100:
                return string.Format("Connecting to proxy server failed: {0}", auxInfo);
            case 200:
                return string.Format("Connecting to SSH server failed: {0}", auxInfo);
            case 300:
                return string.Format("SSH version string failed: {0}", auxInfo);
            case 400:
                return string.Format("SSH key exchange failed: {0}", auxInfo);
            case 500:
                return string.Format("SSH authentication failed: {0}", auxInfo);
        }
        return string.Format("Connecting failed at unknown step: {0}", auxInfo);
    }

    /// <summary>
    /// Same scheme for opening an SFTP channel, with codes 100, 200 and 300.
    /// </summary>
    public static string DescribeSftpChannelOpenError(UInt32 step, string auxInfo)
    {
        if (1 > auxInfo.Length)
        {
            auxInfo = "(no additional info)";
        }
        switch (step)
        {
            case 100:
                return string.Format("Opening SFTP channel failed: {0}", auxInfo);
            case 200:
                return string.Format("Requesting SFTP subsystem failed: {0}", auxInfo);
            case 300:
                return string.Format("Initializing SFTP protocol failed: {0}", auxInfo);
        }
        return string.Format("Opening SFTP channel failed at unknown step: {0}", auxInfo);
    }

    public event ProgressEventHandler OnProgress;

    [SpecialName]
    protected void raise_OnProgress(object value0, UInt32 value1)
    {
        // Copying the delegate to a local before the null check means a handler removed on another
        // thread between the check and the call cannot cause a NullReferenceException.
        ProgressEventHandler onProgressEvent;
        onProgressEvent = OnProgress;
        if (onProgressEvent != null)
        {
            onProgressEvent(value0, value1);
        }
    }

    public event SuccessEventHandler OnSuccess;

    [SpecialName]
    protected void raise_OnSuccess(object value0)
    {
        SuccessEventHandler onSuccessEvent;
        onSuccessEvent = OnSuccess;
        if (onSuccessEvent != null)
        {
            onSuccessEvent(value0);
        }
    }

    public event ProgressErrorEventHandler OnError;

    [SpecialName]
    protected void raise_OnError(object value0, UInt32 value1, string value2)
    {
        ProgressErrorEventHandler onErrorEvent;
        onErrorEvent = OnError;
        if (onErrorEvent != null)
        {
            onErrorEvent(value0, value1, value2);
        }
    }

    private unsafe ProgressHandlerCpp* m_flowSshCpp;

    /// <summary>
    /// Catches every exception from the OnProgress handlers and reports it as non-fatal, so the
    /// caller never sees it.
    /// </summary>
    internal void Raise_OnProgress(UInt32 taskSpecificStep)
    {
        try
        {
            raise_OnProgress(this, taskSpecificStep);
        }
        catch (System.Exception e)
        {
            SshNet.Raise_OnExceptionInEvent(this, false, e);
        }
    }

    internal void Raise_OnSuccess()
    {
        try
        {
            raise_OnSuccess(this);
        }
        catch (System.Exception e)
        {
            SshNet.Raise_OnExceptionInEvent(this, false, e);
        }
    }

    internal void Raise_OnError(UInt32 taskSpecificStep, string auxInfo)
    {
        try
        {
            raise_OnError(this, taskSpecificStep, auxInfo);
        }
        catch (System.Exception e)
        {
            SshNet.Raise_OnExceptionInEvent(this, false, e);
        }
    }

    /// <summary>
    /// true routes to cew and false to cex; the public Dispose passes true and then suppresses
    /// finalization.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool testForDisposalAndRemove)
    {
        if (testForDisposalAndRemove)
        {
            cew();
        }
        else
        {
            cex();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
