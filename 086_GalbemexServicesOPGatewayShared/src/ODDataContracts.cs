using System;
using System.Runtime.Serialization;

namespace Galbemex.Services.OPGateway.Shared
{
    /// <summary>
    /// Data contract for OnDemand Service requests
    /// </summary>
    [DataContract(Namespace = Constants.contractNameSpace)]
    public class ODDataRequest
    {
        /// <summary>
        /// Message ID
        /// </summary>
        [DataMember(IsRequired = true)]
        public System.Guid RequestID { get; set; }

        /// <summary>
        /// Session ID
        /// </summary>
        [DataMember(IsRequired = true)]
        public string SessionID { get; set; }

        /// <summary>
        /// Application type
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ApplicationType { get; set; }

        /// <summary>
        /// Organization number
        /// </summary>
        [DataMember(IsRequired = true)]
        public string OrganizationNumber { get; set; }

        /// <summary>
        /// Country code
        /// </summary>
        [DataMember(IsRequired = true)]
        public string CountryCode { get; set; }

        /// <summary>
        /// Service type
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ServiceType { get; set; }

        /// <summary>
        /// Service Name
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ServiceName { get; set; }

        /// <summary>
        /// Service Address
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ServiceAddress { get; set; }

        /// <summary>
        /// Service Release
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ServiceRelease { get; set; }

        /// <summary>
        /// Is log content encrypted
        /// </summary>
        [DataMember]
        public bool LogContentEncrypted { get; set; }

        /// <summary>
        /// Method name
        /// </summary>
        [DataMember(IsRequired = true)]
        public string MethodName { get; set; }

        /// <summary>
        /// Method parameters
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Parameters { get; set; }

        /// <summary>
        /// Dynamic tunnel id
        /// </summary>
        [DataMember(IsRequired = true)]
        public string DynamicTunnelId { get; set; }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ODDataRequest()
        { }

        /// <summary>
        /// Initializes a new instance of the ODDataRequest class.
        /// </summary>
        /// <param name="requestID">The request ID.</param>
        /// <param name="sessionID">The session ID</param>
        /// <param name="organizationNumber">The organization number (VAT)</param>
        /// <param name="countryCode">The country code</param>
        /// <param name="applicationType">The application type</param>
        /// <param name="serviceType">The service type</param>
        /// <param name="serviceRelease">The service release opg</param>
        /// <param name="serviceName">The service name</param>
        /// <param name="serviceAddress">The service address</param>
        /// <param name="methodName">The name of the method.</param>
        /// <param name="parameters">The parameters of the method.</param>
        public ODDataRequest(Guid requestID, string sessionID, string organizationNumber, string countryCode , string applicationType, string serviceType, string serviceRelease, string serviceName, string serviceAddress,string methodName, string parameters)
        {
            // Every argument except requestID is a string. Swapping two of them compiles silently,
            // and the parameter order is not the order of assignment here.
            this.RequestID = requestID;
            // DynamicTunnelId and LogContentEncrypted are not set here. DynamicTunnelId stays null
            // until the caller assigns it, and LogContentEncrypted stays false.
            this.SessionID = sessionID;
            this.ApplicationType = applicationType;
            this.OrganizationNumber = organizationNumber;
            this.CountryCode = countryCode;
            this.ServiceType = serviceType;
            this.ServiceAddress = serviceAddress;
            this.ServiceName = serviceName;
            this.MethodName = methodName;
            // Parameters carries all of the method's arguments as a single string, so the two
            // sides must agree on how it is encoded.
            this.Parameters = parameters;
            this.ServiceRelease = serviceRelease;
        }
    }

    /// <summary>
    /// Data contract for OnDemand Service responses
    /// </summary>
    [DataContract(Namespace = Constants.contractNameSpace)]
    public class DataResponse
    {
        /// <summary>
        /// Response ID
        /// </summary>
        [DataMember(IsRequired = true)]
        public System.Guid ResponseID { get; set; }

        /// <summary>
        /// Session ID
        /// </summary>
        [DataMember(IsRequired = true)]
        public string SessionID { get; set; }

        /// <summary>
        /// The response
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Response { get; set; }

        /// <summary>
        /// The exception message
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ExceptionMsg { get; set; }

        /// <summary>
        /// Default constructor
        /// </summary>
        public DataResponse()
        { }

        /// <summary>
        /// Initializes a new instance of the DataResponse class.
        /// </summary>
        /// <param name="respID">The response ID.</param>
        /// <param name="resp">The response.</param>
        /// <param name="exception">The exception.</param>
        public DataResponse(System.Guid respID, string resp, string exception)
        {
            // SessionID is not set here and stays null, although the contract marks it as
            // required.
            this.ResponseID = respID;
            this.Response = resp;
            // ExceptionMsg is required, so it is serialized even when the call succeeded and the
            // value is null.
            this.ExceptionMsg = exception;
        }
    }
}
