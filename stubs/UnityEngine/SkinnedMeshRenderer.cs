// Stand-in for UnityEngine.SkinnedMeshRenderer: a Renderer that also keeps its blend shape weights.
using System.Collections.Generic;

namespace UnityEngine
{
    public class SkinnedMeshRenderer : Renderer
    {
        readonly Dictionary<int, float> m_Weights = new Dictionary<int, float>();

        public void SetBlendShapeWeight(int index, float value)
        {
            m_Weights[index] = value;
        }

        public float GetBlendShapeWeight(int index)
        {
            float w;
            return m_Weights.TryGetValue(index, out w) ? w : 0f;
        }
    }
}
