using System;
using System.ServiceModel;
using System.Threading.Tasks;
using System.CodeDom.Compiler;
using Galbemex.Services.OPGateway.Shared;


[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public class OPGatewayServiceClient : System.ServiceModel.ClientBase<Galbemex.Services.OPGateway.Shared.IOPGateway>, Galbemex.Services.OPGateway.Shared.IOPGateway {
    public OPGatewayServiceClient() {
    }
    
    public OPGatewayServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public OPGatewayServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public OPGatewayServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public OPGatewayServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }

    public async Task<Galbemex.Services.OPGateway.Shared.DataResponse> InvokeOD(Galbemex.Services.OPGateway.Shared.ODDataRequest request) {
        return await base.Channel.InvokeOD(request);
    }

    public Galbemex.Services.OPGateway.Shared.GetProvisioningDataResponse GetProvisioning(Galbemex.Services.OPGateway.Shared.GetProvisioningDataRequest provisioningDataRequest) {
        return base.Channel.GetProvisioning(provisioningDataRequest);
    }

    public Galbemex.Services.OPGateway.Shared.OPGInfoResponse GetOPGInfo(Galbemex.Services.OPGateway.Shared.OPGInfoRequest request) {
        return base.Channel.GetOPGInfo(request);
    }

    public Galbemex.Services.OPGateway.Shared.TunnelMigrateResponse MigrateTunnel(Galbemex.Services.OPGateway.Shared.TunnelMigrateRequest request) {
        return base.Channel.MigrateTunnel(request);
    }
}
