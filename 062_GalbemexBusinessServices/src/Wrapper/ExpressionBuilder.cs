/*
 * Supplies ExpressionBuilder subclasses that differ only in which object's expression list
 * receives the built expressions. The targets are a dynamic expression column, an aggregate
 * expression, the then or else branch of an if expression, or an expression assignment request.
 * Each Expressions getter returns the target's own list, so builder calls change that object
 * directly.
 */
using System.Collections.ObjectModel;
using Galbemex.BusinessServices.Generic;

namespace Galbemex.BusinessServices.Wrapper
{
    public class ColumnExpressionBuilder : ExpressionBuilder
    {
        internal readonly DynamicExpressionColumn m_dynamicExpressionColumn;

        internal ColumnExpressionBuilder(DynamicExpressionColumn dynamicExpressionColumn, int ordinalNo)
        {
            m_dynamicExpressionColumn = dynamicExpressionColumn;
            OrdinalNo = ordinalNo;
        }

        public int OrdinalNo { get; private set; }

        internal override Collection<Expression> Expressions
        {
            get { return m_dynamicExpressionColumn.Expressions; }
        }
    }

    public class AggregateExpressionBuilder : ExpressionBuilder
    {
        internal readonly AggregateExpression m_aggregateExpression;

        internal AggregateExpressionBuilder(AggregateExpression aggregateExpression)
        {
            m_aggregateExpression = aggregateExpression;
        }

        internal override Collection<Expression> Expressions
        {
            get { return m_aggregateExpression.Expressions; }
        }
    }

    /// <summary>
    /// Shares one if expression between the then and else builders; each subclass picks which of
    /// its lists to fill.
    /// </summary>
    public abstract class IfExpressionBuilder : ExpressionBuilder
    {
        internal readonly IfExpression m_ifExpression;

        internal IfExpressionBuilder(IfExpression ifExpression)
        {
            m_ifExpression = ifExpression;
        }
    }

    public class ThenExpressionBuilder : IfExpressionBuilder
    {
        internal ThenExpressionBuilder(IfExpression ifExpression)
            : base(ifExpression)
        {
        }

        internal override Collection<Expression> Expressions
        {
            get { return m_ifExpression.ThenExpressions; }
        }
    }

    public class ElseExpressionBuilder : IfExpressionBuilder
    {
        internal ElseExpressionBuilder(IfExpression ifExpression)
            : base(ifExpression)
        {
        }

        internal override Collection<Expression> Expressions
        {
            get { return m_ifExpression.ElseExpressions; }
        }
    }

    /// <summary>
    /// Builds an expression assignment request for one column of a row set. The request and its
    /// empty list are set up before registration because AddRowOperation reads the request to
    /// number it.
    /// </summary>
    public class AssignmentExpressionBuilder : ExpressionBuilder, IAssignment, IOperation<OperationWrapperWithRowResults>, IOperation, IRowOperationWrapper
    {
        internal readonly ExpressionAssignmentRequest m_expressionAssignmentRequest;
        internal OperationWrapperWithRowResults m_operationWrapper;

        internal AssignmentExpressionBuilder(RowSet rowSet, long columnNo)
        {
            m_expressionAssignmentRequest = new ExpressionAssignmentRequest();
            m_expressionAssignmentRequest.ColumnNo = columnNo;
            m_expressionAssignmentRequest.Expressions = new Collection<Expression>();

            rowSet.AddRowOperation(this);
            m_operationWrapper = new OperationWrapperWithRowResults(rowSet, m_expressionAssignmentRequest);
        }

        internal override Collection<Expression> Expressions { get { return m_expressionAssignmentRequest.Expressions; } }

        /// <summary>
        /// Returns the same wrapper as Operation, typed as OperationWrapper.
        /// </summary>
        public OperationWrapper GetOperation()
        {
            return Operation;
        }

        public OperationWrapperWithRowResults Operation
        {
            get { return m_operationWrapper; }
        }

        public RowOperation GetRowOperation()
        {
            return m_expressionAssignmentRequest;
        }
    }
}
