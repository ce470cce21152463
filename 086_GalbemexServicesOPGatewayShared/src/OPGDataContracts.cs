using System.Collections.Generic;
using System.Runtime.Serialization;
using Galbemex.Services.MGOPGCommon.Shared.Messaging;

namespace Galbemex.Services.OPGateway.Shared
{
	/// <summary>
	/// Note all custom data class must have the same to Namespcae reference as the one on the VCG.
	/// </summary>
	[DataContract(Namespace = "http://www.galbemex.com/integration/opg")]
	public class ODPCustomer
	{
		[DataMember]
		public long Id { get; set; }
		[DataMember]
		public string Name { get; set; }

		/// <summary>
		/// There is no parameterless constructor. DataContractSerializer does not need one because
		/// it builds the object without calling a constructor.
		/// </summary>
		public ODPCustomer(long id, string name)
		{
			Id = id;
			Name = name;
		}
	}

	/// <summary>
	/// Connect information
	/// </summary>
	[DataContract(Namespace = "http://www.galbemex.com/integration/opg")]
	public class ConnectTokenWithTenantRequest
	{
		/// <summary>
		/// With IsRequired, deserializing XML that lacks the element throws a
		/// SerializationException. A null value still satisfies the rule, because it is written as
		/// a nil element.
		/// </summary>
		[DataMember(IsRequired = true)]
		public string ApplicationInstanceUri { get; set; }
		[DataMember(IsRequired = true)]
		public string LicenseKey { get; set; }
		[DataMember(IsRequired = true)]
		public string Scope { get; set; }
		[DataMember(IsRequired = true)]
		public string ApplicationType { get; set; }
		[DataMember]
		public string CountryCode { get; set; }
		[DataMember]
		public string OrganizationNumber { get; set; }
		/// <summary>
		/// Optional, so when the element is absent it stays 0.
		/// </summary>
		[DataMember]
		public long CompanyID { get; set; }
		[DataMember]
		public string ServiceName { get; set; }
		[DataMember(IsRequired = true)]
		public string ServiceRelease { get; set; }
		[DataMember(IsRequired = true)]
		public string ServiceType { get; set; }

		/// <summary>
		/// This XML element is named "TenantID", while the response uses "TenantId". XML names are
		/// case-sensitive.
		/// </summary>
		[DataMember]
		public string TenantID { get; set; }
	}

	[DataContract(Namespace = "http://www.galbemex.com/integration/opg")]
	public class ConnectTokenWithTenantResponse
	{
		[DataMember(IsRequired = true)]
		public string ConnectToken { get; set; }
		[DataMember(IsRequired = true)]
		public string ServiceBaseUri { get; set; }
		/// <summary>
		/// Named "TenantId", unlike the request's "TenantID".
		/// </summary>
		[DataMember(IsRequired = true)]
		public string TenantId { get; set; }
	}

	/// <summary>
	/// Call parameters class for VCG GetCustomers VCG service call. In conjunction with OPGCustomerResponseFromVCG
	/// Note: only one login with LicenseKey OR user name/password should be set
	/// </summary>
	[DataContract(Namespace = "http://www.galbemex.com/integration/opg")]
	public class VCGGetCustomersRequest
	{
		/// <summary>
		/// UserName and Password are required elements even when only LicenseKey is used for login,
		/// so they must be present, possibly as nil.
		/// </summary>
		[DataMember(IsRequired = true)]
		public string UserName { get; set; }
		[DataMember(IsRequired = true)]
		public string Password { get; set; }

		[DataMember]
		public string LicenseKey { get; set; }

		public VCGGetCustomersRequest()
		{
		}

		/// <summary>
		/// Constructor 
		/// </summary>
		/// <param name="userName"></param>
		/// <param name="password"></param>
		public VCGGetCustomersRequest(string userName, string password)
		{
			UserName = userName;
			Password = password;
		}

		/// <summary>
		/// Constructor 
		/// </summary>
		/// <param name="userName"></param>
		/// <param name="password"></param>
		/// <param name="licenseKey"></param>
		public VCGGetCustomersRequest(string userName, string password, string licenseKey)
		{
			UserName = userName;
			Password = password;
			LicenseKey = licenseKey;
		}
	}

