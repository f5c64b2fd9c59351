/*
 * Maps each key to a list of values, creating the list on the first Add for that key and returning
 * an empty sequence for unknown keys.
 */
using System.Collections.Generic;
using System.Linq;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Tools
{
    public class ListDictionary<TKey, TValue>
    {
        private readonly Dictionary<TKey, List<TValue>> data;

        public ListDictionary()
        {
            data = new Dictionary<TKey, List<TValue>>();
        }

        public void Clear()
        {
            data.Clear();
        }

        /// <summary>
        /// Counts keys, not values.
        /// </summary>
        public int Count => data.Count;

        public void Add(TKey key, TValue value)
        {
            // cur stays null for an unknown key, which selects the branch that creates the list.
            TryGetValue(key, out List<TValue> cur);

            if (cur == null)
            {
                data.Add(key, new List<TValue> { value });
            }
            else
            {
                cur.Add(value);
            }
        }

        public bool Remove(TKey key)
        {
            return data.Remove(key);
        }

        /// <summary>
        /// Removes one occurrence of val; the key stays even when its list becomes empty, so Count
        /// and Keys still include it.
        /// </summary>
        public bool Remove(TKey key, TValue val)
        {
            if (data.TryGetValue(key, out List<TValue> cur))
            {
                return cur.Remove(val);
            }
            return false;
        }

        public IEnumerable<TValue> this[TKey key]
        {
            get
            {
                TryGetValue(key, out List<TValue> cur);
                return cur ?? Enumerable.Empty<TValue>();
            }
        }

        public bool TryGetValue(TKey key, out List<TValue> value)
        {
            return data.TryGetValue(key, out value);
        }

        public ICollection<TKey> Keys => data.Keys;
    }
}
