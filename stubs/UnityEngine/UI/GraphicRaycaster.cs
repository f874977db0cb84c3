// Stand-in for UnityEngine.UI.GraphicRaycaster: finds whether a screen point hits a raycast-target
// Graphic of its canvas (the EventSystem asks it).
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(Canvas))]
    public class GraphicRaycaster : UIBehaviour
    {
        internal static readonly List<GraphicRaycaster> s_Active = new List<GraphicRaycaster>();

        protected override void OnEnable()
        {
            base.OnEnable();
            s_Active.Add(this);
        }

        protected override void OnDisable()
        {
            s_Active.Remove(this);
            base.OnDisable();
        }

        /// <summary>
        /// Answers only yes or no; Unity's Raycast lists every hit, sorted by depth, and checks
        /// blocking objects.
        /// </summary>
        internal bool Hits(Vector2 screenPoint)
        {
            Canvas canvas = GetComponent<Canvas>();
            if (canvas == null)
                return false;
            Camera cam = canvas.renderMode == RenderMode.ScreenSpaceOverlay ? null : canvas.worldCamera;
            foreach (Graphic g in Graphic.s_Active.ToArray())
            {
                if (g.raycastTarget && g.canvas == canvas && g.Raycast(screenPoint, cam))
                    return true;
            }
            return false;
        }
    }
}
