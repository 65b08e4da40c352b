using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// Confirmation popup: only the yes button sets DialogResult.Yes, while the close button leaves
    /// it unset.
    /// </summary>
    public class CompletePickTipForm : PopupFormBase
    {
        private IContainer components = null;
        private Label lblInfo;
        private XShadowButton btnClose;
        private XShadowButton btnYes;

        public CompletePickTipForm()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes without a result, so callers checking for Yes treat this as a decline.
            this.Close();
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
            this.Close();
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
            this.lblInfo = new Label();
            this.btnClose = new XShadowButton();
            this.btnYes = new XShadowButton();
            this.panelHeader.SuspendLayout();
            this.panelTipContent.SuspendLayout();
            this.panelContent.SuspendLayout();
            ((ISupportInitialize)(this.xCloseBtn1)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeadline
            // 
            this.lblHeadline.Size = new Size(52, 16);
            this.lblHeadline.Text = "";
            // 
            // lblTip
            // 
            this.lblTip.Size = new Size(216, 16);
            this.lblTip.Text = "";
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.lblInfo);
            this.panelContent.Controls.Add(this.btnClose);
            this.panelContent.Controls.Add(this.btnYes);
            this.panelContent.Controls.SetChildIndex(this.pictureBox1, 0);
            this.panelContent.Controls.SetChildIndex(this.btnYes, 0);
            this.panelContent.Controls.SetChildIndex(this.btnClose, 0);
            this.panelContent.Controls.SetChildIndex(this.lblInfo, 0);
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new Point(135, 45);
            this.lblInfo.Name = "";
            this.lblInfo.Size = new Size(85, 16);
            this.lblInfo.TabIndex = 2;
            this.lblInfo.Text = "";
            // 
            // btnClose
            // 
            this.btnClose.BorderColor = Color.FromArgb(131, 204, 210);
            this.btnClose.BottomColor = Color.FromArgb(188, 226, 232);
            this.btnClose.ButtonImage = null;
            this.btnClose.EnableBorderColor = Color.Empty;
            this.btnClose.EnabledBottomColor = Color.Empty;
            this.btnClose.EnabledTopColor = Color.Empty;
            this.btnClose.LeftOrRight = false;
            this.btnClose.Location = new Point(208, 113);
            this.btnClose.Name = "";
            this.btnClose.SelectBorderColor = Color.FromArgb(155, 237, 243);
            this.btnClose.SelectBottomColor = Color.FromArgb(230, 248, 251);
            this.btnClose.SelectFontColor = Color.Empty;
            this.btnClose.SelectTopColor = Color.FromArgb(255, 255, 255);
            this.btnClose.Size = new Size(49, 19);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "";
            this.btnClose.TopColor = Color.FromArgb(255, 255, 255);
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnYes
            // 
            this.btnYes.BorderColor = Color.FromArgb(131, 204, 210);
            this.btnYes.BottomColor = Color.FromArgb(188, 226, 232);
            this.btnYes.ButtonImage = null;
            this.btnYes.EnableBorderColor = Color.Empty;
            this.btnYes.EnabledBottomColor = Color.Empty;
            this.btnYes.EnabledTopColor = Color.Empty;
            this.btnYes.LeftOrRight = false;
            this.btnYes.Location = new Point(101, 113);
            this.btnYes.Name = "";
            this.btnYes.SelectBorderColor = Color.FromArgb(155, 237, 243);
            this.btnYes.SelectBottomColor = Color.FromArgb(230, 248, 251);
            this.btnYes.SelectFontColor = Color.Empty;
            this.btnYes.SelectTopColor = Color.FromArgb(255, 255, 255);
            this.btnYes.Size = new Size(49, 19);
            this.btnYes.TabIndex = 4;
            this.btnYes.Text = "";
            this.btnYes.TopColor = Color.FromArgb(255, 255, 255);
            this.btnYes.UseVisualStyleBackColor = true;
            this.btnYes.Click += new EventHandler(this.btnYes_Click);
            // 
            // CompletePickTipForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(343, 225);
            this.Location = new Point(0, 0);
            this.Name = "";
            this.Text = "";
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.panelTipContent.ResumeLayout(false);
            this.panelTipContent.PerformLayout();
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            ((ISupportInitialize)(this.xCloseBtn1)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
