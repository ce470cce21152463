using System.Collections.ObjectModel;
using System.Linq;
using Galbemex.BusinessModel.Meta;
using Galbemex.BusinessServices.Generic;
using Galbemex.BusinessServices.Metadata;
using Galbemex.BusinessServices.Wrapper;

namespace Galbemex.BusinessServices.Extensions
{
    /// <summary>
    /// RequestBuilderExtensions.
    /// </summary>
    public static class RequestBuilderExtensions
    {
        // Context

        /// <summary>
        /// UseTable.
        /// </summary>
        /// <typeparam name="TTable">Table type.</typeparam>
        /// <param name="context">Context</param>
        /// <param name="eTableNo">Enum value of Galbemex.BusinessServices table number that be converted to int.</param>
        /// <returns>TableHandler</returns>
        public static TableHandler UseTable<TTable>(this Context context, TTable eTableNo) where TTable : struct, System.IConvertible
        {
            // ToInt64(null) gives the underlying number of the enum. An enum member with value 12
            // becomes 12L. The null format provider does not affect integral or enum conversions.
            // The constraint also admits plain numeric structs. A double is rounded rather than
            // truncated, so 2.5 becomes 2 and 3.5 becomes 4. A ulong-based enum above
            // long.MaxValue throws OverflowException here.
            return context.UseTable(eTableNo.ToInt64(null));
        }

        // TableHandler

        /// <summary>
        /// Common extension method for TableHandlers to handle (execute) a row independent prosessing (iudiag)
        /// </summary>
        /// <typeparam name="TProc">Processing type</typeparam>
        /// <param name="tableHandler">RowIndependentProcessing</param>
        /// <param name="eProcessingNo">Enum value of Galbemex.BusinessServices processing number that be converted to int.</param>
        /// <returns>RowIndependentProcessingInstance</returns>
        public static RowIndependentProcessingInstance ExecuteRowIndependentProcessing<TProc>(this TableHandler tableHandler, TProc eProcessingNo) where TProc : struct, System.IConvertible
        {
            return tableHandler.ExecuteRowIndependentProcessing(eProcessingNo.ToInt64(null));
        }

        // ParameterNode

        /// <summary>
        /// GetParameterValue
        /// </summary>
        /// <typeparam name="TParam">Param type</typeparam>
        /// <param name="parameterNode">ParameterNode</param>
        /// <param name="eParameterNo">Enum value of Galbemex.BusinessServices param number that be converted to int.</param>
        /// <returns>EditableField</returns>
        public static EditableField GetParameterValue<TParam>(this ParameterNode parameterNode, TParam eParameterNo) where TParam : struct, System.IConvertible
        {
            return parameterNode.GetParameterValue(eParameterNo.ToInt64(null));
        }

        /// <summary>
        /// AddParameterValue
        /// </summary>
        /// <typeparam name="TParam">Param type</typeparam>
        /// <param name="parameterNode">ParameterNode</param>
        /// <param name="eParameterNo">Enum value of Galbemex.BusinessServices param number that be converted to int.</param>
        /// <returns>EditableField</returns>
        public static EditableField AddParameterValue<TParam>(this ParameterNode parameterNode, TParam eParameterNo) where TParam : struct, System.IConvertible
        {
            return parameterNode.AddParameterValue(eParameterNo.ToInt64(null));
        }

        /// <summary>
        /// GetChildNodes
        /// </summary>
        /// <typeparam name="TNode">Node type</typeparam>
        /// <param name="parameterNode">ParameterNode</param>
        /// <param name="eNodeNo">Enum value of Galbemex.BusinessServices node number that be converted to int.</param>
        /// <returns>ParameterNodes</returns>
        public static ParameterNodes GetChildNodes<TNode>(this ParameterNode parameterNode, TNode eNodeNo) where TNode : struct, System.IConvertible
        {
            return parameterNode.GetChildNodes(eNodeNo.ToInt64(null));
        }

        /// <summary>
        /// AddChildNodes
        /// </summary>
        /// <typeparam name="TNode">Node type</typeparam>
        /// <param name="parameterNode">ParameterNode</param>
        /// <param name="eNodeNo">Enum value of Galbemex.BusinessServices node number that be converted to int.</param>
        /// <returns>ParameterNodes</returns>
        public static ParameterNodes AddChildNodes<TNode>(this ParameterNode parameterNode, TNode eNodeNo) where TNode : struct, System.IConvertible
        {
            return parameterNode.AddChildNodes(eNodeNo.ToInt64(null));
        }

        // Projection table

        /// <summary>
        /// AddColumn
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="projectionTable">ProjectionTable</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        public static void AddColumn<TCol>(this ProjectionTable projectionTable, TCol eColumnNo) where TCol : struct, System.IConvertible
        {
            projectionTable.AddColumn(eColumnNo.ToInt64(null));
        }

        /// <summary>
        /// AddColumn
        /// </summary>
        /// <typeparam name="TRel">Relation type</typeparam>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="projectionTable">ProjectionTable</param>
        /// <param name="eRelationNo">Enum value of Galbemex.BusinessServices relationship number that be converted to int.</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        public static void AddColumn<TRel, TCol>(this ProjectionTable projectionTable, TRel eRelationNo, TCol eColumnNo) where TRel : struct, System.IConvertible where TCol : struct, System.IConvertible
        {
            // A single relation is wrapped as a one-element path, so a single hop uses the same
            // path overload as a multi-hop path.
            var relations = new Collection<long> { eRelationNo.ToInt64(null) };
            projectionTable.AddColumn(relations, eColumnNo.ToInt64(null));
        }

