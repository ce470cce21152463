using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Galbemex.Dalveren.DalverenService;
using DraneTia.AVWin.Shared.ComInterop;
using Galbemex.Dalveren.AVWin.Properties;

namespace Galbemex.Dalveren.AVWin
{
    /// <summary>
    /// Provides functions for creating item lists for adding items.
    /// </summary>
    public class ItemListCreator
    {
        /// <summary>
        /// Items are kept in the order they are added, and duplicates are allowed.
        /// </summary>
        IList<Item> _data;

        public ItemListCreator()
        {
            _data = new List<Item>();
        }

        /// <summary>
        /// The lowercase name is the one COM callers use to add an item; each call appends one
        /// item.
        /// </summary>
        public void add(string guid, string desc, string name, decimal unitCost)
        {
            var item = new Item()
            {
                CaseGUID = guid,
                Description = desc,
                Name = name,
                UnitCost = new Nullable<decimal>(unitCost),
                // This is done because UnitPrice is required but we can't use it for inventory items anway.
                UnitPrice = new Nullable<decimal>(0m),
                // Only one is supported for now.
                Quantity = Decimal.One
            };
            // Items are never removed, so one creator keeps growing across calls.
            _data.Add(item);
        }

        public ResultData Data
        {
            get
            {
                // Each read returns a fresh array snapshot, so later additions do not change a
                // ResultData already handed out.
                return new ResultData(_data.ToArray());
            }
        }
    }
}
