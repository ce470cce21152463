/*
 * Shipment within a delivery: its identifier, gross weight and volume measures, and carried goods
 * items.
 */
using System.Collections.Generic;

namespace Galbemex.NorleLia.Models
{
    public class UblShipment
    {
        public string ID { get; set; }

        public decimal GrossWeightMeasure { get; set; }
        public decimal GrossVolumeMeasure { get; set; }
        public List<UblGoodsItem> GoodsItems { get; set; }
    }
}
