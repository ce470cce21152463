/*
 * Describes one company or branch result, with its numbers, business name, status flags and
 * addresses.
 */
using System.Collections.Generic;

namespace Galbemex.CocService.Core
{
    public class Company
    {
        public Company()
        {
            // The list starts empty, but the public setter still allows replacing it, even with
            // null.
            Addresses = new List<Address>();
        }
        
        public string COCNumber { get; set; }

        public string BranchNumber { get; set; }

        public string BusinessName { get; set; }

        public bool IsLegalPerson { get; set; }

        public bool IsBranch { get; set; }

        public bool IsMainBranch { get; set; }

        public List<Address> Addresses { get; set; }
    }
}
