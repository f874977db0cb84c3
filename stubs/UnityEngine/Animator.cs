// Stand-in for UnityEngine.Animator: remembers the state last played on each layer and the IK
// look-at values set; each frame after Update the frame driver runs its IK pass, which calls
// OnAnimatorIK on the enabled MonoBehaviours of its GameObject. No clips are sampled.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        readonly Dictionary<int, string> m_States = new Dictionary<int, string>();

        // Layer -1 (any layer) is taken as the base layer 0.
        public void Play(string stateName, int layer = -1, float normalizedTime = float.NegativeInfinity)
        {
            m_States[layer < 0 ? 0 : layer] = stateName;
        }

        public void SetLookAtWeight(float weight, float bodyWeight = 0f, float headWeight = 1f, float eyesWeight = 0f, float clampWeight = 0.5f)
        {
            lookAtWeight = weight;
        }

        public void SetLookAtPosition(Vector3 lookAtPosition)
        {
            this.lookAtPosition = lookAtPosition;
        }

        // For the host and tests: what was played and set.
        public string GetPlayedState(int layer)
        {
            string state;
            return m_States.TryGetValue(layer, out state) ? state : null;
        }

        public float lookAtWeight { get; private set; }
        public Vector3 lookAtPosition { get; private set; }

        // ---- frame driver ----

        internal void IKPass()
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            foreach (MonoBehaviour mb in GetComponents<MonoBehaviour>())
            {
                if (!mb.isActiveAndEnabled)
                    continue;
                Type type = mb.GetType();
                MethodInfo m = type.GetMethod("OnAnimatorIK", flags, null, new[] { typeof(int) }, null);
                object[] args = m != null ? new object[] { 0 } : null;
                if (m == null)
                    m = type.GetMethod("OnAnimatorIK", flags, null, Type.EmptyTypes, null);
                if (m == null)
                    continue;
                try
                {
                    m.Invoke(mb, args);
                }
                catch (TargetInvocationException e)
                {
                    Debug.LogException(e.InnerException ?? e);
                }
            }
        }
    }
}
