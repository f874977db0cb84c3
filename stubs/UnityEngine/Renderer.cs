// Stand-in for UnityEngine.Renderer: holds the drawing settings the code sets (draws nothing) and its
// material slots as Unity hands them out: sharedMaterial(s) are the assigned assets; material(s)
// replace each slot not yet owned by this renderer with its own copy ("<name> (Instance)") and return
// those; the arrays given out and taken in are copies. SetPropertyBlock keeps a copy of the block.
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public class Renderer : Component
    {
        Material[] m_Materials = new Material[0];
        readonly HashSet<Material> m_Instances = new HashSet<Material>();
        readonly MaterialPropertyBlock m_Block = new MaterialPropertyBlock();

        public int sortingOrder { get; set; }
        public ShadowCastingMode shadowCastingMode { get; set; } = ShadowCastingMode.On;
        public bool receiveShadows { get; set; } = true;

        public Material sharedMaterial
        {
            get { return m_Materials.Length > 0 ? m_Materials[0] : null; }
            set { SetFirst(value); }
        }

        public Material[] sharedMaterials
        {
            get { return (Material[])m_Materials.Clone(); }
            set { m_Materials = value != null ? (Material[])value.Clone() : new Material[0]; }
        }

        public Material material
        {
            get { return m_Materials.Length > 0 ? Instance(0) : null; }
            set { SetFirst(value); }
        }

        public Material[] materials
        {
            get
            {
                for (int i = 0; i < m_Materials.Length; i++)
                    Instance(i);
                return (Material[])m_Materials.Clone();
            }
            set { sharedMaterials = value; }
        }

        public void SetPropertyBlock(MaterialPropertyBlock properties)
        {
            m_Block.Clear();
            if (properties != null)
            {
                foreach (KeyValuePair<int, object> kv in properties.m_Values)
                    m_Block.m_Values[kv.Key] = kv.Value;
            }
        }

        public void GetPropertyBlock(MaterialPropertyBlock dest)
        {
            dest.Clear();
            foreach (KeyValuePair<int, object> kv in m_Block.m_Values)
                dest.m_Values[kv.Key] = kv.Value;
        }

        void SetFirst(Material value)
        {
            if (m_Materials.Length == 0)
                m_Materials = new Material[1];
            m_Materials[0] = value;
        }

        Material Instance(int slot)
        {
            Material m = m_Materials[slot];
            if (m == null || m_Instances.Contains(m))
                return m;
            Material copy = new Material(m);
            copy.name = m.name + " (Instance)";
            m_Instances.Add(copy);
            m_Materials[slot] = copy;
            return copy;
        }
    }
}
