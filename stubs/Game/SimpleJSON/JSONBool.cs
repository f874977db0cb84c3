// Stand-in for SimpleJSON's JSONBool: true or false.
using System.IO;
using System.Text;

namespace SimpleJSON
{
    public class JSONBool : JSONNode
    {
        private bool m_Data;

        public JSONBool(bool aData) { m_Data = aData; }

        public override JSONNodeType Tag { get { return JSONNodeType.Boolean; } }
        public override bool AsBool { get { return m_Data; } }
        /// <summary>
        /// Gives lowercase text, and text that is not a bool sets false; SimpleJSON gives
        /// "True"/"False" and keeps the old value.
        /// </summary>
        public override string Value { get { return m_Data ? "true" : "false"; } set { bool.TryParse(value, out m_Data); } }

        internal override void WriteToStringBuilder(StringBuilder aSB, int aIndent, int aIndentInc, JSONTextMode aMode)
        {
            aSB.Append(Value);
        }

        public override void SerializeBinary(BinaryWriter aWriter)
        {
            aWriter.Write((byte)JSONBinaryTag.Bool);
            aWriter.Write(m_Data);
        }
    }
}
