// Part of the business server stand-in: runs table operations against the rows in memory — row
// and rows selection with conditions (a column compared with a value, joined by And/Or from left
// to right) and sorting, row addition, and on the rows: projection of the table's own columns,
// value assignment, value suggestion (the highest number + 1) and deletion. Changes wait for the
// context's saving. Any other table or row operation makes the table usage fail with a message.
using System;
using System.Collections.Generic;
using System.Linq;
using Galbemex.BusinessModel.Meta;
using Galbemex.BusinessServices.Generic;

namespace BusinessServer
{
    public partial class BusinessServerStandIn
    {
        // Operation codes as the client reads them (TableOperationType, RowOperationType).
        const int RowAdditionType = 0, RowSelectionType = 2, RowsSelectionType = 3, ProjectionType = 20, ValueSuggestionType = 15, DeletionType = 17;

        static string Unsupported(Table table, TableOperation operation)
        {
            if (operation is RowAdditionRequest)
                return UnsupportedRowOperations(table, ((RowAdditionRequest)operation).SingleRowOperations);
            SelectionRequest selection = operation as SelectionRequest;
            if (selection == null)
                return operation.GetType().Name + " is not run by the business server stand-in.";
            if (selection.NoRowTableOperations != null && selection.NoRowTableOperations.Count > 0)
                return "Table operations inside a selection are not run by the business server stand-in.";
            foreach (Condition condition in selection.Conditions ?? Enumerable.Empty<Condition>())
            {
                if (condition.NumberOfParentheses != 0 || condition.LeftExpressions == null || condition.LeftExpressions.Count != 1 || !(condition.LeftExpressions[0] is ColumnExpression)
                    || condition.RightExpressions == null || condition.RightExpressions.Count != 1 || !(condition.RightExpressions[0] is ValueExpression)
                    || ((int)condition.ComparisonOperator > 5) || ((ColumnExpression)condition.LeftExpressions[0]).RelationPath?.Count > 0
                    || !table.ColumnDictionary.ContainsKey(((ColumnExpression)condition.LeftExpressions[0]).ColumnNo))
                    return "The business server stand-in compares one column of the table with one value per condition.";
            }
            return UnsupportedRowOperations(table, RowOperations(selection));
        }

        static string UnsupportedRowOperations(Table table, IEnumerable<RowOperation> rowOperations)
        {
            foreach (RowOperation rowOperation in rowOperations ?? Enumerable.Empty<RowOperation>())
            {
                ProjectionRequest projection = rowOperation as ProjectionRequest;
                if (projection != null && projection.ProjectionTableRequest.ChildProjectionTableRequests != null && projection.ProjectionTableRequest.ChildProjectionTableRequests.Count > 0)
                    return "Child projection tables are not run by the business server stand-in.";
                if (rowOperation is ValueAssignmentRequest || rowOperation is ValueSuggestionRequest)
                {
                    Column column;
                    if (!table.ColumnDictionary.TryGetValue(((AssignmentRequest)rowOperation).ColumnNo, out column))
                        return "Column " + ((AssignmentRequest)rowOperation).ColumnNo + " is not in table " + table.TableNo + ".";
                    if (rowOperation is ValueSuggestionRequest && column.Domain.DataType > DataType.Int64)
                        return "The business server stand-in suggests numbers only.";
                }
                else if (projection == null && !(rowOperation is DeletionRequest))
                    return rowOperation.GetType().Name + " is not run by the business server stand-in.";
            }
            return null;
        }

        static IList<RowOperation> RowOperations(SelectionRequest selection)
        {
            IList<RowOperation> rowOperations = selection is RowsSelectionRequest ? ((RowsSelectionRequest)selection).MultipleRowOperations : ((RowSelectionRequest)selection).SingleRowOperations;
            return rowOperations ?? new List<RowOperation>();
        }

