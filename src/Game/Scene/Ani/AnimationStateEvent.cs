/*
 * Defines the data objects sent with animation and action events. It also defines GBEventData,
 * whose G overloads fill and return one shared static instance for each data type instead of
 * allocating a new one. Because each overload reuses the same object, listeners should read the
 * fields while the event runs. A reference kept for later will show whatever values the next call
 * to that overload writes.
 */
using UnityEngine;
using UnityBase;
using UnityBase.Event;
using UnityBase.ObjPool;
using UnityBase.Timer;

namespace Game.Scene.Ani
{
    /// <summary>
    /// Ani模块事件基类
    /// </summary>
    public abstract class GBEventDataBase
    {


        /// <summary>
        /// The constructor is protected, so only the derived data classes can be created.
        /// </summary>
        protected GBEventDataBase()
        {

        }
    }

    /// <summary>
    /// Ani模块事件
    /// </summary>
    public class AniEventData : GBEventDataBase
    {
        public AnimationObject animObj;
        public string preAnimName;
        public string nowAnimName;
        /// <summary>
        /// Despite its name, AnimationStart events put the new state's wrap mode here, while
        /// AnimationEnd events put the previous state's.
        /// </summary>
        public WrapMode preWrapMode;

        public AniEventData()
        {

        }
    }
    /// <summary>
    /// Sent with AniStateIsNull when a requested name has no state in the Animation; playAnimName
    /// holds that name.
    /// </summary>
    public class AniIsNullEventData : GBEventDataBase
    {
        public AnimationObject animObj;
        public string playAnimName;

        public AniIsNullEventData()
        {

        }
    }
    /// <summary>
    /// Describes a play request after it was applied; fFadeTime and bClearPreAnim repeat the call's
    /// arguments.
    /// </summary>
    public class AniChangeEventData : GBEventDataBase
    {
        public AnimationObject animObj;
        public string preAnimName;
        public string nowAnimName;
        public WrapMode wrapMode;
        public bool bClearPreAnim;
        public float fFadeTime;
        public QueueMode queueMode;

        public AniChangeEventData()
        {

        }
    }

    public class ActionEvent : GBEventDataBase
    {
        /// <summary>
        /// The integer action types are carried as given; nothing here interprets their values.
        /// </summary>
        public int actionType;

        public ActionEvent()
        {

        }
    }
    public class ActionChangeEvent : GBEventDataBase
    {
        public int preActionType;
        public int curActionType;

        public ActionChangeEvent()
        {

        }
    }

    public class GpuAniEventData : GBEventDataBase
    {
        public string preAnimName;
        public string nowAnimName;

        public GpuAniEventData()
        {

        }
    }


    /// <summary>
    /// GBEventData为了降低内存，对该对象进行重用。
    /// </summary>
    public static class GBEventData
    {
        /// <summary>
        /// Created once, when the class loads; each call to the matching G overload overwrites it
        /// and returns it.
        /// </summary>
        static AniEventData aniEventData = new AniEventData();
        /// <summary>
        /// The overloads differ only in their parameter lists; for example, G(obj, name) fills the
        /// AniIsNull data, while G(obj, pre, now, mode) fills this object.
        /// </summary>
        public static AniEventData G(AnimationObject obj, string preName, string nowName, WrapMode preWrapMode)
        {
            aniEventData.animObj = obj;
            aniEventData.preAnimName = preName;
            aniEventData.nowAnimName = nowName;
            aniEventData.preWrapMode = preWrapMode;
            return aniEventData;
        }


        static AniIsNullEventData aniIsNullEventData = new AniIsNullEventData();
        public static AniIsNullEventData G(AnimationObject obj, string playName)
        {
            aniIsNullEventData.animObj = obj;
            aniIsNullEventData.playAnimName = playName;
            return aniIsNullEventData;
        }


        static AniChangeEventData aniChangeEventData = new AniChangeEventData();
        /// <summary>
        /// Nothing is copied. Raising a second AniChange from inside a listener overwrites the data
        /// that outer listeners are still reading.
        /// </summary>
        public static AniChangeEventData G(AnimationObject obj, string preName, string nowName, WrapMode wMode, bool clear, float fadeTime, QueueMode qMode)
        {
            aniChangeEventData.animObj = obj;
            aniChangeEventData.preAnimName = preName;
            aniChangeEventData.nowAnimName = nowName;
            aniChangeEventData.wrapMode = wMode;
            aniChangeEventData.bClearPreAnim = clear;
            aniChangeEventData.fFadeTime = fadeTime;
            aniChangeEventData.queueMode = qMode;
            return aniChangeEventData;
        }

        static ActionEvent actionEventData = new ActionEvent();
        public static ActionEvent G(int actionType)
        {
            actionEventData.actionType = actionType;
            return actionEventData;
        }

        static ActionChangeEvent actionChangeEvent = new ActionChangeEvent();
        public static ActionChangeEvent G(int preActionType, int curActionType)
        {
            actionChangeEvent.preActionType = preActionType;
            actionChangeEvent.curActionType = curActionType;
            return actionChangeEvent;
        }

        static GpuAniEventData gpuAniEventData = new GpuAniEventData();
        public static GpuAniEventData G(string preName, string nowName)
        {
            gpuAniEventData.preAnimName = preName;
            gpuAniEventData.nowAnimName = nowName;
            return gpuAniEventData;
        }
    }
}