	/// <summary>
	/// Call parameters class that is used for all VCG service call. In conjunction with OPGApplicationCredentialsFromVCG
	/// </summary>
	[DataContract(Namespace = "http://www.galbemex.com/integration/opg")]
	public class VCGSecureRequest
	{
		[DataMember(IsRequired = true)]
		public string ApplicationInstanceUri { get; set; }
		[DataMember(IsRequired = true)]
		public string LicenseKey { get; set; }

		public VCGSecureRequest()
		{
		}

		/// <summary>
		/// Constructor 
		/// </summary>
		/// <param name="applicationUri"></param>
		/// <param name="licenseKey"></param>
		public VCGSecureRequest(string applicationUri, string licenseKey)
		{
			ApplicationInstanceUri = applicationUri;
			LicenseKey = licenseKey;
		}
	}

	/// <summary>
	/// Call parameters class for configuration over VCG service call. In conjunction with OPGCRequestOfConfiguration
	/// Note: only one login with LicenseKey OR user name/password should be set
	/// </summary>
	[DataContract(Namespace = "http://www.galbemex.com/integration/opg")]
	public class VCGConfigurationRequest
	{
		[DataMember(IsRequired = true)]
		public string UserName { get; set; }
		[DataMember(IsRequired = true)]
		public string Password { get; set; }
		[DataMember]
		public long ODPCustomerID { get; set; }

		[DataMember]
		public string LicenseKey { get; set; }


		public VCGConfigurationRequest()
		{
		}

		/// <summary>
		/// Constructor 
		/// </summary>
		/// <param name="userName"></param>
		/// <param name="password"></param>
		/// <param name="licenseKey"></param>
		public VCGConfigurationRequest(string userName, string password, string licenseKey)
		{
			UserName = userName;
			Password = password;
			LicenseKey = licenseKey;
		}


		/// <summary>
		/// Constructor 
		/// </summary>
		/// <param name="userName"></param>
		/// <param name="password"></param>
		/// <param name="customerId"></param>
		public VCGConfigurationRequest(string userName, string password, long customerId)
		{
			UserName = userName;
			Password = password;
			ODPCustomerID = customerId;
		}
	}


    [DataContract(Namespace = "http://www.galbemex.com/integration/opg")]
	[System.Obsolete("Not needed anymore. Register queue call after relocation is enough")]
    public class OPRelocateQueuesRequest
	{
		/// <summary>
		/// The list element must be present. A null list is sent as nil.
		/// </summary>
		[DataMember(IsRequired = true)]
		public List<OPRelocatedQueueEntry> OpRelocatedQueuesList { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public OPRelocateQueuesRequest()
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="relocatedQueuesList"></param>
        public OPRelocateQueuesRequest(List<OPRelocatedQueueEntry> relocatedQueuesList)
        {
            OpRelocatedQueuesList = relocatedQueuesList;
        }
    }


    [DataContract(Namespace = "http://www.galbemex.com/integration/opg")]
	[System.Obsolete("Not needed anymore. Register queue call after relocation is enough")]
    public class OPRelocatedQueueEntry
	{

        [DataMember(IsRequired = true)]
        public string NewRegisteredQueue { get; set; }

        [DataMember(IsRequired = true)]
        public string OldRegisteredQueue { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public OPRelocatedQueueEntry()
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="newQueue"></param>
		/// <param name="oldQueue"></param>
        public OPRelocatedQueueEntry(string newQueue, string oldQueue)
        {
            NewRegisteredQueue = newQueue;
            OldRegisteredQueue = oldQueue;
        }
    }

	/// <summary>
	/// This common datamodel is for all IPPReceive to IPPSend Messages and Binary Messages.
	/// One Message, one OrchestratorID based on the sucessfully delivered is expected. 
	/// </summary>
	[DataContract(Namespace = "http://www.galbemex.com/integration/opgms")]
	public class ODPostBytesMessageRequest
	{
		/// <summary>
		/// Without an Order, data members are written alphabetically: BinaryMessageBody,
		/// MessageBody, MsgContext, QueueName. Declaration order does not matter.
		/// </summary>
		[DataMember(IsRequired = true)]
		public string MessageBody { get; set; }

