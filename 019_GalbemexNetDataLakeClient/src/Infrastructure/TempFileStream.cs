using System;
using System.IO;

namespace Galbemex.Net.DataLake.Client.Infrastructure
{
    /// <summary>
    /// A stream over a new temporary file, deleted when the stream is closed. Each read and write
    /// reports its byte count to ProgressHandler.
    /// </summary>
    public class TempFileStream : FileStream
    {
        public TempFileStream(FileAccess access)
            : base(Path.GetTempFileName(), FileMode.Create, access, FileShare.None, 4096, FileOptions.DeleteOnClose)
        {
        }

        public IProgress<long> ProgressHandler { get; set; }

        public override void Write(byte[] array, int offset, int count)
        {
            base.Write(array, offset, count);
            ProgressHandler?.Report(count);
        }

        public override int Read(byte[] array, int offset, int count)
        {
            var read = base.Read(array, offset, count);
            ProgressHandler?.Report(read);
            return read;
        }
    }
}
