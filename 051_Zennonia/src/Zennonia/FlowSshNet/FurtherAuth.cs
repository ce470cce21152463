using std;


namespace Zennonia.FlowSshNet {

  public sealed partial class FurtherAuth {

    /// <summary>
    /// Wraps a native object that is valid only while the further-auth event runs. Do not keep this
    /// instance after the handler returns.
    /// </summary>
    internal unsafe FurtherAuth (FlowSshCpp.Client.FurtherAuth* flowCpp) { m_flowSshCpp = flowCpp; }

    //This is set to null after the event handler exits.  The pointer variable is declared volatile
    //because it is set by a native code thread.
    volatile
    unsafe FlowSshCpp.Client.FurtherAuth* m_flowSshCpp;

  }

}
