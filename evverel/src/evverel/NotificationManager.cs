/*
 * Holds one shared flag recording whether the order count must be fetched again. Setting the flag
 * to true notifies subscribers.
 */
namespace evverel
{
    using System;

    /// <summary>
    /// 通知监视：记下是否要重新获取网上订单数，并通知订阅者
    /// </summary>
    public class NotificationManager
    {
        private static readonly NotificationManager m_instance = new NotificationManager();

        public static NotificationManager GetInstance()
        {
            return m_instance;
        }

        /// <summary>
        /// 是否要重新获取订单数
        /// </summary>
        public bool IsMonitorGetOrderCount { get; private set; }

        /// <summary>
        /// 要求重新获取订单数时触发
        /// </summary>
        public event EventHandler OnMonitorGetOrderCount;

        public void SetMonitorGetOrderCount(bool isGet)
        {
            // The flag is stored for both values, but only true raises the event.
            this.IsMonitorGetOrderCount = isGet;
            // Copying the delegate first means an unsubscribe between the null check and the call
            // cannot leave a null handler.
            EventHandler handler = this.OnMonitorGetOrderCount;
            if (isGet && handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
