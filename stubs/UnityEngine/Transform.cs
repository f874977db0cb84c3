// Stand-in for UnityEngine.Transform: a real hierarchy (parent, ordered children, roots) with
// local position/rotation/scale and the world-space maths derived from them.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        // Root transforms in scene order (sibling order of roots).
        static readonly List<Transform> s_Roots = new List<Transform>();

        Transform m_Parent;
        readonly List<Transform> m_Children = new List<Transform>();
        Vector3 m_LocalPosition = Vector3.zero;
        Quaternion m_LocalRotation = Quaternion.identity;
        Vector3 m_LocalScale = Vector3.one;

        protected internal Transform()
        {
        }

        internal static void AddRoot(Transform t)
        {
            s_Roots.Add(t);
        }

        internal static void ClearRoots()
        {
            s_Roots.Clear();
        }

        internal Transform[] ChildArray()
        {
            return m_Children.ToArray();
        }

        // Takes the place of `old` in the hierarchy (used when a RectTransform replaces a Transform).
        internal void TakeOverFrom(Transform old)
        {
            m_LocalPosition = old.m_LocalPosition;
            m_LocalRotation = old.m_LocalRotation;
            m_LocalScale = old.m_LocalScale;
            m_Parent = old.m_Parent;
            List<Transform> siblings = m_Parent is null ? s_Roots : m_Parent.m_Children;
            int i = siblings.IndexOf(old);
            if (i >= 0)
                siblings[i] = this;
            foreach (Transform c in old.m_Children)
            {
                c.m_Parent = this;
                m_Children.Add(c);
            }
            old.m_Children.Clear();
            old.m_Parent = null;
        }

        // Leaves the hierarchy (on destroy).
        internal void Detach()
        {
            if (m_Parent is null)
                s_Roots.Remove(this);
            else
                m_Parent.m_Children.Remove(this);
            m_Parent = null;
        }

        // ---- hierarchy ----

        public Transform parent
        {
            get { return m_Parent; }
            set { SetParent(value, true); }
        }

        public void SetParent(Transform p)
        {
            SetParent(p, true);
        }

        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (SetParentQuiet(p, worldPositionStays))
                gameObject.RefreshHierarchy();
        }

        // Re-links without running any lifecycle; false when nothing changed.
        internal bool SetParentQuiet(Transform p, bool worldPositionStays)
        {
            if (ReferenceEquals(p, m_Parent))
                return false;
            if (p is not null && p.IsChildOf(this))
            {
                Debug.LogError("Cannot set the parent of " + name + " to one of its own children.");
                return false;
            }
            Vector3 pos = position;
            Quaternion rot = rotation;
            Vector3 scale = lossyScale;

            Detach();
            m_Parent = p;
            if (p is null)
                s_Roots.Add(this);
            else
                p.m_Children.Add(this);

            if (worldPositionStays)
            {
                position = pos;
                rotation = rot;
                if (p is null)
                {
                    m_LocalScale = scale;
                }
                else
                {
                    Vector3 ps = p.lossyScale;
                    m_LocalScale = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
                }
            }
            return true;
        }

        static Vector3 Mul(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z);
        }

        static float Div(float a, float b)
        {
            return b == 0f ? 0f : a / b;
        }

        public Transform root
        {
            get
            {
                Transform t = this;
                while (t.m_Parent is not null)
                    t = t.m_Parent;
                return t;
            }
        }

        public int childCount
        {
            get { return m_Children.Count; }
        }

        public Transform GetChild(int index)
        {
            if (index < 0 || index >= m_Children.Count)
                throw new UnityException("Transform child out of bounds");
            return m_Children[index];
        }

        // Direct child by name, or a path "a/b" through the children. Inactive children count.
        public Transform Find(string n)
        {
            if (n == null)
                return null;
            Transform cur = this;
            foreach (string part in n.Split('/'))
            {
                if (part.Length == 0)
                    continue;
                Transform next = null;
                foreach (Transform c in cur.m_Children)
                {
                    if (c.name == part)
                    {
                        next = c;
                        break;
                    }
                }
                if (next is null)
                    return null;
                cur = next;
            }
            return cur;
        }

        public bool IsChildOf(Transform parent)
        {
            for (Transform t = this; t is not null; t = t.m_Parent)
                if (ReferenceEquals(t, parent))
                    return true;
            return false;
        }

        List<Transform> Siblings
        {
            get { return m_Parent is null ? s_Roots : m_Parent.m_Children; }
        }

        public int GetSiblingIndex()
        {
            return Siblings.IndexOf(this);
        }

        public void SetSiblingIndex(int index)
        {
            List<Transform> s = Siblings;
            s.Remove(this);
            if (index < 0)
                index = 0;
            if (index > s.Count)
                index = s.Count;
            s.Insert(index, this);
        }

        public void SetAsFirstSibling()
        {
            SetSiblingIndex(0);
        }

        public void SetAsLastSibling()
        {
            SetSiblingIndex(int.MaxValue);
        }

        public IEnumerator GetEnumerator()
        {
            // Enumerates a copy of the children taken at the start, so adding or removing children
            // during a foreach has no effect on that loop; Unity's enumerator reads the live child
            // list by index instead.
            return m_Children.ToArray().GetEnumerator();
        }

        // ---- local values ----

        public Vector3 localPosition
        {
            get { return m_LocalPosition; }
            set { m_LocalPosition = value; }
        }

        public Quaternion localRotation
        {
            get { return m_LocalRotation; }
            set { m_LocalRotation = value; }
        }

        public Vector3 localScale
        {
            get { return m_LocalScale; }
            set { m_LocalScale = value; }
        }

        public Vector3 localEulerAngles
        {
            get { return m_LocalRotation.eulerAngles; }
            set { m_LocalRotation = Quaternion.Euler(value); }
        }

        // ---- world values ----

        public Vector3 position
        {
            get { return m_Parent is null ? m_LocalPosition : m_Parent.TransformPoint(m_LocalPosition); }
            set { m_LocalPosition = m_Parent is null ? value : m_Parent.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return m_Parent is null ? m_LocalRotation : m_Parent.rotation * m_LocalRotation; }
            set { localRotation = m_Parent is null ? value : Quaternion.Inverse(m_Parent.rotation) * value; }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value); }
        }

        public Vector3 lossyScale
        {
            // Multiplies the local scales axis by axis and ignores rotation, unlike Unity, which
            // derives lossyScale from the world matrix, so the two differ under a rotated parent
            // with non-uniform scale.
            get { return m_Parent is null ? m_LocalScale : Mul(m_Parent.lossyScale, m_LocalScale); }
        }

        public void SetPositionAndRotation(Vector3 position, Quaternion rotation)
        {
            this.position = position;
            this.rotation = rotation;
        }

        public Vector3 forward
        {
            get { return rotation * Vector3.forward; }
            set { rotation = Quaternion.LookRotation(value); }
        }

        public Vector3 right
        {
            get { return rotation * Vector3.right; }
            set { rotation = Quaternion.FromToRotation(Vector3.right, value); }
        }

        public Vector3 up
        {
            get { return rotation * Vector3.up; }
            set { rotation = Quaternion.FromToRotation(Vector3.up, value); }
        }

        public Matrix4x4 localToWorldMatrix
        {
            get
            {
                Matrix4x4 local = Matrix4x4.TRS(m_LocalPosition, m_LocalRotation, m_LocalScale);
                return m_Parent is null ? local : m_Parent.localToWorldMatrix * local;
            }
        }

        // ---- conversions ----

        public Vector3 TransformPoint(Vector3 p)
        {
            Vector3 inParent = m_LocalPosition + m_LocalRotation * Mul(m_LocalScale, p);
            return m_Parent is null ? inParent : m_Parent.TransformPoint(inParent);
        }

        public Vector3 TransformPoint(float x, float y, float z)
        {
            return TransformPoint(new Vector3(x, y, z));
        }

        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 inParent = m_Parent is null ? p : m_Parent.InverseTransformPoint(p);
            Vector3 v = Quaternion.Inverse(m_LocalRotation) * (inParent - m_LocalPosition);
            return new Vector3(Div(v.x, m_LocalScale.x), Div(v.y, m_LocalScale.y), Div(v.z, m_LocalScale.z));
        }

        public Vector3 TransformDirection(Vector3 d)
        {
            return rotation * d;
        }

        public Vector3 TransformVector(Vector3 v)
        {
            Vector3 inParent = m_LocalRotation * Mul(m_LocalScale, v);
            return m_Parent is null ? inParent : m_Parent.TransformVector(inParent);
        }

        public Vector3 InverseTransformVector(Vector3 v)
        {
            Vector3 inParent = m_Parent is null ? v : m_Parent.InverseTransformVector(v);
            Vector3 r = Quaternion.Inverse(m_LocalRotation) * inParent;
            return new Vector3(Div(r.x, m_LocalScale.x), Div(r.y, m_LocalScale.y), Div(r.z, m_LocalScale.z));
        }

        // ---- movement ----

        public void Translate(Vector3 translation)
        {
            Translate(translation, Space.Self);
        }

        public void Translate(Vector3 translation, Space relativeTo)
        {
            if (relativeTo == Space.World)
                position += translation;
            else
                position += TransformDirection(translation);
        }

        public void Translate(float x, float y, float z, Space relativeTo = Space.Self)
        {
            Translate(new Vector3(x, y, z), relativeTo);
        }

        public void Translate(Vector3 translation, Transform relativeTo)
        {
            if (relativeTo is null)
                position += translation;
            else
                position += relativeTo.TransformDirection(translation);
        }

        public void Rotate(Vector3 eulers, Space relativeTo = Space.Self)
        {
            Quaternion q = Quaternion.Euler(eulers);
            if (relativeTo == Space.Self)
                localRotation = m_LocalRotation * q;
            else
                rotation = q * rotation;
        }

        public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo = Space.Self)
        {
            Rotate(new Vector3(xAngle, yAngle, zAngle), relativeTo);
        }

        public void Rotate(Vector3 axis, float angle, Space relativeTo = Space.Self)
        {
            Vector3 worldAxis = relativeTo == Space.Self ? TransformDirection(axis) : axis;
            rotation = Quaternion.AngleAxis(angle, worldAxis) * rotation;
        }

        public void LookAt(Transform target)
        {
            LookAt(target.position, Vector3.up);
        }

        public void LookAt(Transform target, Vector3 worldUp)
        {
            LookAt(target.position, worldUp);
        }

        public void LookAt(Vector3 worldPosition)
        {
            LookAt(worldPosition, Vector3.up);
        }

        public void LookAt(Vector3 worldPosition, Vector3 worldUp)
        {
            Vector3 dir = worldPosition - position;
            if (dir != Vector3.zero)
                rotation = Quaternion.LookRotation(dir, worldUp);
        }
    }
}
