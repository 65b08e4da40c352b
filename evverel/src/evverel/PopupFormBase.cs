/*
 * Dialog base with a 28-pixel header docked at the top and a white content panel filling the rest,
 * holding a 32×32 icon and a tip panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 提示框基类：标题栏（标题 lblHeadline、关闭按钮），内容区（图标 pictureBox1 与提示文字 lblTip）。
    /// </summary>
    public class PopupFormBase : UIForm
    {
        protected XColorPanel panelHeader;
        protected Label lblHeadline;
        protected XCloseBtn xCloseBtn1;
        protected Panel panelContent;
        protected PictureBox pictureBox1;
        protected Panel panelTipContent;
        protected Label lblTip;

        public PopupFormBase()
        {
            this.InitializeComponent();
            base.ContactBaseFormDrop(this.panelHeader);
            base.ContactBaseFormDrop(this.lblHeadline);
        }

        private void xCloseBtn1_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// panelContent is added before panelHeader, so the header docks first and the Fill panel
        /// gets only the area below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelHeader = new XColorPanel();
            this.lblHeadline = new Label();
            this.xCloseBtn1 = new XCloseBtn();
            this.panelContent = new Panel();
            this.pictureBox1 = new PictureBox();
            this.panelTipContent = new Panel();
            this.lblTip = new Label();
            this.panelHeader.SuspendLayout();
            this.panelContent.SuspendLayout();
            this.panelTipContent.SuspendLayout();
            this.SuspendLayout();
            // panelHeader
            this.panelHeader.BackColor = Color.FromArgb(0, 151, 146);
            this.panelHeader.Controls.Add(this.xCloseBtn1);
            this.panelHeader.Controls.Add(this.lblHeadline);
            this.panelHeader.Dock = DockStyle.Top;
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new Size(343, 28);
            // lblHeadline
            this.lblHeadline.AutoSize = true;
            this.lblHeadline.BackColor = Color.Transparent;
            this.lblHeadline.ForeColor = Color.White;
            this.lblHeadline.Location = new Point(8, 6);
            this.lblHeadline.Name = "lblHeadline";
            // xCloseBtn1
            this.xCloseBtn1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.xCloseBtn1.BackColor = Color.Transparent;
            this.xCloseBtn1.Location = new Point(320, 6);
            this.xCloseBtn1.Name = "xCloseBtn1";
            this.xCloseBtn1.Click += new EventHandler(this.xCloseBtn1_Click);
            // panelContent
            this.panelContent.BackColor = Color.White;
            this.panelContent.Controls.Add(this.panelTipContent);
            this.panelContent.Controls.Add(this.pictureBox1);
            this.panelContent.Dock = DockStyle.Fill;
            this.panelContent.Name = "panelContent";
            // pictureBox1
            this.pictureBox1.Location = new Point(16, 14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(32, 32);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            // panelTipContent
            this.panelTipContent.Controls.Add(this.lblTip);
            this.panelTipContent.Location = new Point(56, 6);
            this.panelTipContent.Name = "panelTipContent";
            this.panelTipContent.Size = new Size(280, 70);
            // lblTip
            this.lblTip.AutoSize = true;
            this.lblTip.Location = new Point(4, 12);
            this.lblTip.Name = "lblTip";
            // PopupFormBase
            this.ClientSize = new Size(343, 180);
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.panelHeader);
            this.BorderColor = Color.FromArgb(0, 151, 146);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.panelTipContent.ResumeLayout(false);
            this.panelTipContent.PerformLayout();
            this.panelContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