        void CompressTableOperations(Compression compression, Table table, IList<TableOperation> operations)
        {
            compression.AddInt32(operations.Count);
            foreach (TableOperation operation in operations)
            {
                if (operation is RowAdditionRequest)
                {
                    CompressRowAddition(compression, table, (RowAdditionRequest)operation);
                    continue;
                }
                SelectionRequest selection = (SelectionRequest)operation;
                bool single = selection is RowSelectionRequest;
                List<Dictionary<long, object>> rows = Select(table, selection);
                if (single)
                    rows = rows.Take(1).ToList();
                compression.AddInt32(single ? RowSelectionType : RowsSelectionType);
                AddOperationHeader(compression, selection.OperationNo);
                compression.AddBoolean(true);
                compression.AddInt32(0); // SelectionResult.StatusCode.Ok
                AddMessages(compression);
                compression.AddInt32(0); // query error flags
                compression.AddInt32(0); // condition results
                compression.AddInt32(0); // sort column results
                if (single)
                    compression.AddBoolean(rows.Count > 0);
                else
                    compression.AddInt32(rows.Count);
                foreach (Dictionary<long, object> row in rows)
                    AddPrimaryKey(compression, table, row);
                // Changes to stored rows are made on copies that replace them when the context saves.
                List<Dictionary<long, object>> changed = rows.Select(row => new Dictionary<long, object>(row)).ToList();
                CompressRowOperations(compression, table, RowOperations(selection), changed, true);
                List<Dictionary<long, object>> stored = m_rows[table.TableNo];
                for (int i = 0; i < rows.Count; i++)
                {
                    Dictionary<long, object> row = rows[i], change = changed[i];
                    m_pendingChanges.Add(() =>
                    {
                        int index = stored.IndexOf(row);
                        if (index >= 0 && change == null)
                            stored.RemoveAt(index);
                        else if (index >= 0)
                            stored[index] = change;
                    });
                }
                compression.AddInt32(0); // no-row table operation results
            }
        }

        static void AddPrimaryKey(Compression compression, Table table, Dictionary<long, object> row)
        {
            foreach (Column column in table.PrimaryKeyColumns)
                compression.AddFieldValue(column.Domain.DataType, Value(row, column));
        }

        /// <summary> Adds a row (when the context saves) after its own row operations have set its values. </summary>
        void CompressRowAddition(Compression compression, Table table, RowAdditionRequest addition)
        {
            Dictionary<long, object> row = new Dictionary<long, object>();
            List<Dictionary<long, object>> changed = new List<Dictionary<long, object>> { row };
            // The key is only known after the row operations, so they run on a scratch stream first
            // and are only written afterwards.
            CompressRowOperations(new Compression(), table, addition.SingleRowOperations, changed, true);
            compression.AddInt32(RowAdditionType);
            AddOperationHeader(compression, addition.OperationNo);
            compression.AddBoolean(true);
            compression.AddInt32(0); // AdditionResult.StatusCode.Ok
            compression.AddInt32(0); // TableWriteAccess.Ok
            AddMessages(compression);
            compression.AddBoolean(true); // the added row's key
            AddPrimaryKey(compression, table, row);
            bool deleted = changed[0] == null;
            changed[0] = row;
            CompressRowOperations(compression, table, addition.SingleRowOperations, changed, false);
            if (!addition.Temporary && !deleted)
                m_pendingChanges.Add(() => m_rows[table.TableNo].Add(row));
        }

