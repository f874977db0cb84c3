using UnityBase.Event;

namespace UnityCommon
{
    /// <summary>
    /// Names the trigger components raise their events under; each is the EvtEnum id of the same
    /// event, so listeners of either name meet.
    /// </summary>
    public static class EventCenter
    {
        public static class EventType
        {
            public const int OnChapterTaskTriggerEnter = EvtEnum.TASK_TRIGGER_START;
            public const int OnChapterTaskTriggerExit = EvtEnum.TASK_TRIGGER_BREAK;
            public const int OnChapterTaskTriggerInteractive = EvtEnum.TASK_TRIGGER_COMPLETE;
            public const int OnGenMonterTriggerEnter = EvtEnum.GEN_MONSTER_TRIGGER_START;
            public const int OnGenMonterTriggerExit = EvtEnum.GEN_MONSTER_TRIGGER_BREAK;
            public const int OnGenMonterTriggerInteractive = EvtEnum.GEN_MONSTER_TRIGGER_COMPLETE;
        }
    }
}