		/// <summary>
		/// Both body elements are required on the wire, although the constructor allows either one
		/// to be null.
		/// </summary>
		[DataMember(IsRequired = true)]
		public byte[] BinaryMessageBody { get; set; }

		[DataMember(IsRequired = true)]
		public MessageContext MsgContext { get; set; }

		[DataMember(IsRequired = true)]
		public string QueueName { get; set; }

		/// <summary>
		/// In case of a Binary message that should only be in theory
		/// </summary>
		public ODPostBytesMessageRequest()
		{ }

		/// <summary>
		/// At least one of Binary or String version of message body should be filled.
		/// </summary>
		/// <param name="messageContext"></param>
		/// <param name="stringMessageBody"></param>
		/// <param name="binaryMessageBody"></param>
		/// <param name="queueName"></param>
		public ODPostBytesMessageRequest(MessageContext messageContext, string stringMessageBody, byte[] binaryMessageBody, string queueName)
		{
			BinaryMessageBody = binaryMessageBody;
			MessageBody = stringMessageBody;
			MsgContext = messageContext;
			QueueName = queueName;
		}
	}

	/// <summary>
	/// This response includes just the normal processing status. All other information must be included
	/// in the defined headers as it differs depending on whether is it error or success.
	/// If ErrorMessage = null ---> Sucess
	/// </summary>

	[DataContract(Namespace = "http://www.galbemex.com/integration/opgms")]
	public class ODPostBytesMessageResponse
	{
		/// <summary>
		/// Error Constructor
		/// </summary>
		/// <param name="errorMessage"></param>
		public ODPostBytesMessageResponse(string errorMessage)
		{
			ErrorMessage = errorMessage;
		}

		/// <summary>
		/// Sucessful Constructor
		/// </summary>
		public ODPostBytesMessageResponse()
		{
		}

		/// <summary>
		/// Required, so the element is sent even on success, as nil.
		/// </summary>
		[DataMember(IsRequired = true)]
		public string ErrorMessage { get; set; }
	}

	/// <summary>
	/// This common datamodel is for all IPPReceive to IPPSend Messages.
	/// One Message, one OrchestratorID based on the sucessfully delivered is expected. 
	/// </summary>
	[DataContract(Namespace = "http://www.galbemex.com/integration/opgms")]
	public class ODPostMessageRequest
	{
		[DataMember(IsRequired = true)]
		public string MessageBody { get; set; }

		[DataMember(IsRequired = true)]
		public MessageContext MsgContext { get; set; }

		[DataMember(IsRequired = true)]
		public string QueueName { get; set; }

		/// <summary>
		/// Constructor
		/// </summary>
		public ODPostMessageRequest()
		{ }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="messageContext"></param>
		/// <param name="messageBody"></param>
		/// <param name="queueName"></param>
		public ODPostMessageRequest(MessageContext messageContext, string messageBody, string queueName)
		{
			MessageBody = messageBody;
			MsgContext = messageContext;
			QueueName = queueName;
		}
	}

	/// <summary>
	/// This response includes just the normal processing status. All other information must be included
	/// in the defined headers as it differs depending on whether is it error or success.
	/// If ErrorMessage = null ---> Sucess
	/// </summary>

	[DataContract(Namespace = "http://www.galbemex.com/integration/opgms")]
	public class ODPostMessageResponse
	{
		/// <summary>
		/// Error Constructor
		/// </summary>
		/// <param name="errorMessage"></param>

		public ODPostMessageResponse(string errorMessage)
		{
			ErrorMessage = errorMessage;
		}

		/// <summary>
		/// Sucessful Constructor
		/// </summary>
		public ODPostMessageResponse()
		{
		}

		[DataMember(IsRequired = true)]
		public string ErrorMessage { get; set; }
	}

