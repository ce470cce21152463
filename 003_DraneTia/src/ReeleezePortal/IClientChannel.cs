/*
 * Declares a disposable holder that exposes a typed service alongside its WCF channel
 * communication state.
 */
namespace DraneTia.ReeleezeePortal {
    using System;
    
    
    public interface IClientChannel<TService> : System.IDisposable {
        
        TService Service {
            get;
        }
        System.ServiceModel.CommunicationState State { get; }
    }
}
