/*
 * Small dialog, built in code with no designer method, that asks how many labels to print; the
 * caller reads PageNum after the OK result.
 */
namespace evverel
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ee56ControlLib;

    /// <summary>
    /// 打印标签的张数：默认为货物件数，确定为 OK
    /// </summary>
    public class PrintLabelNumForm : PopupFormBase
    {
        private NumericUpDown numPage;
        private XShadowButton btnOk;

        public PrintLabelNumForm(int? totalQuantity)
        {
            this.numPage = new NumericUpDown();
            this.numPage.Name = "numPage";
            this.numPage.Minimum = 1;
            // Maximum must be raised before Value is set, because NumericUpDown rejects a Value
            // above the current Maximum (100 by default) with ArgumentOutOfRangeException.
            this.numPage.Maximum = 9999;
            // Clamped into 1..9999 for the same reason: null gives 1, 0 gives 1, 25 stays 25 and
            // 12000 becomes 9999.
            this.numPage.Value = Math.Max(1, Math.Min(9999, totalQuantity ?? 1));
            this.numPage.Location = new Point(150, 70);
            this.numPage.Size = new Size(100, 22);
            this.btnOk = new XShadowButton();
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "确定";
            this.btnOk.Location = new Point(150, 110);
            this.btnOk.Size = new Size(80, 28);
            this.btnOk.Click += delegate { this.DialogResult = DialogResult.OK; };
            SetControlStyle.SetNewBlueButtonStyle(this.btnOk, false);
            this.panelContent.Controls.Add(this.numPage);
            this.panelContent.Controls.Add(this.btnOk);
            this.Name = "PrintLabelNumForm";
        }

        /// <summary>
        /// 要打印的标签张数
        /// </summary>
        public int PageNum
        {
            get { return (int)this.numPage.Value; }
        }
    }
}
