// Stand-in for SimpleJSON's JSONNode: the abstract node JSONObject derives from, with text output,
// escaping and the parser that JSON.Parse calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace SimpleJSON
{
    public abstract class JSONNode
    {
        public struct Enumerator
        {
            private bool isDict;
            private Dictionary<string, JSONNode>.Enumerator dict;
            private List<JSONNode>.Enumerator list;

            public Enumerator(Dictionary<string, JSONNode>.Enumerator aDict)
            {
                isDict = true; dict = aDict; list = default(List<JSONNode>.Enumerator);
            }

            public Enumerator(List<JSONNode>.Enumerator aList)
            {
                isDict = false; dict = default(Dictionary<string, JSONNode>.Enumerator); list = aList;
            }

            public KeyValuePair<string, JSONNode> Current
            {
                get
                {
                    if (isDict)
                        return dict.Current;
                    return new KeyValuePair<string, JSONNode>(string.Empty, list.Current);
                }
            }

            public bool MoveNext()
            {
                if (isDict)
                    return dict.MoveNext();
                return list.MoveNext();
            }
        }

        public abstract JSONNodeType Tag { get; }

        public virtual bool Inline { get { return false; } set { } }
        public virtual bool IsObject { get { return false; } }
        public virtual bool IsArray { get { return false; } }
        /// <summary>
        /// This stub declares no == operator and no implicit conversions, so a missing entry such
        /// as an out-of-range array index, which reads as a JSONLazyCreator, is not equal to null
        /// as it is in SimpleJSON; test IsNull instead.
        /// </summary>
        public virtual bool IsNull { get { return false; } }

        public virtual Enumerator GetEnumerator() { return new Enumerator(new List<JSONNode>().GetEnumerator()); }

        public virtual JSONNode this[string aKey] { get { return null; } set { } }
        public virtual JSONNode this[int aIndex] { get { return null; } set { } }
        public virtual int Count { get { return 0; } }

        public virtual void Add(string aKey, JSONNode aItem) { }
        public virtual void Add(JSONNode aItem) { Add(string.Empty, aItem); }
        public virtual JSONNode Remove(string aKey) { return null; }
        public virtual JSONNode Remove(int aIndex) { return null; }
        public virtual JSONNode Remove(JSONNode aNode) { return null; }

        public virtual IEnumerable<JSONNode> Children { get { yield break; } }

        /// <summary>Text of a value node; containers give "".</summary>
        public virtual string Value { get { return string.Empty; } set { } }

        public virtual double AsDouble
        {
            get
            {
                double v;
                return double.TryParse(Value, NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : 0.0;
            }
        }

        public virtual int AsInt { get { return (int)AsDouble; } }

        public virtual bool AsBool
        {
            get
            {
                bool v;
                return bool.TryParse(Value, out v) ? v : !string.IsNullOrEmpty(Value);
            }
        }

        internal abstract void WriteToStringBuilder(StringBuilder aSB, int aIndent, int aIndentInc, JSONTextMode aMode);

        public abstract void SerializeBinary(BinaryWriter aWriter);

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            WriteToStringBuilder(sb, 0, 0, JSONTextMode.Compact);
            return sb.ToString();
        }

        public virtual string ToString(int aIndent)
        {
            StringBuilder sb = new StringBuilder();
            WriteToStringBuilder(sb, 0, aIndent, JSONTextMode.Indent);
            return sb.ToString();
        }

        public static string Escape(string aText)
        {
            StringBuilder sb = new StringBuilder(aText.Length + 8);
            foreach (char c in aText)
            {
                switch (c)
                {
                    case '\\': sb.Append("\\\\"); break;
                    case '\"': sb.Append("\\\""); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    case '\b': sb.Append("\\b"); break;
                    case '\f': sb.Append("\\f"); break;
                    default:
                        if (c < ' ')
                            sb.Append("\\u").Append(((int)c).ToString("X4"));
                        else
                            sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Parses JSON text. Empty or blank text gives null; malformed text throws FormatException.
        /// </summary>
        public static JSONNode Parse(string aJSON)
        {
            // SimpleJSON's own parser is lenient: it takes unquoted keys and values, turns an
            // unquoted token that is not a number or literal into a string, and throws only for
            // unbalanced quotes, while this one keeps to strict JSON and throws FormatException on
            // any malformed text.
            int pos = 0;
            SkipSpace(aJSON, ref pos);
            if (pos >= aJSON.Length)
                return null;
            JSONNode node = ParseValue(aJSON, ref pos);
            SkipSpace(aJSON, ref pos);
            if (pos < aJSON.Length)
                throw Fail(aJSON, pos, "unexpected text after the value");
            return node;
        }

        private static FormatException Fail(string s, int pos, string what)
        {
            return new FormatException("JSON parse error at " + pos + ": " + what);
        }

        private static void SkipSpace(string s, ref int pos)
        {
            while (pos < s.Length && char.IsWhiteSpace(s[pos]))
                pos++;
        }

        private static void Expect(string s, ref int pos, char c)
        {
            SkipSpace(s, ref pos);
            if (pos >= s.Length || s[pos] != c)
                throw Fail(s, pos, "expected '" + c + "'");
            pos++;
        }

        private static JSONNode ParseValue(string s, ref int pos)
        {
            SkipSpace(s, ref pos);
            if (pos >= s.Length)
                throw Fail(s, pos, "unexpected end");
            char c = s[pos];
            if (c == '{')
            {
                JSONObject obj = new JSONObject();
                pos++;
                SkipSpace(s, ref pos);
                if (pos < s.Length && s[pos] == '}') { pos++; return obj; }
                while (true)
                {
                    SkipSpace(s, ref pos);
                    if (pos >= s.Length || s[pos] != '"')
                        throw Fail(s, pos, "expected a key");
                    string key = ParseString(s, ref pos);
                    Expect(s, ref pos, ':');
                    obj.Add(key, ParseValue(s, ref pos));
                    SkipSpace(s, ref pos);
                    if (pos < s.Length && s[pos] == ',') { pos++; continue; }
                    Expect(s, ref pos, '}');
                    return obj;
                }
            }
            if (c == '[')
            {
                JSONArray arr = new JSONArray();
                pos++;
                SkipSpace(s, ref pos);
                if (pos < s.Length && s[pos] == ']') { pos++; return arr; }
                while (true)
                {
                    arr.Add(ParseValue(s, ref pos));
                    SkipSpace(s, ref pos);
                    if (pos < s.Length && s[pos] == ',') { pos++; continue; }
                    Expect(s, ref pos, ']');
                    return arr;
                }
            }
            if (c == '"')
                return new JSONString(ParseString(s, ref pos));
            if (Word(s, ref pos, "true")) return new JSONBool(true);
            if (Word(s, ref pos, "false")) return new JSONBool(false);
            if (Word(s, ref pos, "null")) return JSONNull.CreateOrGet();
            int start = pos;
            while (pos < s.Length && "+-0123456789.eE".IndexOf(s[pos]) >= 0)
                pos++;
            double d;
            if (pos == start || !double.TryParse(s.Substring(start, pos - start), NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                throw Fail(s, start, "unexpected character");
            return new JSONNumber(d);
        }

        private static bool Word(string s, ref int pos, string word)
        {
            // Literals match case-sensitively here, so "True" or "NULL" is rejected; SimpleJSON
            // lowercases an unquoted token before checking it for true, false and null.
            if (string.CompareOrdinal(s, pos, word, 0, word.Length) != 0)
                return false;
            pos += word.Length;
            return true;
        }

        private static string ParseString(string s, ref int pos)
        {
            StringBuilder sb = new StringBuilder();
            pos++;
            while (true)
            {
                if (pos >= s.Length)
                    throw Fail(s, pos, "unterminated string");
                char c = s[pos++];
                if (c == '"')
                    return sb.ToString();
                if (c != '\\')
                {
                    sb.Append(c);
                    continue;
                }
                if (pos >= s.Length)
                    throw Fail(s, pos, "unterminated string");
                char e = s[pos++];
                switch (e)
                {
                    case 'n': sb.Append('\n'); break;
                    case 'r': sb.Append('\r'); break;
                    case 't': sb.Append('\t'); break;
                    case 'b': sb.Append('\b'); break;
                    case 'f': sb.Append('\f'); break;
                    case 'u':
                        if (pos + 4 > s.Length)
                            throw Fail(s, pos, "bad \\u escape");
                        sb.Append((char)int.Parse(s.Substring(pos, 4), NumberStyles.HexNumber));
                        pos += 4;
                        break;
                    default: sb.Append(e); break;
                }
            }
        }
    }
}
