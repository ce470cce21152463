/*
 * Defines an exception for public-key load failures that only this assembly can construct, and a
 * public-key wrapper. In the wrapper, Dispose and Destroy both call ReleaseResources whatever the
 * disposing flag is.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using std;


namespace Zennonia.FlowSshNet {

  public class PublicKeyLoadException : Exception {

    internal PublicKeyLoadException (string msg) : base (msg) {}

  }

  public partial class PublicKey : MainBase, IDisposable {

    unsafe FlowSshCpp.PublicKey* m_flowSshCpp;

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
