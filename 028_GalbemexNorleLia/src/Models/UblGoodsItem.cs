/*
 * Groups the items listed under one goods entry of a shipment.
 */
using System.Collections.Generic;

namespace Galbemex.NorleLia.Models
{
    public class UblGoodsItem
    {
        public List<UblItem> Items { get; set; }
    }
}
