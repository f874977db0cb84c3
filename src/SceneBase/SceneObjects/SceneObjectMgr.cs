/*
 * Keeps the list of scene objects and a quadtree over them for spatial queries. Init hooks a
 * late-frame loop that rebuilds the tree from the list each frame, and OnSceneLoaded swaps in a
 * tree sized to the scene bounds. Update registration goes through GI.timerMgr with scene priority
 * offsets, and object and component pooling goes through GI.objPool. Pooled scene GameObjects are
 * grouped by resource id and kept inactive under a "GoPool" root that is marked DontDestroyOnLoad.
 */
using UnityBase.Timer;
using UnityEngine;
using System;
using System.Collections.Generic;
using SceneBase.Components;
using SceneBase.SceneObjects;
using UnityBase.ObjPool;
using Component = SceneBase.Components.Component;

namespace SceneBase.SceneObjects
{
    public class SceneObjectMgr
    {
        public int maxID;
        protected UnityEngine.GameObject m_goPoolGo;
        /// <summary>
        /// A scratch box shared by GetObjsInRect and GetObjsInCircle, so only one query can use it
        /// at a time.
        /// </summary>
        private AABB _tmpAABB = new AABB();

        /// <summary>
        /// 所有对象列表(不能变动) 
        /// </summary>
        protected List<SceneObject> m_objs = new List<SceneObject>();

        public SceneObjectMgr()
        {
            // Recycled scene GameObjects are parented here; because the root is DontDestroyOnLoad,
            // its pooled children also survive scene loads.
            m_goPoolGo = new GameObject();
            m_goPoolGo.name = "GoPool";
            GameObject.DontDestroyOnLoad(m_goPoolGo);
        }

        /// <summary>
        /// 主角
        /// </summary>
        public SceneObject mainRole { get; set; }

        public void Init()
        {
            // Without Init, the tree changes only through Add and Remove calls, and objects that
            // move keep stale positions in it.
            GI.timerMgr.DoLateFrameLoop(1, OnLateUpdate, null, 0, true, false, 0);
        }

        /// <summary>
        /// 注册update
        ///  <method>
        ///     <para />
        ///     public void OnTimer(TimerHandler timer,object paramList)
        /// </method>
        /// </summary>
        public virtual object RegisterUpdate(float frequence,OnTimerEvent method, int priority = 0, object args = null)
        {
            // The priority is an offset from the scene base: priority 2 runs at scenePriority + 2.
            // The returned key can be passed to UnRegisterUpdate(object).
            return GI.timerMgr.DoFrameLoop(frequence, method, args, 0, true, false, GI.timerMgr.scenePriority + priority);
        }

        public virtual void UnRegisterUpdate(object key)
        {
            GI.timerMgr.ClearUpdateTimer(key);
        }

        public virtual void UnRegisterUpdate(OnTimerEvent method)
        {
            GI.timerMgr.ClearUpdateTimer(method);
        }

        public virtual object RegisterLateUpdate(float frequence, OnTimerEvent method, int priority = 0, object args = null)
        {
            // Late updates have their own base, sceneLatePriority, and must be cleared with
            // UnRegisterLateUpdate, not UnRegisterUpdate.
            return GI.timerMgr.DoLateFrameLoop(frequence, method, args, 0, true,false, GI.timerMgr.sceneLatePriority + priority);
        }

        public virtual void UnRegisterLateUpdate(object key)
        {
            GI.timerMgr.ClearLateTimer(key);
        }

        public virtual void UnRegisterLateUpdate(OnTimerEvent method)
        {
            GI.timerMgr.ClearLateTimer(method);
        }

        #region 对像池

        /// <summary>
        /// The pooling methods only forward to GI.objPool.
        /// </summary>
        public virtual T GetFreeObj<T>() where T:SceneObject,new()
        {
            return GI.objPool.GetObj<T>();
        }

        public virtual SceneObject GetFreeObj(Type type)
        {
            return  GI.objPool.GetObj(type) as SceneObject;
        }

