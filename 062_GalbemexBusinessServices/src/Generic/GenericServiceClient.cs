/*
 * A WCF client proxy for IGenericService. Its constructors pass an endpoint configuration name, an
 * address or a binding to ClientBase, which builds the channel, and Dispatch sends a Request
 * through that channel and returns the service's Response.
 */
namespace Galbemex.BusinessServices.Generic
{
  #region Using

  using System.ServiceModel;

  #endregion Using

  public class GenericServiceClient :
    ClientBase<IGenericService>,
    IGenericService
  {
    public GenericServiceClient()
    {
    }

    public GenericServiceClient(string endpointConfigurationName) :
      base(endpointConfigurationName)
    {
    }

    public GenericServiceClient(string endpointConfigurationName, string remoteAddress) :
      base(endpointConfigurationName, remoteAddress)
    {
    }

    public GenericServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
      base(endpointConfigurationName, remoteAddress)
    {
    }

    public GenericServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
      base(binding, remoteAddress)
    {
    }

    /// <summary>
    /// A synchronous call through the channel that ClientBase creates; failures in sending or in
    /// the service come back as exceptions from this call.
    /// </summary>
    public Response Dispatch(Request request)
    {
      return this.Channel.Dispatch(request);
    }
  }
}
