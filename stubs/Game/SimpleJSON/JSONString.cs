// Stand-in for SimpleJSON's JSONString: a string value, written escaped and quoted.
using System.IO;
using System.Text;

namespace SimpleJSON
{
    public class JSONString : JSONNode
    {
        private string m_Data;

        /// <summary>
        /// Null is stored as empty text; SimpleJSON's JSONString keeps the null it is given.
        /// </summary>
        public JSONString(string aData) { m_Data = aData ?? string.Empty; }

        public override JSONNodeType Tag { get { return JSONNodeType.String; } }
        public override string Value { get { return m_Data; } set { m_Data = value ?? string.Empty; } }

        internal override void WriteToStringBuilder(StringBuilder aSB, int aIndent, int aIndentInc, JSONTextMode aMode)
        {
            aSB.Append('\"').Append(Escape(m_Data)).Append('\"');
        }

        public override void SerializeBinary(BinaryWriter aWriter)
        {
            aWriter.Write((byte)JSONBinaryTag.String);
            aWriter.Write(m_Data);
        }
    }
}