    /// <summary>
    /// Data contracts for the WCF call there is not a lot that can be done here
    /// </summary>
    [DataContract(Namespace = "http://www.galbemex.com/integration/opg")]
    public class TunnelMigrateResponse
    {
    }

    /// <summary>
    /// Data contracts for the WCF call there is not a lot that can be done here
    /// </summary>
    [DataContract(Namespace = "http://www.galbemex.com/integration/opg")]
	public class TunnelMigrateRequest
	{
		[DataMember(IsRequired = true)]
		public string SshHost { get; set; }
		/// <summary>
		/// An int that is never set is still sent, as 0.
		/// </summary>
		[DataMember(IsRequired = true)]
		public int SshPort { get; set; }
	}


	/// <summary>
	/// Licensing request
	/// </summary>
	[DataContract(Namespace = "http://www.galbemex.com/integration/opg")]
	[System.Obsolete("For license check please make REST calls through VCG to ODP OnPremiseIntegration service. See chapter 11.3 in https://wiki.example/display/IPE/OP+application+developers+guide")]
	public class OPGIsOfLicenseRequest
	{
		[DataMember(IsRequired = true)]
		public string UserName { get; set; }
		[DataMember(IsRequired = true)]
		public string Password { get; set; }
		[DataMember(IsRequired = true)]
		public string LicenseKey { get; set; }

		public OPGIsOfLicenseRequest()
		{
		}

		/// <summary>
		/// Constructor 
		/// </summary>
		/// <param name="userName"></param>
		/// <param name="password"></param>
		/// <param name="licenseKey"></param>
		public OPGIsOfLicenseRequest(string userName, string password, string licenseKey)
		{
			UserName = userName;
			Password = password;
			LicenseKey = licenseKey;
		}
	}

	/// <summary>
	/// Certificate and high availability activation request
	/// </summary>
	[DataContract(Namespace = "http://www.galbemex.com/integration/opg")]
	[System.Obsolete("For upload certificate please make REST calls through VCG to ODP OnPremiseIntegration service. See chapter 11.1 in https://wiki.example/display/IPE/OP+application+developers+guide")]
	public class OPGActivateODIntegrationRequest
	{
		[DataMember(IsRequired = true)]
		public string UserName { get; set; }
		[DataMember(IsRequired = true)]
		public string Password { get; set; }
		[DataMember(IsRequired = true)]
		public string ApplicationInstanceUri { get; set; }
		[DataMember(IsRequired = true)]
		public string LicenseKey { get; set; }

		public OPGActivateODIntegrationRequest()
		{
		}

		/// <summary>
		/// Constructor 
		/// </summary>
		/// <param name="userName"></param>
		/// <param name="password"></param>
		/// <param name="applicationUri"></param>
		/// <param name="licenseKey"></param>
		public OPGActivateODIntegrationRequest(string userName, string password, string applicationUri, string licenseKey)
		{
			UserName = userName;
			Password = password;
			ApplicationInstanceUri = applicationUri;
			LicenseKey = licenseKey;
		}
	}

	/// <summary>
	/// Certificate and high availability activation response for
	/// </summary>
	[DataContract(Namespace = "http://www.galbemex.com/integration/opg")]
	public class OPGCertificateResponse
	{
		[DataMember(IsRequired = true)]
		public string OPGCertificate { get; set; }
		[DataMember(IsRequired = true)]
		public string OPGID { get; set; }

		public OPGCertificateResponse()
		{
		}

		/// <summary>
		///  Certificate information and high availability activation response for early releases 
		/// </summary>
		/// <param name="opgCertificate"></param>
		/// <param name="opgHostName"></param>
		public OPGCertificateResponse(string opgCertificate, string opgHostName)
		{
			OPGCertificate = opgCertificate;
			// The host name passed in is stored as OPGID.
			OPGID = opgHostName;
		}
	}

	/// <summary>
	/// Certificate request
	/// </summary>
	[DataContract(Namespace = "http://www.galbemex.com/integration/opg")]
	public class OPGCertificateRequest
	{
		public OPGCertificateRequest()
		{
		}
	}
}
