namespace evverel
{
    /// <summary>
    /// 全局事件：切换网点、主窗体激活。界面订阅，切换网点或激活主窗体的地方通知。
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

        /// <summary>
        /// 通知各界面当前网点已切换
        /// </summary>
        public static void PerformStationDispatch()
        {
            StationDispatch handler = OnStationDispatch;
            if (handler != null)
                handler();
        }

        /// <summary>
        /// 通知各界面主窗体已激活
        /// </summary>
        public static void PerformFormActivate()
        {
            FormActivateHandler handler = OnFormActivate;
            if (handler != null)
                handler();
        }
    }
}
