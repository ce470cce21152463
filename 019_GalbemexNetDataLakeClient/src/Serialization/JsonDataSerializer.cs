using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galbemex.Net.DataLake.Client.Serialization
{
    /// <summary>
    /// Writes a sequence as one JSON array (enums as their names, as in the embedded schemas),
    /// optionally gzip-compressed. As a stream, items are written one by one instead of building
    /// the whole text first.
    /// </summary>
    public class JsonDataSerializer : IDataSerializer
    {
        private static readonly Encoding Utf8NoBom = new UTF8Encoding(false);
        private readonly bool _jsonCompression;
        private readonly bool _jsonAsStream;
        private readonly JsonSerializer _serializer = JsonSerializer.Create(new JsonSerializerSettings
        {
            Converters = { new StringEnumConverter() }
        });

        public JsonDataSerializer(bool jsonCompression = false, bool jsonAsStream = false)
        {
            _jsonCompression = jsonCompression;
            _jsonAsStream = jsonAsStream;
        }

        public string MimeType => _jsonCompression ? "application/gzip" : "application/json";
        public string Extension => _jsonCompression ? "json.gz" : "json";

        /// <summary>Returns the number of items written.</summary>
        public long Serialize<T>(IEnumerable<T> sequence, Stream targetStream, CancellationToken cancellationToken = default(CancellationToken))
        {
            long count = 0;
            using (var target = _jsonCompression ? new GZipStream(targetStream, CompressionMode.Compress, true) : (Stream)new NonClosingStream(targetStream))
            using (var textWriter = new StreamWriter(target, Utf8NoBom))
            using (var writer = new JsonTextWriter(textWriter))
            {
                if (_jsonAsStream)
                {
                    writer.WriteStartArray();
                    foreach (var item in sequence)
                    {
                        cancellationToken.ThrowIfCancellationRequested();
                        _serializer.Serialize(writer, item);
                        count++;
                    }
                    writer.WriteEndArray();
                }
                else
                {
                    var items = sequence.ToList();
                    _serializer.Serialize(writer, items);
                    count = items.Count;
                }
            }
            return count;
        }

        public IEnumerable<T> Deserialize<T>(Stream sourceStream, bool leaveOpen = false)
        {
            var source = _jsonCompression ? new GZipStream(sourceStream, CompressionMode.Decompress, leaveOpen) : (leaveOpen ? new NonClosingStream(sourceStream) : sourceStream);
            using (var reader = new JsonTextReader(new StreamReader(source, Utf8NoBom)))
            {
                while (reader.Read())
                {
                    if (reader.TokenType == JsonToken.StartObject)
                        yield return _serializer.Deserialize<T>(reader);
                }
            }
        }

        /// <summary>Keeps the caller's stream open when the writer or reader over it is closed.</summary>
        private class NonClosingStream : Stream
        {
            private readonly Stream _inner;
            public NonClosingStream(Stream inner) { _inner = inner; }
            public override bool CanRead => _inner.CanRead;
            public override bool CanSeek => _inner.CanSeek;
            public override bool CanWrite => _inner.CanWrite;
            public override long Length => _inner.Length;
            public override long Position { get => _inner.Position; set => _inner.Position = value; }
            public override void Flush() => _inner.Flush();
            public override int Read(byte[] buffer, int offset, int count) => _inner.Read(buffer, offset, count);
            public override long Seek(long offset, SeekOrigin origin) => _inner.Seek(offset, origin);
            public override void SetLength(long value) => _inner.SetLength(value);
            public override void Write(byte[] buffer, int offset, int count) => _inner.Write(buffer, offset, count);
            protected override void Dispose(bool disposing) => Flush();
        }
    }
}
