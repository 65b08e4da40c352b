/*
 * Yes/No prompt built on OperateTipForm. The base receives the content, with subContent appended
 * on a new line when present. Every control named btnCancel anywhere under the form sets
 * DialogResult to No when clicked.
 */
namespace evverel
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// 是/否提示框：确定按钮为 Yes，另一个按钮为 No；subContent 不为空时另起一行
    /// </summary>
    public class OperateTipNewForm : OperateTipForm
    {
        public OperateTipNewForm(string title, string content, string btnYesText, string btnNoText, string subContent, bool isShowClose)
            : base(title, string.IsNullOrEmpty(subContent) ? content : content + Environment.NewLine + subContent, btnYesText, btnNoText, isShowClose)
        {
            foreach (Control button in this.Controls.Find("btnCancel", true))
            {
                // Subscribed after the base constructor ran, so this runs after any Click handler
                // the base attached to the same button.
                button.Click += delegate { this.DialogResult = DialogResult.No; };
            }
        }
    }
}
