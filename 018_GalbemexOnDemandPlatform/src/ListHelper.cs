/*
 * Splits a list into consecutive chunks of at most batchSize items, keeping the original order,
 * and can run a callback once per chunk. ExecuteInBatches checks only the callback and leaves the
 * checks on items and size, and the splitting itself, to GetBatches.
 */
#pragma warning disable

#region Using Directives

using System;
using System.Collections.Generic;

#endregion

namespace Galbemex.OnDemandPlatform
{
    internal static class ListHelper
    {
        public static IList<IList<T>> GetBatches<T>(IList<T> items, int batchSize)
        {
            if (items == null)
            {
                throw new ArgumentNullException("items");
            }

            if (batchSize < 1)
            {
                throw new ArgumentOutOfRangeException("batchSize");
            }

            var batches = new List<IList<T>>();
            // counter is one more than the number of items already in the current batch, so a full
            // batch is stored just before the next item is added. For example, 5 items with
            // batchSize 2 give [a,b], [c,d], [e].
            var counter = 1;
            var batch = new List<T>();

            foreach (var item in items)
            {
                if (counter > batchSize)
                {
                    batches.Add(batch);
                    counter = 1;
                    batch = new List<T>();
                }

                batch.Add(item);
                counter++;
            }

            // Keeps the last, possibly partial, batch; an empty input list returns an empty result
            // rather than one empty batch.
            if (batch.Count > 0)
            {
                batches.Add(batch);
            }

            return batches;
        }

        public static void ExecuteInBatches<T>(IList<T> items, Action<IList<T>> action, int batchSize)
        {
            if (action == null)
            {
                throw new ArgumentNullException("action");
            }

            // A null list or a batchSize below 1 is rejected inside GetBatches before action runs
            // even once.
            foreach (var batch in GetBatches(items, batchSize))
            {
                action(batch);
            }
        }
    }
}
