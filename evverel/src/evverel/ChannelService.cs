/*
 * Shuts down a WCF channel passed as a plain object. Objects that are not an ICommunicationObject,
 * including null, are ignored. A faulted channel is aborted at once, and if a graceful Close
 * throws, the channel is aborted instead.
 */
namespace evverel
{
    using System;
    using System.ServiceModel;

    /// <summary>
    /// WCF 通道的关闭
    /// </summary>
    public static class ChannelService
    {
        /// <summary>
        /// 关闭通道；出错的通道或关闭失败时中止
        /// </summary>
        public static void Close(object channel)
        {
            ICommunicationObject communication = channel as ICommunicationObject;
            if (communication == null)
                return;
            try
            {
                // A faulted channel cannot be closed gracefully, so Abort is the only way to
                // release it.
                if (communication.State == CommunicationState.Faulted)
                    communication.Abort();
                else
                    communication.Close();
            }
            catch (Exception)
            {
                communication.Abort();
            }
        }
    }
}
