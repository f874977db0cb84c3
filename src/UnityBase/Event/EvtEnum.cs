/*
 * Integer event ids shared by the event system, grouped in numbered blocks: tests, app lifecycle,
 * connection state, game-body animation and actions, model setup, task and monster triggers, and
 * ads.
 */
namespace UnityBase.Event
{
    /// <summary>
    /// The test ids pair up across the split: the script-side ids equal the C# ones plus 10000, so
    /// 1 becomes 10001 and 9000 becomes 19000.
    /// </summary>
    public class EvtEnum
    {
        /// <summary>
        /// 触发cs测试测试的事件id
        /// </summary>
        public const int CS_TEST_EVENT = 1;

        /// <summary>
        /// cs测试触发事件返回的待接受事件id
        /// </summary>
        public const int CS_TEST_RETURN_EVENT = 9000;

        /// <summary>
        /// 交由lua处理的事件编号都需要从CS_LUA_SPLIT开始
        /// </summary>
        public const int CS_LUA_SPLIT = 10000;

        /// <summary>
        /// 触发lua测试测试的事件id
        /// </summary>
        public const int LUA_TEST_EVENT = CS_LUA_SPLIT + 1;


        /// <summary>
        /// lua测试触发事件返回的待接受事件id
        /// </summary>
        public const int LUA_TEST_RETURN_EVENT = CS_LUA_SPLIT + 9000;

        /// <summary>
        /// 窗口大小发生改变
        /// </summary>
        public const int ON_UI_SCREEN_SIZE_CHANGE = 3;

        /// <summary>
        /// 游戏暂停时触发
        /// </summary>
        public const int ON_GAME_PAUSE = 4;

        /// <summary>
        /// 游戏获得或者失去焦点时触发
        /// </summary>
        public const int ON_GAME_FOCUS = 5;

        /// <summary>
        /// 游戏退出时触发
        /// </summary>
        public const int ON_GAME_QUIT = 6;

        /// <summary>
        /// 资源初始化完成
        /// </summary>
        public const int ON_RESOURCE_INITED = 7;

        /// <summary>
        /// Connection state ids occupy the 101 to 104 block.
        /// </summary>
        public const int Connect = 101;
        public const int Exception = 102;
        public const int Disconnect = 103;
        public const int ConnectFailed = 104;

        public const int CS_GB_MAIN_BODY_ATTACHED = 1001;
        /// <summary>
        /// Alias with the same value 1001, so raising or listening under either name reaches the
        /// same listeners.
        /// </summary>
        public const int SO_MAINBODY_ATTACHED = CS_GB_MAIN_BODY_ATTACHED;
        public const int CS_GB_ANIMATION_START = 1002;
        public const int CS_GB_ANIMATION_END = 1003;
        public const int CS_GB_ANIMATION_CHIP_NULL = 1004;
        public const int CS_GB_ANIMATION_CHANGE = 1005;
        public const int CS_GB_ACTION_START = 1006;
        public const int CS_GB_ACTION_END = 1007;
        public const int CS_GB_ACTION_CHANGE = 1008;
        public const int CS_GB_MOVE_COMPLETE = 1009;
        public const int CS_GB_POSITION_CHANGE = 1010;

        /// <summary>
        /// Declared static readonly rather than const, so unlike its neighbours it cannot be used
        /// as a switch case label or an attribute argument.
        /// </summary>
        public static readonly int CS_MODEL_MAT_SET_UP = 1101;

        public const int TASK_TRIGGER_START = 2001;
        public const int TASK_TRIGGER_BREAK = 2002;
        public const int TASK_TRIGGER_COMPLETE = 2003;
        public const int GEN_MONSTER_TRIGGER_START = 2004;
        public const int GEN_MONSTER_TRIGGER_BREAK = 2005;
        public const int GEN_MONSTER_TRIGGER_COMPLETE = 2006;

        public const int WATCH_ADVERTISEMENT = 8200;
        public const int WATCH_ADVERTISEMENT_FAILED = 8201;
    }
}