        /// <summary>
        /// AddColumn
        /// </summary>
        /// <typeparam name="TCol">Columnt type</typeparam>
        /// <param name="projectionTable">ProjectionTable</param>
        /// <param name="relationPath">Collection of Enum values of Galbemex.BusinessServices relationship numbers that be converted to int.</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        public static void AddColumn<TCol>(this ProjectionTable projectionTable, Collection<System.Enum> relationPath, TCol eColumnNo) where TCol : struct, System.IConvertible
        {
            // Each enum in the path is read through its IConvertible interface, since System.Enum
            // implements it. Order is kept, so the first element stays the first hop of the path.
            // An empty path gives an empty collection. A null path makes Cast throw
            // ArgumentNullException, and a null element throws when ToInt64 is called on it.
            // ToList copies the numbers, so changing the caller's collection later does not change
            // this path.
            var path = new Collection<long>(relationPath.Cast<System.IConvertible>().Select(e => e.ToInt64(null)).ToList());
            projectionTable.AddColumn(path, eColumnNo.ToInt64(null));
        }

        /// <summary>
        /// ProjectChildren
        /// </summary>
        /// <typeparam name="TRel">Relation type</typeparam>
        /// <param name="projectionTable">ProjectionTable</param>
        /// <param name="eRelationNo">Enum value of Galbemex.BusinessServices relationship number that be converted to int.</param>
        /// <returns>ChildProjection</returns>
        public static ChildProjection ProjectChildren<TRel>(this ProjectionTable projectionTable, TRel eRelationNo) where TRel : struct, System.IConvertible
        {
            // This overload always uses the read cache and leaves out deleted rows. Callers who
            // need other behaviour must use the overloads that take those arguments.
            return projectionTable.ProjectChildren(eRelationNo.ToInt64(null), CacheUsage.UtilizeReadCache, DeletedRowsHandling.ExcludeDeletedRows);
        }

        /// <summary>
        /// ProjectChildren
        /// </summary>
        /// <typeparam name="TRel">Relation type</typeparam>
        /// <param name="projectionTable">ProjectionTable</param>
        /// <param name="eRelationNo">Enum value of Galbemex.BusinessServices relationship number that be converted to int.</param>
        /// <param name="cacheUsage">CacheUsage</param>
        /// <returns>ChildProjection</returns>
        public static ChildProjection ProjectChildren<TRel>(this ProjectionTable projectionTable, TRel eRelationNo, CacheUsage cacheUsage) where TRel : struct, System.IConvertible
        {
            // Deleted rows are always left out here. Only the cache usage is chosen by the caller.
            return projectionTable.ProjectChildren(eRelationNo.ToInt64(null), cacheUsage, DeletedRowsHandling.ExcludeDeletedRows);
        }

        /// <summary>
        /// ProjectChildren
        /// </summary>
        /// <typeparam name="TRel">Relation type</typeparam>
        /// <param name="projectionTable">ProjectionTable</param>
        /// <param name="eRelationNo">Enum value of Galbemex.BusinessServices relationship number that be converted to int.</param>
        /// <param name="cacheUsage">CacheUsage</param>
        /// <param name="deletedRowsHandling">DeletedRowsHandling</param>
        /// <returns>ChildProjection</returns>
        public static ChildProjection ProjectChildren<TRel>(this ProjectionTable projectionTable, TRel eRelationNo, CacheUsage cacheUsage, DeletedRowsHandling deletedRowsHandling) where TRel : struct, System.IConvertible
        {
            // The caller chooses both cache usage and deleted-row handling.
            return projectionTable.ProjectChildren(eRelationNo.ToInt64(null), cacheUsage, deletedRowsHandling);
        }

        // Row

        /// <summary>
        /// GetForeignRow
        /// </summary>
        /// <typeparam name="TRel">Relation type</typeparam>
        /// <param name="row">Row</param>
        /// <param name="eRelationNo">Enum value of Galbemex.BusinessServices relationship number that be converted to int.</param>
        /// <returns>Row</returns>
        public static Row GetForeignRow<TRel>(this Row row, TRel eRelationNo) where TRel : struct, System.IConvertible
        {
            // This overload defaults to the read cache and excludes deleted rows, the same
            // defaults as ProjectChildren.
            return row.GetForeignRow(eRelationNo.ToInt64(null), CacheUsage.UtilizeReadCache, DeletedRowsHandling.ExcludeDeletedRows);
        }

        /// <summary>
        /// GetForeignRow
        /// </summary>
        /// <typeparam name="TRel">Relation type</typeparam>
        /// <param name="row">Row</param>
        /// <param name="eRelationNo">Enum value of Galbemex.BusinessServices relationship number that be converted to int.</param>
        /// <param name="cacheUsage">CacheUsage</param>
        /// <returns>Row</returns>
        public static Row GetForeignRow<TRel>(this Row row, TRel eRelationNo, CacheUsage cacheUsage) where TRel : struct, System.IConvertible
        {
            // Deleted rows are always excluded by this overload.
            return row.GetForeignRow(eRelationNo.ToInt64(null), cacheUsage, DeletedRowsHandling.ExcludeDeletedRows);
        }
        
        /// <summary>
        /// GetForeignRow
        /// </summary>
        /// <typeparam name="TRel">Relation type</typeparam>
        /// <param name="row">Row</param>
        /// <param name="eRelationNo">Enum value of Galbemex.BusinessServices relationship number that be converted to int.</param>
        /// <param name="cacheUsage">CacheUsage</param>
        /// <param name="deletedRowsHandling">DeletedRowsHandling</param>
        /// <returns>Row</returns>
        public static Row GetForeignRow<TRel>(this Row row, TRel eRelationNo, CacheUsage cacheUsage, DeletedRowsHandling deletedRowsHandling) where TRel : struct, System.IConvertible
        {
            // The caller chooses both cache usage and deleted-row handling.
            return row.GetForeignRow(eRelationNo.ToInt64(null), cacheUsage, deletedRowsHandling);
        }

        /// <summary>
        /// GetLineRows
        /// </summary>
        /// <typeparam name="TRel">Relation type</typeparam>
        /// <param name="row">Row</param>
        /// <param name="eRelationNo">Enum value of Galbemex.BusinessServices relationship number that be converted to int.</param>
        /// <returns>Rows</returns>
        public static Rows GetLineRows<TRel>(this Row row, TRel eRelationNo) where TRel : struct, System.IConvertible
        {
            // This overload always excludes deleted line rows.
            return row.GetLineRows(eRelationNo.ToInt64(null), DeletedRowsHandling.ExcludeDeletedRows);
        }

