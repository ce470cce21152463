/*
 * Holds one ensure rule attached to a domain member, read from a compressed model stream and
 * linked to live objects in a second pass. The constructor keeps referenced domain and member
 * numbers in fields, and CoreOrRuntime_BuildCrossReferences turns each number pair into a
 * DomainMember through the owning member's RetrieveDomainMember. EnsureEmbeddedValue decides which
 * of two optional number pairs is present and which reference gets resolved.
 */
using System;

namespace Galbemex.BusinessModel.Meta
{
    [Serializable]
    public class Ensure
    {
        internal Ensure()
        { }

        /// <summary>
        /// Each Get call consumes the next stream item, so this order is the format. When
        /// EnsureEmbeddedValue is true the value pair is read and the toggle pair is set to 0
        /// without reading; when false it is the reverse, so two of the four optional numbers are
        /// consumed.
        /// </summary>
        internal Ensure(DomainMember domainMember, ModelDecompression modelDecompression)
            : this()
        {
            this.Model = domainMember.Model;
            this.DomainMember = domainMember;
            this.EnsureNo = modelDecompression.GetModelNo();
            m_ensureDomainNo = modelDecompression.GetModelNo();
            m_ensureDomainMemberNo = modelDecompression.GetModelNo();
            this.EnsureNot = modelDecompression.GetBoolean();
            this.EnsureEmbeddedValue = modelDecompression.GetBoolean();
            m_ensureValueDomainNo = this.EnsureEmbeddedValue ? modelDecompression.GetModelNo() : 0;
            m_ensureValueDomainMemberNo = this.EnsureEmbeddedValue ? modelDecompression.GetModelNo() : 0;
            m_ensureToggleDomainNo = this.EnsureEmbeddedValue ? 0 : modelDecompression.GetModelNo();
            m_ensureToggleDomainMemberNo = this.EnsureEmbeddedValue ? 0 : modelDecompression.GetModelNo();
        }

        /// <summary>
        /// The reference whose pair was not read is left null.
        /// </summary>
        internal void CoreOrRuntime_BuildCrossReferences()
        {
            this.EnsureDomainMember = this.DomainMember.RetrieveDomainMember(m_ensureDomainNo, m_ensureDomainMemberNo);
            this.EnsureValueDomainMember = this.EnsureEmbeddedValue ? this.DomainMember.RetrieveDomainMember(m_ensureValueDomainNo, m_ensureValueDomainMemberNo) : null;
            this.EnsureToggleDomainMember = this.EnsureEmbeddedValue ? null : this.DomainMember.RetrieveDomainMember(m_ensureToggleDomainNo, m_ensureToggleDomainMemberNo);
        }

        internal Model Model { get; set; }

        DomainMember m_domainMember;
        public DomainMember DomainMember
        {
            get
            {
                return m_domainMember;
            }
            // Also caches the member's domain number and value number, so a null value would throw
            // here.
            internal set
            {
                m_domainMember = value;
                m_domainNo = m_domainMember.Domain.DomainNo;
                m_domainMemberNo = m_domainMember.ValueNo;
            }
        }
        internal long m_domainNo;
        internal long m_domainMemberNo;

        public long EnsureNo { get; internal set; }

        internal long m_ensureDomainNo;
        internal long m_ensureDomainMemberNo;
        public DomainMember EnsureDomainMember { get; internal set; }

        public bool EnsureNot { get; internal set; }

        public bool EnsureEmbeddedValue { get; internal set; }

        internal long m_ensureValueDomainNo;
        internal long m_ensureValueDomainMemberNo;
        public DomainMember EnsureValueDomainMember { get; internal set; }

        internal long m_ensureToggleDomainNo;
        internal long m_ensureToggleDomainMemberNo;
        public DomainMember EnsureToggleDomainMember { get; internal set; }
    }
}
