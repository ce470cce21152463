/*
 * Base for operations with start and done notifications, marking completion through WaitImpl's
 * done event. Base_Raise_OnStart stores the main object it is given and Base_Raise_OnDone takes it
 * back, so the object stays referenced from start until the done handlers have run. Handler
 * exceptions are passed to SshNet.Raise_OnExceptionInEvent as non-fatal instead of propagating.
 */
using System;
using System.Runtime.CompilerServices;

namespace Zennonia.FlowSshNet;

public abstract class OperationBase : WaitImpl
{
    public event StartEventHandler OnStart;

    [SpecialName]
    protected void raise_OnStart(object value0)
    {
        StartEventHandler onStartEvent;
        onStartEvent = OnStart;
        if (onStartEvent != null)
        {
            onStartEvent(value0);
        }
    }

    public event DoneEventHandler OnDone;

    [SpecialName]
    protected void raise_OnDone(object value0)
    {
        DoneEventHandler onDoneEvent;
        onDoneEvent = OnDone;
        if (onDoneEvent != null)
        {
            onDoneEvent(value0);
        }
    }

    private MainBase m_mainObj;

    internal static void S_TryLock(ProgressHandler obj)
    {
        if (obj != null)
        {
            obj.Start();
        }
    }

    internal static void S_OnStart(ProgressHandler obj, MainBase mainObj)
    {
        if (obj != null)
        {
            obj.Base_Raise_OnStart(mainObj);
        }
    }

    internal void Base_Raise_OnStart(MainBase mainObj)
    {
        m_mainObj = mainObj;
        try
        {
            raise_OnStart(this);
        }
        catch (System.Exception e)
        {
            SshNet.Raise_OnExceptionInEvent(this, false, e);
        }
    }

    public OperationBase()
    {
    }

    internal void Base_Raise_OnDone()
    {
        // The field is cleared first, while the local and GC.KeepAlive keep the main object
        // reachable until OnDone returns; the done event is set before the handlers run.
        MainBase mainObj = m_mainObj;
        m_mainObj = null;
        Done();
        try
        {
            raise_OnDone(this);
        }
        catch (System.Exception e)
        {
            SshNet.Raise_OnExceptionInEvent(this, false, e);
        }
        GC.KeepAlive(mainObj);
    }
}