        /// <summary>
        /// GetLineRows
        /// </summary>
        /// <typeparam name="TRel">Relation type</typeparam>
        /// <param name="row">Row</param>
        /// <param name="eRelationNo">Enum value of Galbemex.BusinessServices relationship number that be converted to int.</param>
        /// <param name="deletedRowsHandling">DeletedRowsHandling</param>
        /// <returns>Rows</returns>
        public static Rows GetLineRows<TRel>(this Row row, TRel eRelationNo, DeletedRowsHandling deletedRowsHandling) where TRel : struct, System.IConvertible
        {
            // The caller chooses how deleted line rows are handled.
            return row.GetLineRows(eRelationNo.ToInt64(null), deletedRowsHandling);
        }

        // RowSet

        /// <summary>
        /// AssignExpression
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="rowSet">RowSet</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <returns>AssignmentExpressionBuilder</returns>
        public static AssignmentExpressionBuilder AssignExpression<TCol>(this RowSet rowSet, TCol eColumnNo) where TCol : struct, System.IConvertible
        {
            return rowSet.AssignExpression(eColumnNo.ToInt64(null));
        }

        /// <summary>
        /// AssignCondition
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="rowSet">RowSet</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <returns>AssignmentConditionBuilder</returns>
        public static AssignmentConditionBuilder AssignCondition<TCol>(this RowSet rowSet, TCol eColumnNo) where TCol : struct, System.IConvertible
        {
            return rowSet.AssignCondition(eColumnNo.ToInt64(null));
        }

        /// <summary>
        /// SetIntegerValue
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="rowSet">RowSet</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="value">Value</param>
        /// <returns>Assignment</returns>
        public static Assignment SetIntegerValue<TCol>(this RowSet rowSet, TCol eColumnNo, long value) where TCol : struct, System.IConvertible
        {
            return rowSet.SetIntegerValue(eColumnNo.ToInt64(null), value);
        }

        /// <summary>
        /// SetIntegerValue
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <typeparam name="TValue">Value type</typeparam>
        /// <param name="rowSet">RowSet</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="eValue">Enum value of Galbemex.BusinessServices value that be converted to int.</param>
        /// <returns>Assignment</returns>
        public static Assignment SetIntegerValue<TCol, TValue>(this RowSet rowSet, TCol eColumnNo, TValue eValue)
            where TCol : struct, System.IConvertible
            where TValue : struct, System.IConvertible
        {
            // The value enum is stored as its underlying number. An enum member with value 5 is
            // written as 5.
            return rowSet.SetIntegerValue(eColumnNo.ToInt64(null), eValue.ToInt64(null));
        }

        /// <summary>
        /// SetDecimalValue
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="rowSet">RowSet</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="value">Value</param>
        /// <returns>Assignment</returns>
        public static Assignment SetDecimalValue<TCol>(this RowSet rowSet, TCol eColumnNo, decimal value) where TCol : struct, System.IConvertible
        {
            return rowSet.SetDecimalValue(eColumnNo.ToInt64(null), value);
        }

        /// <summary>
        /// SetStringValue
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="rowSet">RowSet</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="value">Value</param>
        /// <returns>Assignment</returns>
        public static Assignment SetStringValue<TCol>(this RowSet rowSet, TCol eColumnNo, string value) where TCol : struct, System.IConvertible
        {
            return rowSet.SetStringValue(eColumnNo.ToInt64(null), value);
        }

        /// <summary>
        /// SetBinaryValue
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="rowSet">RowSet</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="value">Value</param>
        /// <returns>Assignment</returns>
        public static Assignment SetBinaryValue<TCol>(this RowSet rowSet, TCol eColumnNo, byte[] value)
            where TCol : struct, System.IConvertible
        {
            return rowSet.SetBinaryValue(eColumnNo.ToInt64(null), value);
        }

        /// <summary>
        /// AddIntegerValue
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="rowSet">RowSet</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="value">Value</param>
        /// <returns>Assignment</returns>
        public static Assignment AddIntegerValue<TCol>(this RowSet rowSet, TCol eColumnNo, long value) where TCol : struct, System.IConvertible
        {
            return rowSet.AddIntegerValue(eColumnNo.ToInt64(null), value);
        }

        /// <summary>
        /// AddDecimalValue
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="rowSet">RowSet</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="value">Value</param>
        /// <returns>Assignment</returns>
        public static Assignment AddDecimalValue<TCol>(this RowSet rowSet, TCol eColumnNo, decimal value) where TCol : struct, System.IConvertible
        {
            return rowSet.AddDecimalValue(eColumnNo.ToInt64(null), value);
        }

        /// <summary>
        /// CopyColumn
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="rowSet">RowSet</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="sourceRowSet">RowSet</param>
        /// <param name="eSourceColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <returns>Assignment</returns>
        public static Assignment CopyColumn<TCol>(this RowSet rowSet, TCol eColumnNo, RowSet sourceRowSet, TCol eSourceColumnNo) where TCol : struct, System.IConvertible
        {
            // eColumnNo and eSourceColumnNo share the type parameter TCol. Both columns must
            // therefore be named by the same enum type, or both by the same numeric type.
            return rowSet.CopyColumn(eColumnNo.ToInt64(null), sourceRowSet, eSourceColumnNo.ToInt64(null));
        }

        /// <summary>
        /// SetOn
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="rowSet">RowSet</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="bitValue">Bit value</param>
        /// <returns>Assignment</returns>
        public static Assignment SetOn<TCol>(this RowSet rowSet, TCol eColumnNo, int bitValue) where TCol : struct, System.IConvertible
        {
            return rowSet.SetOn(eColumnNo.ToInt64(null), bitValue);
        }

        /// <summary>
        /// SetOff
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="rowSet">RowSet</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="bitValue">Bit value</param>
        /// <returns>Assignment</returns>
        public static Assignment SetOff<TCol>(this RowSet rowSet, TCol eColumnNo, int bitValue) where TCol : struct, System.IConvertible
        {
            return rowSet.SetOff(eColumnNo.ToInt64(null), bitValue);
        }

