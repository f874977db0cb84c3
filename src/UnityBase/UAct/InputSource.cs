/*
 * Base input sources. Subclasses override UpdateCheck, which the input manager polls, and report
 * through Event, which forwards to the global manager along with the source; the enum overloads
 * just cast to int.
 */
namespace UnityBase.UAct
{
    //输入源
    public class InputSource : IInputSource
    {
        public virtual void UpdateCheck()
        { }
    }

    public class ClickSource : InputSource, IClickSource
    {
        protected virtual void Event(InputEvtType type)
        {
            Event((int)type);
        }

        protected virtual void Event(int typeNum)
        {
            UB.inputMgr.EventClick(this, typeNum);
        }
    }

    public class KeySource : InputSource, IKeySource
    {
        protected virtual void Event(InputEvtType type, UnityEngine.KeyCode code)
        {
            Event((int)type, code);
        }

        protected virtual void Event(int typeNum, UnityEngine.KeyCode code)
        {
            UB.inputMgr.EventKey(this, typeNum, code);
        }
    }
}
