/*
 * Runs a single WCF service object that logs mail into one or more configured business back ends
 * and supplies lookup lists for a mail client's filter UI. The constructor sets up logging, checks
 * the license, reads the result cap and builds one client configuration per entry in the
 * configuration section. Every public call picks a back end by clientIndex, which is a position in
 * the clients list; GetFirms hands those positions out as Ids. MailLogLogItems creates a document
 * record and a doc link for each item and its direct children. The lookup methods use a fixed
 * order of six categories: three custom fields, product, order and document group. Most failures
 * are logged and returned as null or false rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using Galbemex.Business.DAL;
using Galbemex.Business.DAL.CRUD;
using Galbemex.Business.DAL.Data;
using Galbemex.Business.DAL.Entities;
using Galbemex.Business.DAL.Utilities;
using Galbemex.Business.DAL.Entities.MailLog;
using Galbemex.Business.DAL.CRUD.MailLog;
using Galbemex.Business.MailLog.Connection;
using InfoBridge.Connector.Logging;
using Galbemex.Business.DAL.Client;
using Galbemex.BusinessServices.Entity;
using Galbemex.Licensing.Client;
using Galbemex.BusinessServices.Generic;


namespace Galbemex.Business.MailLog.Service.Business
{
    /// <summary>
    /// With InstanceContextMode.Single, WCF creates one object for all calls. With
    /// ConcurrencyMode.Single, it runs those calls one at a time. So clients, MaxListResults and
    /// each client's cached SearchDelegates live for the whole service lifetime and are never
    /// touched by two calls at once.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class GalbemexBusinessExchangeSynchronizerMailLogService : IGalbemexBusinessExchangeSynchronizerMailLogService, IDisposable
    {

        /// <summary>
        /// Holds one entry per configured client, in configuration order. The position of an entry
        /// is the clientIndex every public method takes and the Id that GetFirms returns. It is
        /// filled in the constructor and disposed and emptied by Dispose.
        /// </summary>
        private List<GalbemexBusinessClientConfiguration> clients;

        /// <summary>
        /// Caps the rows returned by associate searches and by prefix searches in
        /// SearchDataInTable. The default of 150 stays when the app setting is missing or not an
        /// integer.
        /// </summary>
        private int MaxListResults = 150;


        public GalbemexBusinessExchangeSynchronizerMailLogService()
        {
            // Logging is configured first so that a license or connection failure below is still
            // recorded.
            InitializeLogging();
            // ToString(4) prints all four version parts, for example 1.2.3.4.
            Logger.Log(LoggingLevel.Informational, "Mail log request service loaded: v" + Assembly.GetExecutingAssembly().GetName().Version.ToString(4));
            try
            {
                // The license is checked before any back-end connection is made, and
                // MaxListResults is read before the clients that use it are built.
                checkLicense();
                GuardedGetConfig("VBMailLogMaxListResults", out MaxListResults, MaxListResults);
                connectToGalbemexBusiness();
            }
            catch (Exception e)
            {
                Logger.Log(LoggingLevel.Error, "FATAL ERROR DURING INITIALIZATION MAIL LOGGING, Tearing down process");
                Logger.LogMethodName(LoggingLevel.Error, e);
                // The exception is rethrown after logging, so construction fails and no half-built
                // service handles calls.
                throw e;
            }
        }


        private void checkLicense()
        {
            // A false Result throws the ApplicationException. The constructor's catch logs it and
            // rethrows it, ending start-up.
            LicenseResponse lr = LicenseManager.CheckLicense(LicenseManager.LicenceCustomerID, LicenseManager.LicenceActivationKey ,LicenseManager.LicenseType);
            if (!lr.Result)
            {
                throw new ApplicationException("License invalid, contact support. Reason: "
                        + lr.FailureReason
                        + ", result type: " + lr.ResultType.ToString());
            }
            
        }

        private void connectToGalbemexBusiness()
        {
            // Starts a fresh list. Entries are added in the order the configuration section lists
            // them.
            clients = new List<GalbemexBusinessClientConfiguration>();

            // Every client built here gets false for this flag.
            bool logging = false;

            // If the section is absent, this cast yields null, and the loop below then throws,
            // which the constructor turns into a fatal start-up error.
            ClientConfigurations section = (ClientConfigurations)ConfigurationManager.GetSection("InfoBridge");

            ExtendedGenericServiceClient firstClient = null;
            foreach (ClientConfiguration cc in section.Configurations)
            {
                string fn = cc.firmName;
                string si = cc.siteID;
                string un = cc.username;
                string pw = cc.password;
                int ci = cc.customerID;
                string mp = cc.mailPath;
                // The array must hold at least three entries: positions 0 to 2 become the custom
                // fields numbered 1 to 3 elsewhere. A shorter array throws
                // IndexOutOfRangeException here.
                int[] customOrgFields = cc.getCustomOrgFields();
                int cr1 = customOrgFields[0];
                int cr2 = customOrgFields[1];
                int cr3 = customOrgFields[2];

                // The configured SecurtyRegisteredAssociates flag is passed to the client
                // configuration as softSecurity.
                bool softSecurity = (cc.SecurtyRegisteredAssociates);

                GalbemexBusinessClientConfiguration client = new GalbemexBusinessClientConfiguration(fn, si, un, pw, ci, logging, mp, cr1, cr2, cr3, ConfigManager.GetIs5311Up(), softSecurity, cc.SystemUserName, cc.SystemUserPassword);
                clients.Add(client);

                // Only the first configured client is used to load the model through
                // GalbemexBusinessAccess.GetModel. Later clients skip this call.
                if (firstClient == null)
                {
                    firstClient = client.Client;

                    GalbemexBusinessAccess.GetModel(firstClient);
                }

            }
        }

        /// <summary>
        /// Disposes every client configuration and then empties the list. Dispose calls it when the
        /// service is torn down.
        /// </summary>
        public void disconnectFromGalbemexBusiness()
        {
            if (clients != null) { 
                foreach (GalbemexBusinessClientConfiguration vbcc in clients) {
                    vbcc.Dispose();
                }
            }
            clients.Clear();
        }

        /// <summary>
        /// Any failure falls back to defaultVal. This includes a missing key, where int.Parse(null)
        /// throws, as well as non-numeric text and an overflowing number. For example, "abc" leaves
        /// MaxListResults at 150.
        /// </summary>
        private void GuardedGetConfig(string config, out int store, int defaultVal)
        {
            try
            {
                store = int.Parse(ConfigurationManager.AppSettings[config]);
            }
            catch
            {
                store = defaultVal;
            }
        }

        /// <summary>
        /// A missing or unparsable value yields true, not false.
        /// </summary>
        private void GuardedGetConfig(string config, out bool store)
        {
            try
            {
                store = bool.Parse(ConfigurationManager.AppSettings[config]);
            }
            catch
            {
                store = true;
            }
        }

        /// <summary>
        /// The event-log sink is switched on before any settings are read, so the failure message
        /// in the catch below still has somewhere to go.
        /// </summary>
        private static void InitializeLogging()
        {
            Logger.GetSink<EventLogLoggerSink>().Enabled = true;
            try
            {
                // The level name is parsed without regard to case, so "debug" and "Debug" both
                // match.
                Logger.LogMessagesAboveOrEqualToLevel = (LoggingLevel)Enum.Parse(typeof(LoggingLevel), ConfigurationManager.AppSettings["VBExchangeSyncLoggingLevel"], true);

                // A failure to find or set the local path is ignored, and the file sink keeps
                // whatever directory it already had.
                try
                {
                    string path = ConfigManager.GetLocalPath();
                    Logger.GetSink<FileLoggerSink>().SetDirectory(path);
                }
                catch { }
                // A missing or non-boolean VBExchangeSyncLogToFile throws into the outer catch.
                // That catch resets the threshold to Debug even if a level was already read
                // successfully above.
                Logger.GetSink<FileLoggerSink>().Enabled = bool.Parse(ConfigurationManager.AppSettings["VBExchangeSyncLogToFile"]);
            }
            catch (Exception ex)
            {
                // The fallback threshold passes every message at Debug and above.
                Logger.LogMessagesAboveOrEqualToLevel = LoggingLevel.Debug;

                Logger.LogMethodName(LoggingLevel.Error, "failed to initialize logging from app.config: " + ex.Message);
            }
        }

        //##################################################################
        // METHODS: IGalbemexBusinessExchangeSynchronizerMailLogService members
        //##################################################################

        public string MailLogFilePath(int clientIndex)
        {
            // Unlike the other public methods, this one has no catch. An out-of-range index throws
            // ArgumentOutOfRangeException straight to the caller.
            return getClient(clientIndex).MailLogPath;
            
        }

        /// <summary>
        /// Uses the List indexer directly, so an index outside 0 to clients.Count-1 throws
        /// ArgumentOutOfRangeException. Each caller except MailLogFilePath catches that.
        /// </summary>
        private GalbemexBusinessClientConfiguration getClient(int index)
        {
            return clients[index];
        }

        /// <summary>
        /// Returns true only when every document and doc link, for the top-level items and their
        /// children, was created without an exception. A failed item does not stop the remaining
        /// ones, because hasError is threaded through each call and, once true, stays true.
        /// </summary>
        public bool MailLogLogItems(IList<MailLogTransferItem> items, MailLogDataItem data, int clientIndex)
        {
            bool hasError = false;
            try
            {
                GalbemexBusinessClientConfiguration cClient = getClient(clientIndex);
                // The CRUD objects are created once and shared by every item and child in this
                // batch.
                GalbemexEMailDocumentCRUD crud = new GalbemexEMailDocumentCRUD(cClient.Client);
                GalbemexCRUD<DocLink> docLinkCrud = new GalbemexCRUD<DocLink>(cClient.Client);

                // A null items or data throws here. The catch then logs it and the method returns
                // false.
                Logger.LogMethodName(LoggingLevel.Informational, "Logging items: " + items.Count.ToString() + ", mail log data: " + data.ToString());

                foreach(MailLogTransferItem item in items) {
                    // An exception thrown inside saveTransferItem skips the remaining items,
                    // because the catch below is outside the loop.
                    hasError = saveTransferItem(cClient, crud, docLinkCrud, data, item, hasError, true);
                }
                Logger.LogMethodName(LoggingLevel.Informational, "logged items queuing finished!");
                
            }
            catch (Exception e)
            {
                Logger.LogMethodName(LoggingLevel.Error, e);
                hasError = true;
            }

            return !hasError;
        }

        /// <summary>
        /// Creates the document first and then a doc link pointing at its new key. Then it recurses
        /// into item.Childs with processChildren false, so only one level of children is saved. Any
        /// deeper descendants are not visited. It returns the incoming hasError, or true if this
        /// item failed.
        /// </summary>
        private bool saveTransferItem(GalbemexBusinessClientConfiguration cClient, GalbemexEMailDocumentCRUD crud, GalbemexCRUD<DocLink> docLinkCrud, MailLogDataItem data, MailLogTransferItem item, bool hasError, bool processChildren)
        {
            Logger.Log(LoggingLevel.Verbose, "Item received: " + item.Filename + " " + item.Description);
            // When data.Edited is set, the subject and the data's own dates are used. Otherwise
            // the item's description and the current time are used. Incoming is 0 for sending and
            // 1 otherwise. A missing creator or group becomes 0. A non-numeric DocGroup.Id makes
            // Convert.ToInt32 throw FormatException.
            Result documentResult = crud.Create(new EMailDocument()
            {
                DocumentNo = -1,
                VersionNo = 1,
                CreatedByAssociate = (data.CreateAssociate != null) ? data.CreateAssociate.SoId : 0,
                Description = (data.Edited) ? data.Subject : item.Description,
                DocumentGroupNo = (data.DocGroup != null) ? Convert.ToInt32(data.DocGroup.Id) : 0,
                FileName = item.Filename,
                CreationDate = DateTimeToGalbemexIntsHelper.GetDate((data.Edited) ? data.CreateDate : DateTime.Now),
                ChangeDate = DateTimeToGalbemexIntsHelper.GetDate((data.Edited) ? data.ModifiedDate : DateTime.Now),
                Incoming = (data.Sending) ? 0 : 1
            });

            // Without a created document there is no key to link to. In that case the link and the
            // children are skipped and the failure is logged.
            if (documentResult.IsOk)
            {
                // The new document key from PKey and version 1 are tied to the product, order,
                // associate and contact from data. Absent ones become an empty string or 0.
                DocLink dlink = new DocLink()
                {
                    DocumentNo = documentResult.PKey,
                    VersionNo = 1,
                    ProductNo = (data.Product != null) ? data.Product.Id : string.Empty,
                    OrderNo = GetOrderNo(data),
                    AssociateNo = GetAssociate(data),
                    Contact = GetContact(data),
                    CreatedByAssociate = (data.CreateAssociate != null) ? data.CreateAssociate.SoId : 0
                };

                // The custom fields are numbered 1 to 3, matching R1 to R3 and the order in
                // connectFromGalbemexBusiness.
                CustomOrgFieldHelper.SetOrgFields(cClient, dlink, 1, data.R1);
                // The custom field values are set on dlink before Create, so they are stored with
                // the link.
                CustomOrgFieldHelper.SetOrgFields(cClient, dlink, 2, data.R2);
                CustomOrgFieldHelper.SetOrgFields(cClient, dlink, 3, data.R3);

                Result docLinkResult = docLinkCrud.Create(dlink);

                if (docLinkResult.IsOk)
                {
                    // Children are saved only after the parent's link succeeds. If the link fails,
                    // none of its children are attempted.
                    if (processChildren)
                    {
                        if (item.Childs != null)
                        {
                            foreach (MailLogTransferItem childitem in item.Childs)
                            {
                                // Passing false stops the recursion after this level. Passing
                                // hasError in and taking it back keeps an earlier failure.
                                hasError = saveTransferItem(cClient, crud, docLinkCrud, data, childitem, hasError, false);
                            }
                        }
                    }
                }
                else
                {
                    Logger.LogMethodName(LoggingLevel.Error, "Doclink not logged: " + docLinkResult.Message);
                    hasError = true;
                }
            }
            else
            {
                Logger.LogMethodName(LoggingLevel.Error, "Doc not logged: " + documentResult.Message);
                hasError = true;
            }
            return hasError;
        }

        /// <summary>
        /// A null order, or one with an empty Id, gives 0. A non-numeric Id throws FormatException,
        /// which ends up in MailLogLogItems' catch.
        /// </summary>
        private static int GetOrderNo(MailLogDataItem data)
        {
            if (data.Order != null && !String.IsNullOrEmpty(data.Order.Id))
                return Convert.ToInt32(data.Order.Id);
            else
                return 0;
        }
        /// <summary>
        /// A missing associate maps to 0 in the doc link.
        /// </summary>
        private int GetAssociate(MailLogDataItem data)
        {
            if (data.Associate == null)
                return 0;
            return data.Associate.SoId;
        }

        /// <summary>
        /// A missing contact maps to 0 in the doc link.
        /// </summary>
        private int GetContact(MailLogDataItem data)
        {
            if (data.Contact == null)
                return 0;
            return data.Contact.SoId;
        }

        //########################
        // METHODS: Outlook filter
        //########################

        public IList<AssociateWithLabelItem> GetAssociateWith(int clientIndex)
        {
            // Builds six labels in the same order as the search delegates and the lists from
            // GetDocLinkItems. The three custom-field headers come from the firm data. If the firm
            // data read fails or is empty, the result is an empty list; if an exception occurs,
            // the result is null.
            try
            {
                GalbemexBusinessClientConfiguration cClient = getClient(clientIndex);
                // The connection is checked before the firm data is read.
                cClient.checkConnection();

                Logger.LogMethodName(LoggingLevel.Informational, "Providing associate with items");
                List<AssociateWithLabelItem> associate = new List<AssociateWithLabelItem>();
                List<FirmData> firmData = new List<FirmData>();
                Result fdResult = new GalbemexCRUD<FirmData>(cClient.Client).ReadAll(firmData);
                if (fdResult.IsOk && firmData.Count > 0)
                {
                    // Only the first firm data row supplies the custom field names.
                    FirmData fd = firmData[0];
                    associate.Add(new AssociateWithLabelItem() { AssociateWith = AssociateWithLabelItem.AssociateWithType.R1, Header = CustomOrgFieldHelper.GetOrgName(fd, cClient, 1) });
                    associate.Add(new AssociateWithLabelItem() { AssociateWith = AssociateWithLabelItem.AssociateWithType.R2, Header = CustomOrgFieldHelper.GetOrgName(fd, cClient, 2)  });
                    associate.Add(new AssociateWithLabelItem() { AssociateWith = AssociateWithLabelItem.AssociateWithType.R3, Header = CustomOrgFieldHelper.GetOrgName(fd, cClient, 3) });
                    associate.Add(new AssociateWithLabelItem() { AssociateWith = AssociateWithLabelItem.AssociateWithType.Product, Header = "Product (no/name):" });
                    associate.Add(new AssociateWithLabelItem() { AssociateWith = AssociateWithLabelItem.AssociateWithType.Order, Header = "Order (no/name):" });
                    associate.Add(new AssociateWithLabelItem() { AssociateWith = AssociateWithLabelItem.AssociateWithType.DocGroup, Header = "Doc. group (no/name):" });
                }
                else
                {
                    Logger.LogMethodName(LoggingLevel.Error, "Providing associate with items [FAILED]: " + fdResult.ToString());
                }
                return associate;
            }
            catch (Exception e)
            {
                Logger.LogMethodName(LoggingLevel.Error, e);
                return null;
            }
        }

        /// <summary>
        /// The item argument is not read. A fresh T only supplies the two column numbers in
        /// Fields[0] and Fields[1], and both columns are prefix-searched into the shared
        /// dictionary, so an entry matching in both columns appears once. Exceptions are logged and
        /// swallowed, and the caller still returns whatever was collected.
        /// </summary>
        public void SearchDocLinks<T>(T item, Dictionary<string, DocLinkItem> items, string searchVal, GalbemexBusinessClientConfiguration cClient)  where T : class , IDocLinkItem , new()
        {
            try {
                T newItem = new T();
                FindDocLinks<T>(items, newItem.Fields[0], searchVal, cClient);
                FindDocLinks<T>(items, newItem.Fields[1], searchVal, cClient);
            }
            catch (Exception e){
                Logger.LogMethodName(LoggingLevel.Error, e);
            }
        }

        /// <summary>
        /// searchVal is not used: every document group is returned. GetDocLinksGroups appends its
        /// list as v[0]. Its blank first entry (Id "0", Text "") gives the key "0|||", which the
        /// dictionary from FindDocLinkItems already holds, so that entry is skipped.
        /// </summary>
        private void GetDocGroups<T>(T item, Dictionary<string, DocLinkItem> items, string searchVal, GalbemexBusinessClientConfiguration cClient) where T : class, IDocLinkItem, new() {
            try {
                List< List< DocLinkItem > > v = new List< List< DocLinkItem > >( );
                GetDocLinksGroups( v , cClient ) ;
                if ( v.Count > 0 ) {
                    foreach ( DocLinkItem x in v [ 0 ] ) {
                        addDoclinkToDic( items , x ) ;
                    }
                }
            }
            catch( Exception e ) {
                Logger.LogMethodName( LoggingLevel.Error , e ) ;
            }
        }
        
        /// <summary>
        /// This signature matches SearchDocLinks and GetDocGroups, so typed instances of it can be
        /// kept in the untyped SearchDelegates list and called through DynamicInvoke.
        /// </summary>
        public delegate void Del<T>(T item, Dictionary<string, DocLinkItem> items, string searchVal, GalbemexBusinessClientConfiguration cClient);

        /// <summary>
        /// index selects the search from initDelegateList's order: 0 to 2 for the custom fields, 3
        /// for product, 4 for order and 5 for document group. An index outside that range throws
        /// and the method returns null. The result always contains a blank entry with Id "0".
        /// </summary>
        public IList<DocLinkItem> FindDocLinkItems(string searchVal, int index, int clientIndex)
        {
            try
            {
                GalbemexBusinessClientConfiguration cClient = getClient(clientIndex);
                initDelegateList(cClient);

                Dictionary<string, DocLinkItem> items = new Dictionary<string, DocLinkItem>();
                // The key uses the same "Id|||Text" format as addDoclinkToDic, so a later blank
                // entry is recognized as a duplicate.
                items.Add("0|||", new DocLinkItem() { Id = "0", Text = String.Empty });

                // A null entry skips the search, leaving only the blank entry in the result.
                if (cClient.SearchDelegates[index] != null)
                {
                    // DynamicInvoke checks the four arguments against the delegate's signature at
                    // run time. null is passed for the unused item argument.
                    cClient.SearchDelegates[index].DynamicInvoke(null, items, searchVal, cClient);
                    
                }
                return items.Values.ToList();

            }
            catch (Exception e)
            {
                Logger.LogMethodName(LoggingLevel.Error, e);
                return null;
            }
        }

        /// <summary>
        /// The list is built once per client and cached on it. Because the service object lives for
        /// the whole process, later calls reuse it. The order here defines the meaning of
        /// FindDocLinkItems' index.
        /// </summary>
        private void initDelegateList(GalbemexBusinessClientConfiguration cClient)
        {
            if (cClient.SearchDelegates == null)
            {
                cClient.SearchDelegates = new List<Delegate>();

                cClient.SearchDelegates.Add(CustomOrgFieldHelper.GetCustomFieldOrgDelegate(cClient, 1, this));
                cClient.SearchDelegates.Add(CustomOrgFieldHelper.GetCustomFieldOrgDelegate(cClient, 2, this));
                cClient.SearchDelegates.Add(CustomOrgFieldHelper.GetCustomFieldOrgDelegate(cClient, 3, this));

                cClient.SearchDelegates.Add(new Del<Product>(SearchDocLinks<Product>));
                cClient.SearchDelegates.Add(new Del<Order>(SearchDocLinks<Order>));
                cClient.SearchDelegates.Add(new Del<DocGroup>(GetDocGroups<DocGroup>));
            }
            
        }

        /// <summary>
        /// Appends six lists in a fixed order: custom fields 1 to 3, products, orders and document
        /// groups. Each log line reads links[n] right after its helper runs, so every helper must
        /// append exactly one list. Any exception, such as a failed firm data read in
        /// GetDocLinksGroups, makes the method return null.
        /// </summary>
        public IList<List<DocLinkItem>> GetDocLinkItems(int clientIndex)
        {
            try
            {
                GalbemexBusinessClientConfiguration cClient = getClient(clientIndex);

                Logger.LogMethodName(LoggingLevel.Informational, "Providing doclink items");
                List<List<DocLinkItem>> links = new List<List<DocLinkItem>>();
                CustomOrgFieldHelper.GetDocLinks(links, cClient, 1, this);
                // If CustomOrgFieldHelper.GetDocLinks appended no list, links[0] throws
                // ArgumentOutOfRangeException and the method returns null.
                Logger.Log(LoggingLevel.Verbose, "R1: "+links[0].Count.ToString());
                CustomOrgFieldHelper.GetDocLinks(links, cClient, 2, this);
                Logger.Log(LoggingLevel.Verbose, "R2: "+links[1].Count.ToString());
                CustomOrgFieldHelper.GetDocLinks(links, cClient, 3, this);
                Logger.Log(LoggingLevel.Verbose, "R3: "+links[2].Count.ToString());


                GetDocLinks<Product>(links, cClient);
                Logger.Log(LoggingLevel.Verbose, "Products: "+links[3].Count.ToString());
                GetDocLinks<Order>(links, cClient);
                Logger.Log(LoggingLevel.Verbose, "Orders: "+links[4].Count.ToString());
                // Group lookup throws when the firm data or the texts cannot be read, so all six
                // lists are lost in that case.
                GetDocLinksGroups(links, cClient);
                Logger.Log(LoggingLevel.Verbose, "Groups: " + links[5].Count.ToString());
                return links;

            }
            catch (Exception e)
            {
                Logger.LogMethodName(LoggingLevel.Error, e);
                return null;
            }
        }

        
        /// <summary>
        /// A null email list is treated as empty. Blank addresses are dropped, and an empty list
        /// returns an empty result without any query. Otherwise one query ORs all the addresses
        /// together. Each result with ContactFor above 0 then gets its ContactForAssociate read
        /// separately.
        /// </summary>
        public IList<Associate> FindAssociateByEmails(List<string> emails, int clientIndex)
        {
            try {
                GalbemexBusinessClientConfiguration cClient = getClient(clientIndex);
                cClient.checkConnection();

                Logger.LogMethodName(LoggingLevel.Informational, "Finding associates by emails");

                if (emails == null) {
                    emails = new List<string>();
                }

                // This removes whitespace-only addresses from the list that was passed in. A null
                // element makes Trim throw, and the method returns null.
                emails.RemoveAll(x => x.Trim() == string.Empty);

                foreach (string email in emails) {
                    Logger.LogMethodName(LoggingLevel.Verbose, "\tAddress requested: " + email);
                }

                List<Associate> searchResults = new List<Associate>();

                if (emails.Count == 0)
                {
                    Logger.LogMethodName(LoggingLevel.Verbose, "\tEmail list is empty. Exiting method.");
                    return searchResults;
                }

                // For ["a@x", "b@x"], the condition becomes ( email = a@x OR email = b@x ). Or is
                // added only between terms, because (Count - 1) > i is false for the last address.
                ServiceHelper.SelectManyObjects<Associate>(cClient.Client, searchResults, x =>
                {
                    x.RowSelection.LeftParenthesis();
                    for (int i = 0; i < emails.Count; i++)
                    {
                        String email = emails[i];
                        GalbemexBusinessVersionHelper.AssociateConditionBuilderStringStringColumnValue(x, Associate.S_ASSOCIATE_EMAILADDRESS, ComparisonOperator.EqualTo, email);
                        if ((emails.Count - 1) > i)
                        {
                            x.RowSelection.Or();
                        }
                    }
                    x.RowSelection.RightParenthesis();
                });
                Logger.LogMethodName(LoggingLevel.Informational, "Found associates by emails, count: " + searchResults.Count);

                foreach (Associate ar in searchResults)
                {
                    // Each such associate costs one extra Read call to load the associate it is a
                    // contact for.
                    if (ar.ContactFor > 0)
                    {
                        Associate ass = new Associate();
                        ass.SoId = ar.ContactFor;
                        new GalbemexAssociateCRUD(cClient.Client).Read(ass);
                        ar.ContactForAssociate = ass;
                    }
                }
                foreach (Associate a in searchResults)
                {
                    Logger.LogMethodName(LoggingLevel.Verbose, "\tPerson: " + a);
                }
                return searchResults;
            }
            catch (Exception e)
            {
                Logger.LogMethodName(LoggingLevel.Error, e);
                return null;
            }
        }

        /// <summary>
        /// The dictionary is keyed by SoId and seeded with a blank Associate under key 0. So the
        /// result always includes that blank entry, and a found associate whose SoId is 0 is not
        /// added.
        /// </summary>
        public IList<Associate> FindAssociates(string searchNameOrId,int clientIndex ,Associate.AssociateType type, int companyId)
        {
            try
            {

                GalbemexBusinessClientConfiguration cClient = getClient(clientIndex);
                Dictionary<int, Associate> associates = new Dictionary<int, Associate>();


                associates.Add(0, new Associate());
                AddFindAssociate(cClient, associates, searchNameOrId, type, companyId);
                return associates.Values.ToList();
            }
            catch (Exception e)
            {
                Logger.LogMethodName(LoggingLevel.Error, e);
                return null;
            }
        }

        /// <summary>
        /// type picks the search. companyId narrows only person searches, and results are capped at
        /// MaxListResults. A type other than the three handled leaves r null, so an error with an
        /// empty message is logged and nothing is added. Associates already present by SoId are
        /// skipped.
        /// </summary>
        private void AddFindAssociate(GalbemexBusinessClientConfiguration cClient, Dictionary<int, Associate> link, string searchNameOrId, Associate.AssociateType type, int companyId)
        {
            List<Associate> searchResults = new List<Associate>();
            Result r = null;

            switch (type)
            {
                case Associate.AssociateType.Company:
                    r = new GalbemexAssociateCRUD(cClient.Client).SearchCompanies(searchResults, searchNameOrId, MaxListResults);
                    break;
                case Associate.AssociateType.Person:
                    r = new GalbemexAssociateCRUD(cClient.Client).SearchPersons(searchResults, searchNameOrId, MaxListResults, companyId);
                    break;
                case Associate.AssociateType.Employee:
                    r = new GalbemexAssociateCRUD(cClient.Client).SearchEmployees(searchResults, searchNameOrId, MaxListResults);
                    break;
            }

            if ((r != null) && r.IsOk)
            {
                foreach (Associate a in searchResults)
                {
                    if (!link.ContainsKey(a.SoId))
                    {
                        link.Add(a.SoId, a);
                    }
                }
            }
            else
            {
                String message = String.Empty;
                if (r != null) message = r.Message;
                Logger.Log(LoggingLevel.Error, "An error occured locating associates: " + message);
            }
        }

        /// <summary>
        /// Reads every associate through ServiceHelper.GetAll, with no MaxListResults cap.
        /// </summary>
        public IList<Associate> GetAllAssociates(int clientIndex)
        {
            try
            {
                GalbemexBusinessClientConfiguration cClient = getClient(clientIndex);
                Logger.LogMethodName(LoggingLevel.Informational, "Get all associates");

                List<Associate> searchResults = new List<Associate>();
                ServiceHelper.GetAll<Associate>(cClient.Client, searchResults);
                Logger.LogMethodName(LoggingLevel.Informational, "Found associates, count: " + searchResults.Count);
                return searchResults;
            }
            catch (Exception e)
            {
                Logger.LogMethodName(LoggingLevel.Error, e);
                return null;
            }
        }

        //#######################
        // METHODS: Firms
        //#######################

        public IList<DocLinkItem> GetFirms(string loggingAssociateAddress)
        {
            // Returns one entry per client, with the client's list position as Id for later
            // clientIndex use. A client with AllowRegisteredAssociatesOnly is listed only if the
            // address matches exactly one associate with EmployeeNo above 0.
            try
            {


                List<DocLinkItem> items = new List<DocLinkItem>();


                for (int i = 0; i < clients.Count; i++)
                {
                    bool show = true;

                    if (clients[i].AllowRegisteredAssociatesOnly)
                    {

                        // If this call fails, it returns null, Where then throws, and the whole
                        // GetFirms call returns null. If two matching associates have EmployeeNo
                        // above 0, SingleOrDefault throws, with the same outcome.
                        IList<Associate> associates = FindAssociateByEmails(new List<String>{loggingAssociateAddress}     , i);

                        Associate loggingAssociate = associates.Where(x => x.EmployeeNo > 0).SingleOrDefault();

                        // An empty address hides the firm even when the lookup itself succeeded.
                        show = !String.IsNullOrEmpty(loggingAssociateAddress) && loggingAssociate != null;
                    }


                    if (show)
                    {
                        DocLinkItem docLinkItem = new DocLinkItem();
                        docLinkItem.Id = i.ToString();
                        docLinkItem.Text = clients[i].FirmName;
                        items.Add(docLinkItem);
                    }
                }
                return items;

            }
            catch (Exception e)
            {
                Logger.LogMethodName(LoggingLevel.Error, e);
                return null;
            }
        }

        //###############
        // Other methods
        //###############

        private void GetDocLinksGroups(List<List< DocLinkItem>> links, GalbemexBusinessClientConfiguration cClient)
        {
            // The list, starting with a blank entry, is appended to links before the reads. So on
            // failure the blank list is still there when the exception propagates.
            List<FirmData> firmData = new List<FirmData>();
            Result fdResult = new GalbemexCRUD<FirmData>(cClient.Client).ReadAll(firmData);
            List<DocLinkItem> items = new List<DocLinkItem>();
            items.Add(new DocLinkItem() { Id = "0", Text = "" });
            links.Add(items);
            if (fdResult.IsOk && firmData.Count > 0)
            {
                List<Text> texts = new List<Text>();
                // The texts are read in the language of the first firm data row, using the text
                // type number 71.
                int lang = firmData[0].LanguageNo;
                GalbemexTextsCRUD textCRUD = new GalbemexTextsCRUD(cClient.Client);
                Result textResult = textCRUD.ReadTypeAndLanguage(texts, 71, lang);
                if (textResult.IsOk)
                {
                    texts.ForEach(x =>
                    {
                        items.Add(new DocLinkItem() { Id = getTextNo(x).ToString(), Text = x.TextStr });
                    });
                }
                else
                {
                    throw new ApplicationException("Couldn't read texts");
                }
            }
            else
            {
                throw new ApplicationException("Couldn't read firmdata");
            }
        }

        private Int64 getTextNo(Text t)
        {
            // TextNo is read through reflection and converted to Int64. If the property does not
            // exist, GetProperty returns null and this throws.
            return Convert.ToInt64(t.GetType().GetProperty("TextNo").GetValue(t, null));
        }

        /// <summary>
        /// Appends exactly one list: a blank entry with Id "0" followed by every row of TType, in
        /// the order ReadAll returned them.
        /// </summary>
        public void GetDocLinks<TType>(List<List<DocLinkItem>> links, GalbemexBusinessClientConfiguration cClient) where TType : class, IDocLinkItem, new()
        {
            List<DocLinkItem> items = new List<DocLinkItem>();
            items.Add(new DocLinkItem() { Id = "0", Text = "" });
            List<TType> data = GetAllDataFromTable<TType>(cClient.Client);
            data.ForEach(e =>
            {
                items.Add(new DocLinkItem() { Id = e.Id, Text = e.Text }); 
            });
            links.Add(items);
        }


        /// <summary>
        /// Adds every row whose column colNr starts with searchValue, with duplicates merged by
        /// addDoclinkToDic. A null from SearchDataInTable makes ForEach throw, and the caller's
        /// catch logs it.
        /// </summary>
        private void FindDocLinks<TType>(Dictionary<string,DocLinkItem> links, int colNr, string searchValue, GalbemexBusinessClientConfiguration cClient) where TType : class,IDocLinkItem, new()
        {
            List<TType> search = SearchDataInTable<TType>(cClient.Client, colNr, searchValue);
            search.ForEach(e =>
            {
                addDoclinkToDic(links, e);
            });
        }



        private void addDoclinkToDic<TType>(Dictionary<string,DocLinkItem> links, TType e) where TType : class , IDocLinkItem, new()
        {
            // The key combines Id and Text. Rows with the same Id but different Text are both
            // kept, and exact repeats are dropped.
            String key = e.Id + "|||" + e.Text;
            if (!links.ContainsKey(key))
            {
                links.Add(key, new DocLinkItem()
                {
                    Id = e.Id,
                    Text = e.Text
                });
            }
        }

        private List<TType> SearchDataInTable<TType>(Galbemex.Business.DAL.Client.ExtendedGenericServiceClient client,int colNr, string searchValue) where TType : class, new()
        {
            List<TType> entity = new List<TType>();
            GalbemexExtendedCRUD<TType> crud = new GalbemexExtendedCRUD<TType>(client);
            // A trailing "%" is appended, so "Ab" is sent as "Ab%" to GetLike. Results are limited
            // to MaxListResults. A failed or null Result returns null rather than an empty list.
            searchValue += "%";
            Result r = crud.GetLike(entity, colNr, searchValue, MaxListResults);
            if((r != null) && r.IsOk)
            {
                return entity;
            }
            return null;
        }

        private List<TType> GetAllDataFromTable<TType>(Galbemex.Business.DAL.Client.ExtendedGenericServiceClient client) where TType : class, new()
        {
            GalbemexCRUD<TType> crud = new GalbemexCRUD<TType>(client);
            List<TType> list = new List<TType>();
            // The list is returned as ReadAll left it, whatever its Result reported.
            crud.ReadAll(list);
            return list;
        }

        public void Dispose()
        {
            // Disposes every client connection through disconnectFromGalbemexBusiness.
            disconnectFromGalbemexBusiness();
        }
    }
}
