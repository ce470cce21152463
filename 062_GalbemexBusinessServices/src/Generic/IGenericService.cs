/*
 * Service contract with one operation, which takes a Request and returns a Response.
 */
using System.ServiceModel;

namespace Galbemex.BusinessServices.Generic
{
	[ServiceContract]
	public interface IGenericService
	{
		[OperationContract]
		Response Dispatch(Request request);
	}
}
