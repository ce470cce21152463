/*
 * Holds one index range of a cache: its descriptor and its bytes, kept encoded in memory and
 * loaded lazily from storage under the descriptor's key. Added data reaches storage only on Save,
 * and reading decodes it with the codec using the uncompressed length kept in the descriptor.
 */
using System.Xml.Linq;

namespace Galbemex.SyncEngine.Agents.Core.Caching
{
    internal class CacheSlice
    {
        private readonly CacheSliceId m_id;
        private readonly IPersistence m_persistence;
        private readonly ICacheCodec m_codec;
        private bool m_hasChanged;
        private byte[] m_data;

        public CacheSlice(CacheSliceId id, IPersistence persistence, ICacheCodec codec = null)
        {
            m_id = id;
            m_persistence = persistence;
            m_codec = codec;
        }

        public XElement ToXml()
        {
            return m_id.ToXml();
        }

        public void AddData(byte[] bytes)
        {
            m_hasChanged = true;

            // Records the uncompressed length before encoding because Decode needs it to size its
            // buffer.
            m_id.CachedBytes = bytes.Length;
            var data = m_codec != null ? m_codec.Encode(bytes) : bytes;
            m_data = data;
        }

        public byte[] GetData()
        {
            if (m_data == null)
            {
                // Loaded from storage once; after that the in-memory, still-encoded bytes are
                // reused.
                m_data = m_persistence.Load(m_id.ToString());
            }

            if (m_codec == null)
            {
                return m_data;
            }

            return m_codec.Decode(m_data, m_id.CachedBytes);
        }

        public void AddDataString(string data)
        {
            var bytes = System.Text.Encoding.UTF8.GetBytes(data);
            AddData(bytes);
        }

        public string GetDataString()
        {
            var bytes = GetData();
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public long Size
        {
            get
            {
                // A range of 0-0 counts as 0; any other range is inclusive, so 5-9 gives 5.
                if (m_id.EndIndex == 0 && m_id.BeginIndex == 0)
                    return 0;

                return m_id.EndIndex - m_id.BeginIndex + 1;
            }
        }

        public bool Overlap(long beginIndex, long endIndex)
        {
            // False only when the range lies wholly before BeginIndex or wholly after EndIndex.
            // Example: against 10-19, the ranges 0-9 and 20-25 do not overlap, while 5-12 and 0-30
            // do.
            if ((beginIndex < m_id.BeginIndex && endIndex < m_id.BeginIndex) || (beginIndex > m_id.EndIndex && endIndex > m_id.EndIndex))
            {
                return false;
            }
            return true;
        }

        public bool Match(long beginIndex, long endIndex)
        {
            return beginIndex == m_id.BeginIndex && endIndex == m_id.EndIndex;
        }

        public long Save()
        {
            // Returns the number of bytes stored, which is the encoded size when a codec is set,
            // or 0 when no data was added through this object.
            if (!m_hasChanged)
            {
                return 0;
            }
            m_persistence.Save(m_id.ToString(), m_data);

            return m_data.Length;
        }

        public void Delete()
        {
            m_persistence.Delete(m_id.ToString());
        }
    }
}
