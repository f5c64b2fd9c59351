/*
 * Wraps one ConcurrentDictionary so that reading a missing key through the indexer creates, stores
 * and returns the factory's value. TryGetValue only looks and never creates. The factory is fixed
 * at construction.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace torneTec.AutosarCompare.Core.Collections
{
    /// <summary>
    /// Dictionary that creates the value of a missing key with its factory on first access.
    /// </summary>
    public class AutoDictionary<TKey, TValue>
    {
        private readonly ConcurrentDictionary<TKey, TValue> items = new ConcurrentDictionary<TKey, TValue>();
        private readonly Func<TKey, TValue> factory;

        public AutoDictionary(Func<TKey, TValue> factory)
        {
            this.factory = factory ?? throw new ArgumentNullException(nameof(factory));
        }

        public TValue this[TKey key]
        {
            // Under concurrent reads GetOrAdd may run the factory more than once for one key, but
            // only one result is stored and returned.
            get => items.GetOrAdd(key, factory);
            set => items[key] = value;
        }

        public bool TryGetValue(TKey key, out TValue value) => items.TryGetValue(key, out value);

        public bool Remove(TKey key) => items.TryRemove(key, out _);

        public void Clear() => items.Clear();

        public ICollection<TValue> Values => items.Values;

        public int Count => items.Count;
    }
}
