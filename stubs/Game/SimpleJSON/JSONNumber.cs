// Stand-in for SimpleJSON's JSONNumber: a double, written in invariant culture.
using System.Globalization;
using System.IO;
using System.Text;

namespace SimpleJSON
{
    public class JSONNumber : JSONNode
    {
        private double m_Data;

        public JSONNumber(double aData) { m_Data = aData; }

        public override JSONNodeType Tag { get { return JSONNodeType.Number; } }
        public override double AsDouble { get { return m_Data; } }

        public override string Value
        {
            get { return m_Data.ToString("R", CultureInfo.InvariantCulture); }
            // Text that does not parse sets the number to 0 here; SimpleJSON's JSONNumber keeps
            // its old value.
            set { double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out m_Data); }
        }

        internal override void WriteToStringBuilder(StringBuilder aSB, int aIndent, int aIndentInc, JSONTextMode aMode)
        {
            aSB.Append(Value);
        }

        public override void SerializeBinary(BinaryWriter aWriter)
        {
            aWriter.Write((byte)JSONBinaryTag.Number);
            aWriter.Write(m_Data);
        }
    }
}
