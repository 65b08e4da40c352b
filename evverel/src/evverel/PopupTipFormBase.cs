/*
 * Dialog base laid out by position and anchors rather than docking: a 28-pixel gradient header, a
 * white content panel and a 30-pixel gray bottom bar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 带底部说明栏的提示窗体：标题栏 xColorPanel1（标题 lblTitle、关闭按钮），内容区 panelContent，
    /// 底部 panelBottom（说明 label1）。
    /// </summary>
    public class PopupTipFormBase : UIForm
    {
        protected XColorPanel xColorPanel1;
        protected Label lblTitle;
        protected XCloseBtn xCloseBtn1;
        protected Panel panelContent;
        protected Panel panelBottom;
        protected Label label1;

        public PopupTipFormBase()
        {
            this.InitializeComponent();
            base.ContactBaseFormDrop(this.xColorPanel1);
            base.ContactBaseFormDrop(this.lblTitle);
        }

        private void xCloseBtn1_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// 28 + 155 + 30 = 213. The content panel is anchored on all four sides, so it alone
        /// absorbs any change in height.
        /// </summary>
        private void InitializeComponent()
        {
            this.xColorPanel1 = new XColorPanel();
            this.lblTitle = new Label();
            this.xCloseBtn1 = new XCloseBtn();
            this.panelContent = new Panel();
            this.panelBottom = new Panel();
            this.label1 = new Label();
            this.xColorPanel1.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // xColorPanel1
            this.xColorPanel1.TopColor = Color.FromArgb(60, 190, 185);
            this.xColorPanel1.BelowColor = Color.FromArgb(0, 151, 146);
            this.xColorPanel1.Controls.Add(this.xCloseBtn1);
            this.xColorPanel1.Controls.Add(this.lblTitle);
            this.xColorPanel1.Location = new Point(0, 0);
            this.xColorPanel1.Name = "xColorPanel1";
            this.xColorPanel1.Size = new Size(345, 28);
            this.xColorPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // lblTitle
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point(8, 5);
            this.lblTitle.Name = "lblTitle";
            // xCloseBtn1
            this.xCloseBtn1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.xCloseBtn1.BackColor = Color.Transparent;
            this.xCloseBtn1.Location = new Point(322, 6);
            this.xCloseBtn1.Name = "xCloseBtn1";
            this.xCloseBtn1.Click += new EventHandler(this.xCloseBtn1_Click);
            // panelContent
            this.panelContent.BackColor = Color.White;
            this.panelContent.Location = new Point(0, 28);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new Size(345, 155);
            this.panelContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // panelBottom
            this.panelBottom.BackColor = Color.FromArgb(245, 245, 245);
            this.panelBottom.Controls.Add(this.label1);
            this.panelBottom.Location = new Point(0, 183);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new Size(345, 30);
            this.panelBottom.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // label1
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.Gray;
            this.label1.Location = new Point(8, 8);
            this.label1.Name = "label1";
            // PopupTipFormBase
            this.ClientSize = new Size(345, 213);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.xColorPanel1);
            this.BorderColor = Color.FromArgb(0, 151, 146);
            this.xColorPanel1.ResumeLayout(false);
            this.xColorPanel1.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
