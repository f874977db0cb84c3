using UnityBase.Event;

namespace Game.Scene.Ani
{
    /// <summary>
    /// Animation events raised on an animation object's evtCtrl; the ids are EvtEnum's.
    /// </summary>
    public enum E_Ani
    {
        MainBodyAttach = EvtEnum.CS_GB_MAIN_BODY_ATTACHED,
        AnimationStart = EvtEnum.CS_GB_ANIMATION_START,
        AnimationEnd = EvtEnum.CS_GB_ANIMATION_END,
        AniStateIsNull = EvtEnum.CS_GB_ANIMATION_CHIP_NULL,
        AniChange = EvtEnum.CS_GB_ANIMATION_CHANGE,
    }
}
