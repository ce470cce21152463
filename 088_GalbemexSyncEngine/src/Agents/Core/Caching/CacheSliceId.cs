/*
 * Describes one slice of a cache: the owning Guid, type and company, the inclusive index range,
 * the cache's total size and the uncompressed byte count. It maps to and from an XML element with
 * child elements, and its string form is the key under which the slice bytes are stored.
 */
using System;
using System.Xml.Linq;
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.Agents.Core.Caching
{
    internal class CacheSliceId
    {
        /// <summary>
        /// Prefix of slice keys; it differs from the cache tag, so cache header scans skip slices.
        /// </summary>
        public static readonly string Tag = "[Slice]";

        public CacheSliceId()
        {
        }

        public CacheSliceId(XElement element)
        {
            Guid = new Guid(element.Element("Guid").Value);
            Type = element.Element("Type").Value;
            BeginIndex = long.Parse(element.Element("BeginIndex").Value);
            EndIndex = long.Parse(element.Element("EndIndex").Value);
            TotalIndex = long.Parse(element.Element("TotalIndex").Value);
            CachedBytes = int.Parse(element.Element("CachedBytes").Value);

            long? companyId = null;
            // An empty CompanyId element, which ToXml writes for null, reads back as null.
            if (!string.IsNullOrWhiteSpace(element.Element("CompanyId").Value))
            {
                companyId = long.Parse(element.Element("CompanyId").Value);
            }
            Company = new Company { CountryCode = element.Element("CountryCode").Value, OrganisationNumber = element.Element("OrganisationNumber").Value, CompanyId = companyId };
        }

        public Guid Guid { get; set; }
        public string Type { get; set; }
        public Company Company { get; set; }

        public long BeginIndex { get; set; }

        public long EndIndex { get; set; }

        public long TotalIndex { get; set; }

        public int CachedBytes { get; set; }

        public XElement ToXml()
        {
            // Null company fields are written as empty elements because the XML constructor reads
            // the Value of every element and would fail on a missing one.
            return new XElement("Slice",
                new XElement("Guid", Guid),
                new XElement("Type", Type),
                new XElement("CountryCode", Company.CountryCode ?? string.Empty),
                new XElement("OrganisationNumber", Company.OrganisationNumber ?? string.Empty),
                new XElement("CompanyId", Company.CompanyId != null ? Company.CompanyId.Value.ToString() : string.Empty),                
                new XElement("BeginIndex", BeginIndex),
                new XElement("EndIndex", EndIndex),
                new XElement("TotalIndex", TotalIndex),
                new XElement("CachedBytes", CachedBytes));
        }

        public override string ToString()
        {
            // CachedBytes is part of the key, so the key changes when data of a different length
            // is added; the header must be saved with the data for a reload to find the blob.
            return string.Format("{0} [{1}] [{2}] [{3}]-[{4}]-[{5}] [{6}-{7}-{8}] [{9}]", Tag, Guid, Type, Company.CountryCode, Company.OrganisationNumber, Company.CompanyId, BeginIndex, EndIndex, TotalIndex, CachedBytes);
        }
    }
}
