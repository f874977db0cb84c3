/*
 * Links the game with the native platform layer. TryCreatePlatformMgr makes sure a PlatformMgr
 * exists and stores it in GI.platformMgr, and Init marks the platform as Android. Messages from
 * the platform arrive as strings and are raised again as game events. The Call*Method helpers
 * invoke methods on the current Android activity through JNI.
 */
using UnityEngine;
using UnityBase;
using System;

namespace Game.Platform
{
    public class PlatformMgr : MonoBehaviour
    {
        /// <summary>
        /// Until Init runs, the platform reports Editor.
        /// </summary>
        protected EPlatform _eplatform = EPlatform.Editor;
        public EPlatform platform
        {
            get { return _eplatform; }
        }

        /// <summary>
        /// The byte id is the enum's underlying value.
        /// </summary>
        public byte platformID
        {
            get { return (byte) _eplatform; }
        }

        public static void TryCreatePlatformMgr()
        {
            // An existing PlatformMgr in the scene is reused, and a new GameObject is created only
            // when none is found.
            GI.platformMgr = FindObjectOfType<PlatformMgr>();
            if (GI.platformMgr != null)
                return;

            GI.platformMgr = new GameObject("PlatformMgr").AddComponent<PlatformMgr>();
        }

        protected string[] m_split;
        protected int m_funcId;
        protected string m_paramStr;

        public virtual void Init()
        {
            if (GI.util.isGameEnv)
            {
                // The object survives scene loads only when running in the game environment.
                DontDestroyOnLoad(this);
            }

            // Init sets Android on every platform, the editor included.
            _eplatform = EPlatform.Android;
        }

        public virtual void OnRecvPlatformMsg(string msg)
        {
            if (string.IsNullOrEmpty(msg))
                return;
            GI.Log("OnRecvPlatformMsg:" + msg);
            // The message must have the form "id|param" with an integer id, so "3|abc" raises
            // event 3 with "abc". Only the first two fields are used, and anything after a second
            // '|' is dropped.
            this.m_split = msg.Split(new char[]{ '|'});
            this.m_funcId = int.Parse(m_split[0]);
            m_paramStr = m_split[1];
            GI.evtMgr.Event(m_funcId, m_paramStr);
        }

        public virtual void RecvPlatformLog(string msg)
        {
            GI.Log("from platform log:"+ msg );
        }

        public virtual void RecvPlatformLogError(string msg)
        {
            GI.Log("from platform logerror:" + msg);
        }

        public bool isEditor
        {
            get { return _eplatform == EPlatform.Editor; }
        }

        public bool isAndroid
        {
            get { return _eplatform == EPlatform.Android; }
        }

        public bool isIOS
        {
            get { return _eplatform == EPlatform.iOS; }
        }

        //获取当前android Activity对象  
        AndroidJavaObject GetCurAndroidActivity()
        {
            // Reads the static currentActivity field of UnityPlayer, which holds the running
            // Android activity.
            AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            return jc.GetStatic<AndroidJavaObject>("currentActivity");
        }

        public void CallMethod(string methodName,string args = null)
        {
            // The activity lookup runs before the try block, so its exceptions are not caught
            // here.
            AndroidJavaObject currentActivity = GetCurAndroidActivity();
            try
            {
                // Only null selects the no-argument call, so an empty string is passed through as
                // an argument, unlike in the typed helpers below.
                if (args == null)
                    currentActivity.Call(methodName);
                else
                    currentActivity.Call(methodName, args);
            }
            catch (Exception)
            {

            }
        }

        public int CallIntMethod(string methodName, string args = null)
        {
            AndroidJavaObject currentActivity = GetCurAndroidActivity();
            try
            {
                // Null or empty args call the method with no argument. Any exception, such as a
                // missing method, logs a warning and returns 0.
                return string.IsNullOrEmpty(args) ? currentActivity.Call<int>(methodName) : currentActivity.Call<int>(methodName, args);
            }
            catch (Exception)
            {
                GI.LogWarn("CallIntMethod error, no method:"+methodName);
                return 0;
            }
        }

        public bool CallBoolMethod(string methodName, string args = null)
        {
            AndroidJavaObject currentActivity = GetCurAndroidActivity();
            try
            {
                // Follows the same pattern as CallIntMethod, returning false on failure.
                return string.IsNullOrEmpty(args) ? currentActivity.Call<bool>(methodName) : currentActivity.Call<bool>(methodName, args);
            }
            catch (Exception)
            {
                GI.LogWarn("CallBoolMethod error, no method:" + methodName);
                return false;
            }
        }

        public string CallStringMethod(string methodName, string args = null)
        {
            AndroidJavaObject currentActivity = GetCurAndroidActivity();
            try
            {
                // Follows the same pattern, returning an empty string on failure.
                return string.IsNullOrEmpty(args) ? currentActivity.Call<string>(methodName) : currentActivity.Call<string>(methodName, args);
            }
            catch (Exception)
            {
                GI.LogWarn("CallStringMethod error, no method:" + methodName);
                return string.Empty;
            }
        }

        public string machineID
        {
            get
            {
                // Falls back to SystemInfo.deviceUniqueIdentifier when the native call returns
                // empty, which includes the case where the call failed.
                string id = CallStringMethod("GetMachineID");
                if(string.IsNullOrEmpty(id))
                    id = SystemInfo.deviceUniqueIdentifier;
                return id;
            }
        }
    }
}
