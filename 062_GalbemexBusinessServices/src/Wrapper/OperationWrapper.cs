/*
 * Wraps an Operation, which may be null, and mirrors error-escalation targets into it as operation
 * numbers, reading 0 where there is no operation or target.
 */
using System;
using System.Collections.ObjectModel;
using Galbemex.BusinessServices.Generic;

namespace Galbemex.BusinessServices.Wrapper
{
    public class OperationWrapper
    {
        internal readonly OperationHandler m_parentOperationHandler;
        internal readonly Operation m_operation;
        internal OperationHandler m_escalateOperationErrorToOperation;

        internal OperationWrapper(OperationHandler parentOperationHandler, Operation operation)
        {
            TemplateRuleSets = new Collection<TemplateRuleSet>();

            m_parentOperationHandler = parentOperationHandler;
            m_operation = operation;
        }

        public Int32 OperationNo
        {
            // A null operation, such as the one NullOperationHandler passes, reads as number 0.
            get { return m_operation == null ? (Int32)0 : m_operation.OperationNo; }
        }

        public virtual OperationHandler EscalateErrorToOperation
        {
            set { EscalateOperationErrorToOperation = value; }
        }

        public OperationHandler EscalateOperationErrorToOperation
        {
            get { return m_escalateOperationErrorToOperation; }
            set
            {
                // The target handler's Operation must not be null, because its OperationNo is
                // read. Setting the value to null clears the mirrored number to 0, and nothing is
                // mirrored when this wrapper has no operation.
                m_escalateOperationErrorToOperation = value;

                if (m_operation != null) m_operation.EscalateOperationErrorToOperationNo = (m_escalateOperationErrorToOperation != null) ? m_escalateOperationErrorToOperation.Operation.OperationNo : (Int32)0;
            }
        }

        public Collection<TemplateRuleSet> TemplateRuleSets { get; private set; }
    }
}
