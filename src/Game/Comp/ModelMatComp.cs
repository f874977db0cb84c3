/*
 * Layers extra named materials onto the renderers of a scene object's main body and keeps the
 * body's own materials. The original material arrays are recorded either when the component is
 * added with the body already present or on the main-body-attached event, and a
 * model-material-set-up event follows. AddMat and RemoveMat only edit per-renderer records keyed
 * by name and schedule a refresh for the next frame. That refresh rebuilds each renderer's array
 * as front materials, then the originals, then the back materials.
 */
using SceneBase.Components;
using SceneBase.SceneObjects;
using UnityBase.ObjPool;
using System.Collections.Generic;
using UnityBase.Event;
using UnityBase.Timer;
using UnityCommon;
using UnityEngine;
using SceneBase;

namespace Game.Comp
{
    /// <summary>
    /// Record of one named material added to one renderer; bFront decides whether the material goes
    /// before or after the originals.
    /// </summary>
    public class MatCtrlData : RecyclableObj
    {
        public Renderer renderer = null;
        public string name = null;
        public Material mat = null;
        public bool bFront = false;

        public override void ResetData()
        {
            name = string.Empty;
            mat = null;
            bFront = false;
            base.ResetData();
        }

        public override void GiveUp()
        {
            mat = null;
            base.GiveUp();
        }
    }

    public class ModelMatComp : SceneBase.Components.Component
    {
        private SceneObject m_so = null;
        /// <summary>
        /// Holds entries only for MeshRenderer and SkinnedMeshRenderer, so RefreshMat skips other
        /// renderers even when materials were added for them.
        /// </summary>
        private Dictionary<Renderer, Material[]> m_originMats = new Dictionary<Renderer, Material[]>();
        private Renderer[] m_renderers = null;
        /// <summary>
        /// Maps renderer to material name to record. A name is unique per renderer, so adding the
        /// same name again replaces its material.
        /// </summary>
        private Dictionary<Renderer, Dictionary<string, MatCtrlData>> m_curAddMatData = new Dictionary<Renderer, Dictionary<string, MatCtrlData>>();

        /// <summary>
        /// Scratch lists are cleared for each renderer in RefreshMat and reused, so a refresh does
        /// not allocate new lists.
        /// </summary>
        private List<Material> m_tempFrontMatList = new List<Material>();
        private List<Material> m_tempBehindMatList = new List<Material>();
        private List<Material> m_tempOriginMatList = new List<Material>();
        private List<Material> m_tempFinalMatList = new List<Material>();

        public ModelMatComp()
        {
            compName = "ModelMatComp";
        }


        public Dictionary<Renderer, Material[]> originMats
        {
            get { return m_originMats; }
        }

        public Renderer[] renderers
        {
            get { return m_renderers; }
        }

        public override void Added()
        {
            base.Added();
            m_so = this.m_Owner as SceneObject;

            if (m_so.mainBody)
            {
                SaveOriginMatData();
            }

            // Subscribes even when the body is already present, so a body attached later
            // re-records its originals.
            m_so.evtCtrl.On((int)EvtEnum.SO_MAINBODY_ATTACHED, OnMainbodyAttached);
        }

        private void OnMainbodyAttached(object value, object attachParam)
        {
            SaveOriginMatData();
        }

        /// <summary>
        /// 保存模型本身的材质数据
        /// </summary>
        private void SaveOriginMatData()
        {
            if (m_so.mainBody == null)
                return;

            // Clearing first drops renderers left from an earlier body, so stale entries are not
            // rebuilt.
            m_originMats.Clear();

            m_renderers = m_so.mainBody.GetComponentsInChildren<Renderer>();

            Material[] originMat = null;
            Renderer r = null;
            for (int i = 0; i < m_renderers.Length; i++)
            {
                r = m_renderers[i];
                if (r is MeshRenderer || r is SkinnedMeshRenderer)
                {
                    // Recorded before any added materials are layered on, because RefreshMat
                    // always rebuilds from this array.
                    originMat = r.materials;
                    m_originMats[r] = originMat;
                }
            }

            // Listeners receive this component so they can read originMats and renderers.
            this.m_so.evtCtrl.Event(EvtEnum.CS_MODEL_MAT_SET_UP, this);
        }

        /// <summary>
        /// 恢复初始的材质数据
        /// </summary>
        private void RecoverOriginMatData()
        {
            if (m_so.mainBody == null)
                return;

            // Assigns back each recorded array, which drops every added material from those
            // renderers.
            foreach (var kvp in m_originMats)
            {
                kvp.Key.materials = kvp.Value;
            }
        }

