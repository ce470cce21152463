/*
 * Reads the record written by ContributionsInfoCompression back into a ContributionsInformation
 * list, in the same field order. The stored schema version decides whether vendor and contribution
 * numbers are read as 32-bit or 16-bit values.
 */
namespace Galbemex.BusinessModel.Meta
{
    class ContributionsInfoDecompression : Decompression
    {
        private readonly MetaSchemaVersionNo m_metaSchemaVersionNo;
        internal readonly ContributionsInformation m_contributionsInformation;

        internal ContributionsInfoDecompression(byte[] bytes)
            : base(bytes)
        {
            m_metaSchemaVersionNo = (MetaSchemaVersionNo)GetInt32();
            m_contributionsInformation = new ContributionsInformation();
            // One contribution entry is read per counted item, so a count of 0 yields an empty
            // list.
            int count = GetInt32();
            for (int i = 0; i < count; i++)
            {
                Contribution contribution = new Contribution();
                // Versions before 4 stored these numbers as 32-bit values, which are narrowed to
                // short here. Version 4 and later, including the version 5 the compressor writes,
                // use 16-bit fields.
                if (m_metaSchemaVersionNo < MetaSchemaVersionNo.MetaSchemaVersionNo4)
                {
                    contribution.VendorNo = (short)GetInt32();
                    contribution.ContributionNo = (short)GetInt32();
                }
                else
                {
                    contribution.VendorNo = GetInt16();
                    contribution.ContributionNo = GetInt16();
                }
                contribution.DataConversionVersionNo = (int)GetInt32();
                m_contributionsInformation.m_contributions.Add(contribution);
            }
        }
    }
}
