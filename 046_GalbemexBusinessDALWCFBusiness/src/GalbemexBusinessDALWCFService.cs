/*
 * Exposes a WCF service that clients call to create, read, update and delete appointments,
 * associates, contact persons and e-mail documents, to read products, and to drain a queue of
 * event messages. The constructor runs first and in a fixed order: it sets up logging, reads app
 * settings, activates and checks the license, builds the access object, and attaches three
 * event-message handlers. Every CRUD method forwards to a Crud property of that one access object.
 * Appointment, associate and e-mail creates, and appointment updates, also register the item with
 * a cancellation queue, which is shared with the queue handler that serves the EventQueue methods.
 * Failures are logged and turned into a null result or an ERROR Result, except in the constructor,
 * which rethrows.
 */
using Galbemex.Business.DAL;
using Galbemex.Business.DAL.CRUD;
using Galbemex.Business.DAL.Entities;

using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

using System.Configuration;

using System.IO;
using Galbemex.Business.DAL.Utilities;

using InfoBridge.Connector.Logging;
using Galbemex.Licensing.Client;

namespace Galbemex.Business.DAL.WCF.Business
{
    /// <summary>
    /// ServiceKnownType adds these types to the data contract serializer for this service's
    /// operations, so instances can cross the wire where the declared type does not name them. The
    /// ServiceBehavior makes WCF use one instance of this class for all calls and run only one call
    /// on it at a time. Its fields are therefore shared by every client for the life of the host.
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
        /// Built in the constructor and never replaced. Every CRUD method goes through its Crud
        /// properties, so it must exist before any operation is served.
        /// </summary>
        private GalbemexBusinessAccess vbaccess = null;
        //simple queue managaer
        EventMessageQueueHandler queue = null;

        //control dataflow in both directions
        EventCancelationQueue cancellation = new EventCancelationQueue();

        /// <summary>
        /// Stays null when the setting is absent, because the AppSettings indexer returns null for
        /// a missing key. When it is non-empty, ProductReadAll returns a single synthetic product
        /// and does not query the store.
        /// </summary>
        string defaultProduct = null;

        //licensing
        int clientId = 0;
        /// <summary>
        /// Activation key from config, passed only to ActivateLicense in CheckLicense.
        /// </summary>
        string activation = null;
        /// <summary>
        /// License feature name passed to CheckLicense. If the setting is missing it is passed on
        /// as null.
        /// </summary>
        string syncType = null;
       
