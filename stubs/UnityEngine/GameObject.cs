// Stand-in for UnityEngine.GameObject: name, tag, layer, active state, the component list with
// AddComponent/GetComponent(s) and the scene-wide lookups (Find, FindGameObjectWithTag).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        // Every live GameObject, in creation order (Find and FindObjectOfType walk it).
        static readonly List<GameObject> s_All = new List<GameObject>();

        readonly List<Component> m_Components = new List<Component>();
        Transform m_Transform;
        bool m_ActiveSelf = true;
        string m_Tag = "Untagged";
        internal bool m_DontDestroyOnLoad;

        /// <summary>
        /// Any int is stored here; Unity accepts only layers 0 to 31 and logs an error for others.
        /// </summary>
        public int layer { get; set; }

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name)
        {
            this.name = name;
            s_All.Add(this);
            Transform t = new Transform();
            t.Attach(this);
            m_Transform = t;
            m_Components.Add(t);
            Transform.AddRoot(t);
        }

        public GameObject(string name, params Type[] components) : this(name)
        {
            foreach (Type type in components)
                AddComponent(type);
        }

        internal static List<GameObject> AllLive()
        {
            return new List<GameObject>(s_All);
        }

        internal List<Component> ComponentList
        {
            get { return m_Components; }
        }

        public Transform transform
        {
            get { return m_Transform; }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public string tag
        {
            get { return m_Tag; }
            // Any string is accepted as a tag here; Unity throws a UnityException for a tag that
            // is not defined in the project's tag list.
            set { m_Tag = value ?? "Untagged"; }
        }

        public bool CompareTag(string tag)
        {
            return m_Tag == tag;
        }

        public bool activeSelf
        {
            get { return m_ActiveSelf; }
        }

        public bool activeInHierarchy
        {
            get
            {
                if (m_Destroyed || !m_ActiveSelf)
                    return false;
                Transform p = m_Transform.parent;
                return p is null || p.gameObject.activeInHierarchy;
            }
        }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value || m_Destroyed)
                return;
            m_ActiveSelf = value;
            RefreshHierarchy();
        }

        internal void SetActiveQuiet(bool value)
        {
            m_ActiveSelf = value;
        }

        // Brings every component in this hierarchy in line with its active state (Awake, OnEnable,
        // OnDisable as needed).
        internal void RefreshHierarchy()
        {
            foreach (Component c in m_Components.ToArray())
                FrameDriver.Refresh(c);
            foreach (Transform child in m_Transform.ChildArray())
                child.gameObject.RefreshHierarchy();
        }

        // ---- AddComponent ----

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            if (m_Destroyed)
                throw new MissingReferenceException("The object of type 'GameObject' has been destroyed but you are still trying to access it.");
            if (componentType == null || !typeof(Component).IsAssignableFrom(componentType) || componentType.IsAbstract)
            {
                Debug.LogError("AddComponent asking for invalid type " + componentType);
                return null;
            }
            Component c = AddComponentQuiet(componentType);
            if (c is not null && !(c is Transform))
                FrameDriver.Refresh(c);
            return c;
        }

        // Adds the component (and the ones it requires) without running its lifecycle.
        internal Component AddComponentQuiet(Type componentType)
        {
            if (typeof(Transform).IsAssignableFrom(componentType))
                return ReplaceTransform(componentType);
            foreach (RequireComponent req in componentType.GetCustomAttributes(typeof(RequireComponent), true))
            {
                foreach (Type t in new[] { req.m_Type0, req.m_Type1, req.m_Type2 })
                    if (t != null && GetComponent(t) is null)
                        AddComponent(t);
            }
            return AddComponentRaw(componentType);
        }

        internal Component AddComponentRaw(Type componentType)
        {
            if (typeof(Transform).IsAssignableFrom(componentType))
                return ReplaceTransform(componentType);
            Component c = (Component)Activator.CreateInstance(componentType, true);
            c.Attach(this);
            m_Components.Add(c);
            FrameDriver.Register(c);
            return c;
        }

        // A Transform subclass (RectTransform) takes the place of the plain Transform and keeps its
        // parent, children, sibling index and local values.
        Transform ReplaceTransform(Type transformType)
        {
            if (m_Transform.GetType() == transformType || transformType.IsAssignableFrom(m_Transform.GetType()))
                return m_Transform;
            Transform old = m_Transform;
            Transform t = (Transform)Activator.CreateInstance(transformType, true);
            t.Attach(this);
            t.TakeOverFrom(old);
            m_Transform = t;
            m_Components[0] = t;
            old.m_Destroyed = true;
            return t;
        }

        // ---- GetComponent ----

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            // Unity throws MissingReferenceException when a destroyed GameObject is asked for a
            // component; this stub returns null.
            if (m_Destroyed)
                return null;
            foreach (Component c in m_Components)
                if (!c.m_Destroyed && type.IsInstanceOfType(c))
                    return c;
            return null;
        }

        public Component GetComponent(string type)
        {
            if (m_Destroyed)
                return null;
            foreach (Component c in m_Components)
                if (!c.m_Destroyed && (c.GetType().Name == type || c.GetType().FullName == type))
                    return c;
            return null;
        }

        public T[] GetComponents<T>()
        {
            List<T> list = new List<T>();
            GetComponents(list);
            return list.ToArray();
        }

        public void GetComponents<T>(List<T> results)
        {
            results.Clear();
            Collect(typeof(T), false, false, results);
        }

        public Component[] GetComponents(Type type)
        {
            List<Component> list = new List<Component>();
            Collect(type, false, false, list);
            return list.ToArray();
        }

        public T GetComponentInChildren<T>()
        {
            return (T)(object)GetComponentInChildren(typeof(T), false);
        }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            return (T)(object)GetComponentInChildren(typeof(T), includeInactive);
        }

        public Component GetComponentInChildren(Type type)
        {
            return GetComponentInChildren(type, false);
        }

        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            List<Component> list = new List<Component>();
            Collect(type, true, includeInactive, list);
            return list.Count > 0 ? list[0] : null;
        }

        public T[] GetComponentsInChildren<T>()
        {
            return GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> list = new List<T>();
            Collect(typeof(T), true, includeInactive, list);
            return list.ToArray();
        }

        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results)
        {
            results.Clear();
            Collect(typeof(T), true, includeInactive, results);
        }

        public void GetComponentsInChildren<T>(List<T> results)
        {
            GetComponentsInChildren(false, results);
        }

        public Component[] GetComponentsInChildren(Type type, bool includeInactive = false)
        {
            List<Component> list = new List<Component>();
            Collect(type, true, includeInactive, list);
            return list.ToArray();
        }

        public T GetComponentInParent<T>()
        {
            return (T)(object)GetComponentInParent(typeof(T));
        }

        public Component GetComponentInParent(Type type)
        {
            for (Transform t = m_Transform; t is not null; t = t.parent)
            {
                if (!t.gameObject.activeInHierarchy)
                    continue;
                Component c = t.gameObject.GetComponent(type);
                if (c is not null)
                    return c;
            }
            return null;
        }

        public T[] GetComponentsInParent<T>(bool includeInactive = false)
        {
            List<T> list = new List<T>();
            for (Transform t = m_Transform; t is not null; t = t.parent)
                if (includeInactive || t.gameObject.activeInHierarchy)
                    t.gameObject.Collect(typeof(T), false, true, list);
            return list.ToArray();
        }

        // Depth-first, this object first; children only when `children`; inactive ones skipped
        // unless `includeInactive`.
        void Collect<T>(Type type, bool children, bool includeInactive, List<T> results)
        {
            if (m_Destroyed)
                return;
            if (children && !includeInactive && !activeInHierarchy)
                return;
            foreach (Component c in m_Components)
                if (!c.m_Destroyed && type.IsInstanceOfType(c))
                    results.Add((T)(object)c);
            if (!children)
                return;
            foreach (Transform child in m_Transform.ChildArray())
                child.gameObject.Collect(type, true, includeInactive, results);
        }

        // ---- scene lookups ----

        // By name, or by path "a/b/c" (a leading '/' means a root object). Active objects only.
        public static GameObject Find(string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            if (name.IndexOf('/') < 0)
            {
                foreach (GameObject go in s_All)
                    if (go.name == name && go.activeInHierarchy)
                        return go;
                return null;
            }
            bool rootOnly = name[0] == '/';
            string path = rootOnly ? name.Substring(1) : name;
            int slash = path.IndexOf('/');
            string first = slash < 0 ? path : path.Substring(0, slash);
            string rest = slash < 0 ? null : path.Substring(slash + 1);
            foreach (GameObject go in s_All)
            {
                if (go.name != first || (rootOnly && go.transform.parent is not null))
                    continue;
                Transform t = rest == null ? go.transform : go.transform.Find(rest);
                if (t is not null && t.gameObject.activeInHierarchy)
                    return t.gameObject;
            }
            return null;
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            foreach (GameObject go in s_All)
                if (go.m_Tag == tag && go.activeInHierarchy)
                    return go;
            return null;
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            List<GameObject> list = new List<GameObject>();
            foreach (GameObject go in s_All)
                if (go.m_Tag == tag && go.activeInHierarchy)
                    list.Add(go);
            return list.ToArray();
        }

        // ---- destruction ----

        internal void DestroyNow()
        {
            if (m_Destroyed)
                return;
            // Children first, then this object's components (OnDisable, then OnDestroy).
            foreach (Transform child in m_Transform.ChildArray())
                child.gameObject.DestroyNow();
            for (int i = m_Components.Count - 1; i >= 0; --i)
                FrameDriver.Teardown(m_Components[i]);
            m_Transform.Detach();
            m_Destroyed = true;
            foreach (Component c in m_Components)
                c.m_Destroyed = true;
            s_All.Remove(this);
        }

        internal void RemoveComponentNow(Component c)
        {
            FrameDriver.Teardown(c);
            c.m_Destroyed = true;
            m_Components.Remove(c);
        }

        // Destroys every live object (used by FrameDriver.Reset).
        internal static void DestroyAll()
        {
            foreach (GameObject go in new List<GameObject>(s_All))
                if (go.transform.parent is null)
                    go.DestroyNow();
            foreach (GameObject go in new List<GameObject>(s_All))
                go.DestroyNow();
            s_All.Clear();
        }
    }
}
