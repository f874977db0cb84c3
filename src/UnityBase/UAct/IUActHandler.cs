using UnityEngine;

namespace UnityBase.UAct
{
    //输入事件源
    public interface IInputSource
    {
        void UpdateCheck();
    }

    /// <summary>
    /// Marks a source that sends click events (InputMgr.EventClick).
    /// </summary>
    public interface IClickSource : IInputSource
    {
    }

    /// <summary>
    /// Marks a source that sends key events (InputMgr.EventKey).
    /// </summary>
    public interface IKeySource : IInputSource
    {
    }

    public enum InputEvtType
    {
        TouchUp,
        TouchDown,
        TouchChange,
        TouchMoved,
        TouchStationary,
        LeftMouseDown,
        LeftMouseUp,
        RightMouseDown,
        RightMouseUp,
        LeftMouse,
        RightMouse,
        LeftMouseDoubleClick,
        RightMouseDoubleClick,
        MouseMove,
        KeyDown,
        KeyUp,
        KeyEvt,
        /// <summary>
        /// With implicit numbering MaxNum equals 17, the count of members above it, so it can size
        /// per-type arrays. New kinds must go above it to keep that true.
        /// </summary>
        MaxNum,
    }
}
