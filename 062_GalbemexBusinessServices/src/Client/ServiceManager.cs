using System.Collections.Generic;
using System.Collections.ObjectModel;
using Galbemex.BusinessServices.Generic;
using Galbemex.BusinessServices.Wrapper;

namespace Galbemex.BusinessServices.Client
{
	/// <summary>
	/// Companion class to GenericServiceClient providing high-level individual services
	/// </summary>
	public static class ServiceManager
	{
		/// <summary>
		/// Authenticates the specified generic service client with credentials set.
		/// </summary>
		/// <param name="genericServiceClientWithCredentialsSet">The generic service client with credentials set.</param>
		/// <returns></returns>
		public static bool Authenticate(GenericServiceClient genericServiceClientWithCredentialsSet)
		{
			ReadOnlyCollection<Message> messages;
			return Authenticate(genericServiceClientWithCredentialsSet, out messages);
		}

		/// <summary>
		/// Authenticates the specified generic service client with credentials set.
		/// </summary>
		/// <param name="genericServiceClientWithCredentialsSet">The generic service client with credentials set.</param>
		/// <param name="messages">The messages.</param>
		/// <returns></returns>
		public static bool Authenticate(GenericServiceClient genericServiceClientWithCredentialsSet, out ReadOnlyCollection<Message> messages)
		{
			// No contexts are added. Only the overall success of the dispatch decides the result.
			var requestBuilder = new RequestBuilder();
			var response = requestBuilder.Dispatch(genericServiceClientWithCredentialsSet);
			if (!response.Succeeded)
			{
				messages = response.Messages;
				return false;
			}
			// On success, messages is an empty collection, never null.
			messages = new ReadOnlyCollection<Message>(new List<Message>(0));
			return true;
		}

		/// <summary>
		/// Changes the password.
		/// </summary>
		/// <param name="genericServiceClientWithCredentialsSet">The generic service client with credentials set.</param>
		/// <param name="oldPassword">The old password.</param>
		/// <param name="newPassword">The new password.</param>
		/// <returns></returns>
		public static bool ChangePassword(GenericServiceClient genericServiceClientWithCredentialsSet, string oldPassword,
			 string newPassword)
		{
			ReadOnlyCollection<Message> messages;
			return ChangePassword(genericServiceClientWithCredentialsSet, oldPassword, newPassword, out messages);
		}

		/// <summary>
		/// Changes the password.
		/// </summary>
		/// <param name="genericServiceClientWithCredentialsSet">The generic service client with credentials set.</param>
		/// <param name="oldPassword">The old password.</param>
		/// <param name="newPassword">The new password.</param>
		/// <param name="messages">The messages.</param>
		/// <returns></returns>
		public static bool ChangePassword(GenericServiceClient genericServiceClientWithCredentialsSet, string oldPassword,
			 string newPassword, out ReadOnlyCollection<Message> messages)
		{
			// messages is a live read-only view over messages_, so messages added later are
			// visible through it.
			var messages_ = new List<Message>();
			messages = new ReadOnlyCollection<Message>(messages_);

			// Checked locally against the client's current WCF password before any request is
			// sent.
			if (oldPassword != genericServiceClientWithCredentialsSet.ClientCredentials.UserName.Password)
			{
				messages_.Add(new Message(Severity.Error, "Wrong old password."));
				return false;
			}

			// Requires the WCF user name to hold serialized CredentialData as written by
			// Credentials.Apply. Other content makes deserialization throw.
			var credentialData = Credentials.DeserializeCredentialData(genericServiceClientWithCredentialsSet.ClientCredentials.UserName.UserName);
			// Only site users send a request. For other credentials the method returns true
			// without contacting the service.
			if (!string.IsNullOrEmpty(credentialData.SiteId) && !string.IsNullOrEmpty(credentialData.UserName))
			{
				var requestBuilder1 = new RequestBuilder();
				var context = requestBuilder1.AddContext();
				context.SiteId = credentialData.SiteId;
				context.UserName = credentialData.UserName;
				context.UseTable(12);
				var response1 = requestBuilder1.Dispatch(genericServiceClientWithCredentialsSet);
				if (!response1.Succeeded)
				{
					messages = response1.Messages;
					return false;
				}
				// The request has exactly one context, so its result is at index 0.
				var contextResult = response1.ContextResults[0];
				if (!contextResult.Succeeded)
				{
					messages = contextResult.Messages;
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Gets the available sites
		/// </summary>
		/// <param name="genericServiceClientWithCredentialsSet">The generic service client with credentials set.</param>
		/// <returns></returns>
		public static ReadOnlyCollection<string> GetSites(GenericServiceClient genericServiceClientWithCredentialsSet)
		{
			ReadOnlyCollection<Message> messages;
			return GetSites(genericServiceClientWithCredentialsSet, out messages);
		}

		/// <summary>
		/// Gets the sites.
		/// </summary>
		/// <param name="genericServiceClientWithCredentialsSet">The generic service client with credentials set.</param>
		/// <param name="messages">The messages.</param>
		/// <returns></returns>
		public static ReadOnlyCollection<string> GetSites(GenericServiceClient genericServiceClientWithCredentialsSet, out ReadOnlyCollection<Message> messages)
		{
			var returnValues = new List<string>();
			var requestBuilder = new RequestBuilder();
			var contextBuilder = requestBuilder.AddContext();
			contextBuilder
				.UseTable(362)
				.SelectRows()
				.Rows.ProjectColumns()
				.AddColumn(15991);
			// Captured right after the projection is built, so the projection's result can be
			// looked up after dispatch.
			var operationNo = requestBuilder.LastOperationNo;

			var response = requestBuilder.Dispatch(genericServiceClientWithCredentialsSet);
			if (!response.Succeeded)
			{
				messages = response.Messages;
				return new ReadOnlyCollection<string>(returnValues);
			}
			OperationResult operationResult;
			// A missing or unsuccessful projection result yields an empty list with empty
			// messages.
			if (response.OperationResultDictionary.TryGetValue(operationNo, out operationResult))
			{
				var projectionResult = (ProjectionResult)operationResult;
				if (projectionResult.Succeeded)
					foreach (var resultRow in projectionResult.ResultSet.ResultRows)
						returnValues.Add(resultRow.GetStringValue(15991));
			}
			messages = new ReadOnlyCollection<Message>(new List<Message>(0));
			return new ReadOnlyCollection<string>(returnValues);
		}
	}
}
