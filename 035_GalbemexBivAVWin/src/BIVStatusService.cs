/*
 * Looks up the statuses stored under one id. The certificate, settings and id must all be
 * non-null. A ServiceFactory is built from the settings and client certificate and supplies the
 * status service for this one call.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using TStatus = Galbemex.Biv.StatusService.Status;

namespace Galbemex.Biv.AVWin
{
    public sealed class BIVStatusService
    {
        public IEnumerable<TStatus> GetStatusesById(X509Certificate2 clientCertificate, ConnectionSettings connectionSettings, string id)
        {
            if (clientCertificate == null) throw new ArgumentNullException("clientCertificate");
            if (connectionSettings == null) throw new ArgumentNullException("connectionSettings");
            if (id == null) throw new ArgumentNullException("id");

            // Both objects are disposed when the method returns. The returned sequence is whatever
            // the service handed back.
            using (ServiceFactory factory = new ServiceFactory(connectionSettings, clientCertificate))
            using (Galbemex.Biv.StatusService.IStatusService service = factory.CreateStatusService())
            {
                return service.GetStatusesById(id);
            }
        }
    }
}
