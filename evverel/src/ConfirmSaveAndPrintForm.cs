/*
 * A confirmation popup on top of PopupFormBase: it puts a message, a checkbox, a warning label
 * with an icon and confirm and cancel buttons into the inherited content panel. Its one event
 * handler keeps the warning in step with the checkbox.
 */
namespace evverel
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using ee56ControlLib;

    /// <summary>
    /// Popup asking to confirm save and print; the warning note under the checkbox follows its
    /// state.
    /// </summary>
    public class ConfirmSaveAndPrintForm : PopupFormBase
    {
        private IContainer components;
        private PictureBox pictureBox2;
        private Label lblStatus;
        private CheckBox ckbUsually;
        private Label lblMessage;
        private XShadowButton btnCancel;
        private XShadowButton btnConfirm;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ConfirmSaveAndPrintForm()
        {
            this.InitializeComponent();
            // This is set after InitializeComponent, so the shared color overrides anything the
            // layout code assigns.
            this.lblStatus.ForeColor = ColorManager.Common_StatisticsAndOperateFontColor;
            // The constructor ticks the box, so the warning starts hidden once the handler wired
            // up in InitializeComponent runs.
            this.ckbUsually.Checked = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on the inherited panels while the controls are added. Each
        /// SetChildIndex(…, 0) then brings a control to the front in turn, so the last one,
        /// pictureBox2, ends up on top.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.ckbUsually = new CheckBox();
            this.lblStatus = new Label();
            this.pictureBox2 = new PictureBox();
            this.btnCancel = new XShadowButton();
            this.btnConfirm = new XShadowButton();
            this.panelHeader.SuspendLayout();
            this.panelTipContent.SuspendLayout();
            this.panelContent.SuspendLayout();
            ((ISupportInitialize) this.xCloseBtn1).BeginInit();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            ((ISupportInitialize) this.pictureBox2).BeginInit();
            base.SuspendLayout();
            this.lblHeadline.Size = new System.Drawing.Size(107, 16);
            this.lblHeadline.Text = "";
            this.lblTip.Size = new System.Drawing.Size(63, 16);
            this.lblTip.Text = "";
            this.panelContent.Controls.Add(this.pictureBox2);
            this.panelContent.Controls.Add(this.btnCancel);
            this.panelContent.Controls.Add(this.btnConfirm);
            this.panelContent.Controls.Add(this.lblStatus);
            this.panelContent.Controls.Add(this.ckbUsually);
            this.panelContent.Controls.Add(this.lblMessage);
            this.panelContent.Controls.SetChildIndex(this.pictureBox1, 0);
            this.panelContent.Controls.SetChildIndex(this.lblMessage, 0);
            this.panelContent.Controls.SetChildIndex(this.ckbUsually, 0);
            this.panelContent.Controls.SetChildIndex(this.lblStatus, 0);
            this.panelContent.Controls.SetChildIndex(this.btnConfirm, 0);
            this.panelContent.Controls.SetChildIndex(this.btnCancel, 0);
            this.panelContent.Controls.SetChildIndex(this.pictureBox2, 0);
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(123, 23);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(85, 16);
            this.lblMessage.TabIndex = 2;
            this.lblMessage.Text = "";
            this.ckbUsually.AutoSize = true;
            this.ckbUsually.Location = new System.Drawing.Point(124, 44);
            this.ckbUsually.Name = "ckbUsually";
            this.ckbUsually.RightToLeft = RightToLeft.Yes;
            this.ckbUsually.Size = new System.Drawing.Size(71, 20);
            this.ckbUsually.TabIndex = 3;
            this.ckbUsually.Text = "";
            this.ckbUsually.UseVisualStyleBackColor = true;
            this.ckbUsually.CheckedChanged += new EventHandler(this.ckbUsually_CheckedChanged);
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(14, 81);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(294, 16);
            this.lblStatus.TabIndex = 4;
            this.lblStatus.Text = "";
            this.pictureBox2.Image = galdalor.Client.PublicResource.Properties.Resources.ico_warn;
            this.pictureBox2.Location = new System.Drawing.Point(323, 80);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(11, 11);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            this.btnCancel.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
            this.btnCancel.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
            this.btnCancel.ButtonImage = null;
            this.btnCancel.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnCancel.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnCancel.LeftOrRight = false;
            this.btnCancel.Location = new System.Drawing.Point(209, 115);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
            this.btnCancel.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
            this.btnCancel.SelectFontColor = System.Drawing.Color.Empty;
            this.btnCancel.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnCancel.Size = new System.Drawing.Size(49, 19);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "";
            this.btnCancel.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnConfirm.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
            this.btnConfirm.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
            this.btnConfirm.ButtonImage = null;
            this.btnConfirm.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnConfirm.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnConfirm.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnConfirm.LeftOrRight = false;
            this.btnConfirm.Location = new System.Drawing.Point(102, 115);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
            this.btnConfirm.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
            this.btnConfirm.SelectFontColor = System.Drawing.Color.Empty;
            this.btnConfirm.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnConfirm.Size = new System.Drawing.Size(49, 19);
            this.btnConfirm.TabIndex = 6;
            this.btnConfirm.Text = "";
            this.btnConfirm.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnConfirm.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 17f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(343, 225);
            base.Location = new System.Drawing.Point(0, 0);
            base.Name = "ConfirmSaveAndPrintForm";
            this.Text = "";
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.panelTipContent.ResumeLayout(false);
            this.panelTipContent.PerformLayout();
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            ((ISupportInitialize) this.xCloseBtn1).EndInit();
            ((ISupportInitialize) this.pictureBox1).EndInit();
            ((ISupportInitialize) this.pictureBox2).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ckbUsually_CheckedChanged(object sender, EventArgs e)
        {
            // Both the warning label and its icon are shown first and hidden again when the box is
            // ticked, so they end up visible only while "usually" is cleared.
            this.lblStatus.Visible = true;
            this.pictureBox2.Visible = true;
            if (this.ckbUsually.Checked)
            {
                this.lblStatus.Visible = false;
                this.pictureBox2.Visible = false;
            }
        }
    }
}
