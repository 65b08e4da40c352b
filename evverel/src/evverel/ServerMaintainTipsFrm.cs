/*
 * Fixed-size dialog, centred on screen, that shows a maintenance announcement with one OK button;
 * Enter also triggers the button through AcceptButton.
 */
namespace evverel
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 服务器维护公告
    /// </summary>
    public class ServerMaintainTipsFrm : Form
    {
        public ServerMaintainTipsFrm(string annoucement)
        {
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.ClientSize = new Size(420, 220);
            Label lblAnnoucement = new Label { Dock = DockStyle.Fill, Padding = new Padding(12), Text = annoucement };
            Button btnClose = new Button { Dock = DockStyle.Bottom, Height = 32, Text = "OK", DialogResult = DialogResult.OK };
            // The click handler closes the form itself, so the button also works when the form is
            // shown non-modally.
            btnClose.Click += (s, e) => this.Close();
            this.Controls.Add(lblAnnoucement);
            this.Controls.Add(btnClose);
            this.AcceptButton = btnClose;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Dismisses the splash loading screen only once this announcement is on screen.
            SplashLoading.CloseLoading();
        }
    }
}
