// Stand-in for SimpleJSON's JSONNull: the JSON null; CreateOrGet hands out one shared instance.
using System.IO;
using System.Text;

namespace SimpleJSON
{
    public class JSONNull : JSONNode
    {
        private static readonly JSONNull s_Instance = new JSONNull();

        /// <summary>
        /// Always the one shared node; in SimpleJSON, turning off JSONNull.reuseSameInstance makes
        /// this create a new node on each call.
        /// </summary>
        public static JSONNull CreateOrGet() { return s_Instance; }

        private JSONNull() { }

        public override JSONNodeType Tag { get { return JSONNodeType.NullValue; } }
        public override bool IsNull { get { return true; } }
        public override string Value { get { return "null"; } set { } }
        public override bool AsBool { get { return false; } }

        internal override void WriteToStringBuilder(StringBuilder aSB, int aIndent, int aIndentInc, JSONTextMode aMode)
        {
            aSB.Append("null");
        }

        public override void SerializeBinary(BinaryWriter aWriter)
        {
            aWriter.Write((byte)JSONBinaryTag.Null);
        }
    }
}
