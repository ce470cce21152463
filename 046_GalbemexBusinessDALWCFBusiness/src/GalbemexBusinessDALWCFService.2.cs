/*
 * Exposes a WCF service over a Galbemex Business data-access object (`vbaccess`), with create,
 * read, update and delete calls for appointments, associates, contact persons, e-mail documents
 * and products, plus calls into an event message queue. The service runs as a single instance with
 * single concurrency, so the constructor runs once and every call after it shares the same fields,
 * one call at a time. The constructor sets up logging, reads the app settings, checks the license,
 * builds the data-access object and hands it, together with a shared `EventCancelationQueue`, to
 * the queue handler. Each create call and `AppointmentUpdate` add the entity they write to that
 * cancellation queue, which the queue handler also holds. Operations catch their own exceptions,
 * log them, and return an ERROR `Result`, null, false or -1 rather than throwing back to the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Galbemex.Business.DAL.CRUD;
using Galbemex.Business.DAL.Entities;
using System.Configuration;
using System.IO;
using Galbemex.Licensing.Client;
using LorvoNo.Connector.Logging;

namespace Galbemex.Business.DAL.WCF.Business
{
    /// <summary>
    /// These attributes declare the entity types the serializer must know for this service's
    /// operations. InstanceContextMode.Single keeps one service object for all callers, and
    /// ConcurrencyMode.Single lets only one call run at a time.
    /// </summary>
    [ServiceKnownType(typeof(EMailDocument))]
    [ServiceKnownType(typeof(Result))]
    [ServiceKnownType(typeof(EventMessage))]
    [ServiceKnownType(typeof(Appointment))]
    [ServiceKnownType(typeof(Associate))]
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class GalbemexBusinessDALWCFService : IGalbemexBusinessDALWCFService
    {
        /// <summary>
        /// Created once in the constructor and used by every data operation. If the constructor
        /// throws, the service is never created, so no operation runs with this field unset.
        /// </summary>
        private GalbemexBusinessAccess vbaccess;
        /// <summary>
        /// Built from `vbaccess` and `cancellation`. It backs the three EventQueue operations.
        /// </summary>
        private EventMessageQueueHandler queue;
        /// <summary>
        /// When non-empty, `ProductReadAll` returns a single synthetic product with this number
        /// instead of reading products from the database.
        /// </summary>
        private string defaultProduct;

        /// <summary>
        /// Initialised at its declaration rather than in the constructor body, so it already exists
        /// when the constructor passes it to the queue handler. The create methods lock on its
        /// SharedLock and add entities to it.
        /// </summary>
        private EventCancelationQueue cancellation = new EventCancelationQueue();

        //Licensing
        private int clientId;
        /// <summary>
        /// The license activation key and sync type are read from config before `CheckLicense`
        /// runs, because that method reads these fields rather than taking parameters.
        /// </summary>
        private string activation;
        private string syncType;

        /// <summary>
        /// The steps run in a fixed order. Logging comes first so later failures are recorded. The
        /// license check comes before the data-access object and handlers are created, so an
        /// invalid license stops start-up before any of them exist. Any exception is logged at
        /// FATAL and rethrown, so the host gets no service instance.
        /// </summary>
        public GalbemexBusinessDALWCFService()
        {
            InitializeLogging();

            try
            {
                Logger.Log(LoggingLevel.INFO, "Galbemex Business Exchange Sync DAL loading...");

                string siteId = ConfigurationManager.AppSettings["VBExchangeSyncSiteId"];
                string userName = ConfigurationManager.AppSettings["VBExchangeSyncUserName"];
                string password = ConfigurationManager.AppSettings["VBExchangeSyncPassword"];
                // int.Parse throws on a missing or non-numeric customer id. That exception reaches
                // the outer catch and aborts start-up, unlike the license customer id below.
                int customerId = int.Parse(ConfigurationManager.AppSettings["VBExchangeSyncCustomerId"]);

                string sqlLocation = ConfigurationManager.AppSettings["VBExchangeSyncSQLLocation"];
                string catalogDB = ConfigurationManager.AppSettings["VBExchangeSyncCatalogDB"];
                string customerDB = ConfigurationManager.AppSettings["VBExchangeSyncCustomerDB"];
                string customSQLConnectionString = ConfigurationManager.AppSettings["VBExchangeSyncCustomSQLConnectionString"];

                // Always false here, so the data-access object is always created writable.
                bool readonlyMode = false;

                // A missing key makes the AppSettings indexer return null, which leaves
                // `defaultProduct` null. `ProductReadAll` then reads the real product list.
                try
                {
                    defaultProduct = ConfigurationManager.AppSettings["VBExchangeSyncDefaultProduct"];
                }
                catch (Exception)
                {
                }

                syncType = ConfigurationManager.AppSettings["VBExchangeSyncLicenseSyncType"];
                activation = ConfigurationManager.AppSettings["VBExchangeSyncLicenseActivationKey"];
                // TryParse never throws. A missing or non-numeric value leaves `clientId` at 0,
                // which is then passed on to license activation.
                int.TryParse(ConfigurationManager.AppSettings["VBExchangeSyncLicenseCustomerID"], out clientId);

                // Its true return is ignored. Only the exception it throws on a failed activation
                // or check matters, and that exception aborts the constructor.
                CheckLicense();

                Logger.Log(LoggingLevel.INFO, "\tConfig loaded!");

                // `readonlyMode` is passed alongside the connection settings read above. This
                // object is the single data-access instance shared by all later operations and
                // handlers.
                vbaccess = new GalbemexBusinessAccess(
                    siteId,
                    userName,
                    password,
                    customerId,
                    sqlLocation,
                    catalogDB,
                    customerDB,
                    customSQLConnectionString,
                    readonlyMode);

                Logger.Log(LoggingLevel.INFO, "\tGalbemex Business DAL Loaded!");

                // The debug and logger handlers are held only in locals and are not stored in
                // fields. This constructor uses them only by constructing them with `vbaccess`.
                EventMessageDebugHandler debugger = new EventMessageDebugHandler(vbaccess);

                Logger.Log(LoggingLevel.INFO, "\tEvent messages debug handler loaded!");

                EventMessageLoggerHandler logger = new EventMessageLoggerHandler(vbaccess);

                Logger.Log(LoggingLevel.INFO, "\tEvent messages logger handler loaded!");

                // The queue gets the same `cancellation` instance that the create methods add to.
                // This is how entities written through this service are passed on to the queue.
                queue = new EventMessageQueueHandler(vbaccess, cancellation);

                Logger.Log(LoggingLevel.INFO, "\tEvent messages queue handler loaded!");

                Logger.Log(LoggingLevel.INFO, "Galbemex Business Exchange Sync DAL loaded! Ready for processing requests ;-)");
            }
            catch (Exception ex)
            {
                Logger.Log(LoggingLevel.FATAL, "FATAL ERROR DURING INITIALIZATION GALBEMEX BUSINESS DAL, Tearing down process");
                Logger.LogMethodName(LoggingLevel.FATAL, ex);
                // The exception is rethrown after logging, so construction fails and the host
                // cannot serve requests without a working data-access object.
                throw ex;
            }
        }

        /// <summary>
        /// Uses a per-user local application data folder as the license repository and creates it
        /// if it is missing. Activation runs first, then the check. Either failure throws an
        /// ApplicationException carrying the failure reason and result type, so the method only
        /// ever returns true.
        /// </summary>
        private bool CheckLicense()
        {
            string licenseRepository = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
              "Lorvono Galbemex Business Exchange Synchronizer EWS");

            if (!Directory.Exists(licenseRepository))
            {
                Directory.CreateDirectory(licenseRepository);
            }

            var client = new ClientLibrary(licenseRepository);

            // Activation and the later check both pass the id from `GetApplicationInstanceId`,
            // built from the machine name, so both identify this machine in the same way.
            var license = client.ActivateLicense("Lorvono", GetApplicationInstanceId("VbusExchangeSync"),
                "1.5,0", clientId, activation, 1001);

            if (license.Result)
            {
                Logger.Log(LoggingLevel.INFO, "[LICENSE INFO]: License activated");
            }
            else
            {
                throw new ApplicationException("License invalid, contact support. Do not remove the application to preserve synchronisation state! :: " + license.FailureReason + ", result type " + license.ResultType);
            }

            // The check runs only after activation succeeded, and asks for the license type
            // configured in `syncType`.
            var licenseCheck = client.CheckLicense("Lorvono", GetApplicationInstanceId("VbusExchangeSync"), syncType);

            if (licenseCheck.Result)
            {
                Logger.Log(LoggingLevel.INFO, "[LICENSE INFO]: License granted");
            }
            else
            {
                throw new ApplicationException("License invalid, contact support. Do not remove the application to preserve synchronisation state! :: " + licenseCheck.FailureReason + ", result type " + licenseCheck.ResultType);
            }

            return true;
        }

        /// <summary>
        /// Joins the machine name, a fixed domain suffix, a colon and the application name. For
        /// example, machine "SRV01" gives "SRV01.Lorvono.Com:VbusExchangeSync".
        /// </summary>
        private string GetApplicationInstanceId(string applicationName)
        {
            return Environment.MachineName + ".Lorvono.Com:" + applicationName;
        }

        /// <summary>
        /// The event log sink is enabled before anything can fail, so the outer catch can still
        /// record a failure. A missing or unknown level, or a missing or non-boolean log-to-file
        /// setting, lands in the outer catch. That catch sets the threshold to WARN and leaves the
        /// file sink's enabled state as it was.
        /// </summary>
        private static void InitializeLogging()
        {
            Logger.GetSink<EventLogLoggerSink>().Enabled = true;

            try
            {
                // Parsing ignores case, so a setting of "info" selects LoggingLevel.INFO. A null
                // or unknown value throws and skips the file sink lines below.
                Logger.LogMessagesAboveOrEqualToLevel = (LoggingLevel)Enum.Parse(typeof(LoggingLevel), ConfigurationManager.AppSettings["VBExchangeSyncLoggingLevel"], true);

                try
                {
                    // This is the same folder `CheckLicense` uses as its license repository, so
                    // log files and license data sit side by side.
                    var recordTempPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Lorvono Galbemex Business Exchange Synchronizer EWS");
                    if (!Directory.Exists(recordTempPath))
                    {
                        Directory.CreateDirectory(recordTempPath);
                    }

                    Logger.GetSink<FileLoggerSink>().SetDirectory(recordTempPath);
                }
                catch (Exception) { }

                Logger.GetSink<FileLoggerSink>().Enabled = bool.Parse(ConfigurationManager.AppSettings["VBExchangeSyncLogToFile"]);
            }
            catch (Exception ex)
            {
                // If the level parsed but the file flag failed, this still replaces the parsed
                // level with WARN.
                Logger.LogMessagesAboveOrEqualToLevel = LoggingLevel.WARN;
                Logger.LogMethodName(LoggingLevel.FATAL, "failed to initialize logging from app.config: " + ex.Message);
            }
        }

        #region Appointment

        /// <summary>
        /// The create and the registration in the cancellation queue run under the SharedLock, so
        /// other code locking the same object cannot run between them. The appointment is
        /// registered whatever the create result is. Any exception yields an ERROR result.
        /// </summary>
        public Result AppointmentCreate(Appointment appointment)
        {
            try
            {
                Result result;

                // The lock is released only after the result is logged. Everything inside the
                // block runs as one step for other holders of the lock.
                lock (cancellation.SharedLock)
                {
                    Logger.LogMethodName(LoggingLevel.INFO, "Created: " + appointment);
                    result = vbaccess.AppointmentCrud.Create(appointment);

                    //the appointment is created by this proxy, skip the incoming events related the the created appointment
                    cancellation.Add(appointment);

                    Logger.LogMethodName(LoggingLevel.INFO, "Result: " + result);
                }
                return result;
            }
            catch (Exception ex)
            {
                Logger.LogMethodName(LoggingLevel.ERROR, ex);
                return new Result(Galbemex.Business.DAL.Data.Status.ERROR);
            }
        }

        /// <summary>
        /// Builds a key object from the appointment number and associate number. Read fills that
        /// same object in place, and on success that object is returned. A failed read or an
        /// exception returns null.
        /// </summary>
        public Appointment AppointmentRead(int id, int assId)
        {
            try
            {
                Appointment app = new Appointment();
                app.AppointmentNo = id;
                app.AppointmentAssociateNo = assId;
                Result result = vbaccess.AppointmentCrud.Read(app);
                if (result.IsOk)
                {
                    Logger.LogMethodName(LoggingLevel.INFO, "Reading appointment [SUCCES]: " + app);
                    return app;
                }
                Logger.LogMethodName(LoggingLevel.INFO, "Reading appointment [FAILURE]: " + app + ", Result: " + result);
                return null;
            }
            catch (Exception ex)
            {
                Logger.LogMethodName(LoggingLevel.ERROR, ex);
                return null;
            }
        }

        /// <summary>
        /// The list is filled by Read. Null means failure, while an empty list is a successful read
        /// with no matches, so callers can tell the two apart.
        /// </summary>
        public IList<Appointment> AppointmentReadRangeFromDates(DateTime minDate, DateTime maxDate)
        {
            try
            {
                List<Appointment> appointments = new List<Appointment>();
                Result result = vbaccess.AppointmentCrud.Read(appointments, minDate, maxDate);
                if (result.IsOk)
                {
                    Logger.LogMethodName(LoggingLevel.INFO, "Reading appointments (date range) [SUCCES]: " + minDate.ToString() + " - " + maxDate.ToString() + " count: " + appointments.Count);
                    return appointments;
                }
                Logger.LogMethodName(LoggingLevel.INFO, "Reading appointments (date range) [FAILURE]: " + minDate.ToString() + " - " + maxDate.ToString() + ", Result: " + result);
                return null;
            }
            catch (Exception ex)
            {
                Logger.LogMethodName(LoggingLevel.ERROR, ex);
                return null;
            }
        }

        /// <summary>
        /// Works like the date-range read, but also passes the associate id to Read to narrow the
        /// result. Failure and exceptions return null.
        /// </summary>
        public IList<Appointment> AppointmentReadRangeFromDatesWithAssociateId(int associateId, DateTime minDate, DateTime maxDate)
        {
            try
            {
                List<Appointment> appointments = new List<Appointment>();
                Result result = vbaccess.AppointmentCrud.Read(appointments, associateId, minDate, maxDate);
                if (result.IsOk)
                {
                    Logger.LogMethodName(LoggingLevel.INFO, "Reading appointments (date range + associate) [SUCCES]: " + associateId + "=id [] " + minDate.ToString() + " - " + maxDate.ToString() + " count: " + appointments.Count);
                    return appointments;
                }
                Logger.LogMethodName(LoggingLevel.INFO, "Reading appointments (date range + associate) [FAILURE]: " + associateId + "=id [] " + minDate.ToString() + " - " + maxDate.ToString() + ", Result: " + result);
                return null;
            }
            catch (Exception ex)
            {
                Logger.LogMethodName(LoggingLevel.ERROR, ex);
                return null;
            }
        }

        /// <summary>
        /// Calls ReadChanged instead of Read, so the date range applies to the change query. The
        /// list-or-null contract is the same as the date-range reads.
        /// </summary>
        public IList<Appointment> AppointmentReadChangeRange(DateTime minDate, DateTime maxDate)
        {
            try
            {
                List<Appointment> appointments = new List<Appointment>();
                Result result = vbaccess.AppointmentCrud.ReadChanged(appointments, minDate, maxDate);
                if (result.IsOk)
                {
                    Logger.LogMethodName(LoggingLevel.INFO, "Reading appointments (changed date range) [SUCCES]: " + minDate.ToString() + " - " + maxDate.ToString() + " count: " + appointments.Count);
                    return appointments;
                }
                Logger.LogMethodName(LoggingLevel.INFO, "Reading appointments (changed date range) [FAILURE]: " + minDate.ToString() + " - " + maxDate.ToString() + ", Result: " + result);
                return null;
            }
            catch (Exception ex)
            {
                Logger.LogMethodName(LoggingLevel.ERROR, ex);
                return null;
            }
        }

        /// <summary>
        /// Applies the change-range query to a single associate. Failure and exceptions return
        /// null.
        /// </summary>
        public IList<Appointment> AppointmentReadChangeRangeWithAssociateId(int associateId, DateTime minDate, DateTime maxDate)
        {
            try
            {
                List<Appointment> appointments = new List<Appointment>();
                Result result = vbaccess.AppointmentCrud.ReadChanged(appointments, associateId, minDate, maxDate);
                if (result.IsOk)
                {
                    Logger.LogMethodName(LoggingLevel.INFO, "Reading appointments (changed date range) [SUCCES]: " + associateId + "=id [] " + minDate.ToString() + " - " + maxDate.ToString() + " count: " + appointments.Count);
                    return appointments;
                }
                Logger.LogMethodName(LoggingLevel.INFO, "Reading appointments (changed date range) [FAILURE]: " + associateId + "=id [] " + minDate.ToString() + " - " + maxDate.ToString() + ", Result: " + result);
                return null;
            }
            catch (Exception ex)
            {
                Logger.LogMethodName(LoggingLevel.ERROR, ex);
                return null;
            }
        }

        /// <summary>
        /// Returns every appointment Read can supply, or null on failure or exception.
        /// </summary>
        public IList<Appointment> AppointmentReadAll()
        {
            try
            {
                List<Appointment> appointments = new List<Appointment>();
                Result result = vbaccess.AppointmentCrud.ReadAll(appointments);
                if (result.IsOk)
                {
                    Logger.LogMethodName(LoggingLevel.INFO, "Reading appointments (ALL) [SUCCES]: count: " + appointments.Count);
                    return appointments;
                }
                Logger.LogMethodName(LoggingLevel.INFO, "Reading appointments (ALL) [FAILURE]: Result: " + result);
                return null;
            }
            catch (Exception ex)
            {
                Logger.LogMethodName(LoggingLevel.ERROR, ex);
                return null;
            }
        }

        /// <summary>
        /// Unlike the create methods, the appointment is added to the cancellation queue before the
        /// update and without taking SharedLock. It stays registered even if the update fails or
        /// throws.
        /// </summary>
        public Result AppointmentUpdate(Appointment appointment)
        {
            try
            {
                Logger.LogMethodName(LoggingLevel.INFO, "Update appointment: " + appointment);

                cancellation.Add(appointment);

                Result result = vbaccess.AppointmentCrud.Update(appointment);

                Logger.LogMethodName(LoggingLevel.INFO, "Update appointment [RESULT]: Result: " + result);
                return result;
            }
            catch (Exception ex)
            {
                Logger.LogMethodName(LoggingLevel.ERROR, ex);
                return new Result(Galbemex.Business.DAL.Data.Status.ERROR);
            }
        }

        /// <summary>
        /// Delete does not register the appointment in the cancellation queue.
        /// </summary>
        public Result AppointmentDelete(Appointment appointment)
        {
            try
            {
                Logger.LogMethodName(LoggingLevel.INFO, "Delete appointment: " + appointment);
                Result result = vbaccess.AppointmentCrud.Delete(appointment);
                Logger.LogMethodName(LoggingLevel.INFO, "Delete appointment [RESULT]: Result: " + result);
                return result;
            }
            catch (Exception ex)
            {
                Logger.LogMethodName(LoggingLevel.ERROR, ex);
                return new Result(Galbemex.Business.DAL.Data.Status.ERROR);
            }
        }

        #endregion

        #region Associate

        /// <summary>
        /// Follows the same pattern as `AppointmentCreate`: create and register under SharedLock,
        /// with registration regardless of the create result.
        /// </summary>
        public Result AssociateCreate(Associate contact)
        {
            try
            {
                Result result;

                lock (cancellation.SharedLock)
                {
                    Logger.LogMethodName(LoggingLevel.INFO, "Created: " + contact);
                    result = vbaccess.AssociateCrud.Create(contact);

                    //the associate is created by this proxy, skip the incoming events related the the created associate
                    cancellation.Add(contact);

                    Logger.LogMethodName(LoggingLevel.INFO, "Result: " + result);
                }

                return result;
            }
            catch (Exception ex)
            {
                Logger.LogMethodName(LoggingLevel.ERROR, ex);
                return new Result(Galbemex.Business.DAL.Data.Status.ERROR);
            }
        }

        /// <summary>
        /// The key object carries only SoId. Read fills it in place, and it is returned on success,
        /// or null on failure or exception.
        /// </summary>
        public Associate AssociateRead(int id)
        {
            try
            {
                Associate app = new Associate();
                app.SoId = id;
                Result result = vbaccess.AssociateCrud.Read(app);
                if (result.IsOk)
                {
                    Logger.LogMethodName(LoggingLevel.INFO, "Reading contact [SUCCES]: " + app);
                    return app;
                }
                Logger.LogMethodName(LoggingLevel.INFO, "Reading contact [FAILURE]: " + app + ", Result: " + result);
                return null;
            }
            catch (Exception ex)
            {
                Logger.LogMethodName(LoggingLevel.ERROR, ex);
                return null;
            }
        }

        /// <summary>
        /// The list is filled by ReadAll, and null is returned on failure or exception.
        /// </summary>
        public IList<Associate> AssociateReadAll()
        {
            try
            {
                List<Associate> appointments = new List<Associate>();
                Result result = vbaccess.AssociateCrud.ReadAll(appointments);
                if (result.IsOk)
                {
                    Logger.LogMethodName(LoggingLevel.INFO, "Reading contacts (ALL) [SUCCES]: count: " + appointments.Count);
                    return appointments;
                }
                Logger.LogMethodName(LoggingLevel.INFO, "Reading contacts (ALL) [FAILURE]: Result: " + result);
                return null;
            }
            catch (Exception ex)
            {
                Logger.LogMethodName(LoggingLevel.ERROR, ex);
                return null;
            }
        }

        /// <summary>
        /// Uses the employee-specific query on the associate CRUD object. Null is returned on
        /// failure or exception.
        /// </summary>
        public IList<Associate> AssociateReadAllEmployees()
        {
            try
            {
                List<Associate> associates = new List<Associate>();
                Result result = vbaccess.AssociateCrud.ReadAllEmployees(associates);
                if (result.IsOk)
                {
                    Logger.LogMethodName(LoggingLevel.INFO, "Reading employees contacts (ALL) [SUCCES]: count: " + associates.Count);
                    return associates;
                }
                Logger.LogMethodName(LoggingLevel.INFO, "Reading employees contacts (ALL) [FAILURE]: Result: " + result);
                return null;
            }
            catch (Exception ex)
            {
                Logger.LogMethodName(LoggingLevel.ERROR, ex);
                return null;
            }
        }

        /// <summary>
        /// Calls the ReadAll overload that takes an associate id. Null is returned on failure or
        /// exception.
        /// </summary>
        public IList<Associate> AssociateReadAllForAssociate(int associateId)
        {
            try
            {
                List<Associate> contacts = new List<Associate>();
                Result result = vbaccess.AssociateCrud.ReadAll(contacts, associateId);
                if (result.IsOk)
                {
                    Logger.LogMethodName(LoggingLevel.INFO, "Reading contacts for associate [SUCCES]: count: " + associateId + "=id [] " + contacts.Count);
                    return contacts;
                }
                Logger.LogMethodName(LoggingLevel.INFO, "Reading contacts associate [FAILURE]: Result: " + associateId + "=id [] " + result);
                return null;
            }
            catch (Exception ex)
            {
                Logger.LogMethodName(LoggingLevel.ERROR, ex);
                return null;
            }
        }

        /// <summary>
        /// Unlike `AppointmentUpdate`, nothing is added to the cancellation queue here.
        /// </summary>
        public Result AssociateUpdate(Associate contact)
        {
            try
            {
                Logger.LogMethodName(LoggingLevel.INFO, "Update contact: " + contact);

                Result result = vbaccess.AssociateCrud.Update(contact);

                Logger.LogMethodName(LoggingLevel.INFO, "Update contact [RESULT]: Result: " + result);
                return result;
            }
            catch (Exception ex)
            {
                Logger.LogMethodName(LoggingLevel.ERROR, ex);
                return new Result(Galbemex.Business.DAL.Data.Status.ERROR);
            }
        }

        /// <summary>
        /// Deletes through the associate CRUD object without registering in the cancellation queue.
        /// </summary>
        public Result AssociateDelete(Associate contact)
        {
            try
            {
                Logger.LogMethodName(LoggingLevel.INFO, "Delete contact: " + contact);
                Result result = vbaccess.AssociateCrud.Delete(contact);
                Logger.LogMethodName(LoggingLevel.INFO, "Delete contact [RESULT]: Result: " + result);
                return result;
            }
            catch (Exception ex)
            {
                Logger.LogMethodName(LoggingLevel.ERROR, ex);
                return new Result(Galbemex.Business.DAL.Data.Status.ERROR);
            }
        }

        /// <summary>
        /// The out value is returned whatever the result status is, and the result itself is only
        /// logged. An exception returns false.
        /// </summary>
        public Boolean AssociateIsResponsibleForAssociate(int associateId, int responsibleForId)
        {
            try
            {
                Logger.LogMethodName(LoggingLevel.INFO, "Is responsible for: " + associateId + ", for :" + responsibleForId);

                bool responsibleFor;

                Result result = vbaccess.AssociateCrud.IsAssociateResponsibleFor(associateId, responsibleForId, out responsibleFor);
                Logger.LogMethodName(LoggingLevel.INFO, "Is responsible for [RESULT]: Result: " + result);
                return responsibleFor;
            }
            catch (Exception ex)
            {
                Logger.LogMethodName(LoggingLevel.ERROR, ex);
                return false;
            }
        }

        #endregion

        #region Contact Persons

        /// <summary>
        /// Returns the contact person keyed by the associate's SoId. A failed read returns null,
        /// as the other read methods do. A null
        /// sourceAssociate throws in the log line and returns null.
        /// </summary>
        public ContactPerson ContactPersonRead(Associate sourceAssociate)
        {
            try
            {
                // This log line runs before the read. A null associate throws here, before any
                // data access happens.
                Logger.LogMethodName(LoggingLevel.INFO, "Reading contact person for [SUCCES]: " + sourceAssociate.SoId);

                var contact = new ContactPerson();
                contact.AssociateNo = sourceAssociate.SoId;

                // Read fills `contact` in place from the AssociateNo key. A successful read
                // returns that same object without a further log line.
                var result = vbaccess.ContactPersonCrud.Read(contact);
                if (!result.IsOk)
                {
                    Logger.LogMethodName(LoggingLevel.INFO, "Reading contact person [FAILURE]: " + sourceAssociate.SoId + "=id [] " + result);
                    return null;
                }

                return contact;
            }
            catch (Exception ex)
            {
                Logger.LogMethodName(LoggingLevel.ERROR, ex);
                return null;
            }
        }

        /// <summary>
        /// Passes the whole associate to the CRUD read. A null associate throws at the first log
        /// line, and the method returns null.
        /// </summary>
        public IList<ContactPerson> ContactPersonReadAll(Associate sourceAssociate)
        {
            try
            {
                Logger.LogMethodName(LoggingLevel.INFO, "Reading contact persons for [SUCCES]: " + sourceAssociate.SoId);
                
                List<ContactPerson> contacts = new List<ContactPerson>();
                Result result = vbaccess.ContactPersonCrud.Read(contacts, sourceAssociate);
                if (result.IsOk)
                {
                    Logger.LogMethodName(LoggingLevel.INFO, "Reading contact persons [SUCCES]: count: " + sourceAssociate.SoId + "=id [] " + contacts.Count);
                    return contacts;
                }
                Logger.LogMethodName(LoggingLevel.INFO, "Reading contact persons [FAILURE]: Result: " + sourceAssociate.SoId + "=id [] " + result);
                return null;
            }
            catch (Exception ex)
            {
                Logger.LogMethodName(LoggingLevel.ERROR, ex);
                return null;
            }
        }

        #endregion

        #region EMailDocument

        /// <summary>
        /// Uses the same lock-and-register pattern as the other creates. The object is logged again
        /// after Create, so any fields Create set on it appear in the log.
        /// </summary>
        public Result EMailDocumentCreate(EMailDocument email)
        {
            try
            {
                Result result;

                lock (cancellation.SharedLock)
                {
                    Logger.LogMethodName(LoggingLevel.INFO, "Created: " + email);
                    result = vbaccess.EMailDocumentCrud.Create(email);

                    cancellation.Add(email);

                    Logger.LogMethodName(LoggingLevel.INFO, "After created: " + email);
                    Logger.LogMethodName(LoggingLevel.INFO, "Result: " + result);
                }
                return result;
            }
            catch (Exception ex)
            {
                Logger.LogMethodName(LoggingLevel.ERROR, ex);
                return new Result(Galbemex.Business.DAL.Data.Status.ERROR);
            }
        }

        /// <summary>
        /// An e-mail document is keyed by document number and version number together. Read fills
        /// the key object in place, and it is returned on success, or null on failure or exception.
        /// </summary>
        public EMailDocument EMailDocumentRead(int documentNo, int versionNo)
        {
            try
            {
                EMailDocument email = new EMailDocument();
                email.DocumentNo = documentNo;
                email.VersionNo = versionNo;
                Result result = vbaccess.EMailDocumentCrud.Read(email);
                if (result.IsOk)
                {
                    Logger.LogMethodName(LoggingLevel.INFO, "Reading email [SUCCES]: " + email);
                    return email;
                }
                Logger.LogMethodName(LoggingLevel.INFO, "Reading email [FAILURE]: " + email + ", Result: " + result);
                return null;
            }
            catch (Exception ex)
            {
                Logger.LogMethodName(LoggingLevel.ERROR, ex);
                return null;
            }
        }

        /// <summary>
        /// No cancellation registration is made for e-mail updates.
        /// </summary>
        public Result EMailDocumentUpdate(EMailDocument email)
        {
            try
            {
                Logger.LogMethodName(LoggingLevel.INFO, "Update email: " + email);
                Result result = vbaccess.EMailDocumentCrud.Update(email);
                Logger.LogMethodName(LoggingLevel.INFO, "Update email [RESULT]: Result: " + email);
                return result;
            }
            catch (Exception ex)
            {
                Logger.LogMethodName(LoggingLevel.ERROR, ex);
                return new Result(Galbemex.Business.DAL.Data.Status.ERROR);
            }
        }

        /// <summary>
        /// Deletes through the e-mail CRUD object. Any exception becomes an ERROR result.
        /// </summary>
        public Result EMailDocumentDelete(EMailDocument email)
        {
            try
            {
                Logger.LogMethodName(LoggingLevel.INFO, "Delete email: " + email);
                Result result = vbaccess.EMailDocumentCrud.Delete(email);
                Logger.LogMethodName(LoggingLevel.INFO, "Delete email [RESULT]: Result: " + result);
                return result;
            }
            catch (Exception ex)
            {
                Logger.LogMethodName(LoggingLevel.ERROR, ex);
                return new Result(Galbemex.Business.DAL.Data.Status.ERROR);
            }
        }

        #endregion

        #region Product

        /// <summary>
        /// With no default product configured (null or empty), all products are read from the
        /// database. Otherwise no database call is made, and a one-element list is built. For
        /// example, a setting of "P100" returns a single product with ProductNo "P100" and
        /// description "Default product".
        /// </summary>
        public IList<Product> ProductReadAll()
        {
            try
            {
                if (string.IsNullOrEmpty(defaultProduct))
                {
                    Logger.LogMethodName(LoggingLevel.INFO, "Reading products [SUCCES]");

                    List<Product> products = new List<Product>();

                    Result result = vbaccess.ProductsCrud.ReadAll(products);
                    if (result.IsOk)
                    {
                        Logger.LogMethodName(LoggingLevel.INFO, "Reading products [SUCCES]: count: " + products.Count);
                        return products;
                    }

                    Logger.LogMethodName(LoggingLevel.INFO, "Reading products [FAILURE]: Result: " + result);
                    return null;
                }

                Logger.LogMethodName(LoggingLevel.INFO, "Reading products [SUCCES] default product set: " + defaultProduct);

                List<Product> products2 = new List<Product>();
                Product product = new Product();
                product.ProductNo = defaultProduct;
                product.Description = "Default product";

                products2.Add(product);

                Logger.LogMethodName(LoggingLevel.INFO, "Reading products [SUCCES]: count: " + products2.Count);
                return products2;
            }
            catch (Exception ex)
            {
                Logger.LogMethodName(LoggingLevel.ERROR, ex);
                return null;
            }
        }

        #endregion

        #region EventQueue

        /// <summary>
        /// Returns -1 when reading the count throws, so callers can tell failure from a real count.
        /// </summary>
        public int EventQueueGetCount()
        {
            try
            {
                int count = queue.Count;

                Logger.LogMethodName(LoggingLevel.INFO, "Change queue count: " + count);

                return count;
            }
            catch (Exception ex)
            {
                Logger.LogMethodName(LoggingLevel.ERROR, ex);
                return -1;
            }
        }

        /// <summary>
        /// The requested count goes straight to the queue handler. Each returned message is then
        /// logged one by one at ERROR level with its index. An exception, including a null list
        /// from the handler, returns null.
        /// </summary>
        public IList<EventMessage> EventQueueGetMessages(int count)
        {
            try
            {
                IList<EventMessage> eventMessages = queue.GetMessages(count);

                Logger.LogMethodName(LoggingLevel.INFO, "Change queue messages requested: " + eventMessages.Count);

                for (int i = 0; i < eventMessages.Count; i++)
                {
                    Logger.Log(LoggingLevel.ERROR, "Log message [" + i + "] " + eventMessages[i]);
                }

                return eventMessages;
            }
            catch (Exception ex)
            {
                Logger.LogMethodName(LoggingLevel.ERROR, ex);
                return null;
            }
        }

        /// <summary>
        /// Passes the message to the queue handler's DisposeAfterAnd. Failures are only logged, and
        /// the void return gives the caller no sign that anything went wrong.
        /// </summary>
        public void EventQueueDisposeAfterAnd(EventMessage message)
        {
            try
            {
                Logger.LogMethodName(LoggingLevel.INFO, "Disposing after and message " + message);
                queue.DisposeAfterAnd(message);
            }
            catch (Exception ex)
            {
                Logger.LogMethodName(LoggingLevel.ERROR, ex);
            }
        }

        #endregion
    }
}
