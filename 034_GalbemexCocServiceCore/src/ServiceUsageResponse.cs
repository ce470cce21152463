/*
 * Returns usage counts keyed by string; the dictionary stays null unless assigned.
 */
using System.Collections.Generic;

namespace Galbemex.CocService.Core
{
    public class ServiceUsageResponse
    {
        public Dictionary<string, int> Usage { get; set; }
    }
}
