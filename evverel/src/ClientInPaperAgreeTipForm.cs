/*
 * A two-button confirmation popup built on PopupFormBase. Agree closes it with DialogResult.Yes
 * and cancel closes it with DialogResult.Cancel, so a caller using ShowDialog gets the choice as
 * the return value. The constructor builds the controls before styling them.
 */
namespace evverel {
    public class ClientInPaperAgreeTipForm : PopupFormBase
    {
        private System.ComponentModel.IContainer components;
        private ee56ControlLib.XShadowButton btnAgree;
        private ee56ControlLib.XShadowButton btnCancel;
        private System.Windows.Forms.Label lblMessage1;
        private System.Windows.Forms.Label lblMessage2;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ClientInPaperAgreeTipForm()
        {
            j1wWpdd7HOlbfK2dgd.kNNTLD867dhGsH9lhK.CYxAbGVzOB8gD();
            InitializeComponent();
            // This must come after InitializeComponent, because the buttons are created there and
            // are null before it runs.
            SetControlStyle.SetCommonButtonStyle(this.btnAgree);
            SetControlStyle.SetCommonButtonStyle(this.btnCancel);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnAgree_Click(object sender, System.EventArgs e)
        {
            // DialogResult is set before Close so that ShowDialog returns Yes.
            base.DialogResult = System.Windows.Forms.DialogResult.Yes;
            base.Close();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // This gives Cancel, not No, so callers should test only for Yes.
            base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            base.Close();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, managed components are not touched.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.btnAgree = new ee56ControlLib.XShadowButton();
            this.btnCancel = new ee56ControlLib.XShadowButton();
            this.lblMessage1 = new System.Windows.Forms.Label();
            this.lblMessage2 = new System.Windows.Forms.Label();
            this.panelHeader.SuspendLayout();
            this.panelTipContent.SuspendLayout();
            this.panelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            base.SuspendLayout();
            this.lblHeadline.Size = new System.Drawing.Size(52, 16);
            this.lblHeadline.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(401232);
            this.lblTip.Size = new System.Drawing.Size(261, 16);
            this.lblTip.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(401244);
            this.panelContent.Controls.Add(this.btnCancel);
            this.panelContent.Controls.Add(this.btnAgree);
            this.panelContent.Controls.Add(this.lblMessage1);
            this.panelContent.Controls.Add(this.lblMessage2);
            this.panelContent.Controls.SetChildIndex(this.lblMessage2, 0);
            this.panelContent.Controls.SetChildIndex(this.lblMessage1, 0);
            this.panelContent.Controls.SetChildIndex(this.btnAgree, 0);
            this.panelContent.Controls.SetChildIndex(this.btnCancel, 0);
            this.panelContent.Controls.SetChildIndex(this.pictureBox1, 0);
            this.btnAgree.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
            this.btnAgree.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
            this.btnAgree.ButtonImage = null;
            this.btnAgree.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnAgree.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnAgree.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnAgree.LeftOrRight = false;
            this.btnAgree.Location = new System.Drawing.Point(0x5c, 0x70);
            this.btnAgree.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(401294);
            this.btnAgree.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
            this.btnAgree.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
            this.btnAgree.SelectFontColor = System.Drawing.Color.Empty;
            this.btnAgree.SelectTopColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.btnAgree.Size = new System.Drawing.Size(0x31, 0x13);
            this.btnAgree.TabIndex = 2;
            this.btnAgree.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(401318);
            this.btnAgree.TopColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.btnAgree.UseVisualStyleBackColor = true;
            this.btnAgree.Click += new System.EventHandler(this.btnAgree_Click);
            this.btnCancel.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
            this.btnCancel.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
            this.btnCancel.ButtonImage = null;
            this.btnCancel.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnCancel.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnCancel.LeftOrRight = false;
            this.btnCancel.Location = new System.Drawing.Point(0xc9, 0x70);
            this.btnCancel.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(401326);
            this.btnCancel.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
            this.btnCancel.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
            this.btnCancel.SelectFontColor = System.Drawing.Color.Empty;
            this.btnCancel.SelectTopColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.btnCancel.Size = new System.Drawing.Size(0x31, 0x13);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(401348);
            this.btnCancel.TopColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.lblMessage1.AutoSize = true;
            this.lblMessage1.Location = new System.Drawing.Point(0x62, 40);
            this.lblMessage1.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(401356);
            this.lblMessage1.Size = new System.Drawing.Size(0xd9, 0x10);
            this.lblMessage1.TabIndex = 4;
            this.lblMessage1.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(401372);
            this.lblMessage2.AutoSize = true;
            this.lblMessage2.Location = new System.Drawing.Point(0x62, 0x3b);
            this.lblMessage2.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(401414);
            this.lblMessage2.Size = new System.Drawing.Size(0xc3, 0x10);
            this.lblMessage2.TabIndex = 5;
            this.lblMessage2.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(401430);
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 17f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x157, 0xe1);
            base.Location = new System.Drawing.Point(0, 0);
            base.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(401468);
            this.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(401522);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.panelTipContent.ResumeLayout(false);
            this.panelTipContent.PerformLayout();
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
