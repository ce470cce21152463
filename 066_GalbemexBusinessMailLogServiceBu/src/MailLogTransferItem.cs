/*
 * Serializable tree node made of a file name and a description. Childs holds nested nodes and
 * stays null unless assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Galbemex.Business.MailLog.Service.Business
{
    [DataContract]
    public class MailLogTransferItem
    {
        [DataMember]
        public string Filename { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public List<MailLogTransferItem> Childs { get; set; }
    }
}
