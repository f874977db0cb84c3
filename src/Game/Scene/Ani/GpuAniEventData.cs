namespace Game.Scene.Ani
{
    /// <summary>
    /// Event payload carrying the animation being left and the one being entered, so listeners can
    /// tell which transition fired.
    /// </summary>
    public class GpuAniEventData : GBEventDataBase
    {
        /// <summary>
        /// 前一种动画名.
        /// </summary>
        public string preAnimName;
        /// <summary>
        /// 当前动画名.
        /// </summary>
        public string nowAnimName;
    }
}
