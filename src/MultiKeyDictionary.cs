/*
 * Two-level dictionary: the outer key maps to an inner dictionary from the second key to the
 * value.
 */
using System.Collections.Generic;

public class MultiKeyDictionary<T1, T2, T3> : Dictionary<T1, Dictionary<T2, T3>>
{
    /// <summary>
    /// Reading an unseen outer key adds and returns a new empty inner dictionary instead of
    /// throwing.
    /// </summary>
    public new Dictionary<T2, T3> this[T1 key]
    {
        get
        {
            if (!ContainsKey(key))
            {
                base.Add(key, new Dictionary<T2, T3>());
            }
            TryGetValue(key, out Dictionary<T2, T3> _dict);
            return _dict;
        }
    }

    /// <summary>
    /// Returns false for an absent outer key without adding it, unlike the indexer.
    /// </summary>
    public bool ContainsKey(T1 key1, T2 key2)
    {
        TryGetValue(key1, out Dictionary<T2, T3> _dict);
        if (_dict == null)
        {
            return false;
        }
        return _dict.ContainsKey(key2);
    }
}