        public virtual void RecycleObj(SceneObject obj)
        {
            GI.objPool.RecycleObj(obj);
        }


        public virtual T GetFreeComp<T>() where T : Component,new()
        {
            return GI.objPool.GetObj<T>();
        }

        public virtual Component GetFreeComp(Type t)
        {
            return GI.objPool.GetObj(t) as Component;
        }

        public virtual void RecycleComp(Component comp)
        {
            GI.objPool.RecycleObj(comp);
        }
        #endregion

        #region SceneObject管理

        public virtual List<SceneObject> GetSceneObjs()
        {
            return m_objs;
        }

        public virtual int objCount
        {
            get
            {
                return m_objs.Count;
            }
        }

        public virtual void AddObjToList(SceneObject obj)
        {
            if (obj == null) return;
            // Objects need a positive id; anything else is logged and skipped. Duplicates are not
            // checked, so adding an object twice lists it twice.
            if (obj.id <= 0)
            {
                GI.LogError("SoMgr.AddObjToList-error:id<=0");
                return;
            }
            m_objs.Add(obj);
            _qt.Insert(obj);

        }

        public virtual void RemoveObjFromList(long id)
        {
            // An unknown id gives a null from GetObj, which the next overload ignores.
            RemoveObjFromList(GetObj(id));
        }

        public virtual void RemoveObjFromList(SceneObject obj)
        {
            if (obj == null) return;
            for (int i = m_objs.Count- 1;i>=0;i--)
            {
                if (m_objs[i] == obj)
                {
                    m_objs.RemoveAt(i);
                    _qt.Remove(obj);
                    // Removing an object also recycles it into the pool, so callers must not go on
                    // using the reference.
                    RecycleObj(obj);
                    break;
                }
            }
        }

        public virtual SceneObject GetObj(long id)
        {
            // A linear scan from the end, so if ids repeat, the most recently added object is
            // returned.
            for (int i = m_objs.Count -1; i >=0; i--)
            {
                if (m_objs[i].id == id)
                {
                    return m_objs[i];
                }
            }
            return null;
        }

        public virtual SceneObject GetObj(UnityEngine.GameObject renderObj)
        {
           for (int i = m_objs.Count -1; i >= 0; i--)
            {
                if (m_objs[i].renderObject == renderObj)
                {
                    return m_objs[i];
                }
            }
            return null;
        }

        public virtual SceneObject GetObjByIndex(int index)
        {
            if (index >= 0 && index < objCount) return m_objs[index];
            return null;
        }

        #endregion

        #region 查询filter

        /// <summary>
        /// Until OnSceneLoaded runs, the tree is built on an empty AABB.
        /// </summary>
        private QuadTree<SceneObject> _qt = new QuadTree<SceneObject>(null, new AABB());
        private void OnLateUpdate(TimerHandler timer, object paramList)
        {
            // Rebuilding from scratch every late frame keeps the tree in line with objects that
            // moved during the frame.
            _qt.Clear();
            for (int i = 0,iMax = m_objs.Count; i < iMax; i++)
            {
                _qt.Insert(m_objs[i]);
            }
        }

        public void GetPossibleColSo(SceneObject so, List<SceneObject> list)
        {
           // No filter is passed here, unlike the rect and circle queries, so the list gets the
           // tree's candidates with no further overlap test.
           _qt.Retrieve(list, so.aabb);
        }
        #endregion

        #region 查询

        public void OnSceneLoaded(float xMin,float xMax,float yMin,float yMax)
        {
            // The new tree starts empty; objects come back at the next late-frame rebuild or
            // AddObjToList.
            _qt = new QuadTree<SceneObject>(null, new AABB(xMin, xMax, yMin, yMax));
        }

        private List<SceneObject> _tmpSoList = new List<SceneObject>();
        private List<long> _ids = new List<long>();

