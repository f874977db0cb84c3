/*
 * Loads a model for a scene object from a url and attaches it as the main body. SetModelUrl first
 * releases any previous bundle reference. It then uses a GameObject from GI.soMgr.GetSceneGo if
 * one is returned; otherwise it resolves the url to a bundle and asset name, adds a reference to
 * the bundle and loads it with OnLoadEnd as the callback. ResetData, GiveUp and each new url drop
 * the bundle reference through TryRemoveResRefer.
 */
using UnityEngine;
using UnityBase.Res;

namespace SceneBase.SceneObjects
{
    public class ModelObject : SceneObject
    {
        AbData m_AbData;
        string m_PrefabName;

        /// <summary>
        /// Set to None on construction and reset, to Running by Init and to Destory by Dispose.
        /// </summary>
        SceneObjectState m_State;

        public ModelObject()
        {
            ClassType = "ModelObject";
            SetState(SceneObjectState.None);
        }

        public virtual void Init()
        {
            SetState(SceneObjectState.Running);
            // new GameObject() gets Unity's default name, so only such unnamed render objects are
            // renamed. For example, id 5 with a counter of 12 gives ModelObject_5_12.
            if(m_RenderObject.name == "New Game Object")
            {
                m_RenderObject.name = ClassType + "_" + this.id + "_" + GI.soMgr.maxID;
            }
            this.visible = true;
        }

        public override void ResetData()
        {
            SetState(SceneObjectState.None);
            base.ResetData();
            TryRemoveResRefer();
        }

        public override void GiveUp()
        {
            base.GiveUp();
            TryRemoveResRefer();
        }

        public override void Dispose()
        {
            SetState(SceneObjectState.Destory);
            base.Dispose();
        }

        protected void SetState(SceneObjectState state)
        {
            m_State = state;
        }

        public string resUrl { get; set; }
        public virtual void SetModelUrl(string url)
        {
            // Returns early when there is no bundle and no url, or when the same url is requested
            // again.
            if(m_AbData == null && string.IsNullOrEmpty(url) || m_AbData != null && resUrl == url)
            {
                return;
            }
            TryRemoveResRefer();
            this.resUrl = url;
            GameObject go = GI.soMgr.GetSceneGo(url);
            if (go != null)
            {
                SetAttachGameObject(go);
                return;
            }

            // When the url resolves to no asset node, nothing is loaded, but resUrl still holds
            // the new url.
            Game.Res.AbAssetNode abAssetNode = GI.resMgr.GetAbAssetNode(url);
            if(abAssetNode != null)
            {
                m_PrefabName = abAssetNode.assetName;
                m_AbData = UB.resMgr.GetResData<AbData>(abAssetNode.bundleUrl);
                m_AbData.AddResRefer();
                m_AbData.Load(OnLoadEnd, false);
            }
        }

        /// <summary>
        /// Attaches a clone of the named prefab, not the asset itself. A null result or a missing
        /// asset only logs an error and leaves the current main body unchanged.
        /// </summary>
        protected virtual void OnLoadEnd(UnityBase.Res.ResData resData)
        {
            GameObject go = resData != null ? (resData as UnityBase.Res.AbData).GetSubObj<GameObject>(m_PrefabName) : null;
            if(go == null)
            {
                GI.LogError("ModelObject asset don't exist in ab " + (resData != null ? resData.id : resUrl));
                return;
            }
            SetAttachGameObject(GameObject.Instantiate(go));
        }

        /// <summary>
        /// Releases this object's reference on the bundle and, while it is still loading, passes
        /// OnLoadEnd to CancelLoading. Clearing m_AbData makes a second call return at once.
        /// </summary>
        private void TryRemoveResRefer()
        {
            if (m_AbData == null) return;
            this.m_AbData.RemoveResRefer();
            if(m_AbData.state == ResState.Loading)
            {
                m_AbData.CancelLoading(OnLoadEnd);
            }
            this.m_AbData = null;
        }

        /// <summary>
        /// TryRemoveMainBody calls this when needRecycleRes is set. It hands the body back under
        /// resUrl, the same key SetModelUrl passed to GetSceneGo.
        /// </summary>
        protected override void TryRecycleMainBody()
        {
            GI.soMgr.RecycleSceneGo(resUrl, m_MainBody);
        }
    }
}
