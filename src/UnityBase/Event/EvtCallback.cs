/*
 * Two callback signatures that take a value and an attached parameter; only the second returns an
 * object.
 */
using UnityEngine;

namespace UnityBase.Event
{
    public delegate void EvtCallback(object value, object attachParam);
    public delegate object EvtCallbackReturn(object value, object attachParam);
}
