// Message contracts and data types of the integration lookup service (the SOAP proxy in
// IntegrationClient.cs and Integration.cs), written from the proxy's own calls. Only the
// request and answer of getODServicesByCompanyId, which OdpProxy makes, carry members of
// their own; the other data types are empty.
namespace Galbemex.SyncEngine.DefaultImplementations.IntegrationClientProxy
{
    using System.ServiceModel;
    using System.Xml.Serialization;

    [MessageContract(WrapperName = "getCompanyIdRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getCompanyIdRequest
    {
        /// <summary>
        /// Each body field's name is its element name, since no Name is given. Namespace "" leaves
        /// that element unqualified inside the wrapper, which sits in com.galbemex.odp.ws. Renaming
        /// a field therefore changes the XML the service receives.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public companyDto companyDto;
    }

    [MessageContract(WrapperName = "getCompanyIdResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getCompanyIdResponse
    {
        /// <summary>
        /// The @ escape lets the C# keyword name the field, so the element is called return. The
        /// long answer stays 0 if the reply lacks that element.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public long @return;
    }

    [MessageContract(WrapperName = "getFirstServiceInstanceURLRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getFirstServiceInstanceURLRequest
    {
        /// <summary>
        /// Order fixes each element's position in the body sequence: applicationInstanceURI is
        /// written first, then serviceType.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public string applicationInstanceURI;

        /// <summary>
        /// This is Order 1, after applicationInstanceURI; swapping the two Order values swaps the
        /// elements the service receives.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 1)]
        public string serviceType;
    }

    [MessageContract(WrapperName = "getFirstServiceInstanceURLResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getFirstServiceInstanceURLResponse
    {
        /// <summary>
        /// The string answer is the text of return; without that element the field stays null.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public string @return;
    }

    [MessageContract(WrapperName = "updateMessageTypeSubscriptionRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class updateMessageTypeSubscriptionRequest
    {
        /// <summary>
        /// long is a value type with no absent state, so an unset idCompany is sent as 0.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public long idCompany;

        /// <summary>
        /// This is the second of four body elements, after idCompany and before the two message
        /// type names.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 1)]
        public string applicationInstanceURI;

        /// <summary>
        /// protocolMessageType comes before payloadMessageType; Order 2 and 3 keep the pair in that
        /// sequence.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 2)]
        public string protocolMessageType;

        /// <summary>
        /// This is the last element of the request; the matching response contract carries no body
        /// members.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 3)]
        public string payloadMessageType;
    }

    [MessageContract(WrapperName = "updateMessageTypeSubscriptionResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class updateMessageTypeSubscriptionResponse
    {
    }

    [MessageContract(WrapperName = "getODGHostNameForCustomerRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getODGHostNameForCustomerRequest
    {
        /// <summary>
        /// The application type name comes first, ahead of the customer id.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public string applicationTypeName;

        /// <summary>
        /// This is a long and is always written; 0 goes out when the caller leaves it unset.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 1)]
        public long idCustomerOfGalbemex;
    }

    [MessageContract(WrapperName = "getODGHostNameForCustomerResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getODGHostNameForCustomerResponse
    {
        /// <summary>
        /// The host name comes back as the text of return.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public string @return;
    }

    [MessageContract(WrapperName = "getODGHostNameWithFewestPortsAssignedRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getODGHostNameWithFewestPortsAssignedRequest
    {
        /// <summary>
        /// The service's parameter is named arg0, and so is this field. The element must keep the
        /// name arg0 to match.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public string arg0;
    }

    [MessageContract(WrapperName = "getODGHostNameWithFewestPortsAssignedResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getODGHostNameWithFewestPortsAssignedResponse
    {
        [MessageBodyMember(Namespace = "", Order = 0)]
        public string @return;
    }

    [MessageContract(WrapperName = "getAvailablePortForODGHostNameRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getAvailablePortForODGHostNameRequest
    {
        /// <summary>
        /// This is the first of four positional arguments, arg0 to arg3, written at Order 0 to 3.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public string arg0;

        /// <summary>
        /// An int array in second position; its entries are written in array order.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 1)]
        public int[] arg1;

        /// <summary>
        /// arg2 and arg3 are plain ints, always written, and 0 when unset.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 2)]
        public int arg2;

        /// <summary>
        /// Order 3 puts this after arg2; the service tells the two apart only by element name and
        /// position.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 3)]
        public int arg3;
    }

    [MessageContract(WrapperName = "getAvailablePortForODGHostNameResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getAvailablePortForODGHostNameResponse
    {
        /// <summary>
        /// The port comes back as an int in return.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public int @return;
    }

    [MessageContract(WrapperName = "customerOfGalbemexExistsRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class customerOfGalbemexExistsRequest
    {
        /// <summary>
        /// The customer id to check, sent as a long element named id.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public long id;
    }

    [MessageContract(WrapperName = "customerOfGalbemexExistsResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class customerOfGalbemexExistsResponse
    {
        /// <summary>
        /// bool defaults to false, so a reply that lacks the return element leaves this false.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public bool @return;
    }

    [MessageContract(WrapperName = "updateUserRolesRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class updateUserRolesRequest
    {
        /// <summary>
        /// The field name users differs from its type usersRolesDto; the element takes the field's
        /// name.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public usersRolesDto users;
    }

    [MessageContract(WrapperName = "updateUserRolesResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class updateUserRolesResponse
    {
        /// <summary>
        /// The answer is an array of userResponseDto; createOrUpdateUsersAndRoles answers with the
        /// same element type.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public userResponseDto[] @return;
    }

    [MessageContract(WrapperName = "createCompanyRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class createCompanyRequest
    {
        /// <summary>
        /// The element is named company and holds the createCompany data type.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public createCompany company;
    }

    [MessageContract(WrapperName = "createCompanyResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class createCompanyResponse1
    {
        /// <summary>
        /// Two types can't share a name in one C# namespace, so this contract is
        /// createCompanyResponse1. Its WrapperName still makes the wire element
        /// createCompanyResponse, and return holds the data type createCompanyResponse.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public createCompanyResponse @return;
    }

    [MessageContract(WrapperName = "checkLiveRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class checkLiveRequest
    {
    }

    [MessageContract(WrapperName = "checkLiveResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class checkLiveResponse
    {
        /// <summary>
        /// This is the liveness answer; the matching checkLiveRequest contract has no body members
        /// at all.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public bool @return;
    }

    [MessageContract(WrapperName = "routeMessageRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class routeMessageRequest
    {
        /// <summary>
        /// A single routeRequest element, named request after the field.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public routeRequest request;
    }

    [MessageContract(WrapperName = "routeMessageResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class routeMessageResponse
    {
        /// <summary>
        /// The routing answer is an array of routeDestination entries under return.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public routeDestination[] @return;
    }

    [MessageContract(WrapperName = "getOPServicesRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getOPServicesRequest
    {
        /// <summary>
        /// The field and its type share the name invokeOPRequest; C# allows this, and the element
        /// takes the field's name.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public invokeOPRequest invokeOPRequest;
    }

    [MessageContract(WrapperName = "getOPServicesResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getOPServicesResponse
    {
        /// <summary>
        /// The OP service list is an array of serviceInstanceOpDto; the OD lookups that OdpProxy
        /// reads use serviceInstanceOdDto instead.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public serviceInstanceOpDto[] @return;
    }

    [MessageContract(WrapperName = "getODServicesRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getODServicesRequest
    {
        /// <summary>
        /// The OD request element is invokeODRequest, named after the field.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public invokeODRequest invokeODRequest;
    }

    [MessageContract(WrapperName = "getODServicesResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getODServicesResponse
    {
        /// <summary>
        /// This returns invokeOD, not the interInvokeOD that the by-company lookups return.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public invokeOD @return;
    }

    [MessageContract(WrapperName = "getODServicesByCompanyIdRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getODServicesByCompanyIdRequest
    {
        /// <summary>
        /// At Order 0, the caller's application type goes before the company request in the body.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public string applicationTypeOfCaller;

        /// <summary>
        /// interInvokeODRequestByCompanyId carries the company id and service names. Its
        /// idCompanySpecified must be set together with idCompany, or the id is left out.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 1)]
        public interInvokeODRequestByCompanyId requestByCompanyId;
    }

    [MessageContract(WrapperName = "getODServicesByCompanyIdResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getODServicesByCompanyIdResponse
    {
        /// <summary>
        /// interInvokeOD holds an error code, an error message and the service instance list;
        /// getODServicesByCompanyDetails answers with the same type.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public interInvokeOD @return;
    }

    [MessageContract(WrapperName = "getODCompanyBasedOnOPCompanyRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getODCompanyBasedOnOPCompanyRequest
    {
        /// <summary>
        /// A single element, opCompanyDetails, of the data type with the same name.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public opCompanyDetails opCompanyDetails;
    }

    [MessageContract(WrapperName = "getODCompanyBasedOnOPCompanyResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getODCompanyBasedOnOPCompanyResponse
    {
        /// <summary>
        /// companyDto1's XmlType has no TypeName, so its schema type name is companyDto1, distinct
        /// from companyDto.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public companyDto1 @return;
    }

    [MessageContract(WrapperName = "registerOPApplicationInstanceMessageTypeQueueRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class registerOPApplicationInstanceMessageTypeQueueRequest
    {
        /// <summary>
        /// The message type identifier goes first, then the queue name.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public applicationInstanceMessageTypeIdentifier applicationInstanceMessageTypeIdentifier;

        /// <summary>
        /// The queue name is a string in second position.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 1)]
        public string queueName;
    }

    [MessageContract(WrapperName = "registerOPApplicationInstanceMessageTypeQueueResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class registerOPApplicationInstanceMessageTypeQueueResponse
    {
        /// <summary>
        /// The registration's string answer, in return.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public string @return;
    }

    [MessageContract(WrapperName = "deregisterOPApplicationInstanceMessageTypeQueueRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class deregisterOPApplicationInstanceMessageTypeQueueRequest
    {
        /// <summary>
        /// Deregistration takes only the identifier, not the queue name used to register.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public applicationInstanceMessageTypeIdentifier applicationInstanceMessageTypeIdentifier;
    }

    [MessageContract(WrapperName = "deregisterOPApplicationInstanceMessageTypeQueueResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class deregisterOPApplicationInstanceMessageTypeQueueResponse
    {
    }

    [MessageContract(WrapperName = "getCustomerIfUserHasAdminRoleRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getCustomerIfUserHasAdminRoleRequest
    {
        /// <summary>
        /// The element and its type share the name customerIfUserHasAdminRoleRequest.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public customerIfUserHasAdminRoleRequest customerIfUserHasAdminRoleRequest;
    }

    [MessageContract(WrapperName = "getCustomerIfUserHasAdminRoleResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getCustomerIfUserHasAdminRoleResponse
    {
        /// <summary>
        /// The answer is a long in return; it stays 0 if the reply omits it.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public long @return;
    }

    [MessageContract(WrapperName = "registerOPApplicationQueueRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class registerOPApplicationQueueRequest
    {
        /// <summary>
        /// applicationInstanceCustomerDto is the same type that the other OP queue and service
        /// registration contracts send.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public applicationInstanceCustomerDto applicationInstanceCustomerDto;

        /// <summary>
        /// The queue name follows the customer dto, at Order 1.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 1)]
        public string queueName;
    }

    [MessageContract(WrapperName = "registerOPApplicationQueueResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class registerOPApplicationQueueResponse
    {
        /// <summary>
        /// The queue registration's string answer.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public string @return;
    }

    [MessageContract(WrapperName = "deregisterOPApplicationQueueRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class deregisterOPApplicationQueueRequest
    {
        /// <summary>
        /// Deregisters with the customer dto alone; no queue name is sent.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public applicationInstanceCustomerDto applicationInstanceCustomerDto;
    }

    [MessageContract(WrapperName = "deregisterOPApplicationQueueResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class deregisterOPApplicationQueueResponse
    {
    }

    [MessageContract(WrapperName = "deregisterOPApplicationInstanceQueueRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class deregisterOPApplicationInstanceQueueRequest
    {
        /// <summary>
        /// This has the same single body member as deregisterOPApplicationQueueRequest; only the
        /// wrapper element name differs.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public applicationInstanceCustomerDto applicationInstanceCustomerDto;
    }

    [MessageContract(WrapperName = "deregisterOPApplicationInstanceQueueResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class deregisterOPApplicationInstanceQueueResponse
    {
        /// <summary>
        /// Unlike deregisterOPApplicationQueue, this deregistration returns a string.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public string @return;
    }

    [MessageContract(WrapperName = "registerOPApplicationInstanceQueueRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class registerOPApplicationInstanceQueueRequest
    {
        /// <summary>
        /// Same shape as registerOPApplicationQueueRequest: the customer dto, then the queue name.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public applicationInstanceCustomerDto applicationInstanceCustomerDto;

        /// <summary>
        /// The queue name is at Order 1; the response contract has no body members, so nothing
        /// comes back.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 1)]
        public string queueName;
    }

    [MessageContract(WrapperName = "registerOPApplicationInstanceQueueResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class registerOPApplicationInstanceQueueResponse
    {
    }

    [MessageContract(WrapperName = "getUserIdByUserEmailRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getUserIdByUserEmailRequest
    {
        /// <summary>
        /// The e-mail address is sent as plain text in userEmail.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public string userEmail;
    }

    [MessageContract(WrapperName = "getUserIdByUserEmailResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getUserIdByUserEmailResponse
    {
        /// <summary>
        /// The user id comes back as a long; it is 0 if the reply has no return element.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public long @return;
    }

    [MessageContract(WrapperName = "addTunnelRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class addTunnelRequest
    {
        /// <summary>
        /// The field createTunnel has type tunnelCreation; the element is named createTunnel.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public tunnelCreation createTunnel;
    }

    [MessageContract(WrapperName = "addTunnelResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class addTunnelResponse
    {
        /// <summary>
        /// addTunnel's answer, a long.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public long @return;
    }

    [MessageContract(WrapperName = "deleteTunnelRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class deleteTunnelRequest
    {
        /// <summary>
        /// The tunnel to delete, given by its long id.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public long id;
    }

    [MessageContract(WrapperName = "deleteTunnelResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class deleteTunnelResponse
    {
    }

    [MessageContract(WrapperName = "getApplicationInstanceByUriRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getApplicationInstanceByUriRequest
    {
        /// <summary>
        /// The URI to look up, sent as text.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public string uri;
    }

    [MessageContract(WrapperName = "getApplicationInstanceByUriResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getApplicationInstanceByUriResponse
    {
        /// <summary>
        /// One applicationInstanceDto; the queue name and tunnel id lookups return arrays of the
        /// same type.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public applicationInstanceDto @return;
    }

    [MessageContract(WrapperName = "getApplicationInstancesByQueueNameRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getApplicationInstancesByQueueNameRequest
    {
        /// <summary>
        /// The element is named applicationInstance, like the field, although the operation looks
        /// up by queue name.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public string applicationInstance;
    }

    [MessageContract(WrapperName = "getApplicationInstancesByQueueNameResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getApplicationInstancesByQueueNameResponse
    {
        /// <summary>
        /// An array of applicationInstanceDto under return.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public applicationInstanceDto[] @return;
    }

    [MessageContract(WrapperName = "getApplicationInstancesByTunnelIdRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getApplicationInstancesByTunnelIdRequest
    {
        /// <summary>
        /// The tunnel id, as a long element named idTunnel.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public long idTunnel;
    }

    [MessageContract(WrapperName = "getApplicationInstancesByTunnelIdResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getApplicationInstancesByTunnelIdResponse
    {
        /// <summary>
        /// An array answer with the same element type as the queue name lookup.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public applicationInstanceDto[] @return;
    }

    [MessageContract(WrapperName = "getCompanyInfoRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getCompanyInfoRequest
    {
        /// <summary>
        /// The company id, as a long element named id.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public long id;
    }

    [MessageContract(WrapperName = "getCompanyInfoResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getCompanyInfoResponse
    {
        /// <summary>
        /// Returns companyDto, the same type that getCompanyIdRequest sends.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public companyDto @return;
    }

    [MessageContract(WrapperName = "getTunnelForCustomerOpgHostRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getTunnelForCustomerOpgHostRequest
    {
        /// <summary>
        /// The customer id comes first, then the OPG host name.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public long idCustomerOfGalbemex;

        /// <summary>
        /// The host name, as text at Order 1.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 1)]
        public string opgHostName;
    }

    [MessageContract(WrapperName = "getTunnelForCustomerOpgHostResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getTunnelForCustomerOpgHostResponse
    {
        /// <summary>
        /// A single tunnelDto in return.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public tunnelDto @return;
    }

    [MessageContract(WrapperName = "updateTimestampForTunnelsListRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class updateTimestampForTunnelsListRequest
    {
        /// <summary>
        /// An array of long values under the parameter name arg0; the response has no body members.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public long[] arg0;
    }

    [MessageContract(WrapperName = "updateTimestampForTunnelsListResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class updateTimestampForTunnelsListResponse
    {
    }

    [MessageContract(WrapperName = "validateCustomerCallRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class validateCustomerCallRequest
    {
        /// <summary>
        /// A single element, validateCustomerRequest, of the type with the same name.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public validateCustomerRequest validateCustomerRequest;
    }

    [MessageContract(WrapperName = "validateCustomerCallResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class validateCustomerCallResponse
    {
        /// <summary>
        /// validateCustomerResponse inside the validateCustomerCallResponse wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public validateCustomerResponse @return;
    }

    [MessageContract(WrapperName = "uploadCertificateRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class uploadCertificateRequest
    {
        /// <summary>
        /// This is the first of five members; the two longs sit at Order 0 and 4, with the strings
        /// and the bytes between them.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public long odpUserId;

        /// <summary>
        /// The license key is sent as plain text in the body.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 1)]
        public string licenseKey;

        /// <summary>
        /// The application instance URI, at Order 2.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 2)]
        public string applicationInstanceUri;

        /// <summary>
        /// A byte array goes on the wire as base64 text.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 3)]
        public byte[] certificate;

        /// <summary>
        /// The customer id comes last, after the certificate bytes.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 4)]
        public long odpCustomerId;
    }

    [MessageContract(WrapperName = "uploadCertificateResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class uploadCertificateResponse
    {
        /// <summary>
        /// The bool answer is false both when the service says false and when return is absent.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public bool @return;
    }

    [MessageContract(WrapperName = "importOrUpdateCompaniesRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class importOrUpdateCompaniesRequest
    {
        /// <summary>
        /// The field companies has the type companies.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public companies companies;
    }

    [MessageContract(WrapperName = "importOrUpdateCompaniesResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class importOrUpdateCompaniesResponse
    {
        /// <summary>
        /// companiesResponse in return.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public companiesResponse @return;
    }

    [MessageContract(WrapperName = "createOrUpdateUsersAndRolesRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class createOrUpdateUsersAndRolesRequest
    {
        /// <summary>
        /// usersDto goes under the element name users, the same name that updateUserRolesRequest
        /// uses for usersRolesDto.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public usersDto users;
    }

    [MessageContract(WrapperName = "createOrUpdateUsersAndRolesResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class createOrUpdateUsersAndRolesResponse
    {
        /// <summary>
        /// An array of userResponseDto, as for updateUserRoles.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public userResponseDto[] @return;
    }

    [MessageContract(WrapperName = "registerServiceInstanceRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class registerServiceInstanceRequest
    {
        /// <summary>
        /// registerServiceInstance also fills registerOPServiceInstanceRequest; only the wrapper
        /// names differ between the two.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public registerServiceInstance registerServiceInstance;
    }

    [MessageContract(WrapperName = "registerServiceInstanceResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class registerServiceInstanceResponse
    {
    }

    [MessageContract(WrapperName = "deregisterServiceInstanceRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class deregisterServiceInstanceRequest
    {
        /// <summary>
        /// The customer dto comes first, then the service; deregisterOPServiceInstanceRequest has
        /// the same two members.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public applicationInstanceCustomerDto applicationInstanceCustomerDto;

        /// <summary>
        /// serviceDto is at Order 1. This response has no body, while the OP variant returns
        /// deregisterOPServiceResponse.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 1)]
        public serviceDto serviceDto;
    }

    [MessageContract(WrapperName = "deregisterServiceInstanceResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class deregisterServiceInstanceResponse
    {
    }

    [MessageContract(WrapperName = "deregisterOPDataByTunnelIdRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class deregisterOPDataByTunnelIdRequest
    {
        /// <summary>
        /// The tunnel id comes first.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public long idTunnel;

        /// <summary>
        /// The customer id comes second; both ids are longs and are always written.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 1)]
        public long idCustomer;
    }

    [MessageContract(WrapperName = "deregisterOPDataByTunnelIdResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class deregisterOPDataByTunnelIdResponse
    {
    }

    [MessageContract(WrapperName = "hasCustomerAsChildRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class hasCustomerAsChildRequest
    {
        /// <summary>
        /// The customer id, as a long.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public long idCustomer;
    }

    [MessageContract(WrapperName = "hasCustomerAsChildResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class hasCustomerAsChildResponse
    {
        /// <summary>
        /// The bool answer in return.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public bool @return;
    }

    [MessageContract(WrapperName = "getODServicesByCompanyDetailsRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getODServicesByCompanyDetailsRequest
    {
        /// <summary>
        /// This has the same leading member as getODServicesByCompanyIdRequest: the caller's
        /// application type at Order 0.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public string applicationTypeOfCaller;

        /// <summary>
        /// The company is given by its details rather than by its id.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 1)]
        public interInvokeODRequestByCompanyDetails requestByCompanyDetails;
    }

    [MessageContract(WrapperName = "getODServicesByCompanyDetailsResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getODServicesByCompanyDetailsResponse
    {
        /// <summary>
        /// The same interInvokeOD answer as the by-company-id lookup.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public interInvokeOD @return;
    }

    [MessageContract(WrapperName = "getCustomersForUserWithRoleInApplicationTypeRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getCustomersForUserWithRoleInApplicationTypeRequest
    {
        /// <summary>
        /// The user id comes first, then the application type name and the role name.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public long userId;

        /// <summary>
        /// The application type name, at Order 1.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 1)]
        public string applicationTypeName;

        /// <summary>
        /// The role name comes last.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 2)]
        public string roleName;
    }

    [MessageContract(WrapperName = "getCustomersForUserWithRoleInApplicationTypeResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getCustomersForUserWithRoleInApplicationTypeResponse
    {
        /// <summary>
        /// An array of customerOfGalbemexDto in return.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public customerOfGalbemexDto[] @return;
    }

    [MessageContract(WrapperName = "getUriOfRegisteredOPServicesRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getUriOfRegisteredOPServicesRequest
    {
        /// <summary>
        /// The customer id, then the host name, then the version, in that order.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public long idCustomer;

        /// <summary>
        /// The OPG host name, at Order 1.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 1)]
        public string opgHostName;

        /// <summary>
        /// The OPG version, as text at Order 2.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 2)]
        public string opgVersion;
    }

    [MessageContract(WrapperName = "getUriOfRegisteredOPServicesResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getUriOfRegisteredOPServicesResponse
    {
        /// <summary>
        /// The URIs, as an array of strings.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public string[] @return;
    }

    [MessageContract(WrapperName = "getQueueOfRegisteredOPApplicationsRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getQueueOfRegisteredOPApplicationsRequest
    {
        /// <summary>
        /// The same first two members as getUriOfRegisteredOPServicesRequest, without the version.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public long idCustomer;

        /// <summary>
        /// The host name, at Order 1.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 1)]
        public string opgHostName;
    }

    [MessageContract(WrapperName = "getQueueOfRegisteredOPApplicationsResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getQueueOfRegisteredOPApplicationsResponse
    {
        /// <summary>
        /// The queue names, as an array of strings.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public string[] @return;
    }

    [MessageContract(WrapperName = "registerOPApplicationInstanceRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class registerOPApplicationInstanceRequest
    {
        /// <summary>
        /// A single registerApplicationInstance element; the response has no body members.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public registerApplicationInstance registerApplicationInstance;
    }

    [MessageContract(WrapperName = "registerOPApplicationInstanceResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class registerOPApplicationInstanceResponse
    {
    }

    [MessageContract(WrapperName = "getODServiceInstancesByCompanyIdRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getODServiceInstancesByCompanyIdRequest
    {
        /// <summary>
        /// The same two members as getODServicesByCompanyIdRequest, so the same idCompanySpecified
        /// rule applies to requestByCompanyId.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public string applicationTypeOfCaller;

        /// <summary>
        /// The request type is shared with getODServicesByCompanyId; only the answer type differs.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 1)]
        public interInvokeODRequestByCompanyId requestByCompanyId;
    }

    [MessageContract(WrapperName = "getODServiceInstancesByCompanyIdResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getODServiceInstancesByCompanyIdResponse
    {
        /// <summary>
        /// interInvokeODResponse, not interInvokeOD.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public interInvokeODResponse @return;
    }

    [MessageContract(WrapperName = "getCompanyByODMessageRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getCompanyByODMessageRequest
    {
        /// <summary>
        /// messageToODRequest under its own name.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public messageToODRequest messageToODRequest;
    }

    [MessageContract(WrapperName = "getCompanyByODMessageResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class getCompanyByODMessageResponse
    {
        /// <summary>
        /// messageToODResponse in return.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public messageToODResponse @return;
    }

    [MessageContract(WrapperName = "activateODCompanyApplicationRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class activateODCompanyApplicationRequest
    {
        /// <summary>
        /// activateCompanyApplication under its own name.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public activateCompanyApplication activateCompanyApplication;
    }

    [MessageContract(WrapperName = "activateODCompanyApplicationResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class activateODCompanyApplicationResponse
    {
        /// <summary>
        /// activateCompanyApplicationResponse in return.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public activateCompanyApplicationResponse @return;
    }

    [MessageContract(WrapperName = "registerOPServiceInstanceRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class registerOPServiceInstanceRequest
    {
        /// <summary>
        /// The same body as registerServiceInstanceRequest; the response has no members.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public registerServiceInstance registerServiceInstance;
    }

    [MessageContract(WrapperName = "registerOPServiceInstanceResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class registerOPServiceInstanceResponse
    {
    }

    [MessageContract(WrapperName = "deregisterOPServiceInstanceRequest", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class deregisterOPServiceInstanceRequest
    {
        /// <summary>
        /// The customer dto comes first, as in deregisterServiceInstanceRequest.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public applicationInstanceCustomerDto applicationInstanceCustomerDto;

        /// <summary>
        /// serviceDto comes second.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 1)]
        public serviceDto serviceDto;
    }

    [MessageContract(WrapperName = "deregisterOPServiceInstanceResponse", WrapperNamespace = "com.galbemex.odp.ws", IsWrapped = true)]
    public partial class deregisterOPServiceInstanceResponse
    {
        /// <summary>
        /// The OP variant answers with deregisterOPServiceResponse.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public deregisterOPServiceResponse @return;
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class activateCompanyApplication
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class activateCompanyApplicationResponse
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class applicationInstanceCustomerDto
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class applicationInstanceDto
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class applicationInstanceMessageTypeIdentifier
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class companies
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class companiesResponse
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class companyDto
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class companyDto1
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class createCompany
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class createCompanyResponse
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class customerIfUserHasAdminRoleRequest
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class customerOfGalbemexDto
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class deregisterOPServiceResponse
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class interInvokeODRequestByCompanyDetails
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class interInvokeODResponse
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class invokeOD
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class invokeODRequest
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class invokeOPRequest
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class messageToODRequest
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class messageToODResponse
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class opCompanyDetails
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class registerApplicationInstance
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class registerServiceInstance
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class routeDestination
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class routeRequest
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class serviceDto
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class serviceInstanceOpDto
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class tunnelCreation
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class tunnelDto
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class userResponseDto
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class usersDto
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class usersRolesDto
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class validateCustomerRequest
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class validateCustomerResponse
    {
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class interInvokeODRequestByCompanyId
    {
        /// <summary>
        /// Unqualified means the element carries no namespace, matching the unqualified body
        /// members. Every serialized member here has an Order, and XmlSerializer rejects a type
        /// where only some members do, so a new member needs one too.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public string applicationTypeName { get; set; }

        /// <summary>
        /// This is written only while idCompanySpecified is true; otherwise the company id is left
        /// out of the request.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public long idCompany { get; set; }

        /// <summary>
        /// XmlSerializer pairs this flag with idCompany by its name. While it is false, idCompany
        /// is not written; when reading, it is set to true if the element is present. It starts
        /// false, so a caller sending an id must set it to true.
        /// </summary>
        [XmlIgnore]
        public bool idCompanySpecified { get; set; }

        /// <summary>
        /// The service release name, at Order 2, after the company id.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public string serviceReleaseName { get; set; }

        /// <summary>
        /// The service type name comes last.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
        public string serviceTypeName { get; set; }
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class interInvokeOD
    {
        /// <summary>
        /// The int error code; a reply without it leaves 0.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public int errorCode { get; set; }

        /// <summary>
        /// The error text that accompanies the code.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public string errorMessage { get; set; }

        /// <summary>
        /// XmlElement on an array writes each entry as its own serviceInstanceList element, with no
        /// enclosing list element. IsNullable writes a null entry as xsi:nil.
        /// </summary>
        [XmlElement("serviceInstanceList", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 2)]
        public serviceInstanceOdDto[] serviceInstanceList { get; set; }
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class serviceInstanceOdDto
    {
        /// <summary>
        /// Each list entry carries one URI, as an unqualified uri element.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string uri { get; set; }
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class ssoIntegrationMessage
    {
    }

    /// <summary>
    /// The service's fault detail.
    /// </summary>
    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class IntegrationException
    {
        /// <summary>
        /// The fault message, as an unqualified message element.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string message { get; set; }
    }

    [XmlType(Namespace = "com.galbemex.odp.ws")]
    public partial class UserImportException
    {
        /// <summary>
        /// The same single message member as IntegrationException.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string message { get; set; }
    }
}
