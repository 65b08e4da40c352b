/*
 * Hands a received CMessage to the control stored in its MsgControl, which does the actual
 * handling; the enum names running, stopping and stopped thread states.
 */
using System.Net.Sockets;
using System.Windows.Forms;
using System.Timers;

namespace evverel
{
    /// <summary>	
    /// 消息处理组件
    /// 采用监听和单件模式。
    /// 把收到的消息保存到队列和在处理MessageHandler委托上，以方便其他模块对收到的消息进行处理
    /// </summary>

    public partial class MessageService
    {

        public enum EnumThreadStatus
        {
            thread_running,
            thread_stopping,
            thread_stopped
        };

        private void MessageProcess(CMessage a)
        {
            if (a.MsgControl != null)
            {
                a.MsgControl.HandleRecievedMsg(a);
            }
        }


    }
}