        /// <summary>
        /// Steps run in order. Logging comes first so that later failures are written somewhere.
        /// The license fields are read before CheckLicense uses them. The license is checked before
        /// the access object is built, so an invalid license stops startup before any data access
        /// is set up.
        /// </summary>
        public GalbemexBusinessDALWCFService()
        {
            // Kept outside the try because InitializeLogging catches its own exceptions and falls
            // back to Debug level.
            InitializeLogging();

            try
            {
                Logger.Log(LoggingLevel.Info, "Galbemex Business Exchange Sync DAL loading...");

                // The indexer yields null for any missing key. The string settings are passed on
                // as they are, and only the int.Parse of the customer id fails fast.
                var siteId              = System.Configuration.ConfigurationManager.AppSettings["VBExchangeSyncSiteId"];
                var userName            = System.Configuration.ConfigurationManager.AppSettings["VBExchangeSyncUserName"];
                var password            = System.Configuration.ConfigurationManager.AppSettings["VBExchangeSyncPassword"];
                // int.Parse throws on a missing or non-numeric value. The catch below then logs
                // the error and rethrows, so the service does not start.
                int customerId          = int.Parse(System.Configuration.ConfigurationManager.AppSettings["VBExchangeSyncCustomerId"]);
                string sqlLocation      = System.Configuration.ConfigurationManager.AppSettings["VBExchangeSyncSQLLocation"];
                string sqlInstance      = System.Configuration.ConfigurationManager.AppSettings["VBExchangeSyncCatalogDB"];
                string dbCustomer       = System.Configuration.ConfigurationManager.AppSettings["VBExchangeSyncCustomerDB"];
                string customSQLConnectionString = System.Configuration.ConfigurationManager.AppSettings["VBExchangeSyncCustomSQLConnectionString"];
                // Always false here. It is passed as the last constructor argument of the access
                // object.
                bool systemRecursive    = false;
                // A missing key gives null here rather than an exception, which keeps products
                // read from the store.
                try { defaultProduct    = System.Configuration.ConfigurationManager.AppSettings["VBExchangeSyncDefaultProduct"]; } 
                catch (Exception){ }

                // These three fields must be set before the CheckLicense call below, because that
                // call reads them.
                syncType    = System.Configuration.ConfigurationManager.AppSettings["VBExchangeSyncLicenseSyncType"];
                activation  = System.Configuration.ConfigurationManager.AppSettings["VBExchangeSyncLicenseActivationKey"];
                // TryParse leaves clientId at 0 for a missing or invalid value instead of
                // throwing. Activation is then attempted with 0.
                int.TryParse(System.Configuration.ConfigurationManager.AppSettings["VBExchangeSyncLicenseCustomerID"], out clientId);

                //activate app license and  check license for sync feature
                CheckLicense();

                Logger.Log(LoggingLevel.Info, "\tConfig loaded!");

                // The access object receives the site credentials, customer id, SQL location,
                // catalog and customer database names, and the custom connection string exactly as
                // read from config.
                vbaccess = new GalbemexBusinessAccess(
                    siteId, 
                    userName, 
                    password, 
                    customerId,
                    sqlLocation,
                    sqlInstance,
                    dbCustomer,
                    customSQLConnectionString,
                    systemRecursive);

                Logger.Log(LoggingLevel.Info, "\tGalbemex Business DAL Loaded!");

                // The debug and logger handler instances are not stored in fields; they receive
                // the access object in their constructors. Only the queue handler is kept.
                new EventMessageDebugHandler(vbaccess);
                Logger.Log(LoggingLevel.Info, "\tEvent messages debug handler loaded!");

                new EventMessageLoggerHandler(vbaccess);
                Logger.Log(LoggingLevel.Info, "\tEvent messages logger handler loaded!");

                // Gets the same cancellation object that the create and appointment-update methods
                // add to, so items registered there are visible to the handler behind
                // EventQueueGetCount, GetMessages and DisposeAfterAnd.
                queue = new EventMessageQueueHandler(vbaccess, cancellation);
                Logger.Log(LoggingLevel.Info, "\tEvent messages queue handler loaded!");

                Logger.Log(LoggingLevel.Info, "Galbemex Business Exchange Sync DAL loaded! Ready for processing requests ;-)");

            }
            catch (Exception x)
            {
                // Reached for any failure above, including config parsing, license rejection and
                // construction of the access object or handlers.
                Logger.Log(LoggingLevel.Error, "FATAL ERROR DURING INITIALIZATION GALBEMEX BUSINESS DAL, Tearing down process");
                Logger.LogMethodName(LoggingLevel.Error, x);
               
                // Rethrowing lets the exception propagate out of the constructor, so this service
                // instance is never created.
                throw x;                
            }
        }

        /// <summary>
        /// Runs two license calls in sequence: activate for this machine's instance id, then check
        /// the syncType feature. Either failure throws an ApplicationException carrying the
        /// library's failure reason and result type, and the constructor turns that into a fatal
        /// startup error. The method only ever returns true.
        /// </summary>
        private bool CheckLicense()
        {
            // The license library keeps its files under a per-user local application data folder,
            // the same folder InitializeLogging uses for log files. The folder is created first if
            // it does not exist.
            var localAppData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Galbemex.Business.DAL.Utilities.ConfigStrings.GetConfigFolderName());
            if (!Directory.Exists(localAppData)){
                Directory.CreateDirectory(localAppData);
            }

            var library = new Galbemex.Licensing.Client.ClientLibrary(localAppData);
            // Activation is keyed on the machine-specific instance id, so the same config on
            // another host yields a different instance id.
            LicenseResponse response = library.ActivateLicense("Infobridge", GetApplicationInstanceId("VbusExchangeSync"), "1.5,0", clientId, activation, 1001L);            
            if (response.Result)
            {
                Logger.Log(LoggingLevel.Info, "[LICENSE INFO]: License activated");
            }
            else
            {
                throw new ApplicationException("License invalid, contact support. Do not remove the application to preserve synchronisation state! :: " + response.FailureReason + ", result type " + response.ResultType);
            }

            // Uses the same instance id as activation, so both calls refer to one installation.
            var response2 = library.CheckLicense("Infobridge", GetApplicationInstanceId("VbusExchangeSync"), syncType);
            if (response2.Result)
            {
                Logger.Log(LoggingLevel.Info, "[LICENSE INFO]: License granted");
            }
            else
            {
                throw new ApplicationException("License invalid, contact support. Do not remove the application to preserve synchronisation state! :: " + response2.FailureReason + ", result type " + response2.ResultType);
            }
            
