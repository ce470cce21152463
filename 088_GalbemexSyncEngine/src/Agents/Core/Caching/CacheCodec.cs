/*
 * GZip-compresses slice bytes on encode and inflates them on decode into a buffer of a
 * caller-given uncompressed length.
 */
using System.IO;
using System.IO.Compression;

namespace Galbemex.SyncEngine.Agents.Core.Caching
{
    internal class CacheCodec : ICacheCodec
    {
        public byte[] Encode(byte[] data)
        {
            MemoryStream outStream = null;

            try
            {
                outStream = new MemoryStream();

                // Disposing the GZipStream writes the gzip trailer and closes outStream; ToArray
                // still works on a closed MemoryStream.
                using (var compressionStream = new GZipStream(outStream, CompressionMode.Compress))
                {
                    compressionStream.Write(data, 0, data.Length);
                }
            }
            finally
            {
                outStream.Close();
            }

            return outStream.ToArray();
        }

        public byte[] Decode(byte[] data, int size)
        {
            using (var inStream = new MemoryStream(data))
            {
                using (var decompressionStream = new GZipStream(inStream, CompressionMode.Decompress))
                {
                    var bytes = new byte[size];
                    int offset = 0;
                    int read;
                    // Read may return fewer bytes than requested, so the loop runs until size
                    // bytes have arrived or the stream ends; a short stream leaves the tail of the
                    // buffer zeroed.
                    while (offset < size && (read = decompressionStream.Read(bytes, offset, size - offset)) > 0)
                    {
                        offset += read;
                    }

                    return bytes;
                }
            }
        }
    }
}
