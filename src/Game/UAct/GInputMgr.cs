/*
 * Extends the base input manager with scene clicks. Init adds mouse and key inputs. EventClick
 * forwards every click to the base handler. When the pointer is not over UI, it also raises
 * derived events, and for types 1 and 5 it casts a ray from the main camera to report what was
 * hit.
 */
using UnityBase.UAct;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Game.UAct
{
    public class GInputMgr : InputMgr
    {
        public override void Init()
        {
            base.Init();
            AddInputSource<MouseInput>();
            keyInput = AddInputSource<KeyInput>();
        }

        /// <summary>
        /// Until it is set, the mask value is 0, so the raycasts below hit nothing.
        /// </summary>
        private LayerMask m_rayCastLayerMask;
        public int rayCastLayerMask
        {
            get { return m_rayCastLayerMask.value; }
            set { m_rayCastLayerMask.value = value; }
        }

        private bool CanClickEvent()
        {
            // Only the first touch is checked against UI. With no touches, as with mouse input,
            // the click always passes.
            if(EventSystem.current!=null&&Input.touchCount>0)
            {
                return !EventSystem.current.IsPointerOverGameObject(Input.GetTouch(0).fingerId);
            }
            return true;
        }
        public override void EventClick(IClickSource source, int typeNum, object value = null)
        {
            // The original event is always raised first, even when the source is null or the
            // pointer is over UI.
            base.EventClick(source, typeNum, value);
            if (source == null || !CanClickEvent())
                return;
            switch (typeNum)
            {
                case 1:
                case 5:
                    base.EventClick(source, 18, value);
                    OnSceneClickDown(mousePosition);
                    break;
                case 0:
                case 6:
                    base.EventClick(source, 19, value);
                    break;
            }
        }

        private bool OnSceneClickDown(Vector3 vMousePos)
        {
            if (Camera.main == null)
                return false;
            RaycastHit info;
            // Rays reach 1000 units and test only the layers in the mask.
            bool isHitSth = Physics.Raycast(Camera.main.ScreenPointToRay(vMousePos), out info, 1000, m_rayCastLayerMask);
            if (isHitSth&&info.collider!=null)
            {
                int iLayer = info.collider.gameObject.layer;
                switch (iLayer)
                {
                    case 8:
                        //点在地面上
                        m_clickEvt.Event(20, info.point);
                        break;
                    case 9:
                        SceneBase.SceneObjects.SceneObject so = GI.soMgr.GetObj(info.collider.gameObject);
                        // A collider with no registered scene object reports id -1.
                        m_clickEvt.Event(21, so != null ? so.id : -1L);
                        break;
                    default:
                        // Hits on any other layer pass the whole RaycastHit.
                        m_clickEvt.Event(22, info);
                        break;
                }
            }
            return isHitSth;
        }

        /// <summary>
        /// Returns the hit point under the pointer, or Vector3.zero when there is no main camera or
        /// no hit. Callers cannot tell that case apart from a real hit at the origin.
        /// </summary>
        public Vector3 GetScenePos()
        {
            if(Camera.main==null)
                return Vector3.zero;
            RaycastHit info;
            bool isHitSth = Physics.Raycast(Camera.main.ScreenPointToRay(mousePosition), out info, 1000,
                m_rayCastLayerMask);
            if (isHitSth && info.collider != null)
            {
                return info.point;
            }
            return Vector3.zero;
        }
    }
}
