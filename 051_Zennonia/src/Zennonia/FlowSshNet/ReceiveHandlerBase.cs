/*
 * Base for receive handlers that turns start and done notifications into OnStart and OnDone
 * events, routing subscriber exceptions to SshNet.Raise_OnExceptionInEvent.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using std;


namespace Zennonia.FlowSshNet {
  public abstract class ReceiveHandlerBase : WaitImpl {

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
    /// Both static helpers ignore a null handler.
    /// </summary>
    internal static void S_TryLock (ReceiveHandler obj) {
      if (obj != null)
        obj.Start ();
    }

    internal static void S_OnStart (ReceiveHandler obj, MainBase mainObj) {
      if (obj != null)
        obj.Base_Raise_OnStart (mainObj);
    }

    internal void Base_Raise_OnStart (MainBase mainObj) {
      m_mainObj = mainObj;
      try { raise_OnStart (this); } catch (System.Exception e) { SshNet.Raise_OnExceptionInEvent (this, false, e); }
    }

    /// <summary>
    /// Reads and clears m_mainObj first, then runs Done and raises OnDone. Only after that does
    /// GC.KeepAlive release the MainBase, so it stays reachable while subscribers run.
    /// </summary>
    internal void Base_Raise_OnDone () {
      MainBase mainObj = m_mainObj;
      m_mainObj = null;
      Done ();
      try { raise_OnDone (this); } catch (System.Exception e) { SshNet.Raise_OnExceptionInEvent (this, false, e); }
      GC.KeepAlive (mainObj);
    }

  }

}
