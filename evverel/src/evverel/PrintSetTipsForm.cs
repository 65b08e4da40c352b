/*
 * Fixed-text OperateTipForm prompt whose confirming choice is reported as DialogResult.OK for the
 * caller to test.
 */
namespace evverel
{
    /// <summary>
    /// 还没有设置打印机：现在设置吗（确定为 OK，取消为 Cancel）
    /// </summary>
    public class PrintSetTipsForm : OperateTipForm
    {
        public PrintSetTipsForm()
            : base("打印", "还没有设置打印机，现在设置吗？", true, true)
        {
            this.Name = "PrintSetTipsForm";
            this.ConfirmResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
