using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace Galbemex.FinancialOverview.GalbemexOnline
{
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PortalSoapClient : System.ServiceModel.ClientBase<Galbemex.FinancialOverview.GalbemexOnline.PortalSoap>, Galbemex.FinancialOverview.GalbemexOnline.PortalSoap {
        
        public PortalSoapClient() {
        }
        
        public PortalSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PortalSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PortalSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PortalSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string GetRelatedCustomers(string userName, string password) {
            return base.Channel.GetRelatedCustomers(userName, password);
        }
        
        public System.Threading.Tasks.Task<string> GetRelatedCustomersAsync(string userName, string password) {
            return base.Channel.GetRelatedCustomersAsync(userName, password);
        }
        
        public Galbemex.FinancialOverview.GalbemexOnline.GetRelatedCustomersOrgNoResponse GetRelatedCustomersOrgNo(Galbemex.FinancialOverview.GalbemexOnline.GetRelatedCustomersOrgNoRequest request) {
            return base.Channel.GetRelatedCustomersOrgNo(request);
        }
        
        public System.Threading.Tasks.Task<Galbemex.FinancialOverview.GalbemexOnline.GetRelatedCustomersOrgNoResponse> GetRelatedCustomersOrgNoAsync(Galbemex.FinancialOverview.GalbemexOnline.GetRelatedCustomersOrgNoRequest request) {
            return base.Channel.GetRelatedCustomersOrgNoAsync(request);
        }
        
        public string ManageUsers(string userName, string password, string customerId, string xmlUsers) {
            return base.Channel.ManageUsers(userName, password, customerId, xmlUsers);
        }
        
        public System.Threading.Tasks.Task<string> ManageUsersAsync(string userName, string password, string customerId, string xmlUsers) {
            return base.Channel.ManageUsersAsync(userName, password, customerId, xmlUsers);
        }
    }
}
