using System;
using System.Collections.Generic;
using System.Threading;
using Galbemex.Business.DAL.Client;
using Galbemex.Business.DAL.CRUD;
using Galbemex.Business.DAL.Entities;
using Galbemex.BusinessModel.Meta;
using Galbemex.BusinessServices.Client;
using Galbemex.BusinessServices.Generic;
using Galbemex.BusinessServices.Wrapper;

namespace Galbemex.Business.DAL
{
    /// <summary>
    /// The DAL's access to one company of a business-server site: a signed-in GenericService
    /// client (endpoint configuration "GenericService") and a CRUD object per entity. The business
    /// server holds the database connection, so the SQL location, databases, custom connection
    /// string and the recursive flag of the synchronizer's settings are taken and not used here.
    /// </summary>
    public class GalbemexBusinessAccess
    {
        public const string EndpointConfigurationName = "GenericService";

        private Timer pollTimer;
        private DateTime lastPoll = DateTime.Now;

        public GalbemexBusinessAccess(string siteId, string userName, string password, int customerId, string sqlLocation, string sqlInstance, string dbCustomer, string customSQLConnectionString, bool systemRecursive)
            : this(siteId, userName, password, customerId, sqlLocation, sqlInstance, dbCustomer, customSQLConnectionString, systemRecursive, false)
        {
        }

        public GalbemexBusinessAccess(string siteId, string userName, string password, int customerId, string sqlLocation, string sqlInstance, string dbCustomer, string customSQLConnectionString, bool systemRecursive, bool useSolId)
            : this(GetClient(siteId, userName, password, customerId, false, useSolId, null, null))
        {
        }

        public GalbemexBusinessAccess(ExtendedGenericServiceClient client)
        {
            Client = client;
            AppointmentCrud = new GalbemexAppointmentCRUD(client);
            AssociateCrud = new GalbemexAssociateCRUD(client);
            ContactPersonCrud = new GalbemexContactPersonCRUD(client);
            EMailDocumentCrud = new GalbemexEMailDocumentCRUD(client);
            ProductsCrud = new GalbemexProductsCRUD(client);
        }

        /// <summary>The business model read by GetModel, once per process.</summary>
        public static Model Model { get; private set; }

        public ExtendedGenericServiceClient Client { get; private set; }

        public GalbemexAppointmentCRUD AppointmentCrud { get; private set; }

        public GalbemexAssociateCRUD AssociateCrud { get; private set; }

        public GalbemexContactPersonCRUD ContactPersonCrud { get; private set; }

        public GalbemexEMailDocumentCRUD EMailDocumentCrud { get; private set; }

        public GalbemexProductsCRUD ProductsCrud { get; private set; }

        /// <summary>Raised for each appointment the business server reports changed since the last poll.</summary>
        public event EventHandler<EventMessage> EventMessageReceived;

        /// <summary>
        /// A client for the company (customer id) of the site. With impersonation and a system user,
        /// the client signs in as the system user and makes its requests for the user; otherwise it
        /// signs in as the user. The useSolId flag is taken and changes nothing in the
        /// requests this DAL makes.
        /// </summary>
        public static ExtendedGenericServiceClient GetClient(string siteId, string username, string password, int customerId, bool useImpersonation, bool useSolId, string systemUserName, string systemUserPassword)
        {
            bool impersonate = useImpersonation && !string.IsNullOrEmpty(systemUserName);
            var client = new ExtendedGenericServiceClient(EndpointConfigurationName)
            {
                UserName = impersonate ? username : null,
                CompanyNo = customerId
            };
            new Credentials(siteId, impersonate ? systemUserName : username, impersonate ? systemUserPassword : password).Apply(client.ClientCredentials);
            return client;
        }

        /// <summary>Reads the business model through the client; a refused sign-in throws.</summary>
        public static Model GetModel(ExtendedGenericServiceClient client)
        {
            var builder = new RequestBuilder();
            builder.AddContext();
            var reader = builder.Dispatch(client);
            if (!reader.Succeeded)
            {
                throw new InvalidOperationException("Cannot read the business model: " + Message.ConcatenateMessages(reader.Messages));
            }
            Model = reader.Model;
            return Model;
        }

        /// <summary>Polls for changes every interval, from the first call on.</summary>
        public void StartPolling(TimeSpan interval)
        {
            if (pollTimer == null)
            {
                pollTimer = new Timer(_ => PollChanges(), null, interval, interval);
            }
        }

        /// <summary>
        /// Reports the appointments changed since the last successful poll (to the minute) as
        /// event messages.
        /// </summary>
        public void PollChanges()
        {
            var now = DateTime.Now;
            var since = lastPoll.AddSeconds(-lastPoll.Second);
            var changed = new List<Appointment>();
            if (!AppointmentCrud.ReadChanged(changed, since, now).IsOk)
            {
                return;
            }
            lastPoll = now;
            foreach (var appointment in changed)
            {
                if (DateTimeToGalbemexIntsHelper.GetDateTime(appointment.ChangedDate, appointment.ChangedTime) >= since && EventMessageReceived != null)
                {
                    EventMessageReceived(this, new EventMessage
                    {
                        EntityType = typeof(Appointment).Name,
                        Key = appointment.AppointmentNo,
                        AssociateKey = appointment.AppointmentAssociateNo,
                        ChangedDate = appointment.ChangedDate,
                        ChangedTime = appointment.ChangedTime
                    });
                }
            }
        }
    }
}
