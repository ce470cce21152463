/*
 * Session-bound contract through which a client subscribes to log notifications, delivered via the
 * ILogItemSubscriber callback. The client unsubscribes with the returned id.
 */
using System;
using System.ServiceModel;

namespace Galbemex.BusinessServices
{
  [ServiceContract(SessionMode = SessionMode.Required, CallbackContract = typeof(ILogItemSubscriber))]
  public interface ILogItemPublisher
  {
    [OperationContract]
    Guid AddSubscriber(out bool subscriptionAccepted);

    [OperationContract]
    void RemoveSubscriber(Guid subscriberId);
  }
}
