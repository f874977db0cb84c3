/*
 * Tints every material under a GameObject through one color property. It collects the child
 * renderers' materials on the first assignment and destroys the material copies it caused when the
 * component is destroyed.
 */
using System.Collections.Generic;
using UnityEngine;

namespace TELTATRA.MapEditor
{
    /// <summary>
    /// 组件: 颜色设置器
    /// 作用: 节省材质颜色实例化
    /// </summary>
    public class ColorSetter : MonoBehaviour
    {
        /// <summary>
        /// Returns the existing component or adds one, so repeated calls share one material list.
        /// </summary>
        public static ColorSetter Get(GameObject go)
        {
            ColorSetter script = go.GetComponent<ColorSetter>();
            if (script == null)
            {
                script = go.AddComponent<ColorSetter>();
            }
            return script;
        }

        List<Material> mMaterials = null;
        public Color color
        {
            set
            {
                // The list is built once, so renderers added later, or inactive at that moment,
                // are not tinted.
                if (mMaterials == null)
                {
                    mMaterials = new List<Material>();
                    var renderers = GetComponentsInChildren<Renderer>();
                    foreach (Renderer r in renderers)
                    {
                        Material rsm = r.sharedMaterial;
                        if (rsm == null) continue;
                        // Reading material makes a per-renderer copy while the renderer still uses
                        // its shared material; only such new copies are tracked for destruction.
                        Material rm = r.material;
                        if (rm != rsm)
                        {
                            mMatInstances.Add(rm);
                        }
                        mMaterials.Add(rm);
                    }
                }

                for (int i = 0, imax = mMaterials.Count; i < imax; i++)
                {
                    mMaterials[i].color = value;
                }
            }
        }

        private void OnDestroy()
        {
            for (int i = 0, imax = mMatInstances.Count; i < imax; i++)
            {
                Destroy(mMatInstances[i]);
            }
        }

        List<Material> mMatInstances = new List<Material>();
    }
}
