/*
 * Popup base that adds a transparent title label at the top left, hands it to ContactBaseFormDrop
 * and sets a gray border; subclasses fill lblTitle.Text and add their own controls.
 */
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 弹出窗体：左上角标题 lblTitle，可拖动，带边框。
    /// </summary>
    public class PopupForm : UIForm
    {
        protected Label lblTitle;

        public PopupForm()
        {
            this.lblTitle = new Label();
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Location = new Point(10, 4);
            this.lblTitle.Name = "lblTitle";
            base.Controls.Add(this.lblTitle);
            base.ContactBaseFormDrop(this.lblTitle);
            this.BorderColor = Color.Gray;
        }
    }
}
