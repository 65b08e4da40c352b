namespace evverel
{
    /// <summary>
    /// 消息：界面发给 MessageService 的请求，或服务器的回复
    /// </summary>
    public class CMessage
    {
        public CMessage(EnumMsgType msgType)
        {
            this.MsgType = msgType;
        }

        public CMessage(EnumMsgType msgType, EnumUIDataType bussinessType, IMessageControl msgControl, object contactObj)
            : this(msgType)
        {
            this.BussinessType = bussinessType;
            this.MsgControl = msgControl;
            this.ContactObj = contactObj;
        }

        /// <summary>
        /// 消息类型（请求、回复、退出服务）
        /// </summary>
        public EnumMsgType MsgType { get; set; }

        /// <summary>
        /// 业务类型
        /// </summary>
        public EnumUIDataType BussinessType { get; set; }

        /// <summary>
        /// 接收回复的控件
        /// </summary>
        public IMessageControl MsgControl { get; set; }

        /// <summary>
        /// 请求参数或回复数据
        /// </summary>
        public object ContactObj { get; set; }

        /// <summary>
        /// 返回码（200 成功）
        /// </summary>
        public int Resut { get; set; }

        /// <summary>
        /// 消息ID
        /// </summary>
        public string MessageId { get; set; }

        /// <summary>
        /// 错误提示
        /// </summary>
        public string ErrorTips { get; set; }

        /// <summary>
        /// 失败的回复所对应的请求消息
        /// </summary>
        public CMessage ContactMsg { get; set; }

        /// <summary>
        /// 返回码为0时已自动重发过一次
        /// </summary>
        public bool IsAutoRetried { get; set; }

        public override string ToString()
        {
            return string.Format("{0} {1} {2} {3}", this.MsgType, this.BussinessType, this.MessageId, this.Resut);
        }
    }
}
