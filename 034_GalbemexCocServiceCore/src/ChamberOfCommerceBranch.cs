/*
 * Holds one chamber of commerce branch: its numbers, trade name, branch flags, employee count,
 * addresses, websites and remaining call allowance.
 */
using System.Collections.Generic;

namespace Galbemex.CocService.Core
{
    public class ChamberOfCommerceBranch
    {
        public ChamberOfCommerceBranch()
        {
            // Both lists are created here and have private setters, so callers add to these
            // instances and they are never null.
            Addresses = new List<Address>();
            Websites = new List<string>();
        }
        public string BranchNumber { get; set; }
        public string COCNumber { get; set; }
        public string PrimaryTradeName { get; set; }
        public bool IsMainBranch { get; set; }
        public bool IsBranch { get; set; }
        public bool HasNonMailingIndication { get; set; }
        public int NumberOfEmployees { get; set; }
        public IList<Address> Addresses { get; private set; }
        public IList<string> Websites { get; private set; }
        public int RemainingCalls { get; set; }
    }
}
