/*
 * Item carrying a list of additional property name, code and quantity entries.
 */
using System.Collections.Generic;

namespace Galbemex.NorleLia.Models
{
    public class UblItem
    {
        public List<UblAdditionalItemProperty> AdditionalItemProperties { get; set; }
    }
}
