/*
 * Describes a cache header: Guid, type, company, total size, expiry and reply queue. It
 * round-trips through XML attributes, and its string form is the storage key.
 */
using System;
using System.Xml.Linq;
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.Agents.Core.Caching
{
    internal class CacheId
    {
        private static readonly string Tag = "[Cache]";

        /// <summary>
        /// Cache header keys begin with this tag, which sets them apart from slice keys and other
        /// keys in the same store.
        /// </summary>
        public static bool IsCacheId(string id)
        {
            return id.StartsWith(Tag);
        }

        public CacheId()
        {
            RefreshExpirationDate();
        }

        public CacheId(XElement element)
            : this()
        {
            Guid = new Guid(element.Attribute("id").Value);
            Type = element.Attribute("type").Value;
            Size = long.Parse(element.Attribute("size").Value);
            ExpirationDate = DateTime.Parse(element.Attribute("expires").Value);

            long? companyId = null;
            // An empty companyId attribute, which ToXml writes for a null CompanyId, reads back as
            // null.
            if (!string.IsNullOrWhiteSpace(element.Attribute("companyId").Value))
            {
                companyId = long.Parse(element.Attribute("companyId").Value);
            }
            Company = new Company { CountryCode= element.Attribute("countryCode").Value, OrganisationNumber=element.Attribute("organisationNumber").Value, CompanyId = companyId};

            ReplyQueue = element.Attribute("replyQueue").Value;
        }

        public DateTime ExpirationDate { get; private set; }

        public Guid Guid { get; set; }
        public string Type { get; set; }
        public Company Company { get; set; }
        public long Size { get; set; }

        private string m_replyQueue = null;
        public string ReplyQueue
        {
            // Returns empty instead of null so ToXml never hands XAttribute a null value, which it
            // rejects.
            get { return m_replyQueue==null?string.Empty:m_replyQueue; }
            set { m_replyQueue = value; }
        }

        public void RefreshExpirationDate()
        {
            // Each refresh sets the expiry to ten minutes from now in local time, the same clock
            // CleanUp compares against.
            ExpirationDate = DateTime.Now.AddMinutes(10);
        }

        public XElement ToXml()
        {
            return new XElement("Cache",
                new XAttribute("id", Guid),
                new XAttribute("type", Type),
                new XAttribute("countryCode", Company.CountryCode ?? string.Empty),
                new XAttribute("organisationNumber", Company.OrganisationNumber ?? string.Empty),
                new XAttribute("companyId", Company.CompanyId != null ? Company.CompanyId.Value.ToString() : string.Empty),
                new XAttribute("size", Size),
                new XAttribute("expires", ExpirationDate),
                new XAttribute("replyQueue", ReplyQueue));
        }

        public override string ToString()
        {
            // Expiry and reply queue are left out of the key, so refreshing the expiry keeps the
            // storage key stable.
            return string.Format("{0} [{1}] [{2}] [{3}]-[{4}]-[{5}] [{6}]", Tag, Guid, Type, Company.CountryCode, Company.OrganisationNumber, Company.CompanyId, Size);
        }
    }
}
