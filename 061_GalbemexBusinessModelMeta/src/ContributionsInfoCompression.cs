/*
 * Serializes the model's contributions into a flat binary record. The record holds a schema
 * version number and the contribution count, followed by each contribution's vendor number,
 * contribution number and data-conversion version.
 */
using System;
using System.Linq;

namespace Galbemex.BusinessModel.Meta
{
    class ContributionsInfoCompression : Compression
    {
        internal ContributionsInfoCompression(Model model)
            :
            base()
        {
            // The version is written first so that ContributionsInfoDecompression can choose field
            // widths. Version 5 stores vendor and contribution numbers as 16-bit values.
            AddInt32((int)MetaSchemaVersionNo.MetaSchemaVersionNo5);

            AddInt32(model.ContributionDictionary.Count);

            foreach (Contribution contribution in model.ContributionDictionary.Values)
            {
                AddInt16(contribution.VendorNo);
                AddInt16(contribution.ContributionNo);
                AddInt32(contribution.DataConversionVersionNo);
            }

        }
    }
}
