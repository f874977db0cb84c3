/*
 * Defines a JSON object node that keeps its members in a string-keyed dictionary, plus a static
 * entry point that hands text parsing to JSONNode. Lookups by key, by position and by value all
 * run against that dictionary. Positional access walks it in enumeration order, null values are
 * replaced by the shared JSON null node, and reading an absent key returns a lazy creator instead
 * of null. Text output recurses through each child's WriteToStringBuilder, while binary output
 * writes a tag, the member count, then each key followed by its value.
 */
using System.IO;

namespace SimpleJSON
{
    #region JSONObject
    public class JSONObject : JSONNode
    {
        /// <summary>
        /// When set, this object and everything nested in it are written compactly, whatever mode
        /// is requested.
        /// </summary>
        private bool inline;
        public override bool Inline
        {
            get
            {
                return inline;
            }
            set
            {
                inline = value;
            }
        }

        public override JSONNodeType Tag { get { return JSONNodeType.Object; } }
        public override bool IsObject { get { return true; } }

        public override Enumerator GetEnumerator() { return new Enumerator(m_Dict.GetEnumerator()); }


        public override JSONNode this[string aKey]
        {
            get
            {
                // An absent key yields a JSONLazyCreator bound to this object and key, so this
                // getter never returns null.
                if (m_Dict.ContainsKey(aKey))
                    return m_Dict[aKey];
                else
                    return new JSONLazyCreator(this, aKey);
            }
            set
            {
                if (value == null)
                    value = JSONNull.CreateOrGet();
                if (m_Dict.ContainsKey(aKey))
                    m_Dict[aKey] = value;
                else
                    m_Dict.Add(aKey, value);
            }
        }

        /// <summary>
        /// Positions follow the dictionary's enumeration order, and each access walks the entries;
        /// out-of-range reads return null and out-of-range writes are ignored.
        /// </summary>
        public override JSONNode this[int aIndex]
        {
            get
            {
                if (aIndex < 0 || aIndex >= m_Dict.Count)
                    return null;
                return System.Linq.Enumerable.ElementAt(m_Dict, aIndex).Value;
            }
            set
            {
                if (value == null)
                    value = JSONNull.CreateOrGet();
                if (aIndex < 0 || aIndex >= m_Dict.Count)
                    return;
                string key = System.Linq.Enumerable.ElementAt(m_Dict, aIndex).Key;
                m_Dict[key] = value;
            }
        }

        public override int Count
        {
            get { return m_Dict.Count; }
        }

        public override void Add(string aKey, JSONNode aItem)
        {
            if (aItem == null)
                aItem = JSONNull.CreateOrGet();

            // A null or empty key is replaced by a fresh GUID string so the item is still stored
            // under a unique key; a repeated key overwrites the old value.
            if (!string.IsNullOrEmpty(aKey))
            {
                if (m_Dict.ContainsKey(aKey))
                    m_Dict[aKey] = aItem;
                else
                    m_Dict.Add(aKey, aItem);
            }
            else
                m_Dict.Add(System.Guid.NewGuid().ToString(), aItem);
        }

        public override JSONNode Remove(string aKey)
        {
            if (!m_Dict.ContainsKey(aKey))
                return null;
            JSONNode tmp = m_Dict[aKey];
            m_Dict.Remove(aKey);
            return tmp;
        }

        public override JSONNode Remove(int aIndex)
        {
            if (aIndex < 0 || aIndex >= m_Dict.Count)
                return null;
            var item = System.Linq.Enumerable.ElementAt(m_Dict, aIndex);
            m_Dict.Remove(item.Key);
            return item.Value;
        }

        public override JSONNode Remove(JSONNode aNode)
        {
            try
            {
                // First throws when no entry matches, and the catch turns that into null; only the
                // first matching entry is removed.
                var item = System.Linq.Enumerable.First(System.Linq.Enumerable.Where(m_Dict, k => k.Value == aNode));
                m_Dict.Remove(item.Key);
                return aNode;
            }
            catch
            {
                return null;
            }
        }

        public override System.Collections.Generic.IEnumerable<JSONNode> Children
        {
            get
            {
                foreach (System.Collections.Generic.KeyValuePair<string, JSONNode> pair in m_Dict)
                    yield return pair.Value;
            }
        }

        internal override void WriteToStringBuilder(System.Text.StringBuilder aSB, int aIndent, int aIndentInc, JSONTextMode aMode)
        {
            aSB.Append('{');
            bool first = true;
            if (Inline)
                aMode = JSONTextMode.Compact;
            foreach (System.Collections.Generic.KeyValuePair<string, JSONNode> pair in m_Dict)
            {
                if (!first)
                    aSB.Append(',');
                first = false;
                if (aMode == JSONTextMode.Indent)
                    aSB.AppendLine();
                if (aMode == JSONTextMode.Indent)
                    aSB.Append(' ', aIndent + aIndentInc);
                aSB.Append('\"').Append(Escape(pair.Key)).Append('\"');
                // Compact output writes "key":value, and the other modes put a space on each side
                // of the colon.
                if (aMode == JSONTextMode.Compact)
                    aSB.Append(':');
                else
                    aSB.Append(" : ");
                pair.Value.WriteToStringBuilder(aSB, aIndent + aIndentInc, aIndentInc, aMode);
            }
            // In Indent mode with aIndent 0 and aIndentInc 2, a single member comes out as a
            // brace, a newline, two spaces, the key and value, a newline, then the closing brace
            // at column 0.
            if (aMode == JSONTextMode.Indent)
                aSB.AppendLine().Append(' ', aIndent);
            aSB.Append('}');
        }

        public override void SerializeBinary(BinaryWriter aWriter)
        {
            aWriter.Write((byte)JSONBinaryTag.Class);
            // The count comes before the pairs so a reader knows how many key/value pairs follow;
            // each key is a length-prefixed string from BinaryWriter.
            aWriter.Write(m_Dict.Count);
            foreach (string K in m_Dict.Keys)
            {
                aWriter.Write(K);
                m_Dict[K].SerializeBinary(aWriter);
            }
        }

        private System.Collections.Generic.Dictionary<string, JSONNode> m_Dict = new System.Collections.Generic.Dictionary<string, JSONNode>();
    } // End of JSONObject
    #endregion JSONObject

    #region JSON
    public static class JSON
    {
        public static JSONNode Parse(string aJSON)
        {
            return JSONNode.Parse(aJSON);
        }
    }
    #endregion JSON
}
