/*
 * Sends one delivery request and returns its response. All three arguments must be non-null. A
 * ServiceFactory built from the settings and client certificate supplies the delivery service.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using TDelivery = Galbemex.Biv.DeliveryService.DeliveryResponse;
using TRequest = Galbemex.Biv.DeliveryService.DeliveryRequest;

namespace Galbemex.Biv.AVWin
{
    public sealed class BIVDeliveryService
    {
        public TDelivery Deliver(X509Certificate2 clientCertificate, ConnectionSettings connectionSettings,
            TRequest deliveryRequest)
        {
            if (clientCertificate == null) throw new ArgumentNullException("clientCertificate");
            if (connectionSettings == null) throw new ArgumentNullException("connectionSettings");
            if (deliveryRequest == null) throw new ArgumentNullException("deliveryRequest");

            // Factory and service live only for this call. Both using blocks dispose them after
            // the response is returned, so no connection outlives Deliver.
            using (ServiceFactory factory = new ServiceFactory(connectionSettings, clientCertificate))
            using (Galbemex.Biv.DeliveryService.IDeliveryService service = factory.CreateDeliveryService())
            {
                return service.Deliver(deliveryRequest);
            }
        }
    }
}
