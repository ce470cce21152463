// Stand-in (not the real services): the contract of one HTTP API of the stand-in server.
namespace RemoteServices
{
    /// <summary>
    /// One remote HTTP API. The server finds every class implementing this interface in its assembly
    /// (public parameterless constructor), makes one instance per server run and hands it each request
    /// whose path starts with /Prefix/. The instance keeps what it is given.
    /// </summary>
    public interface IApiHandler
    {
        /// <summary>
        /// The first path segment(s) below the server's address, normally the host name of the real
        /// service (the example host points a setting https://host/path at http://127.0.0.1:port/host/path).
        /// </summary>
        string Prefix { get; }

        void Handle(ApiRequest request, ApiResponse response);
    }
}
