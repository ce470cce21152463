/*
 * Turns a record's two optional markers, an upserted app id and a slave sync record version, into
 * JSON text and back using DataContractJsonSerializer. Serialize writes into a memory stream and
 * reads the bytes back as a string. Deserialize does the reverse and yields null instead of
 * throwing when the text is not valid for this contract.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;

namespace Galbemex.SyncEngine.Host.Data
{
    [DataContract]
    internal class EntityRecordDetails
    {
        public override string ToString()
        {
            // Null properties print as empty text inside the brackets.
            return string.Format("[UpsertedAppId:{0}][SlaveSyncRecordVersion:{1}]", this.UpsertedAppId, this.SlaveSyncRecordVersion);
        }

        public static string Serialize(EntityRecordDetails details)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(EntityRecordDetails));
                ser.WriteObject(ms, details);
                // Rewinds after writing; without it ReadToEnd would start at the end of the stream
                // and return an empty string.
                ms.Position = 0;

                using (StreamReader sr = new StreamReader(ms))
                {
                    return sr.ReadToEnd();
                }
            }
        }

        public static EntityRecordDetails Deserialize(string dataString)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // A null dataString throws here, before the try block, so it is not turned into a
                // null result.
                byte[] bytes = Encoding.UTF8.GetBytes(dataString);
                ms.Write(bytes, 0, bytes.Length);
                // The stream must be rewound after Write or ReadObject would see no data.
                ms.Position = 0;

                DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(EntityRecordDetails));

                EntityRecordDetails details;
                try
                {
                    details = ser.ReadObject(ms) as EntityRecordDetails;
                }
                catch (SerializationException)
                {
                    // Only SerializationException is caught; any other serializer exception still
                    // propagates to the caller.
                    details = null;
                }

                return details;
            }
        }

        [DataMember]
        public Guid? UpsertedAppId { get; set; }

        [DataMember]
        public long? SlaveSyncRecordVersion { get; set; }
    }
}
