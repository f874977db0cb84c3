// Stand-in for UnityEngine.CanvasRenderer: keeps the colour (alpha) the UI fades set and the last
// mesh its Graphic built (vertices and triangle indices, read by tests instead of drawing).
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class CanvasRenderer : Component
    {
        Color m_Color = Color.white;
        readonly List<UIVertex> m_Vertices = new List<UIVertex>();
        readonly List<int> m_Indices = new List<int>();

        public void SetColor(Color color) { m_Color = color; }

        public Color GetColor() { return m_Color; }

        public void SetAlpha(float alpha) { m_Color.a = alpha; }

        public float GetAlpha() { return m_Color.a; }

        public IReadOnlyList<UIVertex> vertices { get { return m_Vertices; } }

        public IReadOnlyList<int> indices { get { return m_Indices; } }

        internal void SetMesh(List<UIVertex> vertices, List<int> indices)
        {
            m_Vertices.Clear();
            m_Vertices.AddRange(vertices);
            m_Indices.Clear();
            m_Indices.AddRange(indices);
        }

        public void Clear()
        {
            m_Vertices.Clear();
            m_Indices.Clear();
        }
    }
}
