/*
 * Splits a 64-bit model number into parts and joins them again. Bits 48 to 63 are the vendor, bits
 * 32 to 47 are the contribution, and the low 32 bits are the object. The upper 32 bits together
 * form the vendor-contribution number.
 */
namespace Galbemex.BusinessModel.Meta
{
    /// <summary>
    /// A helper class for getting digested information out of the model numbers
    /// </summary>
    /// <remarks>See also: ModelNumbers.h</remarks>
    public class ModelNumbers
    {
        public ModelNumbers(long modelNo)
        {
            this.ObjectNo = modelNo;
            // The casts to short and int keep only the shifted bits. For example,
            // 0x0002000500000007 gives ContributionNo 5, VendorNo 2 and VendorContributionNo
            // 0x00020005, while ObjectNo keeps the whole value.
            this.ContributionNo = (short)(modelNo >> 32);
            this.VendorNo = (short)(modelNo >> 48);
            this.VendorContributionNo = (int)(modelNo >> 32);
        }

        public short VendorNo { get; set; }

        public short ContributionNo { get; set; }

        public long ObjectNo { get; set; }

        public int VendorContributionNo { get; set; }

        public long GetNumber()
        {
            // ObjectNo is masked to its low 32 bits, and ContributionNo is cast through ushort so
            // that a negative value cannot spread into the vendor bits.
            return (this.ObjectNo & 0xFFFFFFFFL) | (((long)(ushort)this.ContributionNo) << 32) | (((long)this.VendorNo) << 48);
        }

        public static long GetNumber(short vendorNo, short contributionNo, long objectNo)
        {
            long modelNo = (long)objectNo;
            // The parts are added, not masked, so for example (2, 5, 7) gives 0x0002000500000007.
            modelNo += ((long)contributionNo) << 32;
            modelNo += ((long)vendorNo) << 48;
            return modelNo;
        }

        public static int GetVendorContributionNumber(short vendorNo, short contributionNo)
        {
            int ivcno = (int)contributionNo;
            // For example, vendor 2 and contribution 5 give 0x00020005, the same value the long
            // overload returns for that model number.
            ivcno += (((int)vendorNo) << 16);
            return ivcno;
        }

        public static int GetVendorContributionNumber(long modelNo)
        {
            return (int)(modelNo >> 32);
        }
    }
}
