/*
 * Callback contract that is called one-way, with each log item passed as raw bytes.
 */
using System.ServiceModel;

namespace Galbemex.BusinessServices
{
  public interface ILogItemSubscriber
  {
    [OperationContract(IsOneWay = true)]
    void Notify(byte[] logItemBytes);
  }
}
