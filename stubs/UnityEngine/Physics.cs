// Stand-in for UnityEngine.Physics: ray casts against the colliders that exist (live colliders on
// active objects, filtered by layer mask), and the trigger bookkeeping: bodies (Rigidbody,
// CharacterController) report each frame, and a trigger pair that starts or stops overlapping gets
// OnTriggerEnter/OnTriggerExit(Collider other) on both objects' MonoBehaviours.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Both parts scan every active collider on each call, and s_Contacts carries the touching
    /// pairs from one frame to the next, so OnTriggerEnter and OnTriggerExit fire only when a
    /// pair's state changes.
    /// </summary>
    public static class Physics
    {
        public const int DefaultRaycastLayers = ~(1 << 2);

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers)
        {
            return Cast(origin, direction.normalized, out hitInfo, maxDistance, layerMask, true, null);
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers)
        {
            return Cast(ray.origin, ray.direction, out hitInfo, maxDistance, layerMask, true, null);
        }

        // The nearest hit along the unit direction within maxDistance.
        internal static bool Cast(Vector3 origin, Vector3 dir, out RaycastHit hitInfo, float maxDistance, int layerMask, bool hitTriggers, Collider ignore)
        {
            hitInfo = default(RaycastHit);
            bool found = false;
            foreach (Collider c in Object.FindObjectsOfType<Collider>())
            {
                if (c == ignore || !c.IsLive || (!hitTriggers && c.isTrigger) || (layerMask & (1 << c.gameObject.layer)) == 0)
                    continue;
                Vector3 n;
                float t = c.Intersect(origin, dir, out n);
                if (t < 0f || t > maxDistance || (found && t >= hitInfo.distance))
                    continue;
                found = true;
                hitInfo = new RaycastHit { point = origin + dir * t, normal = n, distance = t, collider = c };
            }
            return found;
        }

        // ---- triggers ----

        sealed class Contact
        {
            public Collider a, b;
        }

        static readonly List<Contact> s_Contacts = new List<Contact>();

        // A body's colliders against every other live collider: pairs where one side is a trigger.
        internal static void UpdateTriggers(Collider[] mine)
        {
            s_Contacts.RemoveAll(k => k.a.m_Destroyed || k.b.m_Destroyed);
            Collider[] all = Object.FindObjectsOfType<Collider>();
            foreach (Collider m in mine)
            {
                foreach (Collider o in all)
                {
                    if (o == m || Array.IndexOf(mine, o) >= 0 || o.gameObject == m.gameObject)
                        continue;
                    Contact k = Find(m, o);
                    bool touching = m.IsLive && o.IsLive && (m.isTrigger || o.isTrigger) && Overlap(m, o);
                    // No OnTriggerStay is sent while a pair keeps touching, unlike Unity, which
                    // sends it every physics step.
                    if (touching && k == null)
                    {
                        s_Contacts.Add(new Contact { a = m, b = o });
                        Send(m.gameObject, "OnTriggerEnter", o);
                        Send(o.gameObject, "OnTriggerEnter", m);
                    }
                    else if (!touching && k != null)
                    {
                        s_Contacts.Remove(k);
                        if (m.IsLive && o.IsLive)
                        {
                            Send(m.gameObject, "OnTriggerExit", o);
                            Send(o.gameObject, "OnTriggerExit", m);
                        }
                    }
                }
            }
        }

        static Contact Find(Collider x, Collider y)
        {
            foreach (Contact k in s_Contacts)
            {
                if ((k.a == x && k.b == y) || (k.a == y && k.b == x))
                    return k;
            }
            return null;
        }

        // Shapes are convex cores grown by a radius: alternating nearest points give the cores'
        // distance.
        static bool Overlap(Collider x, Collider y)
        {
            Vector3 p = x.CoreClosest(y.transform.position);
            Vector3 q = y.CoreClosest(p);
            for (int i = 0; i < 16; i++)
            {
                p = x.CoreClosest(q);
                q = y.CoreClosest(p);
            }
            return (p - q).magnitude <= x.CoreRadius + y.CoreRadius + 1e-5f;
        }

        static void Send(GameObject go, string message, Collider other)
        {
            if (go == null)
                return;
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            foreach (MonoBehaviour mb in go.GetComponents<MonoBehaviour>())
            {
                for (Type t = mb.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    MethodInfo m = t.GetMethod(message, flags, null, new[] { typeof(Collider) }, null);
                    if (m == null)
                        continue;
                    try
                    {
                        if (mb != null)
                            m.Invoke(mb, new object[] { other });
                    }
                    catch (TargetInvocationException e)
                    {
                        Debug.LogException(e.InnerException ?? e);
                    }
                    break;
                }
            }
        }
    }
}
