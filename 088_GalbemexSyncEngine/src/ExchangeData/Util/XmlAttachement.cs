/*
 * Stores a map from hyphenated hexadecimal public ids to long values and converts it to and from a
 * flat byte array. Each id is packed four bits per hex digit into the two 64-bit halves of a
 * CompactKey, and unpacked into a string with 8-4-4-4-12 hyphenation. GetBytes writes each entry
 * as three Int64 values, Key1, Key2 and then the value, and the byte-array constructor reads back
 * the same 24-byte layout.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Galbemex.SyncEngine.Misc.Util;

namespace Galbemex.SyncEngine.ExchangeData.Util
{
    /// <summary>
    /// This class is for litle speialized use 
    /// </summary>
    public class XmlAttachement
    {
        #region Static Fields
        /// <summary>
        /// Maps each lowercase hex digit to its four-bit value. Any other character, including an
        /// uppercase digit, makes Compress throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<char, byte> s_compressMap;
        /// <summary>
        /// Inverse of the compress map, keyed by long because Decompress masks nibbles out of long
        /// values.
        /// </summary>
        private static readonly Dictionary<long, char> s_decompressMap;
        #endregion

        #region Fields
        private readonly Dictionary<CompactKey, long> m_hash;
        #endregion

        #region Constructor
        static XmlAttachement()
        {
            s_compressMap = new Dictionary<char, byte>
            {
                {'0', 0},
                {'1', 1},
                {'2', 2},
                {'3', 3},
                {'4', 4},
                {'5', 5},
                {'6', 6},
                {'7', 7},
                {'8', 8},
                {'9', 9},
                {'a', 10},
                {'b', 11},
                {'c', 12},
                {'d', 13},
                {'e', 14},
                {'f', 15}
            };
            s_decompressMap = new Dictionary<long, char>
            {
                {0, '0'},
                {1, '1'},
                {2, '2'},
                {3, '3'},
                {4, '4'},
                {5, '5'},
                {6, '6'},
                {7, '7'},
                {8, '8'},
                {9, '9'},
                {10, 'a'},
                {11, 'b'},
                {12, 'c'},
                {13, 'd'},
                {14, 'e'},
                {15, 'f'}
            };
        }

        public XmlAttachement()
        {
            m_hash = new Dictionary<CompactKey, long>();
        }

        public XmlAttachement(byte[] bytes) : this() 
        {
            // Each record is three Int64 values in BitConverter's machine byte order. A length
            // that is not a multiple of 24 is rejected before anything is read, and an empty array
            // gives an empty map.
            if (bytes.Length % (8 * 3) != 0)
            {
                throw new ArithmeticException("bytes.Length % 24 != 0");
            }

            for (int i = 0; i < bytes.Length; i += 8 * 3)
            {
                long k1 = BitConverter.ToInt64(bytes, i);
                long k2 = BitConverter.ToInt64(bytes, i + 8);
                long v = BitConverter.ToInt64(bytes, i + 16);
                var key = new CompactKey
                {
                    Key1 = k1,
                    Key2 = k2
                };
                // Dictionary.Add throws ArgumentException when the map already holds this key; Add
                // below behaves the same way.
                m_hash.Add(key, v);
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Clear the content of the XmlAttachement.
        /// </summary>
        public void Clear()
        {
            m_hash.Clear();
        }

        /// <summary>
        /// Add a id + value.
        /// </summary>
        /// <param name="publicId"></param>
        /// <param name="value">any long value</param>
        public void Add(string publicId, long value)
        {
            CompactKey k = Compress(publicId);

            m_hash.Add(k, value);
        }

        public byte[] GetBytes()
        {
            byte[] bytes = null;

            int byteCount = 0;
            using (var ms = new MemoryStream())
            {
                foreach (var keyAndValue in m_hash)
                {
                    ms.Write(BitConverter.GetBytes(keyAndValue.Key.Key1), 0, 8);
                    ms.Write(BitConverter.GetBytes(keyAndValue.Key.Key2), 0, 8);
                    ms.Write(BitConverter.GetBytes(keyAndValue.Value), 0, 8);
                    // Example: two entries give a byteCount of 48, and ReadBytes returns exactly
                    // the bytes written, in the dictionary's enumeration order. An empty map
                    // yields an empty array.
                    byteCount += 8 * 3;
                }

                ms.Position = 0;
                using (var reader = new BinaryReader(ms))
                {
                    bytes = reader.ReadBytes(byteCount);
                }
            }

            return bytes;
        }

        public IEnumerable<Tuple<string, long>> GetData()
        {
            // A deferred query: each enumeration decompresses every key again and reflects the
            // map's contents at that moment.
            return from kv in m_hash
                   select Tuple.Create(Decompress(kv.Key), kv.Value);
        }

        #endregion

        #region Utilities
        private CompactKey Compress(string publicId)
        {
            // Requires exactly five hyphen-separated sections, otherwise it throws
            // ArgumentException; a null publicId throws NullReferenceException at the ToString
            // call.
            var sections = publicId.ToString().Split(new char[] { '-' });
            if (sections.Length != 5)
            {
                throw new ArgumentException("publicId");
            }

            long c1 = 0;
            long c2 = 0;
            int i = 0;
            foreach (string section in sections)
            {
                for (int index = 0; index < section.Length; index++)
                {
                    char nibble = section[index];
                    byte b = s_compressMap[nibble];
                    // The first 16 digits fill c1 and the rest go into c2, each shift making room
                    // for the next four bits. Example: the digits "1a" give (0 << 4) | 1 = 1, then
                    // (1 << 4) | 10 = 26. Beyond 32 digits, the earliest digits shift out of the
                    // top of c2.
                    if (i < 16)
                    {
                        c1 = (c1 << 4) | b;
                    }
                    else
                    {
                        c2 = (c2 << 4) | b;
                    }

                    i++;
                }
            }

            return new CompactKey
            {
                Key1 = c1,
                Key2 = c2
            };
        }

        private string Decompress(CompactKey key)
        {
            var builder = new StringBuilder();
            long c1 = key.Key1;
            long c2 = key.Key2;
            // Reads nibbles from the most significant down, so the digit order matches Compress,
            // and the 0x0f mask discards sign extension from negative halves. The output is always
            // 32 digits, so an id with fewer digits comes back with zeros padded in front of c2's
            // part.
            for (int i = 16; i > 0; i--)
            {
                long b = (c1 >> (((i - 1) * 4))) & 0x0f;
                builder.Append(s_decompressMap[b]);
            }
            for (int i = 16; i > 0; i--)
            {
                long b = (c2 >> (((i - 1) * 4))) & 0x0f;
                builder.Append(s_decompressMap[b]);
            }

            // Hyphens are inserted at 8, 13, 18 and 23, each index counting the hyphens already
            // inserted, which gives groups of 8, 4, 4, 4 and 12 digits.
            builder.Insert(8, '-');
            builder.Insert(13, '-');
            builder.Insert(18, '-');
            builder.Insert(23, '-');

            return builder.ToString();
        }
        #endregion
    }
}
