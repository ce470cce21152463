/*
 * Holds the settings and the ordered operations of one context in a request. The constructor
 * registers the context with its RequestBuilder and fills a ContextRequest with defaults. The
 * properties read and write that request directly. Operation objects such as DispatchJson, Saving
 * and the table handlers register themselves from their constructors through AddContextOperation.
 * That method takes the next operation number from the shared RequestBuilder and appends the
 * wrapper, so stored operations follow the order in which they were created.
 */
using Galbemex.BusinessServices.Generic;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Galbemex.BusinessServices.Wrapper
{
    public class Context : OperationHandler
    {
        internal readonly RequestBuilder m_requestBuilder;
        internal readonly ContextRequest m_contextRequest;
        internal readonly List<IContextOperationWrapper> m_contextOperationWrappers = new List<IContextOperationWrapper>();


        /// <summary>
        /// A null parent makes the context the root of its handler chain. Table handlers built from
        /// it take it as their m_context.
        /// </summary>
        internal Context(RequestBuilder requestBuilder)
            : base(null)
        {
            m_requestBuilder = requestBuilder;

            m_contextRequest = new ContextRequest();
            m_requestBuilder.AddContext(this);

            // Defaults are the configured culture, an empty site and user name, company 0 and no
            // accessible-company list. The properties below overwrite them one by one.
            m_contextRequest.CultureId = Client.Configuration.CultureId;
            m_contextRequest.SiteId = "";
            m_contextRequest.UserName = "";
            m_contextRequest.CompanyNo = 0;
            m_contextRequest.GetAccessibleCompanies = false;

            m_contextRequest.ContextOperations = new Collection<ContextOperation>();


            // The context's own wrapper has no parent handler, matching the null passed to the
            // base constructor.
            m_operationWrapper = new OperationWrapper(null, m_contextRequest);
        }

        public CultureId CultureId
        {
            get { return m_contextRequest.CultureId; }
            set { m_contextRequest.CultureId = value; }
        }

        public string SiteId
        {
            get { return m_contextRequest.SiteId; }
            set { m_contextRequest.SiteId = value; }
        }

        public string UserName
        {
            get { return m_contextRequest.UserName; }
            set { m_contextRequest.UserName = value; }
        }

        public int CompanyNo
        {
            get { return m_contextRequest.CompanyNo; }
            set { m_contextRequest.CompanyNo = value; }
        }

        public bool GetAccessibleCompanies
        {
            get { return m_contextRequest.GetAccessibleCompanies; }
            set { m_contextRequest.GetAccessibleCompanies = value; }
        }

        public DispatchJson DispatchJson(string requestJson)
        {
            return new DispatchJson(this, requestJson);
        }

        public LayoutJson GetLayoutJson(int layoutNo, JsonEnumValue jsonEnumValue = JsonEnumValue.Number)
        {
            return new LayoutJson(this, layoutNo, jsonEnumValue);
        }

        /// <summary>
        /// A null requirements argument is passed through unchanged, and DataForLayoutJson keeps it
        /// null rather than making an empty list.
        /// </summary>
        public DataForLayoutJson GetDataJson(int layoutNo, JsonEnumValue jsonEnumValue= JsonEnumValue.Number, Collection<RequirementsForPageElement> requirementsForPageElements = null) 
        {
            return new DataForLayoutJson(this, layoutNo, jsonEnumValue, requirementsForPageElements);
        }
        public TableHandler UseTable(long tableNo)
        {
            return new UsedTableHandler(this, tableNo);
        }


        public TableHandler ContinueTable(TableHandler table)
        {
            return new ContinuedTableHandler(this, table);
        }

        public Row ContinueRow(Row row)
        {
            return new ContinuedRow(this, row);
        }

        public Rows ContinueRows(Rows rows)
        {
            return new ContinuedRows(this, rows);
        }

        public Saving Save()
        {
            return new Saving(this);
        }

        public Discarding Discard()
        {
            return new Discarding(this);
        }


        /// <summary>
        /// The number is taken before the wrapper is stored, and the last handler is then set to
        /// the handler the caller supplies. That is the new handler itself for table handlers, and
        /// a NullOperationHandler for the JSON, save and discard operations.
        /// </summary>
        internal void AddContextOperation(IContextOperationWrapper contextOperationWrapper, OperationHandler lastOperationHandler)
        {
            m_requestBuilder.TakeNextOperationNo(contextOperationWrapper.GetContextOperation());
            m_contextOperationWrappers.Add(contextOperationWrapper);
            m_lastOperationHandler = lastOperationHandler;
        }

    }
}
