using System;
using System.IO;
using System.Text;

namespace Galbemex.Core.Text
{
    /// <summary>
    /// The console output of AppConsole: all text goes on to the console it replaced and is kept
    /// in a buffer. When the buffer grows past the max size, it is cut to its last truncate-size
    /// characters.
    /// </summary>
    public class BufferWriter : TextWriter
    {
        private readonly TextWriter console = Console.Out;
        private readonly StringBuilder buffer = new StringBuilder();
        private int maxSize = 1000000;
        private int truncateSize = 666666;

        public override Encoding Encoding
        {
            get { return console.Encoding; }
        }

        public override void Write(char value)
        {
            lock (buffer)
            {
                buffer.Append(value);
                Truncate();
            }
            console.Write(value);
        }

        public override void Write(string value)
        {
            lock (buffer)
            {
                buffer.Append(value);
                Truncate();
            }
            console.Write(value);
        }

        public override void Write(char[] value, int index, int count)
        {
            Write(new string(value, index, count));
        }

        public override void Flush()
        {
            console.Flush();
        }

        /// <summary>Writes to the console only, not to the buffer.</summary>
        public void WriteThrough(string text)
        {
            console.Write(text);
        }

        public string GetContents()
        {
            lock (buffer)
            {
                return buffer.ToString();
            }
        }

        public StringBuilder GetBuffer()
        {
            return buffer;
        }

        public void Clear()
        {
            lock (buffer)
            {
                buffer.Length = 0;
            }
        }

        public int GetMaxSize()
        {
            return maxSize;
        }

        public void SetMaxSize(int size)
        {
            maxSize = size;
        }

        public int GetTruncateSize()
        {
            return truncateSize;
        }

        public void SetTruncateSize(int size)
        {
            truncateSize = size;
        }

        private void Truncate()
        {
            if (buffer.Length > maxSize)
                buffer.Remove(0, buffer.Length - Math.Min(truncateSize, maxSize));
        }
    }
}
