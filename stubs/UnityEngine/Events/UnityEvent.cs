// Stand-in for UnityEngine.Events.UnityEvent: listeners added and removed at run time, invoked in order.
namespace UnityEngine.Events
{
    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) { Add(call); }

        public void RemoveListener(UnityAction call) { Remove(call); }

        public void Invoke()
        {
            foreach (UnityAction call in Calls())
                call();
        }
    }
}
