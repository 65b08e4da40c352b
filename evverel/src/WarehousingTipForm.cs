/*
 * A yes/no prompt built on PopupFormBase. A message label and two buttons are added to the
 * inherited content panel. Each button sets DialogResult to Yes or No and closes the form, so a
 * caller using ShowDialog reads the choice from its return value.
 */
namespace evverel
{
    using ee56ControlLib;
    using ModuleProtection;
    using StringProtection;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class WarehousingTipForm : PopupFormBase
    {
        private IContainer components;
        private Label lblMessage;
        private XShadowButton btnYes;
        private XShadowButton btnNo;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.btnYes = new XShadowButton();
            this.btnNo = new XShadowButton();
            this.panelHeader.SuspendLayout();
            this.panelTipContent.SuspendLayout();
            this.panelContent.SuspendLayout();
            ((ISupportInitialize)this.xCloseBtn1).BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.lblHeadline.Size = new Size(0x34, 0x10);
            this.lblHeadline.Text = StringTable.Get(360366);
            this.lblTip.Size = new Size(0x34, 0x10);
            this.lblTip.Text = StringTable.Get(360378);
            this.panelContent.Controls.Add(this.btnNo);
            this.panelContent.Controls.Add(this.btnYes);
            this.panelContent.Controls.Add(this.lblMessage);
            this.panelContent.Controls.SetChildIndex(this.lblMessage, 0);
            this.panelContent.Controls.SetChildIndex(this.btnYes, 0);
            this.panelContent.Controls.SetChildIndex(this.pictureBox1, 0);
            this.panelContent.Controls.SetChildIndex(this.btnNo, 0);
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new Point(0x63, 0x26);
            this.lblMessage.Name = StringTable.Get(360390);
            this.lblMessage.Size = new Size(0x93, 0x10);
            this.lblMessage.TabIndex = 2;
            this.lblMessage.Text = StringTable.Get(360406);
            this.btnYes.BorderColor = Color.FromArgb(0x83, 0xcc, 210);
            this.btnYes.BottomColor = Color.FromArgb(0xbc, 0xe2, 0xe8);
            this.btnYes.ButtonImage = null;
            this.btnYes.EnableBorderColor = Color.Empty;
            this.btnYes.EnabledBottomColor = Color.Empty;
            this.btnYes.EnabledTopColor = Color.Empty;
            this.btnYes.LeftOrRight = false;
            this.btnYes.Location = new Point(0x5b, 0x70);
            this.btnYes.Name = StringTable.Get(360442);
            this.btnYes.SelectBorderColor = Color.FromArgb(0x9b, 0xed, 0xf3);
            this.btnYes.SelectBottomColor = Color.FromArgb(230, 0xf8, 0xfb);
            this.btnYes.SelectFontColor = Color.Empty;
            this.btnYes.SelectTopColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.btnYes.Size = new Size(0x2d, 0x13);
            this.btnYes.TabIndex = 3;
            this.btnYes.Text = StringTable.Get(360468);
            this.btnYes.TopColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.btnYes.UseVisualStyleBackColor = true;
            this.btnYes.Click += new EventHandler(this.btnYes_Click);
            this.btnNo.BorderColor = Color.FromArgb(0x83, 0xcc, 210);
            this.btnNo.BottomColor = Color.FromArgb(0xbc, 0xe2, 0xe8);
            this.btnNo.ButtonImage = null;
            this.btnNo.EnableBorderColor = Color.Empty;
            this.btnNo.EnabledBottomColor = Color.Empty;
            this.btnNo.EnabledTopColor = Color.Empty;
            this.btnNo.LeftOrRight = false;
            this.btnNo.Location = new Point(0xc5, 0x70);
            this.btnNo.Name = StringTable.Get(360476);
            this.btnNo.SelectBorderColor = Color.FromArgb(0x9b, 0xed, 0xf3);
            this.btnNo.SelectBottomColor = Color.FromArgb(230, 0xf8, 0xfb);
            this.btnNo.SelectFontColor = Color.Empty;
            this.btnNo.SelectTopColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.btnNo.Size = new Size(0x2d, 0x13);
            this.btnNo.TabIndex = 4;
            this.btnNo.Text = StringTable.Get(360500);
            this.btnNo.TopColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.btnNo.UseVisualStyleBackColor = true;
            this.btnNo.Click += new EventHandler(this.btnNo_Click);
            base.AutoScaleDimensions = new SizeF(7f, 17f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x157, 0xe1);
            base.Location = new Point(0, 0);
            base.Name = StringTable.Get(360508);
            this.Text = StringTable.Get(360548);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.panelTipContent.ResumeLayout(false);
            this.panelTipContent.PerformLayout();
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            ((ISupportInitialize)this.xCloseBtn1).EndInit();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public WarehousingTipForm()
        {
            ModuleInitializer.Initialize();
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public WarehousingTipForm(string votesCount) : this()
        {
            ModuleInitializer.Initialize();
            this.lblMessage.Text = StringTable.Get(360588) + votesCount + StringTable.Get(360602);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnNo_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close so the modal caller receives this answer.
            base.DialogResult = DialogResult.No;
            base.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnYes_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Yes;
            base.Close();
        }
    }
}
