namespace evverel
{
    partial class ModifyCheckDashReportForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.lbTitle = new System.Windows.Forms.Label();
            this.txtFeeOne = new ee56ControlLib.AlphaBlendTextBox();
            this.lbTitleTime1 = new System.Windows.Forms.Label();
            this.lblResultFee1 = new System.Windows.Forms.Label();
            this.lblResultFee2 = new System.Windows.Forms.Label();
            this.lbTitleTime2 = new System.Windows.Forms.Label();
            this.txtFeeTwo = new ee56ControlLib.AlphaBlendTextBox();
            this.btnConfirm = new ee56ControlLib.XShadowButton();
            this.btnCancel = new ee56ControlLib.XShadowButton();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.AutoEllipsis = true;
            this.lbTitle.Location = new System.Drawing.Point(5, 7);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(53, 15);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "";
            // 
            // txtFeeOne
            // 
            this.txtFeeOne.BackColor = System.Drawing.Color.Transparent;
            this.txtFeeOne.BorderColor = System.Drawing.Color.FromArgb(220, 220, 210);
            this.txtFeeOne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFeeOne.EnableReadOnlyStyle = true;
            this.txtFeeOne.IsAlphaUcBilling = false;
            this.txtFeeOne.IsAlphForeColor = System.Drawing.Color.Black;
            this.txtFeeOne.IsAutoShowErrorTip = true;
            this.txtFeeOne.IsMiddleVerticalAlign = true;
            this.txtFeeOne.Location = new System.Drawing.Point(236, 32);
            this.txtFeeOne.MaxLength = 32767;
            this.txtFeeOne.Multiline = false;
            this.txtFeeOne.Name = "txtFeeOne";
            this.txtFeeOne.ReadOnly = false;
            this.txtFeeOne.SelectionStart = 0;
            this.txtFeeOne.Size = new System.Drawing.Size(54, 19);
            this.txtFeeOne.TabIndex = 1;
            this.txtFeeOne.TextBorderColor = System.Drawing.Color.Empty;
            this.txtFeeOne.TextTips = "";
            this.txtFeeOne.UsePasswordChar = false;
            this.txtFeeOne.WaterMarkForeColor = System.Drawing.Color.FromArgb(220, 220, 210);
            // 
            // lbTitleTime1
            // 
            this.lbTitleTime1.AutoEllipsis = true;
            this.lbTitleTime1.Location = new System.Drawing.Point(5, 35);
            this.lbTitleTime1.Name = "lbTitleTime1";
            this.lbTitleTime1.Size = new System.Drawing.Size(161, 15);
            this.lbTitleTime1.TabIndex = 0;
            this.lbTitleTime1.Text = "";
            this.lbTitleTime1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblResultFee1
            // 
            this.lblResultFee1.AutoEllipsis = true;
            this.lblResultFee1.AutoSize = true;
            this.lblResultFee1.Location = new System.Drawing.Point(172, 35);
            this.lblResultFee1.Name = "lblResultFee1";
            this.lblResultFee1.Size = new System.Drawing.Size(65, 12);
            this.lblResultFee1.TabIndex = 0;
            this.lblResultFee1.Text = "";
            this.lblResultFee1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblResultFee2
            // 
            this.lblResultFee2.AutoEllipsis = true;
            this.lblResultFee2.AutoSize = true;
            this.lblResultFee2.Location = new System.Drawing.Point(172, 65);
            this.lblResultFee2.Name = "lblResultFee2";
            this.lblResultFee2.Size = new System.Drawing.Size(65, 12);
            this.lblResultFee2.TabIndex = 0;
            this.lblResultFee2.Text = "";
            this.lblResultFee2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTitleTime2
            // 
            this.lbTitleTime2.AutoEllipsis = true;
            this.lbTitleTime2.Location = new System.Drawing.Point(5, 65);
            this.lbTitleTime2.Name = "lbTitleTime2";
            this.lbTitleTime2.Size = new System.Drawing.Size(161, 15);
            this.lbTitleTime2.TabIndex = 0;
            this.lbTitleTime2.Text = "";
            this.lbTitleTime2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFeeTwo
            // 
            this.txtFeeTwo.BackColor = System.Drawing.Color.Transparent;
            this.txtFeeTwo.BorderColor = System.Drawing.Color.FromArgb(220, 220, 210);
            this.txtFeeTwo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFeeTwo.EnableReadOnlyStyle = true;
            this.txtFeeTwo.IsAlphaUcBilling = false;
            this.txtFeeTwo.IsAlphForeColor = System.Drawing.Color.Black;
            this.txtFeeTwo.IsAutoShowErrorTip = true;
            this.txtFeeTwo.IsMiddleVerticalAlign = true;
            this.txtFeeTwo.Location = new System.Drawing.Point(236, 62);
            this.txtFeeTwo.MaxLength = 32767;
            this.txtFeeTwo.Multiline = false;
            this.txtFeeTwo.Name = "txtFeeTwo";
            this.txtFeeTwo.ReadOnly = false;
            this.txtFeeTwo.SelectionStart = 0;
            this.txtFeeTwo.Size = new System.Drawing.Size(54, 19);
            this.txtFeeTwo.TabIndex = 1;
            this.txtFeeTwo.TextBorderColor = System.Drawing.Color.Empty;
            this.txtFeeTwo.TextTips = "";
            this.txtFeeTwo.UsePasswordChar = false;
            this.txtFeeTwo.WaterMarkForeColor = System.Drawing.Color.FromArgb(220, 220, 210);
            // 
            // btnConfirm
            // 
            this.btnConfirm.BorderColor = System.Drawing.Color.DarkGray;
            this.btnConfirm.BottomColor = System.Drawing.Color.White;
            this.btnConfirm.ButtonImage = null;
            this.btnConfirm.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnConfirm.Enabled = false;
            this.btnConfirm.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnConfirm.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnConfirm.IsAllBtnEnabled = true;
            this.btnConfirm.IsRightAngle = true;
            this.btnConfirm.LeftOrRight = false;
            this.btnConfirm.Location = new System.Drawing.Point(184, 93);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.SelectBorderColor = System.Drawing.Color.DarkGray;
            this.btnConfirm.SelectBottomColor = System.Drawing.Color.White;
            this.btnConfirm.SelectFontColor = System.Drawing.Color.Empty;
            this.btnConfirm.SelectTopColor = System.Drawing.Color.White;
            this.btnConfirm.Size = new System.Drawing.Size(50, 19);
            this.btnConfirm.TabIndex = 2;
            this.btnConfirm.Text = "";
            this.btnConfirm.TopColor = System.Drawing.Color.White;
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BorderColor = System.Drawing.Color.DarkGray;
            this.btnCancel.BottomColor = System.Drawing.Color.White;
            this.btnCancel.ButtonImage = null;
            this.btnCancel.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnCancel.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnCancel.IsAllBtnEnabled = true;
            this.btnCancel.IsRightAngle = true;
            this.btnCancel.LeftOrRight = false;
            this.btnCancel.Location = new System.Drawing.Point(240, 93);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SelectBorderColor = System.Drawing.Color.DarkGray;
            this.btnCancel.SelectBottomColor = System.Drawing.Color.White;
            this.btnCancel.SelectFontColor = System.Drawing.Color.Empty;
            this.btnCancel.SelectTopColor = System.Drawing.Color.White;
            this.btnCancel.Size = new System.Drawing.Size(50, 19);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "";
            this.btnCancel.TopColor = System.Drawing.Color.White;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ModifyCheckDashReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(299, 116);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.txtFeeTwo);
            this.Controls.Add(this.lbTitleTime2);
            this.Controls.Add(this.txtFeeOne);
            this.Controls.Add(this.lblResultFee2);
            this.Controls.Add(this.lbTitleTime1);
            this.Controls.Add(this.lblResultFee1);
            this.Controls.Add(this.lbTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ModifyCheckDashReportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ModifyTotalFeeForm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbTitle;
        private ee56ControlLib.AlphaBlendTextBox txtFeeOne;
        private System.Windows.Forms.Label lbTitleTime1;
        private System.Windows.Forms.Label lblResultFee1;
        private System.Windows.Forms.Label lblResultFee2;
        private System.Windows.Forms.Label lbTitleTime2;
        private ee56ControlLib.AlphaBlendTextBox txtFeeTwo;
        private ee56ControlLib.XShadowButton btnConfirm;
        private ee56ControlLib.XShadowButton btnCancel;
    }
}
