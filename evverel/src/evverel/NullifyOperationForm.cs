/*
 * Asks the user to confirm voiding a bill and takes a void remark. Confirm returns
 * DialogResult.Yes and cancel returns No, both closing the form. The caller then reads
 * VoidBillRemark. The longer constructor builds the controls first, then changes the default
 * headline and tip.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 作废确认：填写作废说明（VoidBillRemark），确定返回 Yes，关闭或取消不作废
    /// </summary>
    public class NullifyOperationForm : PopupFormBase
    {
        private XTextBox txtRemark;
        private XShadowButton btnYes;
        private XShadowButton btnCancel;

        public NullifyOperationForm()
        {
            this.InitializeComponent();
            SetControlStyle.SetCommonButtonStyle(this.btnYes);
            SetControlStyle.SetCommonButtonStyle(this.btnCancel);
        }

        /// <summary>
        /// 作废某种单据（processingType）；单号和提示可空，空时用默认的标题和提示
        /// </summary>
        public NullifyOperationForm(ProcessingType processingType, string noteNumber, string tip)
            : this()
        {
            // noteNumber is added after the default headline "作废运单"; a null or empty value leaves
            // the headline as it is.
            this.lblHeadline.Text += noteNumber;
            if (!string.IsNullOrEmpty(tip))
            {
                // An empty tip keeps the default prompt set in InitializeComponent.
                this.lblTip.Text = tip;
            }
        }

        /// <summary>
        /// 作废说明
        /// </summary>
        public string VoidBillRemark
        {
            // Surrounding whitespace is trimmed, so a remark of only spaces reads as an empty
            // string.
            get { return this.txtRemark.Text.Trim(); }
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.txtRemark = new XTextBox();
            this.btnYes = new XShadowButton();
            this.btnCancel = new XShadowButton();
            this.panelContent.SuspendLayout();
            this.SuspendLayout();
            // txtRemark
            this.txtRemark.Location = new Point(60, 80);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(260, 21);
            // btnYes
            this.btnYes.Location = new Point(150, 120);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new Size(80, 26);
            this.btnYes.Text = "确定";
            this.btnYes.Click += new EventHandler(this.btnYes_Click);
            // btnCancel
            this.btnCancel.Location = new Point(240, 120);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 26);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // panelContent
            this.panelContent.Controls.Add(this.txtRemark);
            this.panelContent.Controls.Add(this.btnYes);
            this.panelContent.Controls.Add(this.btnCancel);
            // NullifyOperationForm
            this.lblHeadline.Text = "作废运单";
            this.lblTip.Text = "确定作废该运单吗？请填写作废说明。";
            this.pictureBox1.Image = galdalor.Client.PublicResource.Properties.Resources.ico_warn;
            this.Name = "NullifyOperationForm";
            this.panelContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
