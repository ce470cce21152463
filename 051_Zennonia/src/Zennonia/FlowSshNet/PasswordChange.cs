using std;


namespace Zennonia.FlowSshNet {
  public sealed partial class PasswordChange {

    /// <summary>
    /// Wraps a native object that is valid only while the password-change event runs. Do not keep
    /// this instance after the handler returns.
    /// </summary>
    internal unsafe PasswordChange (FlowSshCpp.Client.PasswordChange* flowCpp) { m_flowSshCpp = flowCpp; }

    //This is set to null after the event handler exits.  The pointer variable is declared volatile
    //because it is set by a native code thread.
    volatile
    unsafe FlowSshCpp.Client.PasswordChange* m_flowSshCpp;

  }

}
