/*
 * Wraps a native SSH client in a managed class that exposes seven connection events, and in Client
 * subscribes console-printing defaults to all of them. Each event passes through two layers: an
 * internal Raise_ method wraps a protected raise_ method in a try/catch that sends any subscriber
 * exception to SshNet.Raise_OnExceptionInEvent, and the raise_ method takes a snapshot of the
 * delegate and invokes it. Events that return bool yield false when no handler is attached or the
 * handler throws. Dispose(true) goes to Destroy, while the other path calls only ReleaseResources.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using std;


namespace Zennonia.FlowSshNet {
  public partial class ClientBase : MainBase, IDisposable {

    public event SshVersionEventHandler OnSshVersion;
    public event HostKeyEventHandler OnHostKey;
    public event KexDoneEventHandler OnKexDone;
    public event FurtherAuthEventHandler OnFurtherAuth;
    public event PasswordChangeEventHandler OnPasswordChange;
    public event BannerEventHandler OnBanner;
    public event DisconnectEventHandler OnDisconnect;

    unsafe ClientCpp* m_flowSshCpp;

    protected void raise_OnSshVersion (object sender, string version) {
      // Copying the delegate to a local first means a subscriber removed on another thread between
      // the null check and the call cannot turn the call into a null dereference.
      SshVersionEventHandler handler = OnSshVersion;
      if (handler != null)
        handler (sender, version);
    }

    /// <summary>
    /// U1 marshals the bool as one byte across the native boundary. A multicast delegate returns
    /// only the last subscriber's value, so in Client, where BuiltIn_OnHostKey subscribes first, a
    /// handler added later decides the result.
    /// </summary>
    [return:MarshalAs(UnmanagedType.U1)]
    protected bool raise_OnHostKey (object sender, PublicKey publicKey) {
      HostKeyEventHandler handler = OnHostKey;
      if (handler != null)
        return handler (sender, publicKey);
      return false;
    }

    protected void raise_OnKexDone (object sender, ulong kexNr, [MarshalAs(UnmanagedType.U1)]bool incoming, string kexAlg, string encAlg, string macAlg, string cmprAlg) {
      KexDoneEventHandler handler = OnKexDone;
      if (handler != null)
        handler (sender, kexNr, incoming, kexAlg, encAlg, macAlg, cmprAlg);
    }

    [return:MarshalAs(UnmanagedType.U1)]
    protected bool raise_OnFurtherAuth (object sender, FurtherAuth furtherAuth) {
      FurtherAuthEventHandler handler = OnFurtherAuth;
      if (handler != null)
        return handler (sender, furtherAuth);
      return false;
    }

    [return:MarshalAs(UnmanagedType.U1)]
    protected bool raise_OnPasswordChange (object sender, PasswordChange passwordChange) {
      PasswordChangeEventHandler handler = OnPasswordChange;
      if (handler != null)
        return handler (sender, passwordChange);
      return false;
    }

    protected void raise_OnBanner (object sender, string banner) {
      BannerEventHandler handler = OnBanner;
      if (handler != null)
        handler (sender, banner);
    }

    protected void raise_OnDisconnect (object sender, DisconnectReason reason, string desc) {
      DisconnectEventHandler handler = OnDisconnect;
      if (handler != null)
        handler (sender, reason, desc);
    }

    /// <summary>
    /// Subscriber exceptions never reach the caller: they are reported with this object as source
    /// and false as the second argument, and the method then returns normally.
    /// </summary>
    internal void Raise_OnSshVersion (string version)
      { try { raise_OnSshVersion (this, version); } catch (System.Exception e) { SshNet.Raise_OnExceptionInEvent (this, false, e); } }
    [return:MarshalAs(UnmanagedType.U1)]
    internal bool Raise_OnHostKey (PublicKey publicKey)
      { try { return raise_OnHostKey (this, publicKey); } catch (System.Exception e) { SshNet.Raise_OnExceptionInEvent (this, false, e); } return false; }
    internal void Raise_OnKexDone (ulong kexNr, [MarshalAs(UnmanagedType.U1)]bool incoming, string kexAlg, string encAlg, string macAlg, string cmprAlg)
      { try { raise_OnKexDone (this, kexNr, incoming, kexAlg, encAlg, macAlg, cmprAlg); } catch (System.Exception e) { SshNet.Raise_OnExceptionInEvent (this, false, e); } }
    /// <summary>
    /// The finally block calls ResetFlowSshCpp on the argument whether the handler returns, throws
    /// or is absent, and it runs after the return value is computed but before the caller receives
    /// it.
    /// </summary>
    [return:MarshalAs(UnmanagedType.U1)]
    internal bool Raise_OnFurtherAuth (FurtherAuth furtherAuth)
      { try { return raise_OnFurtherAuth (this, furtherAuth); } catch (System.Exception e) { SshNet.Raise_OnExceptionInEvent (this, false, e); } finally { furtherAuth.ResetFlowSshCpp(); } return false; }
    /// <summary>
    /// Same reset-in-finally rule, applied to the PasswordChange argument.
    /// </summary>
    [return:MarshalAs(UnmanagedType.U1)]
    internal bool Raise_OnPasswordChange (PasswordChange passwordChange)
      { try { return raise_OnPasswordChange (this, passwordChange); } catch (System.Exception e) { SshNet.Raise_OnExceptionInEvent (this, false, e); } finally { passwordChange.ResetFlowSshCpp(); } return false; }
    internal void Raise_OnBanner (string banner)
      { try { raise_OnBanner (this, banner); } catch (System.Exception e) { SshNet.Raise_OnExceptionInEvent (this, false, e); } }
    internal void Raise_OnDisconnect (DisconnectReason reason, string desc)
      { try { raise_OnDisconnect (this, reason, desc); } catch (System.Exception e) { SshNet.Raise_OnExceptionInEvent (this, false, e); } }

    /// <summary>
    /// Only the disposing true path calls Destroy; the false path calls ReleaseResources alone.
    /// </summary>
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

  /// <summary>
  /// The built-in handlers are added in the constructor, so for each event they run before any
  /// handler a user subscribes later.
  /// </summary>
  public class Client : ClientBase {

    //SSH client using built-in event handlers.

    public Client () {

      // ok becomes true only after all seven subscriptions. If any += throws, the finally block
      // disposes through base.Dispose(true) before the exception leaves the constructor.
      bool ok = false;
      try {

        OnSshVersion += BuiltIn_OnSshVersion;
        OnHostKey += BuiltIn_OnHostKey;
        OnKexDone += BuiltIn_OnKexDone;
        OnFurtherAuth += BuiltIn_OnFurtherAuth;
        OnPasswordChange += BuiltIn_OnPasswordChange;
        OnBanner += BuiltIn_OnBanner;
        OnDisconnect += BuiltIn_OnDisconnect;
        ok = true;

      } finally {

        if (!ok)
          base.Dispose (true);

      }
    }



    //FlowSsh built-in event handlers


    void BuiltIn_OnSshVersion (object sender, String version) {

      Console.WriteLine ("Server version string: {0}", version);
    }


    [return:MarshalAs(UnmanagedType.U1)]
    bool BuiltIn_OnHostKey (object sender, PublicKey publicKey) {

      // The key is stored before any check, so m_serverHostKey holds the offered key even when no
      // list matches.
      m_serverHostKey = publicKey;



      // Four accept lists are tried in turn: exact match through IsEqual, then bubble-babble, MD5
      // and SHA-256 strings. A null list is skipped, and the first match returns true.
      List<PublicKey> kk = m_acceptHostKeys_keys;
      if (kk != null) {

        foreach (PublicKey key in kk)
          if (publicKey.IsEqual (key))
            return true;
      }


      List<string> bb = m_acceptHostKeys_bb;
      if (bb != null) {

        foreach (string s in bb)
          if (publicKey.GetBubbleBabble().Equals (s, StringComparison.InvariantCultureIgnoreCase))
            return true;
      }


      List<string> md5 = m_acceptHostKeys_md5;
      if (md5 != null) {

        foreach (string s in md5)
          if (publicKey.GetMd5().Equals (s, StringComparison.InvariantCultureIgnoreCase))
            return true;
      }


      List<string> sha256 = m_acceptHostKeys_sha256;
      if (sha256 != null) {

        // Unlike the bubble-babble and MD5 checks, this comparison is case-sensitive, so a listed
        // string must match GetSha256 exactly, including letter case.
        foreach (string s in sha256)
          if (publicKey.GetSha256().Equals (s, StringComparison.InvariantCulture))
            return true;
      }

      return false;
    }


    void BuiltIn_OnKexDone (object sender, ulong kexNr, [MarshalAs(UnmanagedType.U1)]bool incoming, string kexAlg, string encAlg, string macAlg, string cmprAlg) {

      string directionText = (incoming ? "incoming" : "outgoing");

      Console.WriteLine ("Key exchange {0} done ({1}), key exchange: {2}, encryption: {3}, integrity: {4}, compression: {5}",
                         kexNr, directionText, kexAlg, encAlg, macAlg, cmprAlg);
    }


    [return:MarshalAs(UnmanagedType.U1)]
    bool BuiltIn_OnFurtherAuth (object sender, FurtherAuth furtherAuth) {

      // Strings left null print as nothing. With partial success and only password remaining, the
      // line reads "Authentication failed with partial success; could continue with 'password'".
      string partialSuccess = null;
      string passwordRemaining = null;
      string pkRemaining = null;

      if (furtherAuth.HavePartialSuccess()) partialSuccess = " with partial success";
      if (furtherAuth.IsPasswordRemaining()) passwordRemaining = "; could continue with 'password'";
      if (furtherAuth.IsPublicKeyRemaining()) pkRemaining = "; could continue with 'publickey'";

      Console.WriteLine ("Authentication failed{0}{1}{2}", partialSuccess, passwordRemaining, pkRemaining);

      return false;
    }


    [return:MarshalAs(UnmanagedType.U1)]
    bool BuiltIn_OnPasswordChange (object sender, PasswordChange passwordChange) {

      Console.WriteLine ("Password change requested by server, but not supported by this client.");

      return false;
    }


    void BuiltIn_OnBanner (object sender, String banner) {

      Console.WriteLine ("----- Server Authentication Banner -----");
      // Write adds no line ending, so a banner without a trailing newline puts the end marker on
      // the same line.
      Console.Write (banner);
      Console.WriteLine ("----- End of Banner -----");
    }


    void BuiltIn_OnDisconnect (object sender, DisconnectReason reason, String desc) {

      Console.WriteLine ("The session has been disconnected for the following reason:");
      Console.WriteLine ("{0}, {1}", reason, desc);
    }



    List<PublicKey> m_acceptHostKeys_keys;
    List<string> m_acceptHostKeys_bb;
    List<string> m_acceptHostKeys_md5;
    List<string> m_acceptHostKeys_sha256;
    PublicKey m_serverHostKey;
  }

}
