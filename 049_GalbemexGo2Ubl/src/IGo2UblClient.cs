namespace Galbemex.Go2Ubl
{
    using Go2Ubl.Model;
    using System.Threading.Tasks;
    using Go2Ubl.Model.Post;
    using Model.Response;

    /// <summary>
    /// Each call sends the request's credentials as headers and fails with Go2UblException when the
    /// service answers with anything other than 200 OK, or when no response arrives. The null
    /// request check throws before any task is created, so it is not wrapped in the returned task.
    /// Because the result is read through the completed task, a service error reaches awaiting
    /// callers wrapped in an AggregateException; the Go2UblException is its inner exception. A 200
    /// answer returns the deserialized body, which can be null when the body could not be read.
    /// </summary>
    public interface IGo2UblClient
    {
        /// <summary>
        /// Adds the company asynchronously.
        /// </summary>
        /// <param name="addRequest">
        /// The AddCompany Request structure
        /// </param>
        /// <returns>
        /// The accepted message
        /// </returns>
        Task<StandardMessage> AddCompanyByKvk(AddCompanyRequest addRequest);

        /// <summary>
        /// Gets the company asynchronously.
        /// </summary>
        /// <param name="getRequest">
        /// The GetCompany Request structure
        /// </param>
        /// <returns>
        /// The Company Info
        /// </returns>
        Task<CompanyMessage> GetCompanyByKvk(GetCompanyRequest getRequest);

        /// <summary>
        /// Gets the white list asynchronously.
        /// </summary>
        /// <returns>
        /// The white list
        /// </returns>
        /// <param name="getRequest">
        /// The GetWhitelist request structure
        /// </param>
        Task<ValidSenderMessage> GetWhitelistByKvk(GetWhitelistRequest getRequest);

        /// <summary>
        /// Adds the white list asynchronously.
        /// </summary>
        /// <param name="addRequest">
        /// The AddWhitelist request structure
        /// </param>
        /// <returns>
        /// The accepted message
        /// </returns>
        Task<StandardMessage> AddWhitelistByKvk(AddWhitelistRequest addRequest);

        /// <summary>
        /// Deletes the white list asynchronously.
        /// </summary>
        /// <param name="deleteRequest">
        /// The DeleteWhitelist request structure
        /// </param>
        /// <returns>
        /// The accepted message
        /// </returns>
        Task<StandardMessage> DeleteWhitelistByKvk(DeleteWhitelistRequest deleteRequest);

        /// <summary>
        /// Updates the reply address asynchronously.
        /// </summary>
        /// <param name="changeRequest">
        /// The ChangeReplyAddress request structure
        /// </param>
        /// <returns>
        /// The accepted message
        /// </returns>
        Task<StandardMessage> ChangeReplyAddressByKvk(ChangeReplyAddressRequest changeRequest);

        /// <summary>
        /// Enables the company asynchronously.
        /// </summary>
        /// <param name="enableRequest">
        /// The EnableCompany request structure
        /// </param>
        /// <returns>
        /// The accepted message
        /// </returns>
        Task<StandardMessage> EnableCompanyByKvk(EnableCompanyRequest enableRequest);

        /// <summary>
        /// Disables the company asynchronously.
        /// </summary>
        /// <param name="disableRequest">
        /// The DisableCompany request structure
        /// </param>
        /// <returns>
        /// The accepted message
        /// </returns>
        Task<StandardMessage> DisableCompanyByKvk(DisableCompanyRequest disableRequest);
    }
}
