/*
 * Attribute holding an integer Order that PropertyProxy reads to rank a property.
 */
using System;

namespace Galbemex.Business.DAL.Utilities
{
    public class OrderAttribute : Attribute
    {
        public int Order { get; private set; }

        public OrderAttribute(int order)
        {
            this.Order = order;
        }
    }
}
