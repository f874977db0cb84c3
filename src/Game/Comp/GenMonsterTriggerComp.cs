/*
 * Makes a trigger volume that raises an enter event and an exit event when the main role's render
 * object crosses it. Once the role has stayed inside for the configured time, it raises an
 * interactive event and destroys its own GameObject. Init must run first: it places the volume and
 * adds the collider and a gravity-free Rigidbody, since Unity sends trigger messages only when a
 * Rigidbody is involved.
 */
using UnityEngine;
using UnityCommon;

namespace Game.Comp
{
    public class GenMonsterTriggerComp : MonoBehaviour
    {
        private int _triggerID = 0;
        private float _interactiveTime = 0;
        private bool _isComplete = false;
        private float _startTime = 0f;

        public void Init(int triggerID, float interactiveTime, Vector3 pos, float width, float height = 0f)
        {
            _triggerID = triggerID;
            _interactiveTime = interactiveTime;

            this.transform.position = pos;

            // If both sizes are positive, the volume is a box 10 units tall, with width along x
            // and height along z. Otherwise it is a sphere of radius width; for example, Init(id,
            // 2, pos, 3) gives a radius-3 sphere that completes after 2 seconds inside.
            if(width >0 && height > 0)
            {
                BoxCollider boxCollider = this.gameObject.AddComponent<BoxCollider>();
                boxCollider.center = Vector3.zero;
                boxCollider.size = new Vector3(width, 10, height);
                boxCollider.isTrigger = true;
            }
            else
            {
                SphereCollider sphereCollider = this.gameObject.AddComponent<SphereCollider>();
                sphereCollider.radius = width;
                sphereCollider.isTrigger = true;
            }

            Rigidbody rigidbody = this.gameObject.AddComponent<Rigidbody>();
            rigidbody.useGravity = false;

        }

        void Update()
        {
            // Zero means the role is not inside. Exit resets it to zero, so leaving early restarts
            // the whole wait.
            if (_startTime > 0f)
            {
                if (Time.time - _startTime >= _interactiveTime && !_isComplete)
                {
                    // Set before the event is raised, so the interactive event fires at most once
                    // even if Update runs again.
                    _isComplete = true;

                    GI.evtMgr.Event(EventCenter.EventType.OnGenMonterTriggerInteractive, _triggerID);

                    GameObject.DestroyImmediate(this.gameObject);
                }
            }
        }


        void OnTriggerEnter(Collider other)
        {
            if (GI.soMgr.mainRole != null && GI.soMgr.mainRole.renderObject == other.gameObject)
            {
                _startTime = Time.time;
                GI.evtMgr.Event(EventCenter.EventType.OnGenMonterTriggerEnter, _triggerID);
            }
        }

        void OnTriggerExit(Collider other)
        {
            if (GI.soMgr.mainRole != null && GI.soMgr.mainRole.renderObject == other.gameObject)
            {
                _startTime = 0f;
                GI.evtMgr.Event(EventCenter.EventType.OnGenMonterTriggerExit, _triggerID);
            }
        }
    }
}
