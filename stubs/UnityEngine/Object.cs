// Stand-in for UnityEngine.Object: name, instance id, Unity's "fake null" after Destroy, and the
// static Instantiate/Destroy/DontDestroyOnLoad/FindObjectOfType entry points.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Equality, the bool conversion, Destroy and the finders all go through IsNull, so an object
    /// flagged m_Destroyed acts as null everywhere while the reference itself stays alive; instance
    /// ids count down from -1 and also serve as hash codes.
    /// </summary>
    public class Object
    {
        static int s_NextInstanceId;

        readonly int m_InstanceId = --s_NextInstanceId;
        string m_Name = "";
        internal bool m_Destroyed;

        public virtual string name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public override int GetHashCode()
        {
            return m_InstanceId;
        }

        public override bool Equals(object other)
        {
            if (other == null)
                return IsNull(this);
            Object o = other as Object;
            if (o is null)
                return false;
            return this == o;
        }

        public override string ToString()
        {
            if (m_Destroyed)
                return "null";
            return name + " (" + GetType().FullName + ")";
        }

        // A destroyed object compares equal to null, like Unity's native-side check.
        static bool IsNull(Object o)
        {
            return o is null || o.m_Destroyed;
        }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = IsNull(x), yNull = IsNull(y);
            if (xNull || yNull)
                return xNull && yNull;
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public static implicit operator bool(Object exists)
        {
            return !IsNull(exists);
        }

        // ---- Instantiate ----

        public static Object Instantiate(Object original)
        {
            return Cloner.Clone(original, null, false, null, null);
        }

        public static Object Instantiate(Object original, Transform parent)
        {
            return Cloner.Clone(original, parent, false, null, null);
        }

        public static Object Instantiate(Object original, Transform parent, bool instantiateInWorldSpace)
        {
            return Cloner.Clone(original, parent, instantiateInWorldSpace, null, null);
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            return Cloner.Clone(original, null, true, position, rotation);
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation, Transform parent)
        {
            return Cloner.Clone(original, parent, true, position, rotation);
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Cloner.Clone(original, null, false, null, null);
        }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            return (T)Cloner.Clone(original, parent, false, null, null);
        }

        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object
        {
            return (T)Cloner.Clone(original, parent, worldPositionStays, null, null);
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            return (T)Cloner.Clone(original, null, true, position, rotation);
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object
        {
            return (T)Cloner.Clone(original, parent, true, position, rotation);
        }

        // ---- Destroy ----

        // Destroy happens at the end of the current frame (or after t seconds), through the frame driver.
        public static void Destroy(Object obj, float t)
        {
            if (IsNull(obj))
                return;
            FrameDriver.ScheduleDestroy(obj, t);
        }

        public static void Destroy(Object obj)
        {
            Destroy(obj, 0f);
        }

        public static void DestroyImmediate(Object obj)
        {
            DestroyNow(obj);
        }

        /// <summary>
        /// allowDestroyingAssets is ignored in this stub, whereas Unity refuses to destroy an asset
        /// with DestroyImmediate unless it is true.
        /// </summary>
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
        {
            DestroyNow(obj);
        }

        internal static void DestroyNow(Object obj)
        {
            if (IsNull(obj))
                return;
            GameObject go = obj as GameObject;
            if (go is not null)
            {
                go.DestroyNow();
                return;
            }
            Component c = obj as Component;
            if (c is not null)
            {
                if (c is Transform)
                {
                    Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
                    return;
                }
                c.gameObject.RemoveComponentNow(c);
                return;
            }
            obj.m_Destroyed = true;
        }

        public static void DontDestroyOnLoad(Object target)
        {
            if (IsNull(target))
                return;
            GameObject go = target as GameObject;
            if (go is null && target is Component)
                go = ((Component)target).gameObject;
            // A non-root object marks its whole root here without complaint, whereas Unity logs a
            // warning that DontDestroyOnLoad only works for root GameObjects or components on
            // them.
            if (go is not null)
                go.transform.root.gameObject.m_DontDestroyOnLoad = true;
        }

        // ---- Find ----

        public static Object FindObjectOfType(Type type)
        {
            foreach (Object o in FindAll(type, true))
                return o;
            return null;
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return (T)FindObjectOfType(typeof(T));
        }

        public static Object[] FindObjectsOfType(Type type)
        {
            return new List<Object>(FindAll(type, false)).ToArray();
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            List<T> list = new List<T>();
            foreach (Object o in FindAll(typeof(T), false))
                list.Add((T)o);
            return list.ToArray();
        }

        // Active GameObjects and the components on them, in creation order.
        static IEnumerable<Object> FindAll(Type type, bool first)
        {
            foreach (GameObject go in GameObject.AllLive())
            {
                if (!go.activeInHierarchy)
                    continue;
                if (type.IsInstanceOfType(go))
                    yield return go;
                foreach (Component c in go.ComponentList)
                    if (type.IsInstanceOfType(c) && !c.m_Destroyed)
                        yield return c;
            }
        }
    }
}
