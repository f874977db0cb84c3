using UnityBase.Event;

namespace SceneBase.SceneObjects
{
    /// <summary>
    /// Events a scene object raises on its own evtCtrl; the ids are EvtEnum's.
    /// </summary>
    public enum SceneObjectEvt
    {
        LoadMainBodyEnd = EvtEnum.CS_GB_MAIN_BODY_ATTACHED,
    }
}
