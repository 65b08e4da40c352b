/*
 * Popup with a gradient header panel holding the title, plus a close button laid over it.
 * StyleType picks the header's top and bottom gradient colors, and FormBorder exposes the base
 * BorderColor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 内容弹出窗体：渐变标题栏 panelHeader（标题 lblTitle、关闭按钮），边框颜色 FormBorder，
    /// StyleType 决定标题栏配色。
    /// </summary>
    public class PopupContentForm : UIForm
    {
        protected XColorPanel panelHeader;
        protected Label lblTitle;
        protected XCloseBtn xCloseBtn1;
        private EnumPoupFormStyleType m_StyleType;

        public PopupContentForm()
        {
            this.InitializeComponent();
            // Called after InitializeComponent, since the header and title are created there.
            base.ContactBaseFormDrop(this.panelHeader);
            base.ContactBaseFormDrop(this.lblTitle);
        }

        /// <summary>窗体边框颜色</summary>
        public Color FormBorder
        {
            get { return this.BorderColor; }
            set { this.BorderColor = value; }
        }

        /// <summary>配色样式</summary>
        public EnumPoupFormStyleType StyleType
        {
            get { return this.m_StyleType; }
            set
            {
                this.m_StyleType = value;
                Color top, below;
                // Orange and both insurance values share one orange gradient; any value without
                // its own case, Default included, gets the teal pair.
                switch (value)
                {
                    case EnumPoupFormStyleType.Orange:
                    case EnumPoupFormStyleType.Insurance:
                    case EnumPoupFormStyleType.INSURANCE:
                        top = Color.FromArgb(251, 205, 145);
                        below = Color.FromArgb(240, 121, 3);
                        break;
                    case EnumPoupFormStyleType.ELEMENT:
                        top = Color.FromArgb(120, 190, 240);
                        below = Color.FromArgb(13, 126, 196);
                        break;
                    case EnumPoupFormStyleType.ManagerCenter_Common:
                        top = Color.FromArgb(110, 110, 110);
                        below = Color.FromArgb(73, 73, 73);
                        break;
                    default:
                        top = Color.FromArgb(60, 190, 185);
                        below = Color.FromArgb(0, 151, 146);
                        break;
                }
                this.panelHeader.TopColor = top;
                this.panelHeader.BelowColor = below;
                // Repaints the header at once with the new colors.
                this.panelHeader.Invalidate();
            }
        }

        private void xCloseBtn1_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// StyleType is set only after panelHeader exists, since its setter writes to the panel.
        /// The close button belongs to the form itself and is brought to the front so the docked
        /// header doesn't cover it.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelHeader = new XColorPanel();
            this.lblTitle = new Label();
            this.xCloseBtn1 = new XCloseBtn();
            this.panelHeader.SuspendLayout();
            this.SuspendLayout();
            // panelHeader
            this.panelHeader.Controls.Add(this.lblTitle);
            this.panelHeader.Dock = DockStyle.Top;
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new Size(400, 30);
            // lblTitle
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point(10, 7);
            this.lblTitle.Name = "lblTitle";
            // xCloseBtn1
            this.xCloseBtn1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.xCloseBtn1.BackColor = Color.Transparent;
            this.xCloseBtn1.Location = new Point(376, 7);
            this.xCloseBtn1.Name = "xCloseBtn1";
            this.xCloseBtn1.Click += new EventHandler(this.xCloseBtn1_Click);
            // PopupContentForm
            this.ClientSize = new Size(400, 300);
            // 关闭按钮是窗体的子控件，压在标题栏上（子类按 this.Controls.SetChildIndex(this.xCloseBtn1, 0) 排它）
            this.Controls.Add(this.xCloseBtn1);
            this.Controls.Add(this.panelHeader);
            this.xCloseBtn1.BringToFront();
            this.StyleType = EnumPoupFormStyleType.Default;
            this.BorderColor = Color.FromArgb(0, 151, 146);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
