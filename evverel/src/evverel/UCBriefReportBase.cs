/*
 * Base card for brief reports: a white panel that fills the control, with a bold title and a
 * border drawn in Paint. Setting IsCurrentDetailProcess invalidates the panel, and the repaint
 * draws the border in the highlight color when true, or light gray otherwise. Derived cards use
 * SetDataLableStyle for value labels.
 */
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 简报卡片基类：面板 focusablePanel1 内有标题 lblTitle；
    /// IsCurrentDetailProcess 为 true 时卡片以高亮边框标出。
    /// </summary>
    public class UCBriefReportBase : UserControl
    {
        protected Panel focusablePanel1;
        protected Label lblTitle;
        private bool m_IsCurrentDetailProcess;

        public UCBriefReportBase()
        {
            this.InitializeComponent();
        }

        /// <summary>当前正在处理的明细</summary>
        public bool IsCurrentDetailProcess
        {
            get { return this.m_IsCurrentDetailProcess; }
            // Without Invalidate the border would keep its old color until the panel repaints for
            // some other reason.
            set { this.m_IsCurrentDetailProcess = value; this.focusablePanel1.Invalidate(); }
        }

        /// <summary>
        /// 数据标签样式：加粗、醒目色
        /// </summary>
        protected void SetDataLableStyle(Label label)
        {
            // A new bold Font built on the label's current font, so family and size stay the same.
            label.Font = new Font(label.Font, FontStyle.Bold);
            label.ForeColor = ColorManager.Common_StatisticsAndOperateFontColor;
        }

        private void focusablePanel1_Paint(object sender, PaintEventArgs e)
        {
            Color border = this.m_IsCurrentDetailProcess ? ColorManager.UcBillingForm_MainColor : Color.FromArgb(211, 214, 219);
            ControlPaint.DrawBorder(e.Graphics, this.focusablePanel1.ClientRectangle, border, ButtonBorderStyle.Solid);
        }

        private void InitializeComponent()
        {
            this.focusablePanel1 = new Panel();
            this.lblTitle = new Label();
            this.focusablePanel1.SuspendLayout();
            this.SuspendLayout();
            // focusablePanel1
            this.focusablePanel1.BackColor = Color.White;
            this.focusablePanel1.Controls.Add(this.lblTitle);
            this.focusablePanel1.Dock = DockStyle.Fill;
            this.focusablePanel1.Name = "focusablePanel1";
            this.focusablePanel1.Size = new Size(193, 70);
            this.focusablePanel1.Paint += new PaintEventHandler(this.focusablePanel1_Paint);
            // lblTitle
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font(this.Font, FontStyle.Bold);
            this.lblTitle.Location = new Point(6, 5);
            this.lblTitle.Name = "lblTitle";
            // UCBriefReportBase
            this.Controls.Add(this.focusablePanel1);
            this.Size = new Size(193, 70);
            this.focusablePanel1.ResumeLayout(false);
            this.focusablePanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
