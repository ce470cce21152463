using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace Galbemex.FinancialOverview.GalbemexOnline
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace = "http://portal.teldalin.se/", ConfigurationName = "GalbemexOnline.PortalSoap")]
    public interface PortalSoap
    {
        [OperationContractAttribute(Action = "http://portal.teldalin.se/GetRelatedCustomers", ReplyAction = "*")]
        [XmlSerializerFormatAttribute(SupportFaults = true)]
        string GetRelatedCustomers(string userName, string password);

        [OperationContractAttribute(Action = "http://portal.teldalin.se/GetRelatedCustomers", ReplyAction = "*")]
        Task<string> GetRelatedCustomersAsync(string userName, string password);

        [OperationContractAttribute(Action = "http://portal.teldalin.se/GetRelatedCustomersOrgNo", ReplyAction = "*")]
        [XmlSerializerFormatAttribute(SupportFaults = true)]
        GetRelatedCustomersOrgNoResponse GetRelatedCustomersOrgNo(GetRelatedCustomersOrgNoRequest request);

        [OperationContractAttribute(Action = "http://portal.teldalin.se/GetRelatedCustomersOrgNo", ReplyAction = "*")]
        Task<GetRelatedCustomersOrgNoResponse> GetRelatedCustomersOrgNoAsync(GetRelatedCustomersOrgNoRequest request);

        [OperationContractAttribute(Action = "http://portal.teldalin.se/ManageUsers", ReplyAction = "*")]
        [XmlSerializerFormatAttribute(SupportFaults = true)]
        string ManageUsers(string userName, string password, string customerId, string xmlUsers);

        [OperationContractAttribute(Action = "http://portal.teldalin.se/ManageUsers", ReplyAction = "*")]
        Task<string> ManageUsersAsync(string userName, string password, string customerId, string xmlUsers);
    }
}
