/*
 * Delivery record of an invoice: actual date, requested period and shipment details.
 */
using System;

namespace Galbemex.NorleLia.Models
{
    public sealed class UblDelivery
    {
        public DateTime ActualDeliveryDate { get; set; }
        public UblPeriod RequestedDeliveryPeriod { get; set; }
        public UblShipment Shipment { get; set; }
    }
}
