/*
 * Lets callers poll or block until an operation completes, using one ManualResetEvent that Done
 * sets; IsDone, both WaitDone overloads and GetDoneEvent throw ObjectDisposedException once
 * IsDisposed is true.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace Zennonia.FlowSshNet;

public abstract class WaitImpl
{
    public abstract bool IsDisposed { [return: MarshalAs(UnmanagedType.U1)] get; }

    public bool IsDone
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            if (IsDisposed)
            {
                throw new ObjectDisposedException(GetType().ToString());
            }
            // A zero timeout turns the wait into a non-blocking check of the event.
            return WaitDone(0);
        }
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public bool WaitDone(int millisecondsTimeout)
    {
        if (IsDisposed)
        {
            throw new ObjectDisposedException(GetType().ToString());
        }
        return m_doneEvent.WaitOne(millisecondsTimeout, false);
    }
    public void WaitDone()
    {
        if (IsDisposed)
        {
            throw new ObjectDisposedException(GetType().ToString());
        }
        m_doneEvent.WaitOne();
    }
    public ManualResetEvent GetDoneEvent()
    {
        if (IsDisposed)
        {
            throw new ObjectDisposedException(GetType().ToString());
        }
        return m_doneEvent;
    }
    private ManualResetEvent m_doneEvent;
    internal WaitImpl()
    {
        // Created signaled, so until something resets it every wait returns at once.
        m_doneEvent = new ManualResetEvent(true);
    }

    internal void Done()
    {
        m_doneEvent.Set();
    }
}