            return true;
        }

        /// <summary>
        /// Example: on a machine named HOST1 with applicationName "App", the result is "HOST1",
        /// then the fixed domain text, then ":App".
        /// </summary>
        private string GetApplicationInstanceId(string applicationName)
        {
            return Environment.MachineName + ".Infobridge.Com:" + applicationName;
        }

        /// <summary>
        /// Static, and it never throws. Any configuration problem ends in the outer catch, which
        /// logs at Debug level and above.
        /// </summary>
        private static void InitializeLogging()
        {
            // Enabled before anything that can fail, so the event log sink works even if the rest
            // of the logging configuration fails.
            Logger.GetSink<EventLogLoggerSink>().Enabled = true;

            try
            {
                // Enum.Parse is called with ignoreCase true, so "info" and "Info" both work. A
                // missing setting raises ArgumentNullException, and an unknown name raises
                // ArgumentException; either jumps to the outer catch.
                Logger.LogMessagesAboveOrEqualToLevel = (LoggingLevel)Enum.Parse(typeof(LoggingLevel), System.Configuration.ConfigurationManager.AppSettings["VBExchangeSyncLoggingLevel"], true);

                try
                {
                    //use local logging folder to solve roaming user issues
                    string logFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Galbemex.Business.DAL.Utilities.ConfigStrings.GetConfigFolderName());
                    // A failure creating or setting the folder is swallowed by the inner catch, so
                    // the file sink keeps whatever directory it had, and the file-logging flag
                    // below is still applied.
                    if (!Directory.Exists(logFolder))
                    {
                        Directory.CreateDirectory(logFolder);
                    }

                    // Points the file sink at the local (non-roaming) folder computed above.
                    Logger.GetSink<FileLoggerSink>().SetDirectory(logFolder);
                }
                catch (Exception)
                {
                    
                }
                // bool.Parse throws on a missing or non-boolean value. Example: the level parsed
                // as Warning, then this throws, and the outer catch resets the level to Debug.
                Logger.GetSink<FileLoggerSink>().Enabled = bool.Parse(System.Configuration.ConfigurationManager.AppSettings["VBExchangeSyncLogToFile"]);
            }
            catch (Exception x)
            {
                // Fallback level when any configuration step fails, so the most detail is logged
                // while the config is wrong.
                Logger.LogMessagesAboveOrEqualToLevel = LoggingLevel.Debug;
                Logger.LogMethodName(LoggingLevel.Error, "failed to initialize logging from app.config: " + x.Message);
            }
        }

        #region appointments

        /// <summary>
        /// Holds cancellation.SharedLock across both the store create and the registration, so
        /// other code that locks the same object cannot run between the two. Add runs after Create
        /// returns, even for a non-OK Result. If Create throws, nothing is registered and an ERROR
        /// Result is returned.
        /// </summary>
        public Result AppointmentCreate(Appointment appointment)
        {        
            try
            {
                lock (cancellation.SharedLock)
                {
                    Logger.LogMethodName(LoggingLevel.Info, "Created: " + appointment);
                    Result result = vbaccess.AppointmentCrud.Create(appointment);
                    cancellation.Add(appointment);
                    Logger.LogMethodName(LoggingLevel.Info, "Result: " + result);
                    return result;
                }
            }
            catch (Exception x)
            {
                Logger.LogMethodName(LoggingLevel.Warning, x);
                return new Result(Galbemex.Business.DAL.Data.Status.ERROR);
            }
        }

        /// <summary>
        /// The CRUD Read fills the passed object keyed by id and associate number, and that same
        /// object is returned on success. A failed Result or an exception gives null.
        /// </summary>
        public Appointment AppointmentRead(int id, int assId)
        {
            try
            {
                Appointment Appointment = new Appointment()
                {
                    AppointmentNo = id,
                    AppointmentAssociateNo = assId
                };

                Result result = vbaccess.AppointmentCrud.Read(Appointment);
                if (result.IsOk)
                {
                    Logger.LogMethodName(LoggingLevel.Info, "Reading appointment [SUCCES]: " + Appointment);
                    return Appointment;
                }
                else
                {
                    Logger.LogMethodName(LoggingLevel.Info, 
                        "Reading appointment [FAILURE]: " + 
                        Appointment + 
                        ", Result: " + 
                        result);

                    return null;
                }
            }
            catch (Exception x)
            {
                Logger.LogMethodName(LoggingLevel.Warning, x);
                return null;
            }
        }

        /// <summary>
        /// Read fills the empty list in place. A successful read returns the list, possibly empty,
        /// and a failed Result or an exception returns null, so callers can tell "no appointments"
        /// from "read failed".
        /// </summary>
        public IList<Appointment> AppointmentReadRangeFromDates(DateTime minDate, DateTime maxDate)
        {
            try
            {
                List<Appointment> appointments = new System.Collections.Generic.List<Appointment>() as System.Collections.Generic.List<Appointment>;


                Result result = vbaccess.AppointmentCrud.Read(appointments, minDate, maxDate);
                if (result.IsOk)
                {
                    Logger.LogMethodName(LoggingLevel.Info, "Reading appointments (date range) [SUCCES]: " + minDate + " - " + maxDate + " count: " + appointments.Count);
                    return appointments;
                }
                else
                {
                    Logger.LogMethodName(LoggingLevel.Info,
                        "Reading appointments (date range) [FAILURE]: " +
                        minDate + " - " + maxDate +
                        ", Result: " +
                        result);

                    return null;
                }
            }
            catch (Exception x)
            {
                Logger.LogMethodName(LoggingLevel.Warning, x);
                return null;
            }
        }

        /// <summary>
        /// Same pattern as the date-range read, with the associate id added to narrow the query.
        /// The associate id appears in the log line.
        /// </summary>
        public IList<Appointment> AppointmentReadRangeFromDatesWithAssociateId(int associateId, DateTime minDate, DateTime maxDate)
        {
            try
            {
                List<Appointment> appointments = new System.Collections.Generic.List<Appointment>() as System.Collections.Generic.List<Appointment>;

                Result result = vbaccess.AppointmentCrud.Read(appointments, associateId, minDate, maxDate);
                if (result.IsOk)
                {
                    Logger.LogMethodName(LoggingLevel.Info, "Reading appointments (date range + associate) [SUCCES]: " + associateId + "=id [] " + minDate + " - " + maxDate + " count: " + appointments.Count);
                    return appointments;
                }
                else
                {
                    Logger.LogMethodName(LoggingLevel.Info,
                        "Reading appointments (date range + associate) [FAILURE]: " +
                        associateId + "=id [] " +
                        minDate + " - " + maxDate +
                        ", Result: " +
                        result);

                    return null;
                }
            }
            catch (Exception x)
            {
                Logger.LogMethodName(LoggingLevel.Warning, x);
                return null;
            }
        }

        /// <summary>
        /// Uses ReadChanged instead of Read, with the same date arguments. Success returns the
        /// filled list, and failure or an exception returns null.
        /// </summary>
        public IList<Appointment> AppointmentReadChangeRange(DateTime minDate, DateTime maxDate)
        {
            try
            {
                List<Appointment> appointments = new System.Collections.Generic.List<Appointment>() as System.Collections.Generic.List<Appointment>;

                Result result = vbaccess.AppointmentCrud.ReadChanged(appointments, minDate, maxDate);
                if (result.IsOk)
                {
                    Logger.LogMethodName(LoggingLevel.Info, "Reading appointments (changed date range) [SUCCES]: " + minDate + " - " + maxDate + " count: " + appointments.Count);
                    return appointments;
                }
                else
                {
                    Logger.LogMethodName(LoggingLevel.Info,
                        "Reading appointments (changed date range) [FAILURE]: " +
                        minDate + " - " + maxDate +
                        ", Result: " +
                        result);

                    return null;
                }
            }
            catch (Exception x)
            {
                Logger.LogMethodName(LoggingLevel.Warning, x);
                return null;
            }
        }

        /// <summary>
        /// ReadChanged narrowed to one associate. The list is returned only when the Result is OK,
        /// otherwise null.
        /// </summary>
        public IList<Appointment> AppointmentReadChangeRangeWithAssociateId(int associateId, DateTime minDate, DateTime maxDate)
        {
            try
            {
                List<Appointment> appointments = new System.Collections.Generic.List<Appointment>() as System.Collections.Generic.List<Appointment>;


                Result result = vbaccess.AppointmentCrud.ReadChanged(appointments, associateId, minDate, maxDate);
                if (result.IsOk)
                {
                    Logger.LogMethodName(LoggingLevel.Info, "Reading appointments (changed date range) [SUCCES]: " + associateId + "=id [] " + minDate + " - " + maxDate + " count: " + appointments.Count);
                    return appointments;
                }
                else
                {
                    Logger.LogMethodName(LoggingLevel.Info,
                        "Reading appointments (changed date range) [FAILURE]: " +
                        associateId + "=id [] " +
                        minDate + " - " + maxDate +
                        ", Result: " +
                        result);

                    return null;
                }
            }
            catch (Exception x)
            {
                Logger.LogMethodName(LoggingLevel.Warning, x);
                return null;
            }
        }

        /// <summary>
        /// Reads every appointment into a new list. Empty on success means none were found, and
        /// null means failure.
        /// </summary>
        public IList<Appointment> AppointmentReadAll()
        {
            try
            {
                List<Appointment> appointments = new System.Collections.Generic.List<Appointment>() as List<Appointment>;
                Result result = vbaccess.AppointmentCrud.ReadAll(appointments);
                if (result.IsOk)
                {
                    Logger.LogMethodName(LoggingLevel.Info, "Reading appointments (ALL) [SUCCES]: " + "count: " + appointments.Count);
                    return appointments;
                }
                else
                {
                    Logger.LogMethodName(LoggingLevel.Info,
                        "Reading appointments (ALL) [FAILURE]: " +
                        "Result: " +
                        result);

                    return null;
                }
            }
            catch (Exception x)
            {
                Logger.LogMethodName(LoggingLevel.Warning, x);
                return null;
            }
        }

        /// <summary>
        /// Registers the appointment with the cancellation queue before calling Update, without
        /// taking SharedLock, and the registration stays even if Update fails or throws. An
        /// exception becomes an ERROR Result.
        /// </summary>
        public Result AppointmentUpdate(Appointment appointment)
        {
            try
            {
                Logger.LogMethodName(LoggingLevel.Info, "Update appointment: " + appointment);

                cancellation.Add(appointment);

                Result result = vbaccess.AppointmentCrud.Update(appointment);

                Logger.LogMethodName(LoggingLevel.Info, "Update appointment [RESULT]: " +
                    "Result: " +
                    result);

                return result;
            }
            catch (Exception x)
            {
                Logger.LogMethodName(LoggingLevel.Warning, x);
                return new Result(Galbemex.Business.DAL.Data.Status.ERROR);
            }
        }

        /// <summary>
        /// Deletes without touching the cancellation queue. The CRUD Result is returned as is, and
        /// an exception becomes an ERROR Result.
        /// </summary>
        public Result AppointmentDelete(Appointment appointment)
        {
            try
            {
                Logger.LogMethodName(LoggingLevel.Info, "Delete appointment: " + appointment);

                Result result = vbaccess.AppointmentCrud.Delete(appointment);

                Logger.LogMethodName(LoggingLevel.Info, "Delete appointment [RESULT]: " +
                    "Result: " +
                    result);

                return result;
            }
            catch (Exception x)
            {
                Logger.LogMethodName(LoggingLevel.Warning, x);
                return new Result(Galbemex.Business.DAL.Data.Status.ERROR);
            }
        }
        #endregion

        #region associates
        /// <summary>
        /// Same locked create-then-register sequence as AppointmentCreate, applied to an associate.
        /// </summary>
        public Result AssociateCreate(Associate contact)
        {
            try
            {
                lock (cancellation.SharedLock)
                {
                    Logger.LogMethodName(LoggingLevel.Info, "Created: " + contact);
                    Result result = vbaccess.AssociateCrud.Create(contact);
                    cancellation.Add(contact);
                    Logger.LogMethodName(LoggingLevel.Info, "Result: " + result);
                    return result;
                }
            }
            catch (Exception x)
            {
                Logger.LogMethodName(LoggingLevel.Warning, x);
                return new Result(Galbemex.Business.DAL.Data.Status.ERROR);
            }
        }

        /// <summary>
        /// Only SoId is set before Read fills the rest of the object. The same instance is returned
        /// on success, and null on failure or exception.
        /// </summary>
        public Associate AssociateRead(int id)
        {
            try
            {
                Associate Associate = new Associate()
                {
                    SoId = id
                };

                Result result = vbaccess.AssociateCrud.Read(Associate);
                if (result.IsOk)
                {
                    Logger.LogMethodName(LoggingLevel.Info, "Reading contact [SUCCES]: " + Associate);
                    return Associate;
                }
                else
                {
                    Logger.LogMethodName(LoggingLevel.Info, 
                        "Reading contact [FAILURE]: " + 
                        Associate + 
                        ", Result: " + 
                        result);

                    return null;
                }
            }
            catch (Exception x)
            {
                Logger.LogMethodName(LoggingLevel.Warning, x);
                return null;
            }
        }

        /// <summary>
        /// Fills a new list with all associates. Null signals failure, and an empty list signals no
        /// rows.
        /// </summary>
        public IList<Associate> AssociateReadAll()
        {
            try
            {
                List<Associate> Associates = new System.Collections.Generic.List<Associate>() as System.Collections.Generic.List<Associate>;
                Result result = vbaccess.AssociateCrud.ReadAll(Associates);
                if (result.IsOk)
                {
                    Logger.LogMethodName(LoggingLevel.Info, "Reading contacts (ALL) [SUCCES]: " + "count: " + Associates.Count);
                    return Associates;
                }
                else
                {
                    Logger.LogMethodName(LoggingLevel.Info,
                        "Reading contacts (ALL) [FAILURE]: " +
                        "Result: " +
                        result);

                    return null;
                }
            }
            catch (Exception x)
            {
                Logger.LogMethodName(LoggingLevel.Warning, x);
                return null;
            }
        }

        /// <summary>
        /// Same as AssociateReadAll but uses ReadAllEmployees. Failure and exceptions give null.
        /// </summary>
        public IList<Associate> AssociateReadAllEmployees()
        {
            try
            {
                List<Associate> Associates = new System.Collections.Generic.List<Associate>() as System.Collections.Generic.List<Associate>;
                Result result = vbaccess.AssociateCrud.ReadAllEmployees(Associates);
                if (result.IsOk)
                {
                    Logger.LogMethodName(LoggingLevel.Info, "Reading employees contacts (ALL) [SUCCES]: " + "count: " + Associates.Count);
                    return Associates;
                }
                else
                {
                    Logger.LogMethodName(LoggingLevel.Info,
                        "Reading employees contacts (ALL) [FAILURE]: " +
                        "Result: " +
                        result);

                    return null;
                }
            }
            catch (Exception x)
            {
                Logger.LogMethodName(LoggingLevel.Warning, x);
                return null;
            }
        }

        /// <summary>
        /// ReadAll overload that takes the associate id. The success log shows the id followed by
        /// the count.
        /// </summary>
        public IList<Associate> AssociateReadAllForAssociate(int associateId)
        {
            try
            {
                List<Associate> Associates = new System.Collections.Generic.List<Associate>() as System.Collections.Generic.List<Associate>;
                Result result = vbaccess.AssociateCrud.ReadAll(Associates, associateId);
                if (result.IsOk)
                {
                    Logger.LogMethodName(LoggingLevel.Info, "Reading contacts for associate [SUCCES]: " + "count: " + associateId + "=id [] " + Associates.Count);
                    return Associates;
                }
                else
                {
                    Logger.LogMethodName(LoggingLevel.Info,
                        "Reading contacts associate [FAILURE]: " +
                        "Result: " + 
                        associateId + 
                        "=id [] " +
                        result);

                    return null;
                }
            }
            catch (Exception x)
            {
                Logger.LogMethodName(LoggingLevel.Warning, x);
                return null;
            }
        }

        /// <summary>
        /// Unlike the appointment update, this does not register the associate with the
        /// cancellation queue. Exceptions become an ERROR Result.
        /// </summary>
        public Result AssociateUpdate(Associate contact)
        {
            try
            {
                Logger.LogMethodName(LoggingLevel.Info, "Update contact: " + contact);

                Result result = vbaccess.AssociateCrud.Update(contact);

                Logger.LogMethodName(LoggingLevel.Info, "Update contact [RESULT]: " +
                    "Result: " +
                    result);

                return result;
            }
            catch (Exception x)
            {
                Logger.LogMethodName(LoggingLevel.Warning, x);
                return new Result(Galbemex.Business.DAL.Data.Status.ERROR);
            }
        }

        /// <summary>
        /// Delete goes straight to the CRUD layer with no cancellation registration. The Result is
        /// logged and returned.
        /// </summary>
        public Result AssociateDelete(Associate contact)
        {
            try
            {
                Logger.LogMethodName(LoggingLevel.Info, "Delete contact: " + contact);

                Result result = vbaccess.AssociateCrud.Delete(contact);

                Logger.LogMethodName(LoggingLevel.Info, "Delete contact [RESULT]: " +
                    "Result: " +
                    result);

                return result;
            }
            catch (Exception x)
            {
                Logger.LogMethodName(LoggingLevel.Warning, x);
                return new Result(Galbemex.Business.DAL.Data.Status.ERROR);
            }
        }

        /// <summary>
        /// The returned flag is whatever IsAssociateResponsibleFor wrote to the out parameter; the
        /// Result is only logged. An exception returns false, so callers cannot tell "not
        /// responsible" from an error.
        /// </summary>
        public bool AssociateIsResponsibleForAssociate(int associateId, int responsibleForId)
        {
            try
            {
                Logger.LogMethodName(LoggingLevel.Info, "Is responsible for: " + associateId + ", for :" + responsibleForId);


                bool isResponsible;
                Result result = vbaccess.AssociateCrud.IsAssociateResponsibleFor(associateId, responsibleForId, out isResponsible);
               
                Logger.LogMethodName(LoggingLevel.Info, "Is responsible for [RESULT]: " +
                    "Result: " +
                    result);

                return isResponsible;
            }
            catch (Exception x)
            {
                Logger.LogMethodName(LoggingLevel.Warning, x);
                return false;
            }
        }
        #endregion associates

        #region contact persons

            /// <summary>
            /// A failed read gives null, as the other read methods do. An exception, including a
            /// null sourceAssociate, gives null too.
            /// </summary>
            public ContactPerson ContactPersonRead(Associate sourceAssociate)
            {
                try
                {
                    Logger.LogMethodName(LoggingLevel.Info, "Reading contact person for [SUCCES]: " + sourceAssociate.SoId);

                    // Only AssociateNo is set from the source associate's SoId. The CRUD Read
                    // fills the remaining fields of this object on success.
                    ContactPerson contact = new ContactPerson() { AssociateNo = sourceAssociate.SoId };
                    Result result = vbaccess.ContactPersonCrud.Read(contact);
                    if (!result.IsOk)
                    {
                        Logger.LogMethodName(LoggingLevel.Info, "Reading contact person [FAILURE]: " + sourceAssociate.SoId + "=id [] " + result);
                        return null;
                    }

                    return contact;
                }
                catch (Exception x)
                {
                    Logger.LogMethodName(LoggingLevel.Warning, x);
                    return null;
                }
            }

            /// <summary>
            /// Reads the sourceAssociate's SoId before any data call, so a null argument throws at
            /// once and the catch returns null.
            /// </summary>
            public IList<ContactPerson> ContactPersonReadAll(Associate sourceAssociate)
            {
                try
                {
                    Logger.LogMethodName(LoggingLevel.Info, "Reading contact persons for [SUCCES]: " + sourceAssociate.SoId);


                    List<ContactPerson> contacts = new System.Collections.Generic.List<ContactPerson>() as System.Collections.Generic.List<ContactPerson>;
                    // The whole source associate is passed to the CRUD read. The list is filled in
                    // place and returned only for an OK Result.
                    Result result = vbaccess.ContactPersonCrud.Read(contacts, sourceAssociate);
                    if (result.IsOk)
                    {
                        Logger.LogMethodName(LoggingLevel.Info, "Reading contact persons [SUCCES]: " + "count: " + sourceAssociate.SoId + "=id [] " + contacts.Count);
                        return contacts;
                    }
                    else
                    {
                        Logger.LogMethodName(LoggingLevel.Info,
                            "Reading contact persons [FAILURE]: " +
                            "Result: " + 
                            sourceAssociate.SoId + 
                            "=id [] " +
                            result);

                        return null;
                    }
                }
                catch (Exception x)
                {
                    Logger.LogMethodName(LoggingLevel.Warning, x);
                    return null;
                }
            }
        #endregion contact persons

        #region emails

        /// <summary>
        /// Same locked create-then-register sequence as the other creates. The e-mail is logged
        /// both before and after Create, so the log shows any fields Create changed on the object.
        /// </summary>
        public Result EMailDocumentCreate(EMailDocument email)
        {
            try
            {
                lock (cancellation.SharedLock)
                {
                    Logger.LogMethodName(LoggingLevel.Info, "Created: " + email);
                    Result result = vbaccess.EMailDocumentCrud.Create(email);
                    cancellation.Add(email);

                    Logger.LogMethodName(LoggingLevel.Info, "After created: " + email);

                    Logger.LogMethodName(LoggingLevel.Info, "Result: " + result);
                    return result;
                }
            }
            catch (Exception x)
            {
                Logger.LogMethodName(LoggingLevel.Warning, x);
                return new Result(Galbemex.Business.DAL.Data.Status.ERROR);
            }
        }


        /// <summary>
        /// The document is keyed by DocumentNo and VersionNo, and Read fills the same object that
        /// is returned. Failure and exceptions give null.
        /// </summary>
        public EMailDocument EMailDocumentRead(int documentNo, int versionNo)
        {
            try
            {
                EMailDocument EMailDocument = new EMailDocument()
                {
                    DocumentNo = documentNo,
                    VersionNo = versionNo
                };

                Result result = vbaccess.EMailDocumentCrud.Read(EMailDocument);
                if (result.IsOk)
                {
                    Logger.LogMethodName(LoggingLevel.Info, "Reading email [SUCCES]: " + EMailDocument);
                    return EMailDocument;
                }
                else
                {
                    Logger.LogMethodName(LoggingLevel.Info,
                        "Reading email [FAILURE]: " +
                        EMailDocument +
                        ", Result: " +
                        result);

                    return null;
                }
            }
            catch (Exception x)
            {
                Logger.LogMethodName(LoggingLevel.Warning, x);
                return null;
            }
        }


        /// <summary>
        /// The update is not registered with the cancellation queue. The CRUD Result is returned,
        /// or ERROR if an exception occurs.
        /// </summary>
        public Result EMailDocumentUpdate(EMailDocument email)
        {
            try
            {
                Logger.LogMethodName(LoggingLevel.Info, "Update email: " + email);

                Result result = vbaccess.EMailDocumentCrud.Update(email);

                Logger.LogMethodName(LoggingLevel.Info, "Update email [RESULT]: " +
                    "Result: " +
                    result);

                return result;
            }
            catch (Exception x)
            {
                Logger.LogMethodName(LoggingLevel.Warning, x);
                return new Result(Galbemex.Business.DAL.Data.Status.ERROR);
            }
        }

        /// <summary>
        /// Deletes through the CRUD layer with no cancellation registration. An exception becomes
        /// an ERROR Result.
        /// </summary>
        public Result EMailDocumentDelete(EMailDocument email)
        {
            try
            {
                Logger.LogMethodName(LoggingLevel.Info, "Delete email: " + email);

                Result result = vbaccess.EMailDocumentCrud.Delete(email);

                Logger.LogMethodName(LoggingLevel.Info, "Delete email [RESULT]: " +
                    "Result: " +
                    result);

                return result;
            }
            catch (Exception x)
            {
                Logger.LogMethodName(LoggingLevel.Warning, x);
                return new Result(Galbemex.Business.DAL.Data.Status.ERROR);
            }
        }

        #endregion emails

        #region products

        public IList<Product> ProductReadAll()
        {
            try
            {                
                // With no default product configured, products come from the store.
                if (string.IsNullOrEmpty(defaultProduct))
                {
                    Logger.LogMethodName(LoggingLevel.Info, "Reading products [SUCCES]");

                    List<Product> Products = new System.Collections.Generic.List<Product>() as System.Collections.Generic.List<Product>;
                    Result result = vbaccess.ProductsCrud.ReadAll(Products);
                    if (result.IsOk)
                    {
                        Logger.LogMethodName(LoggingLevel.Info, "Reading products [SUCCES]: " + "count: " + Products.Count);
                        return Products;
                    }
                    else
                    {
                        Logger.LogMethodName(LoggingLevel.Info,
                            "Reading products [FAILURE]: " +
                            "Result: " +
                            result);

                        return null;
                    }
                }
                else
                {
                    // With a default product set, for example "X", the store is not queried, and
                    // the result is one Product with ProductNo "X" and Description "Default
                    // product".
                    Logger.LogMethodName(LoggingLevel.Info, "Reading products [SUCCES] default product set: " + defaultProduct);

                    List<Product> Products = new System.Collections.Generic.List<Product>() as System.Collections.Generic.List<Product>;
                    Product prod = new Product();
                    prod.ProductNo = defaultProduct;
                    prod.Description = "Default product";
                    Products.Add(prod);
                    Logger.LogMethodName(LoggingLevel.Info, "Reading products [SUCCES]: " + "count: " + Products.Count);
                    return Products;
                }
            }
            catch (Exception x)
            {
                Logger.LogMethodName(LoggingLevel.Warning, x);
                return null;
            }
        }

        #endregion

        #region legacy

        /// <summary>
        /// Returns -1 on an exception, which a real count can never be, so callers can tell an
        /// error from an empty queue (0).
        /// </summary>
        public int EventQueueGetCount()
        {
            try
            {
                int result = queue.Count;
                Logger.LogMethodName(LoggingLevel.Info, "Change queue count: " + result);
                return result;
            }
            catch (Exception x)
            {
                Logger.LogMethodName(LoggingLevel.Warning, x);
                return -1;
            }
        }

        public IList<EventMessage> EventQueueGetMessages(int count)
        {
            try
            {
                // The count given by the caller is passed straight to the queue handler. If the
                // handler returns null, the Count access below throws, and the catch returns null.
                IList<EventMessage> messages = queue.GetMessages(count);
                

                Logger.LogMethodName(LoggingLevel.Info, "Change queue messages requested: " + messages.Count);
                // Every returned message is logged with its index at Warning level, whatever the
                // configured info logging.
                for (int x = 0; x < messages.Count; x++)
                {
                    Logger.Log(LoggingLevel.Warning, "Log message [" + x + "] " + messages[x].ToString());
                }

                return messages;
            }
            catch (Exception x)
            {
                Logger.LogMethodName(LoggingLevel.Warning, x);
                return null;
            }
        }

        /// <summary>
        /// Void operation. A null message throws in the log call before the queue is reached, and
        /// every exception is logged and swallowed, so the caller gets no failure signal.
        /// </summary>
        public void EventQueueDisposeAfterAnd(EventMessage message)
        {
            try
            {
                Logger.LogMethodName(LoggingLevel.Info, "Disposing after and message " + message.ToString());
                // Forwards the message to the queue handler's DisposeAfterAnd.
                queue.DisposeAfterAnd(message);
                
            }
            catch (Exception x)
            {
                Logger.LogMethodName(LoggingLevel.Warning, x);
            }
        }

        #endregion
    }
}
