/*
 * A process-wide singleton for mouse presses: PerformMouseClick raises OnMouseClickPerform to
 * every subscriber, with the clicked control as sender.
 */
namespace galdalor.Client.BLL
{
    using System.Windows.Forms;

    /// <summary>
    /// 全局鼠标点击：程序任何地方的鼠标按下都通知订阅者（例如收起下拉面板）
    /// </summary>
    public class GlobalMouseManager
    {
        /// <summary>
        /// Being static, the instance keeps a reference to each subscriber until that subscriber
        /// unsubscribes.
        /// </summary>
        private static readonly GlobalMouseManager instance = new GlobalMouseManager();

        public static GlobalMouseManager GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// 鼠标在程序内按下
        /// </summary>
        public event MouseEventHandler OnMouseClickPerform;

        /// <summary>
        /// 通知一次鼠标按下；sender 是被点击的控件
        /// </summary>
        public void PerformMouseClick(object sender, MouseEventArgs e)
        {
            // The delegate is copied first, so an unsubscribe between the null check and the call
            // cannot leave it null.
            MouseEventHandler handler = this.OnMouseClickPerform;
            if (handler != null)
            {
                handler(sender, e);
            }
        }
    }
}
