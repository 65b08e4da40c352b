namespace evverel
{
    /// <summary>
    /// 接收 MessageService 回复消息的控件
    /// </summary>
    public interface IMessageControl
    {
        /// <summary>
        /// 处理收到的回复消息
        /// </summary>
        void HandleRecievedMsg(CMessage msg);
    }
}
