/*
 * Adds row-error escalation to OperationWrapper, so a single EscalateErrorToOperation assignment
 * sends both operation errors and row errors to the same handler.
 */
using System;
using Galbemex.BusinessServices.Generic;

namespace Galbemex.BusinessServices.Wrapper
{
    public class OperationWrapperWithRowResults : OperationWrapper
    {
        internal OperationHandler m_escalateRowErrorToOperation;

        internal OperationWrapperWithRowResults(OperationHandler parentOperationHandler, Operation operation)
            : base(parentOperationHandler, operation)
        {
        }

        public override OperationHandler EscalateErrorToOperation
        {
            set
            {
                EscalateOperationErrorToOperation = value;
                EscalateRowErrorToOperation = value;
            }
        }

        public OperationHandler EscalateRowErrorToOperation
        {
            get { return m_escalateRowErrorToOperation; }
            set
            {
                // Mirrors the target's operation number into the operation, or 0 when the target
                // is null; this is skipped when the wrapper has no operation.
                m_escalateRowErrorToOperation = value;

                if (m_operation != null) m_operation.EscalateRowErrorToOperationNo = (m_escalateRowErrorToOperation != null) ? m_escalateRowErrorToOperation.Operation.OperationNo : (Int32)0;
            }
        }
    }
}
