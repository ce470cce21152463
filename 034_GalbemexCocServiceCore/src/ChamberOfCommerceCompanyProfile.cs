/*
 * Describes a company profile with its numbers, names, employee count, main branch, owner and
 * remaining call allowance.
 */
namespace Galbemex.CocService.Core
{
    public class ChamberOfCommerceCompanyProfile
    {
        public string COCNumber { get; set; }
        public bool HasNonMailingIndication { get; set; }
        public string Name { get; set; }
        public int NumberOfEmployees { get; set; }
        public string StatutoryName { get; set; }
        /// <summary>
        /// No constructor creates this, so it stays null until assigned.
        /// </summary>
        public ChamberOfCommerceBranch MainBranch { get; set; }
        public ChamberOfCommerceOwner Owner { get; set; }
        public int RemainingCalls { get; set; }
    }
}
