// Stand-in for Unity's Instantiate copy: clones a GameObject hierarchy (names, tags, layers,
// active flags, transforms, components) and the components' fields the way Unity's serializer
// does: values, strings, arrays, List<T> and [Serializable] classes are copied; references to
// objects inside the copied hierarchy point to their copies; other reference types
// (dictionaries, delegates, ...) keep the value the new component's constructor gave them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    internal static class Cloner
    {
        const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        internal static Object Clone(Object original, Transform parent, bool worldSpace, Vector3? position, Quaternion? rotation)
        {
            if (original == null)
                throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject go = original as GameObject;
            Component comp = original as Component;
            if (go is null && comp is null)
            {
                Dictionary<object, object> none = new Dictionary<object, object>();
                Object copy = (Object)NewInstance(original.GetType());
                CopyFields(original, copy, typeof(Object), none, 0);
                copy.name = original.name + "(Clone)";
                return copy;
            }
            GameObject source = go is not null ? go : comp.gameObject;

            Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            List<GameObject> made = new List<GameObject>();
            GameObject root = CloneTree(source, map, made);
            root.name = source.name + "(Clone)";

            foreach (KeyValuePair<object, object> kv in map)
            {
                if (kv.Key is Component)
                    CopyComponent((Component)kv.Key, (Component)kv.Value, map);
            }

            // Placed like Unity: at the original's world pose, or kept local under the new parent.
            Transform t = root.transform;
            if (parent is null || worldSpace)
            {
                t.position = source.transform.position;
                t.rotation = source.transform.rotation;
            }
            if (parent is not null)
                t.SetParentQuiet(parent, worldSpace);
            if (position.HasValue)
                t.position = position.Value;
            if (rotation.HasValue)
                t.rotation = rotation.Value;

            // Lifecycle of the copies once the whole copy exists: Awake, then OnEnable.
            foreach (GameObject g in made)
                foreach (Component c in g.ComponentList.ToArray())
                    FrameDriver.Refresh(c);

            if (go is not null)
                return root;
            return (Object)map[comp];
        }

        static GameObject CloneTree(GameObject src, Dictionary<object, object> map, List<GameObject> made)
        {
            GameObject dst = new GameObject(src.name);
            made.Add(dst);
            map[src] = dst;
            dst.tag = src.tag;
            dst.layer = src.layer;
            dst.SetActiveQuiet(src.activeSelf);
            foreach (Component c in src.ComponentList)
            {
                if (c.m_Destroyed)
                    continue;
                Component copy = c is Transform ? dst.AddComponentQuiet(c.GetType()) : dst.AddComponentRaw(c.GetType());
                map[c] = copy;
            }
            foreach (Transform child in src.transform.ChildArray())
            {
                GameObject childCopy = CloneTree(child.gameObject, map, made);
                childCopy.transform.SetParentQuiet(dst.transform, false);
            }
            return dst;
        }

        static void CopyComponent(Component src, Component dst, Dictionary<object, object> map)
        {
            Transform ts = src as Transform;
            if (ts is not null)
            {
                Transform td = (Transform)dst;
                td.localPosition = ts.localPosition;
                td.localRotation = ts.localRotation;
                td.localScale = ts.localScale;
                CopyFields(src, dst, typeof(Transform), map, 0);
                return;
            }
            Behaviour bs = src as Behaviour;
            if (bs is not null)
                ((Behaviour)dst).EnabledFlag = bs.EnabledFlag;
            CopyFields(src, dst, typeof(MonoBehaviour), map, 0);
        }

        // Copies the fields declared below `stopAt` (the stand-in's own bookkeeping stays).
        static void CopyFields(object src, object dst, Type stopAt, Dictionary<object, object> map, int depth)
        {
            for (Type t = src.GetType(); t != null && t != stopAt && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(Object) && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(Fields))
                {
                    // Unity skips readonly fields; the stand-ins' own state is copied whole.
                    bool standIn = t.Assembly == typeof(Object).Assembly;
                    if (f.IsStatic || f.IsInitOnly && !standIn || f.IsDefined(typeof(NonSerializedAttribute), false))
                        continue;
                    object value;
                    if (TryCopyValue(f.GetValue(src), f.FieldType, map, depth, standIn, out value))
                        f.SetValue(dst, value);
                }
            }
        }

        static bool TryCopyValue(object value, Type declared, Dictionary<object, object> map, int depth, bool standIn, out object result)
        {
            result = value;
            // A null field is kept null here, unlike Unity, whose serializer gives a null field of
            // a [Serializable] class type a new instance in the copy.
            if (value == null)
                return !typeof(Delegate).IsAssignableFrom(declared);
            Type type = value.GetType();
            if (type.IsPrimitive || type.IsEnum || value is string || value is decimal)
                return true;
            Object uo = value as Object;
            if (uo is not null)
            {
                object mapped;
                if (map.TryGetValue(uo, out mapped))
                    result = mapped;
                return true;
            }
            if (depth > 10)
                return false;
            // The fields of any struct are copied here, even one without [Serializable], unlike
            // Unity, whose serializer leaves such a struct at its default.
            if (type.IsValueType)
            {
                object copy = value;
                CopyFields(value, copy, null, map, depth + 1);
                result = copy;
                return true;
            }
            Array array = value as Array;
            if (array != null)
            {
                Type et = type.GetElementType();
                Array copy = Array.CreateInstance(et, array.Length);
                for (int i = 0; i < array.Length; ++i)
                {
                    object e;
                    if (TryCopyValue(array.GetValue(i), et, map, depth + 1, standIn, out e))
                        copy.SetValue(e, i);
                }
                result = copy;
                return true;
            }
            // Lists and arrays nested in a list or array are copied here too, unlike Unity, whose
            // serializer does not copy nested lists or jagged arrays.
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                Type et = type.GetGenericArguments()[0];
                IList copy = (IList)Activator.CreateInstance(type);
                foreach (object item in (IList)value)
                {
                    object e;
                    copy.Add(TryCopyValue(item, et, map, depth + 1, standIn, out e) ? e : null);
                }
                result = copy;
                return true;
            }
            IDictionary dict = value as IDictionary;
            if (dict != null && standIn && type.GetConstructor(Type.EmptyTypes) != null)
            {
                IDictionary copy = (IDictionary)Activator.CreateInstance(type);
                foreach (DictionaryEntry kv in dict)
                {
                    object e;
                    copy[kv.Key] = TryCopyValue(kv.Value, typeof(object), map, depth + 1, standIn, out e) ? e : kv.Value;
                }
                result = copy;
                return true;
            }
            if (type.IsDefined(typeof(SerializableAttribute), false) && !typeof(Delegate).IsAssignableFrom(type)
                && !typeof(IDictionary).IsAssignableFrom(type) && type.Assembly != typeof(object).Assembly)
            {
                // The copy keeps the value's runtime type, unlike Unity, which without
                // [SerializeReference] rebuilds it as the field's declared type.
                object copy = NewInstance(type);
                CopyFields(value, copy, null, map, depth + 1);
                result = copy;
                return true;
            }
            return false;
        }

        static object NewInstance(Type type)
        {
            if (type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
                return Activator.CreateInstance(type, true);
            return RuntimeHelpers.GetUninitializedObject(type);
        }
    }
}
