namespace evverel
{
    /// <summary>
    /// Lowercase member names are kept; values run 0 to 2 in order.
    /// </summary>
    public enum EnumMsgType
    {
        /// <summary>
        /// 服务退出消息 m_stopService 0为退出该服务 1为开启该服务
        /// </summary>
        m_stopService,
        /// <summary>
        /// 请求消息
        /// </summary>
        request,
        /// <summary>
        /// 回复消息
        /// </summary>
        response,
        /// <summary>
        /// 请求消息的其他写法
        /// </summary>
        Request = request,
        REQ = request,
        Query = request,
        Out = request,
        EVT_REQUEST = request,
        DATA_REQUEST = request,
        ms_nomal = request,
        ActionEventNotice = request,
    }
}
