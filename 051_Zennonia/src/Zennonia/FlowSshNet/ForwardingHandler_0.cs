/*
 * Exposes native forwarding activity as managed events: OnStart and OnDone on the base class,
 * OnSuccess and OnError on ForwardingHandler. Every internal raiser catches subscriber exceptions
 * and passes them to SshNet.Raise_OnExceptionInEvent instead of letting them propagate.
 * Base_Raise_OnStart records the MainBase it receives and Base_Raise_OnDone clears it, so a start
 * is expected before the matching done.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using std;


namespace Zennonia.FlowSshNet {
  public abstract class ForwardingHandlerBase : WaitImpl {

    public event StartEventHandler OnStart;
    public event DoneEventHandler OnDone;

    MainBase m_mainObj;

    protected void raise_OnStart (object sender) {
      StartEventHandler handler = OnStart;
      if (handler != null)
        handler (sender);
    }

    protected void raise_OnDone (object sender) {
      DoneEventHandler handler = OnDone;
      if (handler != null)
        handler (sender);
    }

    /// <summary>
    /// Both static helpers accept a null handler and do nothing for it. S_TryLock calls Start, and
    /// S_OnStart raises OnStart.
    /// </summary>
    internal static void S_TryLock (ForwardingHandler obj) {
      if (obj != null)
        obj.Start ();
    }

    internal static void S_OnStart (ForwardingHandler obj, MainBase mainObj) {
      if (obj != null)
        obj.Base_Raise_OnStart (mainObj);
    }

    internal void Base_Raise_OnStart (MainBase mainObj) {
      m_mainObj = mainObj;
      try { raise_OnStart (this); } catch (System.Exception e) { SshNet.Raise_OnExceptionInEvent (this, false, e); }
    }

    internal void Base_Raise_OnDone () {
      // The field is cleared before Done and the event run, but the local copy and GC.KeepAlive
      // keep the MainBase reachable until the OnDone subscribers have finished.
      MainBase mainObj = m_mainObj;
      m_mainObj = null;
      Done ();
      try { raise_OnDone (this); } catch (System.Exception e) { SshNet.Raise_OnExceptionInEvent (this, false, e); }
      GC.KeepAlive (mainObj);
    }

  }

  public partial class ForwardingHandler : ForwardingHandlerBase, IDisposable {

    public event ForwardingSuccessEventHandler OnSuccess;
    public event ForwardingErrorEventHandler OnError;

    unsafe ForwardingHandlerCpp* m_flowSshCpp;

    protected void raise_OnSuccess (object sender, uint listPort) {
      ForwardingSuccessEventHandler handler = OnSuccess;
      if (handler != null)
        handler (sender, listPort);
    }

    protected void raise_OnError (object sender, ForwardingErr error) {
      ForwardingErrorEventHandler handler = OnError;
      if (handler != null)
        handler (sender, error);
    }

    internal void Raise_OnSuccess (uint listPort) { try { raise_OnSuccess (this, listPort); } catch (System.Exception e) { SshNet.Raise_OnExceptionInEvent (this, false, e); } }
    /// <summary>
    /// The ForwardingErr is passed to subscribers unchanged, with no null check here.
    /// </summary>
    internal void Raise_OnError (ForwardingErr pError) { try { raise_OnError (this, pError); } catch (System.Exception e) { SshNet.Raise_OnExceptionInEvent (this, false, e); } }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] bool disposing) {
      if (disposing)
        Destroy ();
      else
        ReleaseResources ();
    }

    public void Dispose () {
      Dispose (true);
      GC.SuppressFinalize (this);
    }

  }

}
