/*
 * A list of key/value pairs that allows duplicate keys and supports {{key, value}} collection
 * initializers.
 */
using System.Collections.Generic;

namespace DordeTor.Library.Utils
{
    public class KeyValueList<TKey, TValue>: List<KeyValuePair<TKey, TValue>>
    {
        public void Add(TKey key, TValue value) => Add(new KeyValuePair<TKey, TValue>(key, value));
    }
}
