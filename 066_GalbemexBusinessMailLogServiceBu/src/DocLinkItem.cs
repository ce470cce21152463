/*
 * Serializable id and text pair implementing IDocLinkItem, used as one link entry.
 */
using System.Runtime.Serialization;
using Galbemex.Business.DAL.Entities.MailLog;
using Galbemex.Business.DAL;
using Galbemex.Business.DAL.Utilities;

namespace Galbemex.Business.MailLog.Service.Business
{
    [DataContract]
    public class DocLinkItem: IDocLinkItem
    {
        [DataMember]
        public string Id { get; set; }
        [DataMember]
        public string Text { get; set; }

        public override string ToString()
        {
            return ToStringHelper.ToString(this);
        }

        /// <summary>
        /// Fields has no DataMember attribute, so data contract serialization leaves it out.
        /// </summary>
        public int[] Fields
        {
            get; set;
        }
    }
}