        /// <summary>
        /// Writes the results of the row operations on the rows; when apply is set, assignments and
        /// suggestions set the values in changed and a deletion sets its entries to null.
        /// </summary>
        void CompressRowOperations(Compression compression, Table table, IList<RowOperation> rowOperations, List<Dictionary<long, object>> changed, bool apply)
        {
            rowOperations = rowOperations ?? new List<RowOperation>();
            compression.AddInt32(rowOperations.Count);
            foreach (RowOperation rowOperation in rowOperations)
            {
                if (rowOperation is ProjectionRequest)
                {
                    CompressProjection(compression, table, (ProjectionRequest)rowOperation, changed.Where(row => row != null).ToList());
                    continue;
                }
                compression.AddInt32(RowOperationCode(rowOperation));
                AddOperationHeader(compression, rowOperation.OperationNo);
                compression.AddBoolean(true);
                compression.AddInt32(0); // Ok
                compression.AddInt32(0); // ColumnReadAccess.Ok / TableWriteAccess.Ok
                AddMessages(compression);
                List<Dictionary<long, object>> targets = changed.Where(row => row != null).ToList();
                compression.AddInt32(targets.Count); // row results
                foreach (Dictionary<long, object> row in targets)
                {
                    compression.AddBoolean(true);
                    compression.AddInt32(0);
                    AddMessages(compression);
                }
                if (!apply)
                    continue;
                if (rowOperation is DeletionRequest)
                {
                    for (int i = 0; i < changed.Count; i++)
                        changed[i] = null;
                    continue;
                }
                Column column = table.ColumnDictionary[((AssignmentRequest)rowOperation).ColumnNo];
                foreach (Dictionary<long, object> row in targets)
                    row[column.ColumnNo] = rowOperation is ValueSuggestionRequest ? SuggestValue(table, column) : ConvertValue(column.Domain.DataType, AssignedValue(rowOperation));
            }
        }

        static int RowOperationCode(RowOperation rowOperation)
        {
            if (rowOperation is IntegerValueAssignmentRequest) return 7;
            if (rowOperation is DecimalValueAssignmentRequest) return 8;
            if (rowOperation is StringValueAssignmentRequest) return 9;
            if (rowOperation is BinaryValueAssignmentRequest) return 10;
            return rowOperation is ValueSuggestionRequest ? ValueSuggestionType : DeletionType;
        }

        static object AssignedValue(RowOperation rowOperation)
        {
            if (rowOperation is IntegerValueAssignmentRequest) return ((IntegerValueAssignmentRequest)rowOperation).Value;
            if (rowOperation is DecimalValueAssignmentRequest) return ((DecimalValueAssignmentRequest)rowOperation).Value;
            if (rowOperation is BinaryValueAssignmentRequest) return Convert.ToBase64String(((BinaryValueAssignmentRequest)rowOperation).Value ?? new byte[0]);
            return ((StringValueAssignmentRequest)rowOperation).Value;
        }

        /// <summary> One more than the highest number in the column, or than the last one suggested in this context. </summary>
        object SuggestValue(Table table, Column column)
        {
            long suggested = m_rows[table.TableNo].Select(row => Convert.ToInt64(Value(row, column))).DefaultIfEmpty(0).Max();
            long last;
            if (m_suggestedValues.TryGetValue(column.ColumnNo, out last))
                suggested = Math.Max(suggested, last);
            m_suggestedValues[column.ColumnNo] = ++suggested;
            return ConvertValue(column.Domain.DataType, suggested);
        }

        /// <summary> The column's value in the row, or the data type's empty value. </summary>
        static object Value(Dictionary<long, object> row, Column column)
        {
            object value;
            if (row.TryGetValue(column.ColumnNo, out value))
                return value;
            return column.Domain.DataType == DataType.Blob ? new byte[0] : ConvertValue(column.Domain.DataType, column.Domain.DataType == DataType.LimitedString || column.Domain.DataType == DataType.UnlimitedString ? "" : (object)0);
        }

        List<Dictionary<long, object>> Select(Table table, SelectionRequest selection)
        {
            IEnumerable<Dictionary<long, object>> rows = m_rows[table.TableNo].Where(row => Matches(table, row, selection.Conditions));
            foreach (SortColumn sortColumn in (selection.SortColumns ?? Enumerable.Empty<SortColumn>()).Reverse())
            {
                Column column = table.ColumnDictionary[sortColumn.ColumnNo];
                rows = sortColumn.Descending ? rows.OrderByDescending(row => Value(row, column)) : rows.OrderBy(row => Value(row, column));
            }
            return rows.ToList();
        }

