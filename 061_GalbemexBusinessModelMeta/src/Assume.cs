/*
 * Holds one assumption attached to a domain member, read from a compressed model stream and linked
 * to live objects in a second pass. The constructor keeps referenced domain and member numbers in
 * fields, and CoreOrRuntime_BuildCrossReferences turns each number pair into a DomainMember
 * through the owning member's RetrieveDomainMember. AssumesEmbeddedValue decides which of two
 * optional number pairs is present and which reference gets resolved.
 */
using System;

namespace Galbemex.BusinessModel.Meta
{
    [Serializable]
    public class Assume
    {
        internal Assume()
        { }

        /// <summary>
        /// Each Get call consumes the next stream item, so this order is the format. When
        /// AssumesEmbeddedValue is true the value pair is read and the toggle pair is set to 0
        /// without reading; when false it is the reverse, so two of the four optional numbers are
        /// consumed.
        /// </summary>
        internal Assume(DomainMember domainMember, ModelDecompression modelDecompression)
            : this()
        {
            this.Model = domainMember.Model;
            this.DomainMember = domainMember;
            this.AssumeNo = modelDecompression.GetModelNo();
            m_assumesDomainNo = modelDecompression.GetModelNo();
            m_assumesDomainMemberNo = modelDecompression.GetModelNo();
            this.AssumesNot = modelDecompression.GetBoolean();
            this.AssumesEmbeddedValue = modelDecompression.GetBoolean();
            m_assumesValueDomainNo = this.AssumesEmbeddedValue ? modelDecompression.GetModelNo() : 0;
            m_assumesValueDomainMemberNo = this.AssumesEmbeddedValue ? modelDecompression.GetModelNo() : 0;
            m_assumesToggleDomainNo = this.AssumesEmbeddedValue ? 0 : modelDecompression.GetModelNo();
            m_assumesToggleDomainMemberNo = this.AssumesEmbeddedValue ? 0 : modelDecompression.GetModelNo();
        }

        /// <summary>
        /// The reference whose pair was not read is left null.
        /// </summary>
        internal void CoreOrRuntime_BuildCrossReferences()
        {
            this.AssumesDomainMember = this.DomainMember.RetrieveDomainMember(m_assumesDomainNo, m_assumesDomainMemberNo);
            this.AssumesValueDomainMember = this.AssumesEmbeddedValue ? this.DomainMember.RetrieveDomainMember(m_assumesValueDomainNo, m_assumesValueDomainMemberNo) : null;
            this.AssumesToggleDomainMember = this.AssumesEmbeddedValue ? null : this.DomainMember.RetrieveDomainMember(m_assumesToggleDomainNo, m_assumesToggleDomainMemberNo);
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

        public long AssumeNo { get; internal set; }

        internal long m_assumesDomainNo;
        internal long m_assumesDomainMemberNo;
        public DomainMember AssumesDomainMember { get; internal set; }

        public bool AssumesNot { get; internal set; }

        public bool AssumesEmbeddedValue { get; internal set; }

        internal long m_assumesValueDomainNo;
        internal long m_assumesValueDomainMemberNo;
        public DomainMember AssumesValueDomainMember { get; internal set; }

        internal long m_assumesToggleDomainNo;
        internal long m_assumesToggleDomainMemberNo;
        public DomainMember AssumesToggleDomainMember { get; internal set; }
    }
}
