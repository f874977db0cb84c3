// Stand-in for DOTween: the hidden "[DOTween]" object whose Update plays every running tween by
// Time.deltaTime, as the frame driver steps.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    internal class TweenRunner : MonoBehaviour
    {
        static TweenRunner s_Runner;
        readonly List<Tweener> m_Tweens = new List<Tweener>();

        internal static void Add(Tweener t)
        {
            if (s_Runner == null)
            {
                var go = new GameObject("[DOTween]");
                DontDestroyOnLoad(go);
                s_Runner = go.AddComponent<TweenRunner>();
            }
            s_Runner.m_Tweens.Add(t);
        }

        void Update()
        {
            foreach (Tweener t in m_Tweens.ToArray())
            {
                if (!t.Advance(Time.deltaTime))
                    m_Tweens.Remove(t);
            }
        }
    }
}
