using System.Collections.Generic;
using Galbemex.Velsavik.DataEntities;

namespace Galbemex.Velsavik
{
    /// <summary>
    /// List of cases, expanded version of VelsavikCaseResponse
    /// </summary>
    public class VelsavikCasesResponse
    {
        /// <summary>
        /// Constructor for VelsavikCasesResponse
        /// </summary>
        public VelsavikCasesResponse()
        {
            // Cases starts as an empty list instead of null, so callers can enumerate it without a
            // null check.
            Cases = new List<VelsavikCase>();
        }
        /// <summary>
        /// Gets or sets the cases returned by Velsavik
        /// </summary>
        public List<VelsavikCase> Cases { get; set; }
    }
}
