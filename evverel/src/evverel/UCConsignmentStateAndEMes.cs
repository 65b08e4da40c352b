/*
 * Panel with two optional buttons along its bottom edge. Each button stays hidden until its text
 * property is given a non-empty value, and setting null or empty hides it again. The buttons are
 * anchored to the bottom, so they keep their distance from the bottom edge when the panel is
 * resized.
 */
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 托运单状态与消息面板（送货、外发界面右侧）：底部左右两个按钮，文字为空时不显示
    /// </summary>
    public class UCConsignmentStateAndEMes : UserControl
    {
        private XShadowButton btnLeft;
        private XShadowButton btnRight;

        public UCConsignmentStateAndEMes()
        {
            this.btnLeft = new XShadowButton();
            this.btnRight = new XShadowButton();
            this.SuspendLayout();
            this.btnLeft.Anchor = this.btnRight.Anchor = AnchorStyles.Bottom;
            this.btnLeft.Location = new Point(20, 405);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new Size(75, 24);
            this.btnRight.Location = new Point(105, 405);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new Size(75, 24);
            // Both buttons start hidden because no text has been set yet.
            this.btnLeft.Visible = this.btnRight.Visible = false;
            this.Controls.Add(this.btnLeft);
            this.Controls.Add(this.btnRight);
            this.Name = "UCConsignmentStateAndEMes";
            this.Size = new Size(200, 439);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 左按钮文字
        /// </summary>
        public string LeftButtonText
        {
            get { return this.btnLeft.Text; }
            // Visibility follows the text. An empty string or null hides the button, and any other
            // text shows it.
            set { this.btnLeft.Text = value; this.btnLeft.Visible = !string.IsNullOrEmpty(value); }
        }

        /// <summary>
        /// 右按钮文字
        /// </summary>
        public string RightButtonText
        {
            get { return this.btnRight.Text; }
            // This follows the same rule as the left button.
            set { this.btnRight.Text = value; this.btnRight.Visible = !string.IsNullOrEmpty(value); }
        }
    }
}
