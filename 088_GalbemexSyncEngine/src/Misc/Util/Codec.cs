using System.IO;
using System.IO.Compression;
using System.Text;

namespace Galbemex.SyncEngine.Misc.Util
{
    /// <summary>
    /// Turns a message body into the bytes sent in its place.
    /// </summary>
    internal abstract class Codec
    {
        public abstract byte[] Encode(string content);
    }

    /// <summary>
    /// GZip of the UTF-8 text.
    /// </summary>
    internal sealed class GZipCodec : Codec
    {
        public override byte[] Encode(string content)
        {
            var data = Encoding.UTF8.GetBytes(content);
            using (var outStream = new MemoryStream())
            {
                using (var compressionStream = new GZipStream(outStream, CompressionMode.Compress))
                {
                    compressionStream.Write(data, 0, data.Length);
                }
                return outStream.ToArray();
            }
        }
    }
}