        /// <summary>
        /// UpdateFlags
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="rowSet">Row set</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="bitValueToSetOn">Bit value</param>
        /// <param name="bitValueToSetOff">Bit value</param>
        /// <returns>Assignment</returns>
        public static Assignment UpdateFlags<TCol>(this RowSet rowSet, TCol eColumnNo, int bitValueToSetOn, int bitValueToSetOff) where TCol : struct, System.IConvertible
        {
            return rowSet.UpdateFlags(eColumnNo.ToInt64(null), bitValueToSetOn, bitValueToSetOff);
        }

        /// <summary>
        /// SuggestValue
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="rowSet">RowSet</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <returns>Assignment</returns>
        public static Assignment SuggestValue<TCol>(this RowSet rowSet, TCol eColumnNo) where TCol : struct, System.IConvertible
        {
            // The cast gives null the Row type, so overload resolution picks the Row parameter
            // even when other overloads take a different reference type. Passing null means no
            // previous row is given.
            return rowSet.SuggestValue(eColumnNo.ToInt64(null), (Row)null);
        }

        /// <summary>
        /// SuggestValue
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="rowSet">RowSet</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="previousRow">Row</param>
        /// <returns>Assignment</returns>
        public static Assignment SuggestValue<TCol>(this RowSet rowSet, TCol eColumnNo, Row previousRow) where TCol : struct, System.IConvertible
        {
            return rowSet.SuggestValue(eColumnNo.ToInt64(null), previousRow);
        }

        /// <summary>
        /// SuggestValueInInterval
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="rowSet">RowSet</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="fromNo">FromNo</param>
        /// <param name="toNo">ToNo</param>
        /// <returns>Assignment</returns>
        public static Assignment SuggestValueInInterval<TCol>(this RowSet rowSet, TCol eColumnNo, int fromNo, int toNo) where TCol : struct, System.IConvertible
        {
            // Passes an explicit null previous row, typed as Row, so the five-argument overload is
            // chosen. fromNo and toNo are forwarded unchanged, with no order check here.
            return rowSet.SuggestValueInInterval(eColumnNo.ToInt64(null), fromNo, toNo, (Row)null);
        }

        /// <summary>
        /// SuggestValueInInterval
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="rowSet">RowSet</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="fromNo">FromNo</param>
        /// <param name="toNo">ToNo</param>
        /// <param name="previousRow">Row</param>
        /// <returns>Assignment</returns>
        public static Assignment SuggestValueInInterval<TCol>(this RowSet rowSet, TCol eColumnNo, int fromNo, int toNo, Row previousRow) where TCol : struct, System.IConvertible
        {
            return rowSet.SuggestValueInInterval(eColumnNo.ToInt64(null), fromNo, toNo, previousRow);
        }

        /// <summary>
        /// Executes a row set processing (iudi) on a row set
        /// </summary>
        /// <typeparam name="TProc">Processing type</typeparam>
        /// <param name="rowSet"></param>
        /// <param name="eProcessingNo">Enum value of Galbemex.BusinessServices processing number that be converted to int.</param>
        /// <returns>ProcessingInstance</returns>
        public static ProcessingInstance ExecuteProcessing<TProc>(this RowSet rowSet, TProc eProcessingNo) where TProc : struct, System.IConvertible
        {
            return rowSet.ExecuteProcessing(eProcessingNo.ToInt64(null));
        }

        /// <summary>
        /// Runs a report on a row set
        /// </summary>
        /// <typeparam name="TReport">Report type</typeparam>
        /// <param name="rowSet">RowSet</param>
        /// <param name="eReportNo">Enum value of Galbemex.BusinessServices report (UI processing) number that be converted to int.</param>
        /// <returns>ReportInstance</returns>
        public static ReportInstance RunReport<TReport>(this RowSet rowSet, TReport eReportNo) where TReport : struct, System.IConvertible
        {
            return rowSet.RunReport(eReportNo.ToInt64(null));
        }

        /// <summary>
        /// JoinTable
        /// </summary>
        /// <typeparam name="TRel">Relation type</typeparam>
        /// <param name="row">Row</param>
        /// <param name="eRelationNo">Enum value of Galbemex.BusinessServices relationship number that be converted to int.</param>
        /// <returns>TableHandler</returns>
        public static TableHandler JoinTable<TRel>(this Row row, TRel eRelationNo) where TRel : struct, System.IConvertible
        {
            return row.JoinTable(eRelationNo.ToInt64(null));
        }

        // ExpressionBuilder

        /// <summary>
        /// Column
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="expressionBuilder">ExpressionBuilder</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        public static void Column<TCol>(this ExpressionBuilder expressionBuilder, TCol eColumnNo) where TCol : struct, System.IConvertible
        {
            expressionBuilder.Column(eColumnNo.ToInt64(null));
        }

        /// <summary>
        /// Column
        /// </summary>
        /// <typeparam name="TRel">Relation type</typeparam>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="expressionBuilder">ExpressionBuilder</param>
        /// <param name="eRelationNo">Enum value of Galbemex.BusinessServices relationship number that be converted to int.</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        public static void Column<TRel, TCol>(this ExpressionBuilder expressionBuilder, TRel eRelationNo, TCol eColumnNo) 
            where TRel : struct, System.IConvertible
            where TCol : struct, System.IConvertible
        {
            // Wraps one relation as a path of length one for the path-taking Column overload.
            var relations = new Collection<long> { eRelationNo.ToInt64(null) };
            expressionBuilder.Column(relations, eColumnNo.ToInt64(null));
        }

        /// <summary>
        /// Column
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="expressionBuilder">ExpressionBuilder</param>
        /// <param name="relationPath">Collection of Enum values of Galbemex.BusinessServices relationship numbers that be converted to int.</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        public static void Column<TCol>(this ExpressionBuilder expressionBuilder, Collection<System.Enum> relationPath, TCol eColumnNo) where TCol : struct, System.IConvertible
        {
            // Converts the relation path in the same way as the projection overload: order is
            // kept, empty stays empty, and null elements throw. The list is a fresh copy, not
            // shared with the caller.
            var path = new Collection<long>(relationPath.Cast<System.IConvertible>().Select(e => e.ToInt64(null)).ToList());
            expressionBuilder.Column(path, eColumnNo.ToInt64(null));
        }

