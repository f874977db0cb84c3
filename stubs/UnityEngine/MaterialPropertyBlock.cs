// Stand-in for UnityEngine.MaterialPropertyBlock: per-renderer shader values by property id; a
// renderer keeps a copy of what SetPropertyBlock gives it.
using System.Collections.Generic;

namespace UnityEngine
{
    public class MaterialPropertyBlock
    {
        internal readonly Dictionary<int, object> m_Values = new Dictionary<int, object>();

        public void SetFloat(int nameID, float value)
        {
            m_Values[nameID] = value;
        }

        public void SetMatrix(int nameID, Matrix4x4 value)
        {
            m_Values[nameID] = value;
        }

        public float GetFloat(int nameID)
        {
            object v;
            return m_Values.TryGetValue(nameID, out v) && v is float ? (float)v : 0f;
        }

        public Matrix4x4 GetMatrix(int nameID)
        {
            object v;
            return m_Values.TryGetValue(nameID, out v) && v is Matrix4x4 ? (Matrix4x4)v : Matrix4x4.identity;
        }

        public void Clear()
        {
            m_Values.Clear();
        }

        public bool isEmpty
        {
            get { return m_Values.Count == 0; }
        }
    }
}
