using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// A document printed by a report: its file name and content. In the stream: a count, then
    /// the name and the content of each.
    /// </summary>
    [DataContract]
    public class Document : ExtensibleData
    {
        internal Document() { }

        internal Document(Decompression decompression)
        {
            FileName = decompression.GetString();
            Content = decompression.GetBinary();
        }

        internal static ReadOnlyCollection<Document> DecompressDocuments(Decompression decompression)
        {
            int count = decompression.GetInt32();
            List<Document> documents = new List<Document>(count);
            for (int i = 0; i < count; i++)
                documents.Add(new Document(decompression));
            return new ReadOnlyCollection<Document>(documents);
        }

        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public byte[] Content { get; set; }
    }
}