        /// <summary>
        /// FieldValue
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="expressionBuilder">ExpressionBuilder</param>
        /// <param name="row">Row</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        public static void FieldValue<TCol>(this ExpressionBuilder expressionBuilder, Row row, TCol eColumnNo) where TCol : struct, System.IConvertible
        {
            expressionBuilder.FieldValue(row, eColumnNo.ToInt64(null));
        }

        /// <summary>
        /// IntegerValue
        /// </summary>
        /// <typeparam name="TValue">Value type</typeparam>
        /// <param name="expressionBuilder">ExpressionBuilder</param>
        /// <param name="eValue">Enum value that be converted to int.</param>
        public static void IntegerValue<TValue>(this ExpressionBuilder expressionBuilder, TValue eValue) where TValue : struct, System.IConvertible
        {
            // The enum is passed as its underlying integer value.
            expressionBuilder.IntegerValue(eValue.ToInt64(null));
        }

        // ConditionBuilder

        /// <summary>
        /// IntegerColumnValue
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="conditionBuilder">ConditionBuilder</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="value">Value</param>
        public static void IntegerColumnValue<TCol>(this ConditionBuilder conditionBuilder, TCol eColumnNo, long value) where TCol : struct, System.IConvertible
        {
            // Without an operator argument, the condition is always an equality test.
            conditionBuilder.IntegerColumnValue(eColumnNo.ToInt64(null), ComparisonOperator.EqualTo, value);
        }

        /// <summary>
        /// IntegerColumnValue
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <typeparam name="TValue">Value type</typeparam>
        /// <param name="conditionBuilder">ConditionBuilder</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="eValue">Enum value that be converted to int.</param>
        public static void IntegerColumnValue<TCol, TValue>(this ConditionBuilder conditionBuilder, TCol eColumnNo, TValue eValue)
            where TCol : struct, System.IConvertible
            where TValue : struct, System.IConvertible
        {
            // Both the column and the compared value are enums. For example, a status enum member
            // with value 2 is compared as EqualTo 2.
            conditionBuilder.IntegerColumnValue(eColumnNo.ToInt64(null), ComparisonOperator.EqualTo, eValue.ToInt64(null));
        }

        /// <summary>
        /// IntegerColumnValue
        /// </summary>
        /// <typeparam name="TRel">Relation type</typeparam>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="conditionBuilder">ConditionBuilder</param>
        /// <param name="eRelationNo">Enum value of Galbemex.BusinessServices relationship number that be converted to int.</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="value">Value</param>
        public static void IntegerColumnValue<TRel, TCol>(this ConditionBuilder conditionBuilder, TRel eRelationNo, TCol eColumnNo, long value)
            where TRel : struct, System.IConvertible
            where TCol : struct, System.IConvertible
        {
            // Wraps one relation as a one-element path. The comparison is always EqualTo.
            var relations = new Collection<long> { eRelationNo.ToInt64(null) };
            conditionBuilder.IntegerColumnValue(relations, eColumnNo.ToInt64(null), ComparisonOperator.EqualTo, value);
        }

        /// <summary>
        /// IntegerColumnValue
        /// </summary>
        /// <typeparam name="TRel">Relation type</typeparam>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <typeparam name="TValue">Value type</typeparam>
        /// <param name="conditionBuilder">ConditionBuilder</param>
        /// <param name="eRelationNo">Enum value of Galbemex.BusinessServices relationship number that be converted to int.</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="eValue">Enum value that be converted to int.</param>
        public static void IntegerColumnValue<TRel, TCol, TValue>(this ConditionBuilder conditionBuilder, TRel eRelationNo, TCol eColumnNo, TValue eValue)
            where TRel : struct, System.IConvertible
            where TCol : struct, System.IConvertible
            where TValue : struct, System.IConvertible
        {
            // Wraps one relation as a one-element path. Both the column and the value are
            // converted from enums, and the comparison is EqualTo.
            var relations = new Collection<long> { eRelationNo.ToInt64(null) };
            conditionBuilder.IntegerColumnValue(relations, eColumnNo.ToInt64(null), ComparisonOperator.EqualTo, eValue.ToInt64(null));
        }

        /// <summary>
        /// IntegerColumnValue
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="conditionBuilder">ConditionBuilder</param>
        /// <param name="relationPath">Collection of Enum values of Galbemex.BusinessServices relationship numbers that be converted to int.</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="value">Value</param>
        public static void IntegerColumnValue<TCol>(this ConditionBuilder conditionBuilder, Collection<System.Enum> relationPath, TCol eColumnNo, long value) where TCol : struct, System.IConvertible
        {
            // The path is copied into a new Collection<long> in the caller's order. For example,
            // enum values 4 and 9 become the path {4, 9}.
            var path = new Collection<long>(relationPath.Cast<System.IConvertible>().Select(e => e.ToInt64(null)).ToList());
            conditionBuilder.IntegerColumnValue(path, eColumnNo.ToInt64(null), ComparisonOperator.EqualTo, value);
        }

        /// <summary>
        /// IntegerColumnValue
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <typeparam name="TValue">Value type</typeparam>
        /// <param name="conditionBuilder">ConditionBuilder</param>
        /// <param name="relationPath">Collection of Enum values of Galbemex.BusinessServices relationship numbers that be converted to int.</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="eValue">Enum value that be converted to int.</param>
        public static void IntegerColumnValue<TCol, TValue>(this ConditionBuilder conditionBuilder, Collection<System.Enum> relationPath, TCol eColumnNo, TValue eValue) 
            where TCol : struct, System.IConvertible
            where TValue : struct, System.IConvertible
        {
            // The path is copied in order. The value enum is converted the same way as the column
            // number.
            var path = new Collection<long>(relationPath.Cast<System.IConvertible>().Select(e => e.ToInt64(null)).ToList());
            conditionBuilder.IntegerColumnValue(path, eColumnNo.ToInt64(null), ComparisonOperator.EqualTo, eValue.ToInt64(null));
        }

