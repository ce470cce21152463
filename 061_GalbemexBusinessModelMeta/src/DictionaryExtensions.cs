using System.Collections.Generic;

namespace Galbemex.BusinessModel.Meta
{
    internal static class DictionaryExtensions
    {
        /// <summary>
        /// Adds a pair of key -> value to the dictionary, and also adds the value to the list given as an argument.
        /// If 'replaceIfExists' is true, then existing pairs will be replaced.
        /// Target dictionary, target list of values and the key must be non null objects
        /// </summary>
        public static bool AddPair<TKey, TValue>(this IDictionary<TKey, TValue> dict, TKey key, TValue value, List<TValue> associatedList, bool replaceIfExists)
        {
            if (replaceIfExists && dict.ContainsKey(key))
            {
                dict[key] = value;
                if (associatedList != null)
                {
                    associatedList.Add(value);
                }
                return true;
            }
            return AddPair(dict, key, value, associatedList);
        }

        /// <summary>
        /// Adds a pair of key -> value to the dictionary, and also adds the value to the list given as an argument
        /// Target dictionary, target list of values and the key must be non null objects
        /// </summary>
        public static bool AddPair<TKey, TValue>(this IDictionary<TKey, TValue> dict, TKey key, TValue value, List<TValue> associatedList)
        {
            if (dict.ContainsKey(key))
            {
                return false;
            }
            dict.Add(key, value);
            if (associatedList != null)
            {
                associatedList.Add(value);
            }
            return true;
        }

        /// <summary>
        /// Both arguments must be non-null, because the list is not checked here.
        /// </summary>
        public static void ClearPair<TKey, TValue>(this IDictionary<TKey, TValue> dict, List<TValue> associatedList)
        {
            dict.Clear();
            associatedList.Clear();
        }

        /// <summary>
        /// Returns default(TValue) on a miss, so a missing key and a stored default look the same.
        /// </summary>
        public static TValue TryGetItem<TKey, TValue>(this IDictionary<TKey, TValue> dict, TKey key)
        {
            TValue tempT;
            if (dict.TryGetValue(key, out tempT))
            {
                return tempT;
            }
            else
            {
                // return dummy value of TValue
                return tempT;
            }
        }
    }
}
