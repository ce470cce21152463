/*
 * Serializable record of one mail log entry: six link selections, recipient scope, associated
 * people, dates, subject and flags. ToString is delegated to ToStringHelper.
 */
using System;
using System.Runtime.Serialization;
using Galbemex.Business.DAL.Entities;
using Galbemex.Business.DAL.Entities.MailLog;
using Galbemex.Business.DAL.Utilities;
using Galbemex.Business.DAL;

namespace Galbemex.Business.MailLog.Service.Business
{
    [DataContract]
    public class MailLogDataItem
    {
        /// <summary>
        /// The six DocLinkItem properties correspond, by name, to the
        /// AssociateWithLabelItem.AssociateWithType members; any of them may be null.
        /// </summary>
        [DataMember]
        public DocLinkItem R1 { get; set; }
        [DataMember]
        public DocLinkItem R2 { get; set; }
        [DataMember]
        public DocLinkItem R3 { get; set; }
        [DataMember]
        public DocLinkItem Product { get; set; }
        [DataMember]
        public DocLinkItem Order { get; set; }
        [DataMember]
        public DocLinkItem DocGroup { get; set; }
        [DataMember]
        public bool WithAttachments { get; set; }
        [DataMember]
        public RecipientTypesEnum RecipientTypes { get; set; }
        [DataMember]
        public Galbemex.Business.DAL.Entities.Associate CreateAssociate { get; set; }
        [DataMember]
        public bool Edited { get; set; }
        [DataMember]
        public Galbemex.Business.DAL.Entities.Associate Contact { get; set; }
        [DataMember]
        public Galbemex.Business.DAL.Entities.Associate Associate { get; set; }
        /// <summary>
        /// DateTime is a struct, so an unset CreateDate or ModifiedDate holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        [DataMember]
        public DateTime CreateDate { get; set; }
        [DataMember]
        public DateTime ModifiedDate { get; set; }
        [DataMember]
        public string Subject { get; set; }
        [DataMember]
        public bool Sending { get; set; }

        public override string ToString()
        {
            return ToStringHelper.ToString(this);
        }

        /// <summary>
        /// Members are declared in the order To, ToCC, ToCCBcc, so their underlying values are 0, 1
        /// and 2, and an unset RecipientTypes defaults to To.
        /// </summary>
        public enum RecipientTypesEnum
        { 
            To,
            ToCC,
            ToCCBcc
        }
    }
}
