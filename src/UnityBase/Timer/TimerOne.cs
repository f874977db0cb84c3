/*
 * Timer callback signature that receives a TimerHandler and one untyped paramList object.
 */
using UnityEngine;

namespace UnityBase.Timer
{
    public delegate void OnTimerEvent(TimerHandler timer, object paramList);
}
