// Stand-in for UnityEngine.EventSystems.EventSystem: the current event system; tells whether the
// mouse (pointer id below 0) or a touch (its finger id) is over a UI graphic that takes raycasts.
using UnityEngine.UI;

namespace UnityEngine.EventSystems
{
    public class EventSystem : UIBehaviour
    {
        public static EventSystem current { get; set; }

        protected override void OnEnable()
        {
            base.OnEnable();
            if (current == null)
                current = this;
        }

        protected override void OnDisable()
        {
            if (current == this)
                current = null;
            base.OnDisable();
        }

        public bool IsPointerOverGameObject()
        {
            return IsPointerOverGameObject(-1);
        }

        /// <summary>
        /// Unity asks the current input module; this stub raycasts the mouse (any negative id) or
        /// that touch against active GraphicRaycasters.
        /// </summary>
        public bool IsPointerOverGameObject(int pointerId)
        {
            Vector2 position = Input.mousePosition;
            if (pointerId >= 0)
            {
                bool found = false;
                for (int i = 0; i < Input.touchCount && !found; i++)
                {
                    Touch t = Input.GetTouch(i);
                    if (t.fingerId == pointerId)
                    {
                        position = t.position;
                        found = true;
                    }
                }
                if (!found)
                    return false;
            }
            foreach (GraphicRaycaster raycaster in GraphicRaycaster.s_Active.ToArray())
            {
                if (raycaster.Hits(position))
                    return true;
            }
            return false;
        }
    }
}
