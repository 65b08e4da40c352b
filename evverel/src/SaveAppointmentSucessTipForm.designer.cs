using ee56ControlLib;

namespace evverel
{
    partial class SaveAppointmentSucessTipForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private XShadowButton btn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTip2;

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.btn = new ee56ControlLib.XShadowButton();
            this.lblTip2 = new System.Windows.Forms.Label();
            this.panelHeader.SuspendLayout();
            this.panelTipContent.SuspendLayout();
            this.panelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeadline            // 
            this.lblHeadline.Size = new System.Drawing.Size(52, 16);
            this.lblHeadline.Text = "温馨提示";
            // 
            // lblTip            // 
            this.lblTip.Size = new System.Drawing.Size(283, 16);
            this.lblTip.Text = "预约单保存成功，您的预约单号为：";
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.btn);
            this.panelContent.Controls.Add(this.label1);
            this.panelContent.Controls.Add(this.lblTip2);
            this.panelContent.Controls.SetChildIndex(this.lblTip2, 0);
            this.panelContent.Controls.SetChildIndex(this.label1, 0);
            this.panelContent.Controls.SetChildIndex(this.btn, 0);
            this.panelContent.Controls.SetChildIndex(this.pictureBox1, 0);
            // 
            // xCloseBtn1
            // 
            this.xCloseBtn1.Location = new System.Drawing.Point(348, 5);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(98, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "为了方便您后续查询，";
            // 
            // btn
            // 
            this.btn.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.btn.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(226)))), ((int)(((byte)(232)))));
            this.btn.ButtonImage = null;
            this.btn.EnableBorderColor = System.Drawing.Color.Empty;
            this.btn.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btn.EnabledTopColor = System.Drawing.Color.Empty;
            this.btn.LeftOrRight = false;
            this.btn.Location = new System.Drawing.Point(151, 111);
            this.btn.Name = "btn";
            this.btn.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.btn.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.btn.SelectFontColor = System.Drawing.Color.Empty;
            this.btn.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn.Size = new System.Drawing.Size(49, 19);
            this.btn.TabIndex = 4;
            this.btn.Text = "确定";
            this.btn.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn.UseVisualStyleBackColor = true;
            this.btn.Click += new System.EventHandler(this.Button_Click);
            // 
            // lblTip2
            // 
            this.lblTip2.AutoSize = true;
            this.lblTip2.Location = new System.Drawing.Point(98, 51);
            this.lblTip2.Name = "lblTip2";
            this.lblTip2.Size = new System.Drawing.Size(135, 16);
            this.lblTip2.TabIndex = 2;
            this.lblTip2.Text = "请牢记此预约单号,谢谢！";
            // 
            // SaveAppointmentSucessTipForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(343, 225);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "SaveAppointmentSucessTipForm";
            this.Text = "SaveAppointmentSucessTipForm";
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.panelTipContent.ResumeLayout(false);
            this.panelTipContent.PerformLayout();
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