        /// <summary>
        /// IntegerColumnValue
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="conditionBuilder">ConditionBuilder</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="comparisonOperator">ComparisonOperator</param>
        /// <param name="value">Value</param>
        public static void IntegerColumnValue<TCol>(this ConditionBuilder conditionBuilder, TCol eColumnNo, ComparisonOperator comparisonOperator, long value) where TCol : struct, System.IConvertible
        {
            conditionBuilder.IntegerColumnValue(eColumnNo.ToInt64(null), comparisonOperator, value);
        }

        /// <summary>
        /// IntegerColumnValue
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <typeparam name="TValue">Value type</typeparam>
        /// <param name="conditionBuilder">ConditionBuilder</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="comparisonOperator">ComparisonOperator</param>
        /// <param name="eValue">Enum value that be converted to int.</param>
        public static void IntegerColumnValue<TCol, TValue>(this ConditionBuilder conditionBuilder, TCol eColumnNo, ComparisonOperator comparisonOperator, TValue eValue)
            where TCol : struct, System.IConvertible
            where TValue : struct, System.IConvertible
        {
            conditionBuilder.IntegerColumnValue(eColumnNo.ToInt64(null), comparisonOperator, eValue.ToInt64(null));
        }

        /// <summary>
        /// IntegerColumnValue
        /// </summary>
        /// <typeparam name="TRel">Relation type</typeparam>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="conditionBuilder">ConditionBuilder</param>
        /// <param name="eRelationPath">Enum value of Galbemex.BusinessServices relationship number that be converted to int.</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="comparisonOperator">ComparisonOperator</param>
        /// <param name="value">Value</param>
        public static void IntegerColumnValue<TRel, TCol>(this ConditionBuilder conditionBuilder, TRel eRelationPath, TCol eColumnNo, ComparisonOperator comparisonOperator, long value)
            where TRel : struct, System.IConvertible
            where TCol : struct, System.IConvertible
        {
            // Wraps one relation as a one-element path. The caller's operator is passed through
            // unchanged.
            var path = new Collection<long>{ eRelationPath.ToInt64(null) };
            conditionBuilder.IntegerColumnValue(path, eColumnNo.ToInt64(null), comparisonOperator, value);
        }

        /// <summary>
        /// IntegerColumnValue
        /// </summary>
        /// <typeparam name="TRel">Relation type</typeparam>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <typeparam name="TValue">Value type</typeparam>
        /// <param name="conditionBuilder">ConditionBuilder</param>
        /// <param name="eRelationNo">Enum value of Galbemex.BusinessServices relationship number that be converted to int.</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="comparisonOperator">ComparisonOperator</param>
        /// <param name="eValue">Enum value that be converted to int.</param>
        public static void IntegerColumnValue<TRel, TCol, TValue>(this ConditionBuilder conditionBuilder, 
            TRel eRelationNo, TCol eColumnNo, ComparisonOperator comparisonOperator, TValue eValue)
            where TRel : struct, System.IConvertible
            where TCol : struct, System.IConvertible
            where TValue : struct, System.IConvertible
        {
            // Wraps one relation as a one-element path. The value enum becomes the long that is
            // compared.
            var path = new Collection<long> { eRelationNo.ToInt64(null) };
            conditionBuilder.IntegerColumnValue(path, eColumnNo.ToInt64(null), comparisonOperator, eValue.ToInt64(null));
        }

        /// <summary>
        /// IntegerColumnValue
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="conditionBuilder">ConditionBuilder</param>
        /// <param name="relationPath">Collection of Enum values of Galbemex.BusinessServices relationship numbers that be converted to int.</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="comparisonOperator">ComparisonOperator</param>
        /// <param name="value">Value</param>
        public static void IntegerColumnValue<TCol>(this ConditionBuilder conditionBuilder, Collection<System.Enum> relationPath, TCol eColumnNo, ComparisonOperator comparisonOperator, long value) where TCol : struct, System.IConvertible
        {
            // The path is copied in order. The operator is passed through unchanged.
            var path = new Collection<long>(relationPath.Cast<System.IConvertible>().Select(e => e.ToInt64(null)).ToList());
            conditionBuilder.IntegerColumnValue(path, eColumnNo.ToInt64(null), comparisonOperator, value);
        }

        /// <summary>
        /// IntegerColumnValue
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <typeparam name="TValue">Value type</typeparam>
        /// <param name="conditionBuilder">ConditionBuilder</param>
        /// <param name="relationPath">Collection of Enum values of Galbemex.BusinessServices relationship numbers that be converted to int.</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="comparisonOperator">Comparison operator</param>
        /// <param name="eValue">Enum value that be converted to int.</param>
        public static void IntegerColumnValue<TCol, TValue>(this ConditionBuilder conditionBuilder, Collection<System.Enum> relationPath, TCol eColumnNo, ComparisonOperator comparisonOperator, TValue eValue)
            where TCol : struct, System.IConvertible
            where TValue : struct, System.IConvertible
        {
            // The path is copied in order. Both the column and the value are converted with
            // ToInt64.
            var path = new Collection<long>(relationPath.Cast<System.IConvertible>().Select(e => e.ToInt64(null)).ToList());
            conditionBuilder.IntegerColumnValue(path, eColumnNo.ToInt64(null), comparisonOperator, eValue.ToInt64(null));
        }

        /// <summary>
        /// DecimalColumnValue
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="conditionBuilder">ConditionBuilder</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="value">Value</param>
        public static void DecimalColumnValue<TCol>(this ConditionBuilder conditionBuilder, TCol eColumnNo, decimal value) where TCol : struct, System.IConvertible
        {
            // Without an operator argument, decimal conditions are always equality tests.
            conditionBuilder.DecimalColumnValue(eColumnNo.ToInt64(null), ComparisonOperator.EqualTo, value);
        }

