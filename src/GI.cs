using Game.Util;
using Game.Res;
using Game.Sound;
using Game.Platform;
using SceneBase.SceneObjects;
using Game.UAct;
using Game.Lua;

/// <summary>
/// GameInstance缩写: UB's managers plus the game's own. The game subclasses are put into UB's slots,
/// so UB's code and the game's code use the same objects.
/// </summary>
public class GI : UB
{
    public static GUtil util
    {
        get { return ubUtil as GUtil; }
    }

    public static SoundMgr soundMgr;
    public static AdMgr adMgr;
    public static PlatformMgr platformMgr;
    public static LuaMgr luaMgr;

    public static new GResMgr resMgr
    {
        get { return UB.resMgr as GResMgr; }
    }

    public static SceneObjectMgr soMgr;

    /// <summary>
    /// Puts the game subclasses into UB's slots first; UB.InstMgrs then fills only the slots still
    /// null. Repeated calls keep existing managers.
    /// </summary>
    public static new void InstMgrs()
    {
        if (!(ubUtil is GUtil))
        {
            ubUtil = new GUtil();
        }
        if (!(UB.resMgr is GResMgr))
        {
            UB.resMgr = new GResMgr();
        }
        if (!(UB.inputMgr is GInputMgr))
        {
            UB.inputMgr = new GInputMgr();
        }
        UB.InstMgrs();
        if (soMgr == null)
        {
            soMgr = new SceneObjectMgr();
        }
        if (soundMgr == null)
        {
            soundMgr = new SoundMgr();
        }
        if (adMgr == null)
        {
            adMgr = new AdMgr();
        }
        if (platformMgr == null)
        {
            PlatformMgr.TryCreatePlatformMgr();
        }
        if (luaMgr == null)
        {
            luaMgr = new LuaMgr();
        }
    }

    /// <summary>
    /// Requires InstMgrs first.
    /// </summary>
    public static new void Init()
    {
        UB.Init();
        soMgr.Init();
        soundMgr.Init();
        platformMgr.Init();
        luaMgr.Init();
    }
}
