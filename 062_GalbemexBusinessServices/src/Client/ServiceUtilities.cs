/*
 * Runs one WCF client call as open, invoke, close. The first overload builds a new client and
 * applies the credentials to it first. The Action overload reuses that path, and every path ends
 * in InvokeAndCloseServiceClient, which aborts the client on any exception and rethrows it
 * unchanged.
 */
using System;
using System.ServiceModel;

namespace Galbemex.BusinessServices.Client
{
	public static class ServiceUtilities
	{
		public static TOutput CreateInvokeAndCloseServiceClient<T, TServiceInterface, TOutput>(Credentials credentials, Func<T, TOutput> doWork) where T : ClientBase<TServiceInterface>, new()
																				 where TServiceInterface : class
		{
			var client = new T();
			credentials.Apply(client.ClientCredentials);
			return InvokeAndCloseServiceClient(client, doWork);
		}

		public static void CreateInvokeAndCloseServiceClient<T, TServiceInterface>(Credentials credentials, Action<T> doWork) where T : ClientBase<TServiceInterface>, new()
																		 where TServiceInterface : class
		{
			// Returning null lets an Action reuse the Func-based overload, with object as the
			// result type.
			CreateInvokeAndCloseServiceClient<T, TServiceInterface, object>(credentials, client => { doWork(client); return null; });
		}

		public static TOutput InvokeAndCloseServiceClient<T, TOutput>(T client, Func<T, TOutput> doWork) where T : ICommunicationObject
		{
			try
			{
				client.Open();
				var result = doWork(client);
				client.Close();
				return result;
			}
			catch (CommunicationException)
			{
				// Abort rather than Close, because Close on a faulted channel can itself throw and
				// hide the original exception.
				client.Abort();
				throw;
			}
			catch (TimeoutException)
			{
				client.Abort();
				throw;
			}
			catch (Exception)
			{
				client.Abort();
				/******************************************************
 *        
 * it is up to the API consumer to handle this error
 * 
 ******************************************************/
				throw;
			}
		}

	}
}