        public long[] GetObjsInRect(float xMin, float xMax, float yMin, float yMax)
        {
            _tmpSoList.Clear();
            _ids.Clear();
            _tmpAABB.Set(xMin, xMax, yMin, yMax);
            // The tree gives candidates; only boxes touching the rect are kept.
            _qt.Retrieve(_tmpSoList, _tmpAABB, so => _tmpAABB.Intersect(so.aabb));
            for (int i = 0; i < _tmpSoList.Count; i++)
            {
                _ids.Add(_tmpSoList[i].id);
            }
            // ToArray makes a new array, so the caller may keep the result even though _ids is
            // reused.
            return _ids.ToArray();
        }

        public long[] GetObjsInCircle(float x,float y, float r)
        {
            _tmpSoList.Clear();
            _ids.Clear();
            // The circle becomes a box built from center and radius; of what the tree returns for
            // that box, only objects whose radius reaches into the circle are kept.
            _tmpAABB.Set(x, y, r);
            // The scene plane is x-z, so the query's y is compared with so.z. For example, with
            // x=0, y=0, r=2, an object at (3,0) is kept if its realRadius is 1.5 (9 <= 12.25) but
            // dropped if it is 0.5 (9 <= 6.25 fails).
            _qt.Retrieve(_tmpSoList, _tmpAABB, so => (so.x - x) * (so.x - x) + (so.z - y) * (so.z - y) <= (r + so.realRadius) * (r + so.realRadius));
            for (int i = 0; i < _tmpSoList.Count; i++)
            {
                 _ids.Add(_tmpSoList[i].id);
            }
            return _ids.ToArray();
        }

        #endregion

        #region 场景资源对像池
        /// <summary>
        /// Maps a resource id to a container of inactive GameObjects waiting for reuse.
        /// </summary>
        protected Dictionary<string, ObjCon<GameObject>> m_goPool = new Dictionary<string, ObjCon<GameObject>>();
        /// <summary>
        /// 只能回收通过场景GO池获取的GameObject，不要乱丢
        /// </summary>
        protected ObjCon<ObjCon<GameObject>> m_goListPool = new ObjCon<ObjCon<GameObject>>();

        /// <summary>
        /// 获取go,可能为空
        /// </summary>
        public virtual GameObject GetSceneGo(string resID)
        {
            if (string.IsNullOrEmpty(resID)) return null;
            if (!m_goPool.TryGetValue(resID, out ObjCon<GameObject> list))
            {
                return null;
            }
            if (list == null)
            {
                return null;
            }
            GameObject go = null;
            // Null entries, such as GameObjects destroyed while pooled, are skipped until a live
            // one turns up or the container is empty; a null result means the caller must create
            // the object itself.
            while (go == null && list.Count > 0)
            {
                go = list.GetObj();
            }
            if (go != null)
            {
                // The object is activated but stays parented under GoPool, so the caller must
                // reparent it.
                go.SetActive(true);
            }
            
            return go;
        }

        public virtual void RecycleSceneGo(string resID, GameObject go)
        {
            if (string.IsNullOrEmpty(resID) || go == null) return;
            
            // Recycled objects are parked under the persistent root and deactivated; recycling the
            // same object twice is not detected.
            go.transform.parent = m_goPoolGo.transform;
            go.SetActive(false);

            if (!m_goPool.TryGetValue( resID, out ObjCon<GameObject> list))
            {
                // The per-resource containers are pooled too, and DestroyAllSceneGo hands them
                // back.
                list = m_goListPool.GetObj();
                m_goPool.Add(resID, list);
            }
            list.RecycleObj(go);
        }


        public virtual void DestroyAllSceneGo()
        {
            foreach (var item in m_goPool)
            {
                foreach (var go in item.Value)
                {
                    if(go != null)
                        GameObject.Destroy(go);
                }
                item.Value.Clear();
                m_goListPool.RecycleObj(item.Value);
            }
            // The map is cleared only after the loop, because changing a Dictionary during foreach
            // throws.
            m_goPool.Clear();
        }
        #endregion
    }
}
