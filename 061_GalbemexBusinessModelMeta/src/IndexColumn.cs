/*
 * Links one index entry to a column of the index's table: the constructor reads the column number
 * and the descending flag from the stream, and CoreOrRuntime_BuildCrossReferences later looks that
 * number up in Index.Table.
 */
using System;

namespace Galbemex.BusinessModel.Meta
{
    [Serializable]
    public class IndexColumn
    {
        internal IndexColumn()
        { }

        internal IndexColumn(Index index, ModelDecompression modelDecompression)
            : this()
        {
            this.Index = index;
            m_columnNo = modelDecompression.GetModelNo();
            this.Descending = modelDecompression.GetBoolean();
        }

        internal void CoreOrRuntime_BuildCrossReferences()
        {
            this.Column = this.Index.Table.GetColumnIfAny(m_columnNo);
        }

        private Index m_index;
        public Index Index
        {
            get
            {
                return m_index;
            }
            // Also caches the index number, so the value must not be null.
            internal set
            {
                m_index = value;
                m_indexNo = m_index.IndexNo;
            }
        }
        internal long m_indexNo;

        public Column Column { get; internal set; }
        internal long m_columnNo;

        public bool Descending { get; internal set; }
    }
}