        /// <summary>
        /// DecimalColumnValue
        /// </summary>
        /// <typeparam name="TRel">Relation type</typeparam>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="conditionBuilder">ConditionBuilder</param>
        /// <param name="eRelationNo">Enum value of Galbemex.BusinessServices relationship number that be converted to int.</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="value">Value</param>
        public static void DecimalColumnValue<TRel, TCol>(this ConditionBuilder conditionBuilder, TRel eRelationNo, TCol eColumnNo, decimal value) 
            where TRel : struct, System.IConvertible
            where TCol : struct, System.IConvertible
        {
            // Wraps one relation as a one-element path. A decimal value is compared with EqualTo.
            var relations = new Collection<long> { eRelationNo.ToInt64(null) };
            conditionBuilder.DecimalColumnValue(relations, eColumnNo.ToInt64(null), ComparisonOperator.EqualTo, value);
        }

        /// <summary>
        /// DecimalColumnValue
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="conditionBuilder">ConditionBuilder</param>
        /// <param name="relationPath">Collection of Enum values of Galbemex.BusinessServices relationship numbers that be converted to int.</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="value">Value</param>
        public static void DecimalColumnValue<TCol>(this ConditionBuilder conditionBuilder, Collection<System.Enum> relationPath, TCol eColumnNo, decimal value) where TCol : struct, System.IConvertible
        {
            // The path is copied in order. The comparison is always EqualTo.
            var path = new Collection<long>(relationPath.Cast<System.IConvertible>().Select(e => e.ToInt64(null)).ToList());
            conditionBuilder.DecimalColumnValue(path, eColumnNo.ToInt64(null), ComparisonOperator.EqualTo, value);
        }

        /// <summary>
        /// DecimalColumnValue
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="conditionBuilder">ConditionBuilder</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="comparisonOperator">ComparisonOperator</param>
        /// <param name="value">Value</param>
        public static void DecimalColumnValue<TCol>(this ConditionBuilder conditionBuilder, TCol eColumnNo, ComparisonOperator comparisonOperator, decimal value) where TCol : struct, System.IConvertible
        {
            conditionBuilder.DecimalColumnValue(eColumnNo.ToInt64(null), comparisonOperator, value);
        }

        /// <summary>
        /// DecimalColumnValue
        /// </summary>
        /// <typeparam name="TRel">Relation type</typeparam>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="conditionBuilder">ConditionBuilder</param>
        /// <param name="eRelationNo">Enum value of Galbemex.BusinessServices relationship number that be converted to int.</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="comparisonOperator">ComparisonOperator</param>
        /// <param name="value">Value</param>
        public static void DecimalColumnValue<TRel, TCol>(this ConditionBuilder conditionBuilder, TRel eRelationNo, TCol eColumnNo, ComparisonOperator comparisonOperator, decimal value)
            where TRel : struct, System.IConvertible
            where TCol : struct, System.IConvertible
        {
            // Wraps one relation as a one-element path, using the caller's operator.
            var relations = new Collection<long> { eRelationNo.ToInt64(null) };
            conditionBuilder.DecimalColumnValue(relations, eColumnNo.ToInt64(null), comparisonOperator, value);
        }

        /// <summary>
        /// DecimalColumnValue
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="conditionBuilder">ConditionBuilder</param>
        /// <param name="relationPath">Collection of Enum values of Galbemex.BusinessServices relationship numbers that be converted to int.</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="comparisonOperator">Comparison operator</param>
        /// <param name="value">Value</param>
        public static void DecimalColumnValue<TCol>(this ConditionBuilder conditionBuilder, Collection<System.Enum> relationPath, TCol eColumnNo, ComparisonOperator comparisonOperator, decimal value) where TCol : struct, System.IConvertible
        {
            // The path is copied in order, using the caller's operator.
            var path = new Collection<long>(relationPath.Cast<System.IConvertible>().Select(e => e.ToInt64(null)).ToList());
            conditionBuilder.DecimalColumnValue(path, eColumnNo.ToInt64(null), comparisonOperator, value);
        }

        /// <summary>
        /// StringColumnValue
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="conditionBuilder">ConditionBuilder</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="value">Value</param>
        public static void StringColumnValue<TCol>(this ConditionBuilder conditionBuilder, TCol eColumnNo, string value) where TCol : struct, System.IConvertible
        {
            // Without an operator argument, string conditions are always equality tests.
            conditionBuilder.StringColumnValue(eColumnNo.ToInt64(null), ComparisonOperator.EqualTo, value);
        }

        /// <summary>
        /// StringColumnValue
        /// </summary>
        /// <typeparam name="TRel">Relation type</typeparam>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="conditionBuilder">ConditionBuilder</param>
        /// <param name="eRelationNo">Enum value of Galbemex.BusinessServices relationship number that be converted to int.</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="value">Value</param>
        public static void StringColumnValue<TRel, TCol>(this ConditionBuilder conditionBuilder, TRel eRelationNo, TCol eColumnNo, string value) 
            where TRel : struct, System.IConvertible
            where TCol : struct, System.IConvertible
        {
            // Wraps one relation as a one-element path. String equality is the default here.
            var relations = new Collection<long> { eRelationNo.ToInt64(null) };
            conditionBuilder.StringColumnValue(relations, eColumnNo.ToInt64(null), ComparisonOperator.EqualTo, value);
        }

        /// <summary>
        /// StringColumnValue
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="conditionBuilder">ConditionBuilder</param>
        /// <param name="relationPath">Collection of Enum values of Galbemex.BusinessServices relationship numbers that be converted to int.</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="value">Value</param>
        public static void StringColumnValue<TCol>(this ConditionBuilder conditionBuilder, Collection<System.Enum> relationPath, TCol eColumnNo, string value) where TCol : struct, System.IConvertible
        {
            // The path is copied in order. String equality is the default.
            var path = new Collection<long>(relationPath.Cast<System.IConvertible>().Select(e => e.ToInt64(null)).ToList());
            conditionBuilder.StringColumnValue(path, eColumnNo.ToInt64(null), ComparisonOperator.EqualTo, value);
        }

