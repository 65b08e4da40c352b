/*
 * Popup with three choices after a report is confirmed: submit to the operations centre, save
 * only, or cancel. Both submit and save return DialogResult.Yes, so after a Yes the caller reads
 * IsSubmitOperationCenter to tell them apart. Each button sets only DialogResult, which is enough
 * to end the dialog when it is shown with ShowDialog.
 */
namespace evverel
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ee56ControlLib;

    /// <summary>
    /// 确认报表：提交到运营中心，或只保存不提交（两者都为 Yes，取消为 Cancel）
    /// </summary>
    public class ConfirmSaveReportForm : PopupFormBase
    {
        private XShadowButton btnSubmit;
        private XShadowButton btnSave;
        private XShadowButton btnCancel;

        public ConfirmSaveReportForm()
        {
            this.InitializeComponent();
            this.lblTip.Text = "确认报表后，是否同时提交到运营中心？";
        }

        /// <summary>
        /// 选了提交到运营中心
        /// </summary>
        public bool IsSubmitOperationCenter { get; private set; }

        private void InitializeComponent()
        {
            this.btnSubmit = new XShadowButton();
            this.btnSave = new XShadowButton();
            this.btnCancel = new XShadowButton();
            this.panelContent.SuspendLayout();
            this.SuspendLayout();
            this.btnSubmit.Location = new Point(60, 110);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new Size(90, 28);
            this.btnSubmit.Text = "提交运营中心";
            this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);
            SetControlStyle.SetNewBlueButtonStyle(this.btnSubmit, false);
            this.btnSave.Location = new Point(160, 110);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(80, 28);
            this.btnSave.Text = "只保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            SetControlStyle.SetNewBlueButtonStyle(this.btnSave, false);
            this.btnCancel.Location = new Point(250, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 28);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            SetControlStyle.SetWhiteBackAndGrayForeButtonStyle(this.btnCancel);
            this.panelContent.Controls.Add(this.btnSubmit);
            this.panelContent.Controls.Add(this.btnSave);
            this.panelContent.Controls.Add(this.btnCancel);
            this.Name = "ConfirmSaveReportForm";
            this.panelContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // The flag is set before the result so that it is already correct when the dialog
            // closes.
            this.IsSubmitOperationCenter = true;
            base.DialogResult = DialogResult.Yes;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.IsSubmitOperationCenter = false;
            base.DialogResult = DialogResult.Yes;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The flag is left as it is, and callers should ignore it when the result is Cancel.
            base.DialogResult = DialogResult.Cancel;
        }
    }
}
