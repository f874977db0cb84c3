// Stand-in for UnityEngine.RectTransform: a Transform with anchors, pivot and size. The rect is
// computed from the anchors and the parent's rect; anchoredPosition is the pivot's offset from the
// anchor reference point and is kept in the Transform's localPosition (x, y), so moving and
// reparenting go through the real transform maths. Changes of size, anchors or pivot keep the
// anchoredPosition of this rect and of every RectTransform below it, as Unity does, and rebuild
// their graphics' meshes.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class RectTransform : Transform
    {
        public delegate void ReapplyDrivenProperties(RectTransform driven);

        Vector2 m_AnchorMin = new Vector2(0.5f, 0.5f);
        Vector2 m_AnchorMax = new Vector2(0.5f, 0.5f);
        Vector2 m_SizeDelta = new Vector2(100f, 100f);
        Vector2 m_Pivot = new Vector2(0.5f, 0.5f);

        RectTransform() { }

        public Vector2 anchorMin
        {
            get { return m_AnchorMin; }
            set { Change(() => m_AnchorMin = value); }
        }

        public Vector2 anchorMax
        {
            get { return m_AnchorMax; }
            set { Change(() => m_AnchorMax = value); }
        }

        public Vector2 pivot
        {
            get { return m_Pivot; }
            set { Change(() => m_Pivot = value); }
        }

        public Vector2 sizeDelta
        {
            get { return m_SizeDelta; }
            set { Change(() => m_SizeDelta = value); }
        }

        public Vector2 anchoredPosition
        {
            get
            {
                Vector3 p = localPosition;
                Vector2 r = AnchorReference();
                return new Vector2(p.x - r.x, p.y - r.y);
            }
            set
            {
                Vector2 r = AnchorReference();
                localPosition = new Vector3(value.x + r.x, value.y + r.y, localPosition.z);
            }
        }

        // Lower-left corner relative to the lower-left anchor.
        public Vector2 offsetMin
        {
            get
            {
                Vector2 a = anchoredPosition;
                return new Vector2(a.x - m_SizeDelta.x * m_Pivot.x, a.y - m_SizeDelta.y * m_Pivot.y);
            }
            set
            {
                Vector2 d = value - offsetMin;
                Vector2 a = anchoredPosition;
                sizeDelta = m_SizeDelta - d;
                anchoredPosition = new Vector2(a.x + d.x * (1f - m_Pivot.x), a.y + d.y * (1f - m_Pivot.y));
            }
        }

        // Upper-right corner relative to the upper-right anchor.
        public Vector2 offsetMax
        {
            get
            {
                Vector2 a = anchoredPosition;
                return new Vector2(a.x + m_SizeDelta.x * (1f - m_Pivot.x), a.y + m_SizeDelta.y * (1f - m_Pivot.y));
            }
            set
            {
                Vector2 d = value - offsetMax;
                Vector2 a = anchoredPosition;
                sizeDelta = m_SizeDelta + d;
                anchoredPosition = new Vector2(a.x + d.x * m_Pivot.x, a.y + d.y * m_Pivot.y);
            }
        }

        // In this transform's local space: size = parent size * (anchorMax - anchorMin) + sizeDelta,
        // placed so that the pivot sits at the local origin.
        public Rect rect
        {
            get
            {
                Rect pr = ParentRect();
                float w = pr.width * (m_AnchorMax.x - m_AnchorMin.x) + m_SizeDelta.x;
                float h = pr.height * (m_AnchorMax.y - m_AnchorMin.y) + m_SizeDelta.y;
                return new Rect(-m_Pivot.x * w, -m_Pivot.y * h, w, h);
            }
        }

        Rect ParentRect()
        {
            RectTransform p = parent as RectTransform;
            return p is null ? new Rect(0f, 0f, 0f, 0f) : p.rect;
        }

        // The point of the parent's space between the anchors, chosen by the pivot.
        Vector2 AnchorReference()
        {
            Rect pr = ParentRect();
            float ax = m_AnchorMin.x + (m_AnchorMax.x - m_AnchorMin.x) * m_Pivot.x;
            float ay = m_AnchorMin.y + (m_AnchorMax.y - m_AnchorMin.y) * m_Pivot.y;
            return new Vector2(pr.x + pr.width * ax, pr.y + pr.height * ay);
        }

        void Change(Action change)
        {
            List<RectTransform> rects = new List<RectTransform>();
            List<Vector2> positions = new List<Vector2>();
            Collect(this, rects, positions);
            change();
            for (int i = 0; i < rects.Count; i++)
                rects[i].anchoredPosition = positions[i];
            // A graphic whose rect may have changed rebuilds its mesh.
            foreach (RectTransform rt in rects)
                foreach (UI.Graphic g in rt.GetComponents<UI.Graphic>())
                    g.SetVerticesDirty();
        }

        static void Collect(Transform t, List<RectTransform> rects, List<Vector2> positions)
        {
            if (t is RectTransform rt)
            {
                rects.Add(rt);
                positions.Add(rt.anchoredPosition);
            }
            for (int i = 0; i < t.childCount; i++)
                Collect(t.GetChild(i), rects, positions);
        }
    }
}