        static bool Matches(Table table, Dictionary<long, object> row, IEnumerable<Condition> conditions)
        {
            bool? matches = null;
            foreach (Condition condition in conditions ?? Enumerable.Empty<Condition>())
            {
                Column column = table.ColumnDictionary[((ColumnExpression)condition.LeftExpressions[0]).ColumnNo];
                int comparison = Comparer<object>.Default.Compare(Value(row, column), ConvertValue(column.Domain.DataType, ValueOf((ValueExpression)condition.RightExpressions[0])));
                bool result;
                switch (condition.ComparisonOperator)
                {
                    case ComparisonOperator.EqualTo: result = comparison == 0; break;
                    case ComparisonOperator.NotEqualTo: result = comparison != 0; break;
                    case ComparisonOperator.GreaterThan: result = comparison > 0; break;
                    case ComparisonOperator.GreaterThanOrEqualTo: result = comparison >= 0; break;
                    case ComparisonOperator.LessThan: result = comparison < 0; break;
                    default: result = comparison <= 0; break;
                }
                result ^= condition.Not;
                matches = matches == null ? result : condition.Or ? matches.Value || result : matches.Value && result;
            }
            return matches ?? true;
        }

        static object ValueOf(ValueExpression expression)
        {
            if (expression is IntegerValueExpression) return ((IntegerValueExpression)expression).Value;
            if (expression is DecimalValueExpression) return ((DecimalValueExpression)expression).Value;
            if (expression is StringValueExpression) return ((StringValueExpression)expression).Value;
            throw new ArgumentException(expression.GetType().Name + " is not compared by the business server stand-in.");
        }

        /// <summary>
        /// The projected columns of the table itself, each row's values in the requested order;
        /// a column the table lacks fails with UnknownColumn and is left out of the rows.
        /// </summary>
        static void CompressProjection(Compression compression, Table table, ProjectionRequest projection, List<Dictionary<long, object>> rows)
        {
            IList<ProjectionColumnRequest> columnRequests = projection.ProjectionTableRequest.ProjectionColumnRequests ?? new System.Collections.ObjectModel.Collection<ProjectionColumnRequest>();
            List<Column> columns = columnRequests.Select(request => (request.RelationPath == null || request.RelationPath.Count == 0) && table.ColumnDictionary.ContainsKey(request.ColumnNo) ? table.ColumnDictionary[request.ColumnNo] : null).ToList();
            compression.AddInt32(ProjectionType);
            AddOperationHeader(compression, projection.OperationNo);
            compression.AddBoolean(true);
            compression.AddInt32(0); // ProjectionResult status
            AddMessages(compression);
            compression.AddBoolean(true); // projection table
            compression.AddInt32(0);
            AddMessages(compression);
            compression.AddInt32(columns.Count);
            for (int i = 0; i < columns.Count; i++)
            {
                compression.AddBoolean(columns[i] != null);
                compression.AddInt32(columns[i] != null ? 0 : 3); // Ok, UnknownColumn
                compression.AddInt32(0); // TableReadAccess.Ok
                compression.AddInt32(0); // ColumnReadAccess.Ok
                if (columns[i] != null)
                    AddMessages(compression);
                else
                    AddMessages(compression, "Column " + columnRequests[i].ColumnNo + " is not in table " + table.TableNo + ".");
                compression.AddInt32(columns[i] != null ? (int)columns[i].Domain.DataType : 0);
            }
            compression.AddInt32(0); // child projection tables
            compression.AddInt32(rows.Count);
            foreach (Dictionary<long, object> row in rows)
                foreach (Column column in columns.Where(column => column != null))
                    compression.AddFieldValue(column.Domain.DataType, Value(row, column));
        }
    }
}
