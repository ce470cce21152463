/*
 * Packs vendor, contribution and object numbers into single integers.
 */
namespace Galbemex.BusinessModel.Meta
{
    public class ModelNoComposition
    {   
        public static int GetVendorNoAndContributionNo(short vendorNo, short contributionNo)
        {
            return (vendorNo << 16) + contributionNo;
        }

        public static int GetVendorNoAndContributionNo(long modelNo)
        {
            return (int)(modelNo >> 32);
        }

        internal static long GetModelNo(short vendorNo, short contributionNo, long objectNo)
        {
            // With non-negative inputs, 2, 5, 7 gives (2<<48)+(5<<32)+7; shifting that right by 32
            // returns 131077, which is (2<<16)+5.
            return (((long)vendorNo) << 48) + (((long)contributionNo) << 32) + (objectNo);
        }
    }
}
