/*
 * Describes one piece of a column formula for a destination column: operators, parenthesis counts,
 * condition settings, constant text and an optional source column reached through a chain of
 * relations. The constructor reads these from a compressed model stream in a fixed order and keeps
 * the relations and the source column only as numbers. CoreOrRuntime_BuildCrossReferences then
 * walks the relation chain, starting at the destination column's table, to the table that holds
 * the source column.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

namespace Galbemex.BusinessModel.Meta
{
    [Serializable]
    public class ColumnFormulaPart
    {
        internal ColumnFormulaPart()
        { }

        /// <summary>
        /// Each Get call consumes the next stream item, so the field order here is the format. The
        /// relation count comes before its numbers: a count of 2 reads two model numbers, and the
        /// source column number follows them.
        /// </summary>
        internal ColumnFormulaPart(Column destinationColumn, ModelDecompression modelDecompression)
            : this()
        {
            this.Model = destinationColumn.Model;
            this.DestinationColumn = destinationColumn;
            this.ColumnFormulaPartNo = modelDecompression.GetModelNo();
            this.ColumnFormulaPartType = (ColumnFormulaPartType)modelDecompression.GetInt32();
            this.ArithmeticOperator = (ColumnFormulaArithmeticOperator)modelDecompression.GetInt32();
            this.NumberOfParenthesesInExpression = modelDecompression.GetInt32();
            this.ParenthesesAfterExpression = modelDecompression.GetBoolean();
            this.ColumnFormulaExpressionType = (ColumnFormulaExpressionType)modelDecompression.GetInt32();
            this.UnaryOperator = (ColumnFormulaUnaryOperator)modelDecompression.GetInt32();
            int relationPathCount = modelDecompression.GetInt32();
            for (int relationPathIndex = 0; relationPathIndex < relationPathCount; relationPathIndex++)
            {
                m_sourceRelationNumbers.Add(modelDecompression.GetModelNo());
            }
            m_sourceColumnNo = modelDecompression.GetModelNo();
            this.ConstantValue = modelDecompression.GetString();
            this.Or = modelDecompression.GetBoolean();
            this.Not = modelDecompression.GetBoolean();
            this.NumberOfParenthesesInCondition = modelDecompression.GetInt32();
            this.ParenthesesAfterCondition = modelDecompression.GetBoolean();
            this.ComparisonOperator = (ColumnFormulaComparisonOperator)modelDecompression.GetInt32();
            this.NumberOfIfStatementsToEndAfter = modelDecompression.GetInt32();
        }

        /// <summary>
        /// Each relation number is looked up among the from-relations of the current table, and
        /// that relation's ToTable becomes the next table. For example, numbers [r1, r2] starting
        /// at table A reach table C through B, and SourceColumn is then looked up in C; with no
        /// numbers it is looked up in the destination column's own table.
        /// </summary>
        internal void CoreOrRuntime_BuildCrossReferences()
        {
            Table sourceTable = m_destinationColumn.Table;
            foreach (long sourceRelationNo in m_sourceRelationNumbers)
            {
                Relation sourceRelation = sourceTable.GetFromRelationIfAny(sourceRelationNo);
                m_sourceRelationPath.Add(sourceRelation);
                sourceTable = sourceRelation.ToTable;
            }

            this.SourceColumn = sourceTable.GetColumnIfAny(m_sourceColumnNo);
        }

        internal Model Model { get; set; }

        private Column m_destinationColumn;
        public Column DestinationColumn
        { 
            get 
            {
                return m_destinationColumn;
            }
            // Also caches the column's number, so the value must not be null.
            internal set
            {
                m_destinationColumn = value; 
                m_destinationColumnNo = m_destinationColumn.ColumnNo;
            }
        }
        internal long m_destinationColumnNo;

        public long ColumnFormulaPartNo { get; internal set; }

        public ColumnFormulaPartType ColumnFormulaPartType { get; internal set; } 

        public ColumnFormulaArithmeticOperator ArithmeticOperator { get; internal set; }

        public int NumberOfParenthesesInExpression { get; internal set; }

        public bool ParenthesesAfterExpression { get; internal set; }

        public ColumnFormulaExpressionType ColumnFormulaExpressionType { get; internal set; }

        public ColumnFormulaUnaryOperator UnaryOperator { get; internal set; }

        /// <summary>
        /// Filled only by CoreOrRuntime_BuildCrossReferences, in the same order as
        /// m_sourceRelationNumbers.
        /// </summary>
        internal List<Relation> m_sourceRelationPath = new List<Relation>();
        public ReadOnlyCollection<Relation> SourceRelationPath
        {
            get
            {
                // AsReadOnly wraps the list rather than copying it, so later additions show
                // through.
                return m_sourceRelationPath.AsReadOnly();
            }
        }

        /// <summary>
        /// Numbers as read from the stream, kept until the path can be resolved into
        /// m_sourceRelationPath.
        /// </summary>
        internal List<long> m_sourceRelationNumbers = new List<long>();

        public Column SourceColumn { get; internal set; }
        internal long m_sourceColumnNo;

        public string ConstantValue { get; internal set; }

        public bool Or { get; internal set; }

        public bool Not { get; internal set; }

        public int NumberOfParenthesesInCondition { get; internal set; }

        public bool ParenthesesAfterCondition { get; internal set; }

        public ColumnFormulaComparisonOperator ComparisonOperator { get; internal set; }

        public int NumberOfIfStatementsToEndAfter { get; internal set; }
    }
}
