/*
 * Declares the callback shape UI events use, namely the control GameObject plus two untyped
 * parameters, and the set of UI message kinds.
 */
using UnityEngine;


namespace CustomUI
{
    // 回调委托
    public delegate void OnUIEventCallBackFunc(GameObject control, object callParam, object attachParam);

    // UI 消息
    public enum EUIMessage
    {
        Click,
        Press,
        Down,
        Enter,
        Exit,
        Up,
        Select,
        UpdateSelect,
        Scroll,
        BeginDrag,
        Drag,
        EndDrag,
        ValueChanged,
    }
}
