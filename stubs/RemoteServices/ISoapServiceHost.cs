// Stand-in (not the real services): the contract of one SOAP service of the stand-in server.
using System;
using System.ServiceModel;

namespace RemoteServices
{
    /// <summary>
    /// One remote SOAP service, hosted with WCF. The server finds every class implementing this
    /// interface in its assembly, calls CreateHost with http://127.0.0.1:port/Prefix/ and opens the
    /// host; it closes it when the server stops.
    /// </summary>
    public interface ISoapServiceHost
    {
        string Prefix { get; }

        ServiceHost CreateHost(Uri address);
    }
}