        /// <summary>
        /// StringColumnValue
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="conditionBuilder">ConditionBuilder</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="comparisonOperator">ComparisonOperator</param>
        /// <param name="value">Value</param>
        public static void StringColumnValue<TCol>(this ConditionBuilder conditionBuilder, TCol eColumnNo, ComparisonOperator comparisonOperator, string value) where TCol : struct, System.IConvertible
        {
            conditionBuilder.StringColumnValue(eColumnNo.ToInt64(null), comparisonOperator, value);
        }

        /// <summary>
        /// StringColumnValue
        /// </summary>
        /// <typeparam name="TRel">Relation type</typeparam>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="conditionBuilder">ConditionBuilder</param>
        /// <param name="eRelationNo">Enum value of Galbemex.BusinessServices relationship number that be converted to int.</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="comparisonOperator">ComparisonOperator</param>
        /// <param name="value">Value</param>
        public static void StringColumnValue<TRel, TCol>(this ConditionBuilder conditionBuilder, TRel eRelationNo, TCol eColumnNo, ComparisonOperator comparisonOperator, string value)
            where TRel : struct, System.IConvertible
            where TCol : struct, System.IConvertible
        {
            // Wraps one relation as a one-element path, using the caller's operator.
            var relations = new Collection<long> { eRelationNo.ToInt64(null) };
            conditionBuilder.StringColumnValue(relations, eColumnNo.ToInt64(null), comparisonOperator, value);
        }

        /// <summary>
        /// StringColumnValue
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="conditionBuilder">ConditionBuilder</param>
        /// <param name="relationPath">Collection of Enum values of Galbemex.BusinessServices relationship numbers that be converted to int.</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        /// <param name="comparisonOperator">ComparisonOperator</param>
        /// <param name="value">Value</param>
        public static void StringColumnValue<TCol>(this ConditionBuilder conditionBuilder, Collection<System.Enum> relationPath, TCol eColumnNo, ComparisonOperator comparisonOperator, string value) where TCol : struct, System.IConvertible
        {
            // The path is copied in order, using the caller's operator.
            var path = new Collection<long>(relationPath.Cast<System.IConvertible>().Select(e => e.ToInt64(null)).ToList());
            conditionBuilder.StringColumnValue(path, eColumnNo.ToInt64(null), comparisonOperator, value);
        }

        // QueryBuilder

        /// <summary>
        /// SortAscending
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="queryBuilder">QueryBuilder</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        public static void SortAscending<TCol>(this QueryBuilder queryBuilder, TCol eColumnNo) where TCol : struct, System.IConvertible
        {
            queryBuilder.SortAscending(eColumnNo.ToInt64(null));
        }

        /// <summary>
        /// SortAscending
        /// </summary>
        /// <typeparam name="TRel">Relation type</typeparam>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="queryBuilder">QueryBuilder</param>
        /// <param name="eRelationPath">Enum value of Galbemex.BusinessServices relationship number that be converted to int.</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>

        public static void SortAscending<TRel, TCol>(this QueryBuilder queryBuilder, TRel eRelationPath, TCol eColumnNo) 
            where TRel : struct, System.IConvertible
            where TCol : struct, System.IConvertible
        {
            // Wraps one relation as a one-element path for sorting.
            var path = new Collection<long>  { eRelationPath.ToInt64(null) };
            queryBuilder.SortAscending(path, eColumnNo.ToInt64(null));
        }

        /// <summary>
        /// SortAscending
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="queryBuilder">QueryBuilder</param>
        /// <param name="relationPath">Collection of Enum values of Galbemex.BusinessServices relationship numbers that be converted to int.</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        public static void SortAscending<TCol>(this QueryBuilder queryBuilder, Collection<System.Enum> relationPath, TCol eColumnNo) where TCol : struct, System.IConvertible
        {
            // The relation enums are copied in order into a new path for sorting.
            var path = new Collection<long>(relationPath.Cast<System.IConvertible>().Select(e => e.ToInt64(null)).ToList());
            queryBuilder.SortAscending(path, eColumnNo.ToInt64(null));
        }

        /// <summary>
        /// SortDescending
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="queryBuilder">QueryBuilder</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        public static void SortDescending<TCol>(this QueryBuilder queryBuilder, TCol eColumnNo) where TCol : struct, System.IConvertible
        {
            queryBuilder.SortDescending(eColumnNo.ToInt64(null));
        }

        /// <summary>
        /// SortDescending
        /// </summary>
        /// <typeparam name="TRel">Relation type</typeparam>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="queryBuilder">QueryBuilder</param>
        /// <param name="eRelationNo">Enum value of Galbemex.BusinessServices relationship number that be converted to int.</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        
        public static void SortDescending<TRel, TCol>(this QueryBuilder queryBuilder, TRel eRelationNo, TCol eColumnNo) 
            where TRel : struct, System.IConvertible
            where TCol : struct, System.IConvertible
        {
            // Wraps one relation as a one-element path for sorting.
            var path = new Collection<long>  { eRelationNo.ToInt64(null) };
            queryBuilder.SortDescending(path, eColumnNo.ToInt64(null));
        }

        /// <summary>
        /// SortDescending
        /// </summary>
        /// <typeparam name="TCol">Column type</typeparam>
        /// <param name="queryBuilder">QueryBuilder</param>
        /// <param name="relationPath">Collection of Enum values of Galbemex.BusinessServices relationship numbers that be converted to int.</param>
        /// <param name="eColumnNo">Enum value of Galbemex.BusinessServices column number that be converted to int.</param>
        public static void SortDescending<TCol>(this QueryBuilder queryBuilder, Collection<System.Enum> relationPath, TCol eColumnNo) where TCol : struct, System.IConvertible
        {
            // The relation enums are copied in order into a new path for sorting.
            var path = new Collection<long>(relationPath.Cast<System.IConvertible>().Select(e => e.ToInt64(null)).ToList());
            queryBuilder.SortDescending(path, eColumnNo.ToInt64(null));
        }
    }
}
