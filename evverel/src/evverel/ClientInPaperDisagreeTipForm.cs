/*
 * Confirmation popup built on PopupFormBase. The base supplies the content panel, the icon and the
 * tip label, and this class adds a confirm button and a cancel button. Confirm closes with
 * DialogResult.Yes and cancel closes with DialogResult.Cancel, so the caller goes ahead only on
 * Yes. Closing the popup any other way leaves the result to the base form.
 */
namespace evverel
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ee56ControlLib;

    /// <summary>
    /// 不同意确认提示框：确定返回 DialogResult.Yes，取消返回 DialogResult.Cancel（与 ClientInPaperAgreeTipForm 同式）
    /// </summary>
    public class ClientInPaperDisagreeTipForm : PopupFormBase
    {
        private XShadowButton btnDisagree;
        private XShadowButton btnCancel;

        public ClientInPaperDisagreeTipForm()
        {
            this.btnDisagree = new XShadowButton();
            this.btnCancel = new XShadowButton();
            // Both buttons sit on the same row (y = 112), with confirm on the left and cancel to
            // the right.
            this.btnDisagree.Location = new Point(92, 112);
            this.btnDisagree.Name = "btnDisagree";
            this.btnDisagree.Size = new Size(49, 19);
            this.btnDisagree.Text = "确定";
            this.btnDisagree.Click += new EventHandler(this.btnDisagree_Click);
            this.btnCancel.Location = new Point(201, 112);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(49, 19);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.panelContent.Controls.Add(this.btnDisagree);
            this.panelContent.Controls.Add(this.btnCancel);
            this.pictureBox1.Image = galdalor.Client.PublicResource.Properties.Resources.ico_warn;
            this.lblTip.Text = "确认不同意？";
            // The shared button style is applied after size and text are set on each button.
            SetControlStyle.SetCommonButtonStyle(this.btnDisagree);
            SetControlStyle.SetCommonButtonStyle(this.btnCancel);
        }

        private void btnDisagree_Click(object sender, EventArgs e)
        {
            // Yes is the only result that means the user confirmed.
            base.DialogResult = DialogResult.Yes;
            base.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }
    }
}
