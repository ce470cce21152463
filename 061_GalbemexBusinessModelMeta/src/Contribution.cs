/*
 * Describes one vendor contribution and keeps a separate counter per ModelObjectType from which
 * new model numbers are handed out. Numbers come back either as plain sequence numbers or packed
 * with VendorNo and ContributionNo through ModelNoComposition. Plugin file details are attached
 * afterwards through AddPluginsAttributeProperties.
 */
using System;
using System.Collections.Generic;

namespace Galbemex.BusinessModel.Meta
{
    [Serializable]
    public class Contribution
    {
        public short VendorNo { get; internal set; }
        public string VendorName { get; internal set; }

        public short ContributionNo { get; internal set; }
        public string Name { get; internal set; }

        public string Description { get; internal set; }

        public string Version { get; internal set; }
        public int DataConversionVersionNo { get; internal set; }

        public bool IsActive { get; internal set; }
        public string FilePath { get; internal set; }
        public Dictionary<string, string> TranslationFiles { get; internal set; }

        internal Dictionary<ModelObjectType, long> m_nextModelNumbers;

        internal Contribution()
        {
            // Every enum value gets an entry starting at 1, so the first number handed out is 1
            // and the indexer in GetNextAvailableModelNumber finds a key for each type.
            m_nextModelNumbers = new Dictionary<ModelObjectType, long>();
            foreach (ModelObjectType modelObjectType in Enum.GetValues(typeof(ModelObjectType)))
            {
                m_nextModelNumbers[modelObjectType] = 1;
            }
        }

        public int GetVendorNoAndContributionNo()
        {
            return ModelNoComposition.GetVendorNoAndContributionNo(VendorNo, ContributionNo);
        }

        internal long GetNextAvailableModelNumber(ModelObjectType modelObjectType, bool increase, bool includeVendorAndContributionNo)
        {
            long modelNumber = 0;
            if (increase)
            {
                // Post-increment returns the stored value and then advances it, so a call with
                // increase false peeks at the number the next increasing call will return.
                modelNumber = m_nextModelNumbers[modelObjectType]++;
            }
            else
            {
                modelNumber = m_nextModelNumbers[modelObjectType];    
            }

            if (includeVendorAndContributionNo)
            {
                // For vendor 2, contribution 5 and number 1 this yields (2<<48)+(5<<32)+1.
                modelNumber = ModelNoComposition.GetModelNo(VendorNo, ContributionNo, modelNumber);
            }

            return modelNumber;
        }

        public void AddPluginsAttributeProperties(string filePath, bool isActive, Dictionary<string, string> translationFiles)
        {
            FilePath = filePath;
            IsActive = isActive;
            TranslationFiles = translationFiles;
        }
    }
}
