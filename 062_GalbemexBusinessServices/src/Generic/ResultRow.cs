using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// One projected row. In the stream, after a count of rows, each row holds the value of every
    /// projection column that succeeded (in column order, by the column's data type), followed by
    /// the result sets of the child projection tables. Values are found by relation path and
    /// column number once the requesting projection table is remembered.
    /// </summary>
    [DataContract]
    public class ResultRow : ExtensibleData
    {
        private ProjectionTableRequestBase m_projectionTableRequest;

        internal ResultRow() { }

        internal ResultRow(Decompression decompression, ProjectionTableResultBase projectionTableResultBase)
        {
            List<object> values = new List<object>(projectionTableResultBase.ProjectionColumnResults.Count);
            foreach (ProjectionColumnResult projectionColumnResult in projectionTableResultBase.ProjectionColumnResults)
                values.Add(projectionColumnResult.Succeeded ? decompression.GetFieldValue(projectionColumnResult.DataType) : null);
            Values = new ReadOnlyCollection<object>(values);
            ChildResultSets = ResultSet.DecompressResultSets(decompression, projectionTableResultBase);
        }

        internal static ReadOnlyCollection<ResultRow> CreateEmptyResultRowsCollection()
        {
            return new ReadOnlyCollection<ResultRow>(new List<ResultRow>(0));
        }

        internal static ReadOnlyCollection<ResultRow> DecompressResultRows(Decompression decompression, ProjectionTableResultBase projectionTableResultBase)
        {
            int count = decompression.GetInt32();
            List<ResultRow> resultRows = new List<ResultRow>(count);
            for (int i = 0; i < count; i++)
                resultRows.Add(new ResultRow(decompression, projectionTableResultBase));
            return new ReadOnlyCollection<ResultRow>(resultRows);
        }

        /// <summary>
        /// Ties the values to the projection column requests (same order) and the child result
        /// sets to the child projection table requests, all the way down.
        /// </summary>
        internal void RememberProjectionTableInResultRows(ProjectionTableRequestBase projectionTableRequestBase)
        {
            m_projectionTableRequest = projectionTableRequestBase;
            if (ChildResultSets == null || projectionTableRequestBase.ChildProjectionTableRequests == null)
                return;
            for (int i = 0; i < ChildResultSets.Count && i < projectionTableRequestBase.ChildProjectionTableRequests.Count; i++)
            {
                if (ChildResultSets[i] != null)
                    ChildResultSets[i].RememberProjectionTableInResultRows(projectionTableRequestBase.ChildProjectionTableRequests[i]);
            }
        }

        /// <summary> Values of the projection columns, in the order they were requested; null for a failed column. </summary>
        [DataMember]
        public ReadOnlyCollection<object> Values { get; set; }

        /// <summary> One result set for each child projection table; null where that table failed. </summary>
        [DataMember]
        public ReadOnlyCollection<ResultSet> ChildResultSets { get; set; }

        /// <summary>
        /// The value of the column reached through the relation path; throws when the column was
        /// not projected.
        /// </summary>
        public object GetValue(IEnumerable<Int64> relationPath, Int64 columnNo)
        {
            if (m_projectionTableRequest == null)
                throw new InvalidOperationException("The projection table of the result row is not known.");
            List<Int64> path = relationPath == null ? new List<Int64>() : relationPath.ToList();
            Collection<ProjectionColumnRequest> columnRequests = m_projectionTableRequest.ProjectionColumnRequests;
            for (int i = 0; columnRequests != null && i < columnRequests.Count; i++)
            {
                IEnumerable<Int64> requestPath = columnRequests[i].RelationPath ?? (IEnumerable<Int64>)new Int64[0];
                if (columnRequests[i].ColumnNo == columnNo && requestPath.SequenceEqual(path))
                    return Values[i];
            }
            throw new ArgumentException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Column {0} was not projected.", columnNo), "columnNo");
        }

        public Int32 GetIntegerValue(Int64 columnNo) { return GetIntegerValue(null, columnNo); }
        public Int32 GetIntegerValue(Collection<Int64> relationPath, Int64 columnNo) { return Convert.ToInt32(GetValue(relationPath, columnNo), System.Globalization.CultureInfo.InvariantCulture); }

        public Int64 GetInt64Value(Int64 columnNo) { return GetInt64Value(null, columnNo); }
        public Int64 GetInt64Value(Collection<Int64> relationPath, Int64 columnNo) { return Convert.ToInt64(GetValue(relationPath, columnNo), System.Globalization.CultureInfo.InvariantCulture); }

        public Decimal GetDecimalValue(Int64 columnNo) { return GetDecimalValue(null, columnNo); }
        public Decimal GetDecimalValue(Collection<Int64> relationPath, Int64 columnNo) { return Convert.ToDecimal(GetValue(relationPath, columnNo), System.Globalization.CultureInfo.InvariantCulture); }

        public string GetStringValue(Int64 columnNo) { return GetStringValue(null, columnNo); }
        public string GetStringValue(Collection<Int64> relationPath, Int64 columnNo) { return (string)GetValue(relationPath, columnNo); }

        public byte[] GetBinaryValue(Int64 columnNo) { return GetBinaryValue(null, columnNo); }
        public byte[] GetBinaryValue(Collection<Int64> relationPath, Int64 columnNo) { return (byte[])GetValue(relationPath, columnNo); }

        /// <summary> The result set of the child projection table that follows the relation. </summary>
        public ResultSet GetChildResultSet(Int64 relationNo)
        {
            Collection<ChildProjectionTableRequest> childRequests = m_projectionTableRequest == null ? null : m_projectionTableRequest.ChildProjectionTableRequests;
            for (int i = 0; childRequests != null && i < childRequests.Count; i++)
            {
                if (childRequests[i].RelationNo == relationNo)
                    return ChildResultSets[i];
            }
            return null;
        }
    }
}
