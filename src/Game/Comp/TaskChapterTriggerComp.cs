/*
 * Makes a chapter-task trigger volume that raises enter and exit events as the main role's render
 * object crosses it. After the role stays inside for the interactive time, it raises an
 * interactive event once and destroys its GameObject. Init has to be called first; it positions
 * the object and adds the trigger collider plus a Rigidbody without gravity, which Unity needs for
 * trigger messages.
 */
using UnityEngine;
using UnityCommon;

namespace Game.Comp
{
    public class TaskChapterTriggerComp : MonoBehaviour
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

            // Both sizes positive: a box 10 units tall spanning width on x and height on z.
            // Otherwise a sphere whose radius is width; for example, width 4 with no height gives
            // a radius-4 sphere.
            if (width > 0 && height > 0)
            {
                BoxCollider boxCollider = gameObject.AddComponent<BoxCollider>();
                boxCollider.center = Vector3.zero;
                boxCollider.size = new Vector3(width, 10, height);
                boxCollider.isTrigger = true;
            }
            else
            {
                SphereCollider sphereCollider = gameObject.AddComponent<SphereCollider>();
                sphereCollider.radius = width;
                sphereCollider.isTrigger = true;
            }

            Rigidbody rigidbody = gameObject.AddComponent<Rigidbody>();
            rigidbody.useGravity = false;
        }

        private void Update()
        {
            // _startTime is zero while the role is outside. Exiting zeroes it, so the countdown
            // starts over on re-entry.
            if (_startTime > 0f)
            {
                if (Time.time - _startTime >= _interactiveTime && !_isComplete)
                {
                    // Marked complete before the event is raised, so the event cannot repeat on
                    // later frames.
                    _isComplete = true;

                    GI.evtMgr.Event(EventCenter.EventType.OnChapterTaskTriggerInteractive, _triggerID);

                    GameObject.DestroyImmediate(gameObject);
                }
            }
        }
        
        private void OnTriggerEnter(Collider other)
        {
            if (GI.soMgr.mainRole != null && GI.soMgr.mainRole.renderObject == other.gameObject)
            {
                // Entering again while already inside restarts the wait from now.
                _startTime = Time.time;
                GI.evtMgr.Event(EventCenter.EventType.OnChapterTaskTriggerEnter, _triggerID);
            }
        }

        
        private void OnTriggerExit(Collider other)
        {
            if (GI.soMgr.mainRole != null && GI.soMgr.mainRole.renderObject == other.gameObject)
            {
                _startTime = 0f;
                GI.evtMgr.Event(EventCenter.EventType.OnChapterTaskTriggerExit, _triggerID);
            }
        }
    }
}
