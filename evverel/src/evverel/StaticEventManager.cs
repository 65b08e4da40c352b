/*
 * Two static, parameterless events let forms react to a station switch or main-window activation.
 * Because they are static, subscribers stay referenced until they unsubscribe.
 */
namespace evverel
{
    /// <summary>
    /// 全局事件：切换网点、主窗体激活，界面订阅。
    /// </summary>
    public static class StaticEventManager
    {
        public delegate void StationDispatch();

        public delegate void FormActivateHandler();

        /// <summary>
        /// 当前网点已切换
        /// </summary>
        public static event StationDispatch OnStationDispatch;

        /// <summary>
        /// 主窗体被激活
        /// </summary>
        public static event FormActivateHandler OnFormActivate;
    }
}
