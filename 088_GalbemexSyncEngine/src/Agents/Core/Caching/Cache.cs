/*
 * Keeps a payload as a cache made of one header blob and one blob per slice in an IPersistence
 * store. The header is the CacheId XML with one child element per slice descriptor, stored under
 * the CacheId string, and each slice's bytes sit under that slice's own key. Adding a slice by
 * index range refreshes the expiry and saves the header along with the data of any slice filled
 * through this object. Slices are read back in list order. IsValid checks that the slice sizes add
 * up to the declared total, and CleanUp deletes everything once the expiry has passed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Galbemex.SyncEngine.Misc.Util;

namespace Galbemex.SyncEngine.Agents.Core.Caching
{
    internal class Cache
    {
        private readonly IPersistence m_persistence;
        private readonly ICacheCodec m_codec;
        private readonly List<CacheSlice> m_slices;

        public Cache(CacheId id, IPersistence persistence, ICacheCodec codec = null)
        {
            Id = id;
            m_persistence = persistence;
            m_codec = codec;
            // Picks up any header already stored under this id's key, so slices of an existing
            // cache are reloaded; otherwise the list starts empty.
            m_slices = ReadSlices(Id, m_persistence);
        }

        public Cache(string id, IPersistence persistence, ICacheCodec codec = null)
        {
            // Rebuilds the CacheId from the header stored under the given key and throws
            // SyncEngineException when nothing is stored there; ReadSlices then loads the header a
            // second time.
            Id = ReadId(id, persistence);
            m_persistence = persistence;
            m_codec = codec;
            m_slices = ReadSlices(Id, m_persistence);
        }

        public CacheId Id { get; private set; }

        /// <summary>
        /// Example: Size 100 with slices 0-49 and 50-99 gives 50 + 50 = 100, so the cache is valid;
        /// with only the first slice the sum is 50 and it is not.
        /// </summary>
        public bool IsValid { get { return Id.Size == m_slices.Sum(slice => slice.Size); } }

        public Cache[] GetChainedCaches()
        {
            // Slice keys carry the slice tag, so the cache-tag filter keeps only headers; the Guid
            // test then selects every cache sharing this Guid, this one included.
            return m_persistence.GetIds()
                .Where(id => CacheId.IsCacheId(id))
                .Where(id => id.Contains(Id.Guid.ToString()))
                .Select(id => new Cache(id, m_persistence, m_codec))
                .ToList().ToArray();
        }

        public void Save()
        {
            var element = Id.ToXml();

            foreach (var slice in m_slices)
            {
                element.Add(slice.ToXml());
            }

            var xml = element.ToString();
            var bytes = System.Text.Encoding.UTF8.GetBytes(xml);

            // The slice key includes its cached byte count, so the header and the slice blobs must
            // be saved together for a reload to find the data.
            m_persistence.Save(Id.ToString(), bytes);

            foreach (var slice in m_slices)
            {
                slice.Save();
            }
        }

        public void CleanUp()
        {
            if (Id.ExpirationDate < DateTime.Now)
            {
                foreach (var slice in m_slices)
                {
                    slice.Delete();
                }

                m_persistence.Delete(Id.ToString());
            }
        }

        public void AddSliceString(long beginIndex, long endIndex, string data)
        {
            // Moves the expiry ten minutes ahead so a cache that is still being filled escapes the
            // cleanup.
            Id.RefreshExpirationDate();
            GetCacheSlice(beginIndex, endIndex).AddDataString(data);
            Save();
        }

        public IEnumerable<string> GetSlicesString()
        {
            foreach (var slice in m_slices)
            {
                yield return slice.GetDataString();
            }
        }

        public void AddSliceByte(long beginIndex, long endIndex, byte[] data)
        {
            Id.RefreshExpirationDate();
            GetCacheSlice(beginIndex, endIndex).AddData(data);
            Save();
        }

        public IEnumerable<byte[]> GetSlicesByte()
        {
            foreach (var slice in m_slices)
            {
                yield return slice.GetData();
            }
        }

        private CacheSlice GetCacheSlice(long beginIndex, long endIndex)
        {
            if (beginIndex > endIndex)
            {
                throw new ArgumentException(string.Format("beginIndex >= endIndex : {0} >= {1}", beginIndex, endIndex));
            }
            CacheSlice match = null;
            // An exact range match is reused, and any other overlap throws, so slices never partly
            // cover each other. Example: with 10-19 stored, 10-19 reuses it, 5-12 throws, and
            // 20-29 adds a new slice.
            foreach (var s in m_slices)
            {
                if (s.Overlap(beginIndex, endIndex))
                {
                    if (s.Match(beginIndex, endIndex))
                    {
                        match = s;
                    }
                    else
                    {
                        throw new ArgumentException(string.Format("Overlapping indexes. Paramerer {0}:{1}. Existing {2}", beginIndex, endIndex, s.ToString()));
                    }
                }

            }

            if (match == null)
            {
                match = new CacheSlice(new CacheSliceId { Guid = Id.Guid, Type = Id.Type, Company = Id.Company, BeginIndex = beginIndex, EndIndex = endIndex, TotalIndex = Id.Size }, m_persistence, m_codec);
                m_slices.Add(match);
            }

            return match;
        }

        private CacheId ReadId(string id, IPersistence persistence)
        {
            var bytes = persistence.Load(id);

            if (bytes != null && bytes.Length > 0)
            {
                var xml = System.Text.Encoding.UTF8.GetString(bytes);
                return new CacheId(XElement.Parse(xml));
            }

            throw new SyncEngineException("Unknown cache");
        }

        private List<CacheSlice> ReadSlices(CacheId id, IPersistence persistence)
        {
            return ReadSlices(id.ToString(), persistence);
        }

        private List<CacheSlice> ReadSlices(string id, IPersistence persistence)
        {
            var loaded = persistence.Load(id);

            if (loaded != null && loaded.Length > 0)
            {
                var xml = System.Text.Encoding.UTF8.GetString(loaded);
                var element = XElement.Parse(xml);

                // The key must equal the string form of the stored header, or the blob counts as
                // corrupted.
                if (!id.Equals(new CacheId(element).ToString()))
                {
                    throw new SyncEngineException("Corrupted cache: id != tempId");
                }

                // Only slice descriptors are read here; slice bytes load on the first GetData.
                return element.Elements().Select(child => new CacheSlice(new CacheSliceId(child), persistence, m_codec)).ToList();
            }

            return new List<CacheSlice>();
        }
    }
}
