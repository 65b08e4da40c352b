/*
 * Shows message in a modal OperateTipForm with an empty title and both buttons hidden, then
 * disposes the form.
 */
namespace evverel
{
    /// <summary>
    /// 提示框
    /// </summary>
    public static class MessageDialog
    {
        /// <summary>
        /// 显示一条提示（只有确定按钮）
        /// </summary>
        public static void ShowPromptMessage(string message)
        {
            using (OperateTipForm tip = new OperateTipForm(message, false, false))
            {
                tip.ShowDialog();
            }
        }
    }
}
