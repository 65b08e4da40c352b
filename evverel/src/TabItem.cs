/*
 * Makes a panel act as one tab in a row of sibling tabs. OnPaint draws a one-pixel border and
 * centered text using the public current colors. A click copies the configured selected colors
 * into those fields and switches every sibling of the exact same type to the unselected look. It
 * then invokes the click delegate. PerformClick runs the same click path from code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace evverel
{
    public class TabItem : System.Windows.Forms.Panel
    {
        private IContainer components = null;

        public TabItem()
        {
            InitializeComponent();
            // Both current colors start as the unselected grey, so a new tab paints unselected
            // until clicked; the selected font and border colors are kept separately below.
            currentFontColor = Color.FromArgb(68, 68, 68);
            currentBorderColor = Color.FromArgb(68, 68, 68);
            fontColor = Color.FromArgb(243, 143 ,84);
            unClickedFonColor = Color.FromArgb(68, 68, 68);
            borderColor =Color.FromArgb(127, 228, 222);
            this.Click += TabItem_Click;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.BackColor = Color.Transparent;
            this.Size = new Size(58, 18);
            this.ResumeLayout(false);
        }

        private string _TabName;

        /// <summary>
        /// These are what OnPaint reads; the color properties only store configured values, which
        /// reach the screen once a click or a sibling's click copies them here.
        /// </summary>
        public Color currentFontColor; 
        public Color currentBorderColor;

        [Description("显示的文字")]
        public string TabItemName
        {
            get
            {
               return _TabName;
            }
            set
            {
                _TabName = value;
            }
        }

        private Color fontColor;
        [Description("字体颜色")]
        public Color FontColor
        {
            get
            {
                return fontColor;
            }
            set
            {
                fontColor = value;
            }
        }

        private Color unClickedFonColor;
        [Description("未选中时字体颜色")]
        public Color UnClickedFontColor
        {
            get
            {
               return unClickedFonColor;
            }
            set
            {
                unClickedFonColor = value;
            }
        }


        private Color borderColor;
        [Description("边框色")]
        public Color BorderColor
        {
            get
            {
               return borderColor;
            }
            set
            {
                borderColor = value;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            using (Pen p = new Pen(currentBorderColor))
            {
                Rectangle rect = this.ClientRectangle;
                // Width and height are cut by one so the far edges stay visible, e.g. a 58x18 tab
                // gets a border whose right and bottom lines sit at x=57 and y=17.
                e.Graphics.DrawRectangle(p, new Rectangle(rect.X, rect.Y, rect.Width - 1, rect.Height - 1));
                using (SolidBrush b = new SolidBrush(this.currentFontColor))
                {
                    StringFormat fmt = new StringFormat();
                    fmt.Alignment = StringAlignment.Center;
                    fmt.LineAlignment = StringAlignment.Center;
                    // The text uses the full client rectangle with both alignments centered, so it
                    // sits in the middle of the tab whatever its size.
                    e.Graphics.DrawString(_TabName,this.Font,b,new Rectangle(rect.X, rect.Y, rect.Width, rect.Height), fmt);
                }
            }
        }

        void TabItem_Click(object sender, EventArgs e)
        {
            this.BackColor = Color.White;
            // The selected colors are copied before the siblings are reset, so after the click
            // only this tab carries them.
            currentBorderColor = borderColor;
            currentFontColor = fontColor;
            ExamineIfunClick();
        }

        private void ExamineIfunClick()
        {
            // Parent is dereferenced, so the tab must already be placed in a container; the exact
            // type comparison skips both this tab and any subclass of TabItem.
            foreach (Control item in this.Parent.Controls)
            {
                if (item.GetType() == this.GetType() && item != this)
                {
                    ((TabItem)item).ChangeToUnClickStatus();
                }
            }
            // The delegate runs last, after every sibling has been reset, so a handler sees this
            // tab as the only selected one.
            if (TabItemClickEventHandler != null)
            {
                TabItemClickEventHandler();
            }
        }

        private void ChangeToUnClickStatus()
        {
            this.BackColor = Color.Transparent;
            currentFontColor = unClickedFonColor;
            // A transparent border makes an unselected tab show no visible frame.
            currentBorderColor = Color.Transparent;
        }
        public TabItemClickDelegate TabItemClickEventHandler;

        /// <summary>
        /// 用于点击事件
        /// </summary>
        public void PerformClick()
        {
            // Sender and args are passed as null; the click logic never reads them.
            TabItem_Click(null, null);
        }
    }
}