        /// <summary>
        /// 增加材质
        /// </summary>
        /// <param name="r"></param>
        /// <param name="name"></param>
        /// <param name="mat"></param>
        /// <param name="bFront">材质是否放在前面</param>
        public MatCtrlData AddMat(Renderer r, string name, Material mat, bool bFront = false)
        {
            if (r == null || string.IsNullOrEmpty(name) || mat == null)
                return null;

            Dictionary<string, MatCtrlData> matDatas = null;
            // Creates the renderer's name table the first time a material is added to that
            // renderer.
            if (!m_curAddMatData.TryGetValue(r, out matDatas))
            {
                matDatas = new Dictionary<string, MatCtrlData>();
                m_curAddMatData[r] = matDatas;
            }

            MatCtrlData data = null;
            // An existing record keeps the bFront it was created with; only its material is
            // replaced, so passing a different bFront for the same name has no effect.
            if (!matDatas.TryGetValue(name, out data))
            {
                data = GI.objPool.GetObj<MatCtrlData>();
                data.renderer = r;
                data.name = name;
                data.bFront = bFront;
                matDatas[name] = data;
            }
            data.mat = mat;

            // Nothing is applied now; the renderer's arrays change only when OnMatChanged runs on
            // the next frame.
            GI.timerMgr.DoFrameNext(OnMatChanged, null);

            return data;
        }

        /// <summary>
        /// 移除材质
        /// </summary>
        /// <param name="r"></param>
        /// <param name="name"></param>
        public void RemoveMat(Renderer r, string name)
        {
            if (r == null || string.IsNullOrEmpty(name))
                return;

            Dictionary<string, MatCtrlData> matDatas = null;
            if (!m_curAddMatData.TryGetValue(r, out matDatas))
                return;

            MatCtrlData data = null;
            if (!matDatas.TryGetValue(name, out data))
                return;

            // The record is disposed and its name removed, but the renderer's (possibly empty)
            // name table stays in m_curAddMatData.
            data.Dispose();
            matDatas.Remove(name);

            GI.timerMgr.DoFrameNext(OnMatChanged ,null);
        }

        /// <summary>
        /// 刷新材质显示
        /// </summary>
        private void OnMatChanged(TimerHandler timer, object paramList)
        {
            RefreshMat();
        }

        private Renderer m_tempRender = null;
        private void RefreshMat()
        {
            // Returns only when nothing was ever added. A renderer whose names were all removed
            // still has a table, so it is rebuilt with its originals only.
            if (m_curAddMatData.Count <= 0)
                return;

            Material[] originMats = null;

            foreach (var kvp in m_curAddMatData)
            {
                m_tempFrontMatList.Clear();
                m_tempBehindMatList.Clear();
                m_tempOriginMatList.Clear();
                m_tempFinalMatList.Clear();

                foreach (var kvp1 in kvp.Value)
                {
                    MatCtrlData tData = kvp1.Value;
                    if (tData.mat != null)
                    {
                        if (tData.bFront)
                        {
                            m_tempFrontMatList.Add(tData.mat);
                        }
                        else
                        {
                            m_tempBehindMatList.Add(tData.mat);
                        }
                    }
                }

                // Renderers without recorded originals are skipped: non-mesh renderers, or any
                // whose originals were not recorded because the body was not yet attached.
                if (this.m_originMats.TryGetValue(kvp.Key, out originMats))
                {
                    m_tempRender = kvp.Key;
                    for (int i = 0; i < originMats.Length; i++)
                    {
                        m_tempOriginMatList.Add(originMats[i]);
                    }

                    // For example, originals [A,B] with front X and back Y give [X,A,B,Y]. Several
                    // front or back materials keep the name table's enumeration order.
                    m_tempFinalMatList.AddRange(m_tempFrontMatList);
                    m_tempFinalMatList.AddRange(m_tempOriginMatList);
                    m_tempFinalMatList.AddRange(m_tempBehindMatList);

                    m_tempRender.materials = m_tempFinalMatList.ToArray();
                }
            }
        }

        public override void Removed()
        {
            if (m_so != null)
            {
                m_so.evtCtrl.Off((int)EvtEnum.SO_MAINBODY_ATTACHED, OnMainbodyAttached);
                m_so = null;
            }
            GI.timerMgr.ClearUpdateTimerFunc(OnMatChanged);
            m_originMats.Clear();

            m_curAddMatData.Clear();
            m_renderers = null;
            base.Removed();
        }

        public override void ResetData()
        {
            m_so = null;
            m_originMats.Clear();
            m_curAddMatData.Clear();
            base.ResetData();
        }

        public override void GiveUp()
        {
            m_so = null;
            m_originMats.Clear();
            // After GiveUp both tables are null, so Added, AddMat and RemoveMat would fail on this
            // instance. ResetData, by contrast, only empties the tables.
            m_originMats = null;
            m_curAddMatData.Clear();
            m_curAddMatData = null;
            m_renderers = null;
            base.GiveUp();
        }

    }

}
