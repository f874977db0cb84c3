// Stand-in for UnityEngine.Events.UnityEventBase: the listener list shared by the UnityEvents.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public abstract class UnityEventBase
    {
        readonly List<Delegate> m_Calls = new List<Delegate>();

        internal void Add(Delegate call)
        {
            if (call != null)
                m_Calls.Add(call);
        }

        // Removes every registration of the same method on the same target (as Unity does).
        internal void Remove(Delegate call)
        {
            m_Calls.RemoveAll(d => d.Equals(call));
        }

        // A copy, so a listener may add or remove listeners while the event runs.
        internal Delegate[] Calls()
        {
            return m_Calls.ToArray();
        }
    }
}
