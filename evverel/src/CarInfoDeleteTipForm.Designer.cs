using System.ComponentModel;
using ee56ControlLib;

namespace evverel
{
    partial class CarInfoDeleteTipForm
    {
        private IContainer components = null;
        private XShadowButton mayBtn;
        private XShadowButton yesBtn;
        private XRadioButton xRadioButton1;
        private XRadioButton xRadioButton2;
        private void InitializeComponent()
        {
            this.mayBtn = new XShadowButton();
            this.yesBtn = new XShadowButton();
            this.xRadioButton1 = new XRadioButton();
            this.xRadioButton2 = new XRadioButton();
            this.panelHeader.SuspendLayout();
            this.panelTipContent.SuspendLayout();
            this.panelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeadline
            // 
            this.lblHeadline.Size = new System.Drawing.Size(52, 16);
            this.lblHeadline.Text = "Form.";
            // 
            // lblTip
            // 
            this.lblTip.Size = new System.Drawing.Size(63, 16);
            this.lblTip.Text = "   ";
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.xRadioButton2);
            this.panelContent.Controls.Add(this.xRadioButton1);
            this.panelContent.Controls.Add(this.mayBtn);
            this.panelContent.Controls.Add(this.yesBtn);
            this.panelContent.Controls.SetChildIndex(this.pictureBox1, 0);
            this.panelContent.Controls.SetChildIndex(this.yesBtn, 0);
            this.panelContent.Controls.SetChildIndex(this.mayBtn, 0);
            this.panelContent.Controls.SetChildIndex(this.xRadioButton1, 0);
            this.panelContent.Controls.SetChildIndex(this.xRadioButton2, 0);
            // 
            // mayBtn
            // 
            this.mayBtn.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
            this.mayBtn.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
            this.mayBtn.ButtonImage = null;
            this.mayBtn.EnableBorderColor = System.Drawing.Color.Empty;
            this.mayBtn.EnabledBottomColor = System.Drawing.Color.Empty;
            this.mayBtn.EnabledTopColor = System.Drawing.Color.Empty;
            this.mayBtn.LeftOrRight = false;
            this.mayBtn.Location = new System.Drawing.Point(209, 115);
            this.mayBtn.Name = "mayBtn";
            this.mayBtn.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
            this.mayBtn.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
            this.mayBtn.SelectFontColor = System.Drawing.Color.Empty;
            this.mayBtn.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.mayBtn.Size = new System.Drawing.Size(49, 19);
            this.mayBtn.TabIndex = 9;
            this.mayBtn.Text = "不通过";
            this.mayBtn.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.mayBtn.UseVisualStyleBackColor = true;
            this.mayBtn.Click += new System.EventHandler(this.mayBtn_Click);
            // 
            // yesBtn
            // 
            this.yesBtn.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
            this.yesBtn.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
            this.yesBtn.ButtonImage = null;
            this.yesBtn.EnableBorderColor = System.Drawing.Color.Empty;
            this.yesBtn.EnabledBottomColor = System.Drawing.Color.Empty;
            this.yesBtn.EnabledTopColor = System.Drawing.Color.Empty;
            this.yesBtn.LeftOrRight = false;
            this.yesBtn.Location = new System.Drawing.Point(102, 115);
            this.yesBtn.Name = "yesBtn";
            this.yesBtn.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
            this.yesBtn.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
            this.yesBtn.SelectFontColor = System.Drawing.Color.Empty;
            this.yesBtn.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.yesBtn.Size = new System.Drawing.Size(49, 19);
            this.yesBtn.TabIndex = 8;
            this.yesBtn.Text = "通过";
            this.yesBtn.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.yesBtn.UseVisualStyleBackColor = true;
            this.yesBtn.Click += new System.EventHandler(this.yesBtn_Click);
            // 
            // xRadioButton1
            // 
            this.xRadioButton1.AutoSize = true;
            this.xRadioButton1.BaseColor = System.Drawing.Color.FromArgb(51, 161, 224);
            this.xRadioButton1.CheckColor = System.Drawing.Color.FromArgb(247, 172, 25);
            this.xRadioButton1.Checked = true;
            this.xRadioButton1.IsBlendColor = false;
            this.xRadioButton1.Location = new System.Drawing.Point(120, 28);
            this.xRadioButton1.Name = "xRadioButton1";
            this.xRadioButton1.Size = new System.Drawing.Size(147, 20);
            this.xRadioButton1.TabIndex = 10;
            this.xRadioButton1.TabStop = true;
            this.xRadioButton1.Text = "删除车辆及相关订单";
            this.xRadioButton1.UseVisualStyleBackColor = true;
            // 
            // xRadioButton2
            // 
            this.xRadioButton2.AutoSize = true;
            this.xRadioButton2.BaseColor = System.Drawing.Color.FromArgb(51, 161, 224);
            this.xRadioButton2.CheckColor = System.Drawing.Color.FromArgb(247, 172, 25);
            this.xRadioButton2.IsBlendColor = false;
            this.xRadioButton2.Location = new System.Drawing.Point(120, 54);
            this.xRadioButton2.Name = "xRadioButton2";
            this.xRadioButton2.Size = new System.Drawing.Size(103, 20);
            this.xRadioButton2.TabIndex = 11;
            this.xRadioButton2.Text = "仅删除车辆";
            this.xRadioButton2.UseVisualStyleBackColor = true;
            // 
            // CarInfoDeleteTipForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(343, 225);
            this.Name = "CarInfoDeleteTipForm";
            this.Text = "警告";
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
    }
}
