/*
 * Deserializes the reply directly from the forward-only body reader, using the same type rules as
 * SoapEncodedReader but with no document and no id map. Deserialize creates a new instance for
 * each reply because the instance owns a reusable character buffer. ReadBody steps into the
 * operation response, and ReadValue dispatches recursively to ReadText, ReadBase64, ReadArray and
 * ReadComplex. Each of these starts with the reader on its value's start element and leaves it
 * just past the matching end element, which lets the callers loop over sibling elements. Shapes
 * the reader cannot handle throw NotSupportedShapeException, and the formatter then reads the
 * buffered reply again as a document.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Xml;

namespace Galbemex.AutoInvoice.AVWin.SoapEncoded
{
    /// <summary>
    /// Reads a SOAP-encoded reply in one pass straight from the body reader, taking
    /// text values chunk by chunk.
    ///
    /// Shapes it does not support - a first element other than <c>return</c>, href
    /// multi-references, elements inside a text or base64 value - raise a
    /// NotSupportedShapeException, so the caller can read the reply as a document instead.
    /// </summary>
    internal sealed class SoapEncodedStreamReader
    {
        private const string XsiNs = "http://www.w3.org/2001/XMLSchema-instance";
        /// <summary>
        /// Size of the reused ReadValueChunk buffer. Longer text arrives in several chunks, which
        /// are joined.
        /// </summary>
        private const int TextChunkSize = 8 * 1024;
        /// <summary>
        /// A 200 KB attachment fills three 64 KB blocks, and a fourth block holds the last 8 KB.
        /// </summary>
        private const int Base64ChunkSize = 64 * 1024;

        /// <summary>
        /// The buffer belongs to one instance, which is why Deserialize makes a new reader for each
        /// call.
        /// </summary>
        private readonly char[] _textChunk = new char[TextChunkSize];

        /// <summary>
        /// Instances come only from Deserialize.
        /// </summary>
        private SoapEncodedStreamReader()
        {
        }

        /// <summary>
        /// Signals a reply shape this reader does not handle, not bad data.
        /// SoapEncodedReplyFormatter catches it and reads the reply with SoapEncodedReader.
        /// </summary>
        internal sealed class NotSupportedShapeException : Exception
        {
            public NotSupportedShapeException(string message)
                : base(message)
            {
            }
        }

        /// <summary>
        /// XmlException, FormatException and other parsing errors also reach the caller unchanged.
        /// </summary>
        internal static object Deserialize(XmlDictionaryReader reader, Type returnType)
        {
            return new SoapEncodedStreamReader().ReadBody(reader, returnType);
        }

        /// <summary>
        /// Expects the reader at the body contents. The first element is the operation response
        /// wrapper, and its first child element must be named return.
        /// </summary>
        private object ReadBody(XmlDictionaryReader reader, Type returnType)
        {
            if (reader == null)
                throw new ArgumentNullException(nameof(reader));

            if (returnType == null || returnType == typeof(void))
                return null;

            reader.MoveToContent();

            // A missing body element or an empty response element gives null rather than an error.
            if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement)
                return null;

            // Steps inside the response wrapper. The wrapper's own attributes are not read.
            reader.ReadStartElement();
            reader.MoveToContent();

            // A wrapper with no child element gives null.
            if (reader.NodeType != XmlNodeType.Element)
                return null;

            // Compared by local name only, so a prefixed return element still matches. Any other
            // first child is left to the document reader, which falls back to the first child.
            if (!string.Equals(reader.LocalName, "return", StringComparison.Ordinal))
                throw new NotSupportedShapeException("reply begint niet met een return-element maar met '" + reader.LocalName + "'");

            return ReadValue(reader, returnType);
        }

        /// <summary>
        /// Same type dispatch as SoapEncodedReader.Deserialize. A change to the type rules
        /// therefore has to be made in both places.
        /// </summary>
        private object ReadValue(XmlDictionaryReader reader, Type type)
        {
            string href = reader.GetAttribute("href");
            // Any href stops the stream read, because its target may lie anywhere in the body and
            // a forward-only reader cannot go back.
            if (!string.IsNullOrEmpty(href))
                throw new NotSupportedShapeException("reply gebruikt een multi-referentie (href)");

            // Skip consumes the whole nil element with its content, so the caller's loop continues
            // at the next sibling.
            if (reader.GetAttribute("nil", XsiNs) == "true")
            {
                reader.Skip();
                return null;
            }

            Type underlying = Nullable.GetUnderlyingType(type);
            if (underlying != null)
                type = underlying;

            // Byte arrays are decoded in blocks instead of going through a base64 string.
            if (type == typeof(byte[]))
                return ReadBase64(reader);

            if (type == typeof(string) || type == typeof(object))
                return ReadText(reader);

            // The text is trimmed and matched ignoring case. Numeric text is accepted as well.
            if (type.IsEnum)
                return Enum.Parse(type, ReadText(reader).Trim(), true);

            // Arrays are tested before the complex branch, which would try to create them with
            // Activator.
            if (type.IsArray)
                return ReadArray(reader, type);

            if (!SoapEncodedTypeMap.IsSimpleType(type))
                return ReadComplex(reader, type);

            // The invariant culture makes "1.5" read as 1.5 whatever the machine's culture is.
            string text = ReadText(reader).Trim();

            if (type == typeof(bool))
                return XmlConvert.ToBoolean(text);
            if (type == typeof(int))
                return int.Parse(text, CultureInfo.InvariantCulture);
            if (type == typeof(long))
                return long.Parse(text, CultureInfo.InvariantCulture);
            if (type == typeof(short))
                return short.Parse(text, CultureInfo.InvariantCulture);
            if (type == typeof(decimal))
                return decimal.Parse(text, CultureInfo.InvariantCulture);
            if (type == typeof(double))
                return double.Parse(text, CultureInfo.InvariantCulture);
            if (type == typeof(float))
                return float.Parse(text, CultureInfo.InvariantCulture);

            // DateTime is the only simple type left here. RoundtripKind keeps Z as Utc and a value
            // with no zone as Unspecified.
            return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
        }

        /// <summary>
        /// Concatenates the text, CDATA and whitespace nodes the element holds; an
        /// element inside the value is refused.
        /// </summary>
        private string ReadText(XmlDictionaryReader reader)
        {
            // An empty element such as <name/> has no end tag to read, so it is skipped as a whole
            // and gives the empty string.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return string.Empty;
            }

            reader.ReadStartElement();

            // A text value chunk is frequently the whole content of the element, so
            // keep the common cases off a StringBuilder.
            string result = null;
            StringBuilder builder = null;

            // Whitespace nodes are kept, so spaces around a string survive. Callers that parse
            // numbers trim afterwards.
            while (reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA || reader.NodeType == XmlNodeType.Whitespace || reader.NodeType == XmlNodeType.SignificantWhitespace)
            {
                // Returns up to one buffer of the current text node, and 0 once that node is used
                // up.
                int read = reader.ReadValueChunk(_textChunk, 0, _textChunk.Length);

                if (read > 0)
                {
                    // A 20000-character value read in chunks of 8192, 8192 and 3616 becomes a
                    // string, then a builder sized 16384, then one more append.
                    if (builder != null)
                    {
                        builder.Append(_textChunk, 0, read);
                        continue;
                    }

                    if (result == null)
                    {
                        result = new string(_textChunk, 0, read);
                        continue;
                    }

                    builder = new StringBuilder(result, result.Length + read);
                    builder.Append(_textChunk, 0, read);
                    continue;
                }

                // The current node is exhausted; move on to the next one.
                reader.Read();
            }

            // Reading stops at the first node that is not text. A child element here means a
            // structured value where text was expected.
            if (reader.NodeType == XmlNodeType.Element)
                throw new NotSupportedShapeException("waarde bevat een element in plaats van alleen tekst: '" + reader.LocalName + "'");

            // Comments and any other reader state left behind are walked out as well.
            SkipToEndElement(reader);
            // Throws XmlException if anything other than the end tag remains. The formatter
            // answers that by reading the reply as a document.
            reader.ReadEndElement();

            string value;
            // No text node at all, as in <name></name> or an element holding only a comment, gives
            // the empty string.
            if (builder == null)
            {
                value = result;
                if (result == null)
                    return string.Empty;
            }
            else
            {
                value = builder.ToString();
            }

            return value;
        }

        /// <summary>
        /// Reads the base64 content in 64 kilobyte blocks and copies them into a single
        /// array at the end.
        /// </summary>
        private byte[] ReadBase64(XmlDictionaryReader reader)
        {
            // An empty element gives an empty array, not null.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return Array.Empty<byte>();
            }

            reader.ReadStartElement();

            // These two lists run in parallel. Only the last block can be partly filled.
            List<byte[]> blocks = new List<byte[]>();
            List<int> sizes = new List<int>();
            long total = 0;

            byte[] chunk = new byte[Base64ChunkSize];
            int filled = 0;

            while (true)
            {
                // Decodes across text nodes and returns 0 at the end of the content. Each call
                // fills the rest of the current block.
                int read = reader.ReadContentAsBase64(chunk, filled, chunk.Length - filled);
                if (read <= 0)
                    break;

                filled += read;
                total += read;

                // A full block is kept and a new block is started, so earlier bytes are never
                // copied while reading.
                if (filled == chunk.Length)
                {
                    blocks.Add(chunk);
                    sizes.Add(filled);

                    chunk = new byte[Base64ChunkSize];
                    filled = 0;
                }
            }

            if (filled > 0)
            {
                blocks.Add(chunk);
                sizes.Add(filled);
            }

            // Base64 content that contains an element is refused in the same way as text content.
            if (reader.NodeType == XmlNodeType.Element)
                throw new NotSupportedShapeException("bijlage bevat een element in plaats van alleen base64: '" + reader.LocalName + "'");

            SkipToEndElement(reader);
            reader.ReadEndElement();

            // The result is allocated once at the exact total. Each block is copied using its
            // recorded size, so the unfilled tail of the last block is left out.
            byte[] result = new byte[total];
            int offset = 0;

            for (int i = 0; i < blocks.Count; i++)
            {
                Buffer.BlockCopy(blocks[i], 0, result, offset, sizes[i]);
                offset += sizes[i];
            }

            return result;
        }

        /// <summary>
        /// Each child element becomes one item, whatever its name. An empty element gives a
        /// zero-length array, not null.
        /// </summary>
        private object ReadArray(XmlDictionaryReader reader, Type type)
        {
            Type itemType = type.GetElementType();

            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return Array.CreateInstance(itemType, 0);
            }

            List<object> items = new List<object>();

            reader.ReadStartElement();
            reader.MoveToContent();

            // The loop ends at the array's end tag. MoveToContent after each item passes the
            // whitespace and comments between items.
            while (reader.NodeType == XmlNodeType.Element)
            {
                items.Add(ReadValue(reader, itemType));
                reader.MoveToContent();
            }

            reader.ReadEndElement();

            // SetValue stores the default for a null item in a value-type array.
            Array result = Array.CreateInstance(itemType, items.Count);
            for (int i = 0; i < items.Count; i++)
                result.SetValue(items[i], i);

            return result;
        }

        private object ReadComplex(XmlDictionaryReader reader, Type type)
        {
            // Created before the empty check, so <customer/> gives an object with default
            // properties rather than null.
            object value = Activator.CreateInstance(type);

            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return value;
            }

            reader.ReadStartElement();
            reader.MoveToContent();

            while (reader.NodeType == XmlNodeType.Element)
            {
                // Matched by local name, ignoring case, to a writable property.
                PropertyInfo property = SoapEncodedTypeMap.FindProperty(type, reader.LocalName);

                if (property == null)
                {
                    // A child with no matching property is skipped along with all of its content.
                    reader.Skip();
                    reader.MoveToContent();
                    continue;
                }

                object propertyValue = ReadValue(reader, property.PropertyType);

                // A null value, such as one from nil, leaves the property at the value the
                // constructor gave it.
                if (propertyValue != null)
                    property.SetValue(value, propertyValue);

                reader.MoveToContent();
            }

            reader.ReadEndElement();

            return value;
        }

        /// <summary>
        /// Skips any remaining nodes up to the end element of the current value.
        /// </summary>
        private void SkipToEndElement(XmlDictionaryReader reader)
        {
            // MoveToContent first passes whitespace and comments. The loop then skips whatever
            // remains up to the end tag, and the EOF test ends it if no end tag comes.
            reader.MoveToContent();

            while (reader.NodeType != XmlNodeType.EndElement && !reader.EOF)
                reader.Skip();
        }
    }
}
