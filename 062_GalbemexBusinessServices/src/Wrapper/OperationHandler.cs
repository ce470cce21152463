namespace Galbemex.BusinessServices.Wrapper
{
    /// <summary>
    /// An OperationHandler is an object for communication between us and an Operation.
    /// Most of the support for Continuation-Required relates to this class.
    /// </summary>
    public abstract class OperationHandler : IOperation<OperationWrapper>, IOperation
    {
        internal OperationWrapper m_operationWrapper;
        internal OperationHandler m_parentOperationHandler;
        internal OperationHandler m_lastOperationHandler;

        internal OperationHandler(OperationHandler parentOperationHandler)
        {
            m_parentOperationHandler = parentOperationHandler;
        }

        public OperationWrapper GetOperation()
        {
            return Operation;
        }

        public OperationWrapper Operation
        {
            get { return m_operationWrapper; }
        }

        /// <summary>
        /// Checks if there is any operation handler after this one. Since we know that we're
        /// automatically a Continue-Required, it must be more than just the EndTable or
        /// StopProcessing to make us non-CR.
        /// </summary>
        internal virtual bool ContinuationRequired
        {
            get
            {
                // A top-level handler, or a parent with nothing recorded after it, never needs
                // continuation.
                if (m_parentOperationHandler == null) return false;

                if (m_parentOperationHandler.m_lastOperationHandler == null) return false;

                // Continuation is needed if a null handler came last, or if a handler other than
                // this one came last. Otherwise the check moves up to the parent.
                if ((m_parentOperationHandler.m_lastOperationHandler is NullOperationHandler) || (m_parentOperationHandler.m_lastOperationHandler != this)) return true;

                return m_parentOperationHandler.ContinuationRequired;
            }
        }

        /// <summary>
        /// Sends the continuation through the context that matches the concrete handler kind. Other
        /// kinds return null.
        /// </summary>
        internal OperationHandler Continue()
        {
            TableHandler t = this as TableHandler;
            if (t != null) return t.m_context.ContinueTable(t);

            Row r = this as Row;
            if (r != null) return r.m_context.ContinueRow(r);

            Rows s = this as Rows;
            if (s != null) return s.m_context.ContinueRows(s);

            return null;
        }
    }
}
