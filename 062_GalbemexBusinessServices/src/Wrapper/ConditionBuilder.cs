/*
 * Builds lists of conditions through a sequence of fluent calls, where each condition has a left
 * expression list, a comparison operator and a right expression list. ConditionBuilder keeps one
 * flag that decides whether new expressions go to the left or the right side of the newest
 * condition. And and Or append a new condition and reset the flag to the left side, while Compare
 * sets the operator and switches it to the right side. Each subclass only decides where the
 * condition list lives: a row-counting request, a dynamic column, an if expression, a having list
 * or a condition assignment request. Every builder call therefore writes straight into that
 * object, and the two request-backed builders register themselves with their table handler or row
 * set when they are constructed.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Galbemex.BusinessServices.Generic;

namespace Galbemex.BusinessServices.Wrapper
{
    public abstract class ConditionBuilder : ExpressionBuilder
    {
        /// <summary>
        /// Side selector for the newest condition: false sends new expressions to LeftExpressions,
        /// true to RightExpressions. Only Compare sets it to true, and only PrepareForNewCondition
        /// sets it back, which the constructor and Add both run.
        /// </summary>
        bool m_addToRightExpressions;

        /// <summary>
        /// List that holds the built conditions; each subclass returns a list owned by its target
        /// object. It must not be read from the ConditionBuilder constructor, because subclass
        /// fields such as the request are still unassigned while that constructor runs.
        /// </summary>
        internal abstract Collection<Condition> Conditions { get; }

        internal ConditionBuilder()
        {
            PrepareForNewCondition();
        }

        /// <summary>
        /// Target list for expression calls: null until a condition exists, otherwise one side of
        /// the newest condition chosen by m_addToRightExpressions.
        /// </summary>
        internal override Collection<Expression> Expressions
        {
            get
            {
                var condition = GetLastCondition();
                if (condition == null)
                {
                    return null;
                }
                if (m_addToRightExpressions == false)
                {
                    return condition.LeftExpressions;
                }
                return condition.RightExpressions;
            }
        }

        /// <summary>
        /// Appends a condition with neutral defaults (not Or, not negated, no parentheses, operator
        /// EqualTo, both sides empty) and sends following expressions to its left side.
        /// </summary>
        Condition Add()
        {
            var condition = new Condition();
            Conditions.Add(condition);
            condition.Or = false;
            condition.Not = false;
            condition.NumberOfParentheses = 0;
            condition.ParenthesesAfter = false;
            condition.LeftExpressions = new Collection<Expression>();
            condition.ComparisonOperator = ComparisonOperator.EqualTo;
            condition.RightExpressions = new Collection<Expression>();
            PrepareForNewCondition();
            return condition;
        }

        /// <summary>
        /// Returns the newest condition, or null when the list is empty; it never creates one.
        /// </summary>
        private Condition GetLastCondition()
        {
            int lastIndex = Conditions.Count - 1;
            if (lastIndex == -1)
            {
                return null;
            }
            return Conditions[lastIndex];
        }

        /// <summary>
        /// Like GetLastCondition, but creates a first condition when none exists, so Not and new
        /// expressions on an empty builder have a condition to work on.
        /// </summary>
        private Condition AccessLastCondition()
        {
            Condition condition = GetLastCondition();
            if (condition == null)
            {
                return Add();
            }
            return condition;
        }

        void PrepareForNewCondition()
        {
            m_addToRightExpressions = false;
        }

        /// <summary>
        /// Starts a new condition joined with And, since Add leaves Or false.
        /// </summary>
        public void And()
        {
            Add();
        }

        public void Or()
        {
            var condition = Add();
            condition.Or = true;
        }

        /// <summary>
        /// Negates the newest condition, so Not called right after And or Or negates the condition
        /// about to be built. On an empty builder it first creates one.
        /// </summary>
        public void Not()
        {
            var condition = AccessLastCondition();
            condition.Not = true;
        }

        /// <summary>
        /// Passes the call on only when at least one condition exists; on an empty builder it does
        /// nothing.
        /// </summary>
        public override void RightParenthesis()
        {
            if (Conditions.Count > 0)
            {
                base.RightParenthesis();
            }
        }

        /// <summary>
        /// Merges a count of parentheses into the newest condition, which holds one count plus a
        /// flag telling whether they sit after it. If they already sit after, the count just grows.
        /// Otherwise the incoming count first cancels the parentheses before the condition, and
        /// only the surplus is stored as after. Example: 2 before plus 3 incoming gives 0 before
        /// and 1 after; 3 before plus 1 incoming leaves 2 before; 2 and 2 cancel to 0. With no
        /// condition nothing is recorded.
        /// </summary>
        internal override void UpdateLastConditionWithParentheses(int numberOfParenthesesToAddToCondition)
        {
            var condition = GetLastCondition();
            if (condition == null)
            {
                return;
            }
            if (condition.ParenthesesAfter)
            {
                condition.NumberOfParentheses += numberOfParenthesesToAddToCondition;
            }
            else
            {
                if (condition.NumberOfParentheses > 0)
                {
                    if (condition.NumberOfParentheses < numberOfParenthesesToAddToCondition)
                    {
                        numberOfParenthesesToAddToCondition -= condition.NumberOfParentheses;
                        condition.NumberOfParentheses = 0;
                    }
                    else if (condition.NumberOfParentheses > numberOfParenthesesToAddToCondition)
                    {
                        condition.NumberOfParentheses -= numberOfParenthesesToAddToCondition;
                        numberOfParenthesesToAddToCondition = 0;
                    }
                    else
                    {
                        condition.NumberOfParentheses = 0;
                        numberOfParenthesesToAddToCondition = 0;
                    }
                }

                if (numberOfParenthesesToAddToCondition > 0)
                {
                    condition.ParenthesesAfter = true;
                    condition.NumberOfParentheses = numberOfParenthesesToAddToCondition;
                }
            }
        }

        /// <summary>
        /// Sets the operator on the newest condition and switches later expressions to its right
        /// side. With no condition it does nothing, and the flag stays on the left side.
        /// </summary>
        public void Compare(ComparisonOperator comparisonOperator)
        {
            Condition condition = GetLastCondition();
            if (condition != null)
            {
                condition.ComparisonOperator = comparisonOperator;

                // Nets parentheses over the left side: counts before an expression add, counts
                // after subtract. A positive result means parentheses opened on the left are not
                // closed there, so they are moved to surround the whole condition.
                int numberOfParentheses = 0;
                if (condition.LeftExpressions.Count > 0)
                {
                    foreach (Expression expression in condition.LeftExpressions)
                    {
                        if (!expression.ParenthesesAfter)
                        {
                            numberOfParentheses += expression.NumberOfParentheses;
                        }
                        else
                        {
                            numberOfParentheses -= expression.NumberOfParentheses;
                        }
                    }

                    if (numberOfParentheses > 0)
                    {
                        // Only the first left expression gives up parentheses, at most its own
                        // count and at most the net. Example: a first expression with 2 before and
                        // a later one with 1 after nets 1, so the first keeps 1 and the condition
                        // gains 1 before.
                        Expression expression = condition.LeftExpressions[0];
                        int numberOfWrappedParentheses = Math.Min(expression.NumberOfParentheses, numberOfParentheses);
                        if (numberOfWrappedParentheses > 0)
                        {
                            expression.NumberOfParentheses -= numberOfWrappedParentheses;

                            if (!condition.ParenthesesAfter)
                            {
                                condition.NumberOfParentheses += numberOfWrappedParentheses;
                            }
                            else
                            {
                                condition.ParenthesesAfter = false;
                                condition.NumberOfParentheses = numberOfWrappedParentheses;
                            }
                        }
                    }
                }

                m_addToRightExpressions = true;
            }
        }

        /// <summary>
        /// Makes sure a condition exists before the base class adds an expression, so Expressions
        /// returns a list rather than null when the first expression arrives.
        /// </summary>
        internal override void InitializeNewExpression(Expression expression)
        {
            AccessLastCondition();
            base.InitializeNewExpression(expression);
        }

        /// <summary>
        /// These overloads differ only in how the relation path is given (none as null, one
        /// relation number wrapped in a one-element collection, or a full path) and whether the
        /// operator defaults to EqualTo.
        /// </summary>
        public void IntegerColumnValue(long columnNo, long value)
        {
            IntegerColumnValue_Internal(null, columnNo, ComparisonOperator.EqualTo, value);
        }

        public void IntegerColumnValue(long relationNo, long columnNo, long value)
        {
            var relationPath = new Collection<long> { relationNo };
            IntegerColumnValue_Internal(relationPath, columnNo, ComparisonOperator.EqualTo, value);
        }

        public void IntegerColumnValue(Collection<long> relationPath, long columnNo, long value)
        {
            IntegerColumnValue_Internal(relationPath, columnNo, ComparisonOperator.EqualTo, value);
        }

        public void IntegerColumnValue(long columnNo, ComparisonOperator comparisonOperator, long value)
        {
            IntegerColumnValue_Internal(null, columnNo, comparisonOperator, value);
        }

        public void IntegerColumnValue(long relationNo, long columnNo, ComparisonOperator comparisonOperator, long value)
        {
            var relationPath = new Collection<long> { relationNo };
            IntegerColumnValue_Internal(relationPath, columnNo, comparisonOperator, value);
        }

        public void IntegerColumnValue(Collection<long> relationPath, long columnNo, ComparisonOperator comparisonOperator, long value)
        {
            IntegerColumnValue_Internal(relationPath, columnNo, comparisonOperator, value);
        }

        /// <summary>
        /// Column, Compare and value must run in this order: Compare switches to the right side,
        /// where the value then goes. The flag stays on the right until And or Or starts a new
        /// condition, so consecutive column-value calls need one of those between them.
        /// </summary>
        private void IntegerColumnValue_Internal(Collection<long> relationPath, long columnNo, ComparisonOperator comparisonOperator, long value)
        {
            Column(relationPath, columnNo);
            Compare(comparisonOperator);
            IntegerValue(value);
        }

        public void DecimalColumnValue(long columnNo, decimal value)
        {
            DecimalColumnValue_Internal(null, columnNo, ComparisonOperator.EqualTo, value);
        }

        public void DecimalColumnValue(long relationNo, long columnNo, decimal value)
        {
            var relationPath = new Collection<long> { relationNo };
            DecimalColumnValue_Internal(relationPath, columnNo, ComparisonOperator.EqualTo, value);
        }

        public void DecimalColumnValue(Collection<long> relationPath, long columnNo, decimal value)
        {
            DecimalColumnValue_Internal(relationPath, columnNo, ComparisonOperator.EqualTo, value);
        }

        public void DecimalColumnValue(long columnNo, ComparisonOperator comparisonOperator, decimal value)
        {
            DecimalColumnValue_Internal(null, columnNo, comparisonOperator, value);
        }

        public void DecimalColumnValue(long relationNo, long columnNo, ComparisonOperator comparisonOperator, decimal value)
        {
            var relationPath = new Collection<long> { relationNo };
            DecimalColumnValue_Internal(relationPath, columnNo, comparisonOperator, value);
        }

        public void DecimalColumnValue(Collection<long> relationPath, long columnNo, ComparisonOperator comparisonOperator, decimal value)
        {
            DecimalColumnValue_Internal(relationPath, columnNo, comparisonOperator, value);
        }

        /// <summary>
        /// Same sequence as the integer form, with a decimal value on the right side.
        /// </summary>
        private void DecimalColumnValue_Internal(Collection<long> relationPath, long columnNo, ComparisonOperator comparisonOperator, decimal value)
        {
            Column(relationPath, columnNo);
            Compare(comparisonOperator);
            DecimalValue(value);
        }

        public void StringColumnValue(long columnNo, string value)
        {
            StringColumnValue_Internal(null, columnNo, ComparisonOperator.EqualTo, value);
        }

        public void StringColumnValue(long relationNo, long columnNo, string value)
        {
            var relationPath = new Collection<long> { relationNo };
            StringColumnValue_Internal(relationPath, columnNo, ComparisonOperator.EqualTo, value);
        }

        public void StringColumnValue(Collection<long> relationPath, long columnNo, string value)
        {
            StringColumnValue_Internal(relationPath, columnNo, ComparisonOperator.EqualTo, value);
        }

        public void StringColumnValue(long columnNo, ComparisonOperator comparisonOperator, string value)
        {
            StringColumnValue_Internal(null, columnNo, comparisonOperator, value);
        }

        public void StringColumnValue(long relationNo, long columnNo, ComparisonOperator comparisonOperator, string value)
        {
            var relationPath = new Collection<long> { relationNo };
            StringColumnValue_Internal(relationPath, columnNo, comparisonOperator, value);
        }

        public void StringColumnValue(Collection<long> relationPath, long columnNo, ComparisonOperator comparisonOperator, string value)
        {
            StringColumnValue_Internal(relationPath, columnNo, comparisonOperator, value);
        }

        /// <summary>
        /// Same sequence with a string value, which is passed on as given.
        /// </summary>
        private void StringColumnValue_Internal(Collection<long> relationPath, long columnNo, ComparisonOperator comparisonOperator, string value)
        {
            Column(relationPath, columnNo);
            Compare(comparisonOperator);
            StringValue(value);
        }
    }

    /// <summary>
    /// Counts table rows under the built conditions. The request is created with an empty condition
    /// list before registration, and that list is the one the builder fills.
    /// </summary>
    public class RowCountingBuilder : ConditionBuilder, IOperation<OperationWrapper>, IOperation, ITableOperationWrapper
    {
        internal readonly RowCountingRequest m_rowCountingRequest;
        internal OperationWrapper m_operationWrapper;

        internal RowCountingBuilder(TableHandler tableHandler, DeletedRowsHandling deletedRowsHandling)
        {
            m_rowCountingRequest = new RowCountingRequest();
            m_rowCountingRequest.Conditions = new Collection<Condition>();
            m_rowCountingRequest.DeletedRowsHandling = deletedRowsHandling;

            // Registers this builder as a table operation with a NullOperationHandler for its
            // result, then wraps the same request for Operation.
            tableHandler.AddTableOperation(this, new NullOperationHandler(tableHandler));
            m_operationWrapper = new OperationWrapper(tableHandler, m_rowCountingRequest);
        }

        internal override Collection<Condition> Conditions
        {
            get { return m_rowCountingRequest.Conditions; }
        }

        /// <summary>
        /// Returns the same wrapper as Operation.
        /// </summary>
        public OperationWrapper GetOperation()
        {
            return Operation;
        }

        public OperationWrapper Operation
        {
            get { return m_operationWrapper; }
        }

        public TableOperation GetTableOperation()
        {
            return m_rowCountingRequest;
        }
    }

    /// <summary>
    /// Stores its conditions on a dynamic condition column; OrdinalNo is kept as given.
    /// </summary>
    public class ColumnConditionBuilder : ConditionBuilder
    {
        internal readonly DynamicConditionColumn m_dynamicConditionColumn;

        internal ColumnConditionBuilder(DynamicConditionColumn dynamicConditionColumn, int ordinalNo)
        {
            m_dynamicConditionColumn = dynamicConditionColumn;
            OrdinalNo = ordinalNo;
        }

        public int OrdinalNo { get; private set; }

        internal override Collection<Condition> Conditions
        {
            get { return m_dynamicConditionColumn.Conditions; }
        }
    }

    /// <summary>
    /// Conditions go into the if expression. Then and Else are created once here and write into
    /// that same if expression's then and else lists.
    /// </summary>
    public class IfConditionBuilder : ConditionBuilder
    {
        internal readonly IfExpression m_ifExpression;

        internal IfConditionBuilder(IfExpression ifExpression)
            : base()
        {
            m_ifExpression = ifExpression;
            Then = new ThenExpressionBuilder(ifExpression);
            Else = new ElseExpressionBuilder(ifExpression);
        }

        internal override Collection<Condition> Conditions
        {
            get { return m_ifExpression.Conditions; }
        }

        public ThenExpressionBuilder Then { get; private set; }

        public ElseExpressionBuilder Else { get; private set; }
    }

    /// <summary>
    /// Conditions go into the having list of the value selection builder.
    /// </summary>
    public class HavingConditionBuilder : ConditionBuilder
    {
        internal readonly ValueSelectionBuilder m_valueSelectionBuilder;

        internal HavingConditionBuilder(ValueSelectionBuilder valueSelectionBuilder)
        {
            m_valueSelectionBuilder = valueSelectionBuilder;
        }

        internal override Collection<Condition> Conditions
        {
            get { return m_valueSelectionBuilder.HavingConditions; }
        }
    }

    /// <summary>
    /// Builds a condition assignment request for one column of a row set.
    /// </summary>
    public class AssignmentConditionBuilder : ConditionBuilder, IAssignment, IOperation<OperationWrapperWithRowResults>, IOperation, IRowOperationWrapper
    {
        internal readonly ConditionAssignmentRequest m_conditionAssignmentRequest;
        internal OperationWrapperWithRowResults m_operationWrapper;

        internal AssignmentConditionBuilder(RowSet rowSet, long columnNo)
        {
            m_conditionAssignmentRequest = new ConditionAssignmentRequest();
            m_conditionAssignmentRequest.ColumnNo = columnNo;
            m_conditionAssignmentRequest.Conditions = new Collection<Condition>();

            // AddRowOperation numbers the operation through GetRowOperation, so the request must
            // exist before this call. The row set may place the wrapper in a continuation row set.
            rowSet.AddRowOperation(this);
            m_operationWrapper = new OperationWrapperWithRowResults(rowSet, m_conditionAssignmentRequest);
        }

        internal override Collection<Condition> Conditions { get { return m_conditionAssignmentRequest.Conditions; } }

        /// <summary>
        /// Returns the row-results wrapper typed as OperationWrapper.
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
            return m_conditionAssignmentRequest;
        }
    }
}
