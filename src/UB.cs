/*
 * Keeps the framework's managers in static fields so any code can reach them through one class.
 * InstMgrs must run before Init: it creates each manager whose field is still null, and Init then
 * calls each one's Init, which would throw on a null field.
 */
using UnityBase.Event;
using UnityBase.Res;
using UnityBase.UAct;
using UnityBase.Util;
using UnityBase.Timer;
using UnityBase.ObjPool;

/// <summary>UnityBase缩写</summary>
public class UB
{
    public static UBUtil ubUtil;
    public static EvtMgr evtMgr;
    public static ResMgr resMgr;
    public static InputMgr inputMgr;
    public static ObjTypePool<RecyclableObj> objPool;
    public static TimerMgr timerMgr
    {
        get
        {
            // When ubUtil reports no game environment, every access calls TryCreateTimerMgr and
            // StartUpdate before returning the instance, so ubUtil must already be set.
            if (!ubUtil.isGameEnv)
            {
                TimerMgr.TryCreateTimerMgr();
                TimerMgr.instance.StartUpdate();
            }
            return TimerMgr.instance;
        }
    }

    public static void InstMgrs()
    {
        TimerMgr.TryCreateTimerMgr();
        // The null checks let repeated calls keep the existing managers.
        if (ubUtil == null)
        {
            ubUtil = new UBUtil(true);
        }
        if (evtMgr == null)
        {
            evtMgr = new EvtMgr();
        }
        if (resMgr == null)
        {
            resMgr = new ResMgr();
        }
        if (inputMgr == null)
        {
            inputMgr = new InputMgr();
        }
        if (objPool == null)
        {
            objPool = new ObjTypePool<RecyclableObj>(128);
        }
    }

    public static void Init()
    {
        ubUtil.Init();
        timerMgr.Init();
        evtMgr.Init();
        resMgr.Init();
        inputMgr.Init();
    }

    public static void Log(string str)
    {
        UnityEngine.Debug.Log(str);
    }
    public static void LogWarn(string str)
    {
        UnityEngine.Debug.LogWarning(str);
    }
    public static void LogError(string error)
    {
        UnityEngine.Debug.LogError(error);
    }
}
