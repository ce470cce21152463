/*
 * A generic envelope that pairs a Meta instance with a List<T> of items.
 */
using System.Collections.Generic;

namespace Galbemex.eAccounting.DataEntities
{
    public sealed class ResultData<T>
    {
        public Galbemex.eAccounting.DataEntities.Meta Meta { get; set; }

        public List<T> Data { get; set; }
    }
}
