/*
 * Managed wrapper around a native keypair pointer. Dispose and Destroy both end in
 * ReleaseResources, so the disposing flag changes nothing, and Dispose() then suppresses
 * finalization.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using std;

namespace Zennonia.FlowSshNet {
  public partial class Keypair : MainBase, IDisposable {

    unsafe FlowSshCpp.Keypair* m_flowSshCpp;

    void Destroy () {
      ReleaseResources ();
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] bool disposing) {
      ReleaseResources ();
    }

    public void Dispose () {
      Dispose (true);
      GC.SuppressFinalize (this);
    }

  }

}
