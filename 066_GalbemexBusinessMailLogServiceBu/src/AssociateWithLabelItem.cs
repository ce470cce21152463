/*
 * Serializable label pairing a header text with one of six association kinds. Those kinds match,
 * by name, the six DocLinkItem properties of MailLogDataItem.
 */
using System.Runtime.Serialization;
using Galbemex.Business.DAL.Entities.MailLog;
using Galbemex.Business.DAL;


namespace Galbemex.Business.MailLog.Service.Business
{
    [DataContract]
    public class AssociateWithLabelItem
    {
        [DataMember]
        public string Header { get; set; }
        [DataMember]
        public AssociateWithType AssociateWith { get; set; }


        public enum AssociateWithType
        {
            R1,
            R2,
            R3,
            Product,
            Order,
            DocGroup,
        }
    }
}
