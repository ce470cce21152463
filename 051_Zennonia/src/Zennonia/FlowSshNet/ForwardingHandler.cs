using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using std;


namespace Zennonia.FlowSshNet {
  public class ForwardingRuleRef {

    public bool ClientToServer;
    public string ListInterface;
    public uint ListPort;

  }

  public sealed class ForwardingErr {

    public ForwardingErrCode ErrCode;
    public string AuxInfo;

    //The caller should have ensured x != null when calling this function
    internal unsafe ForwardingErr (FlowSshCpp.ForwardingErr* x) {
      // Reads the error code as a 4-byte int at offset 0. The wide-string pointer is then read at
      // offset IntPtr.Size, where it is aligned on both 32-bit and 64-bit layouts.
      ErrCode = (ForwardingErrCode)(*(int*)x);
      AuxInfo = Helper.WStrToNetStr ((bu*)((byte*)x + System.IntPtr.Size));
    }
  }

}
