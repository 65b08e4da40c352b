/*
 * Popup built on PopupFormBase that shows the constructor's message in label1 and closes when its
 * single button is clicked; InitializeComponent adjusts the inherited lblHeadline, lblTip and
 * panelContent and adds its own two controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace evverel
{
    public class CutoverForm : PopupFormBase
    {
        private System.ComponentModel.IContainer components;
        private Label label1;
        private ee56ControlLib.XShadowButton xShadowButton1;

        public CutoverForm(string text)
        {
            InitializeComponent();
            this.label1.Text = text;
        }

        public CutoverForm(string text, string tip)
            : this(text)
        {
            // Appends to the designer-set lblTip text rather than replacing it.
            this.lblTip.Text = this.lblTip.Text + tip;
        }

        void xShadowButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing) 
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.xShadowButton1 = new ee56ControlLib.XShadowButton();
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
            this.lblHeadline.Text = "提示信息";
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = false;
            this.lblTip.Location = new System.Drawing.Point(11, 8);
            this.lblTip.Size = new System.Drawing.Size(320, 49);
            this.lblTip.Text = "请确认您输入的户号正确无误！户号错误可导致出错用户挂账	！！";
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.label1);
            this.panelContent.Controls.Add(this.xShadowButton1);
            this.panelContent.Controls.SetChildIndex(this.xShadowButton1, 0);
            this.panelContent.Controls.SetChildIndex(this.label1, 0);
            this.panelContent.Controls.SetChildIndex(this.pictureBox1, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(108, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "label1";
            // 
            // xShadowButton1
            // 
            this.xShadowButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.xShadowButton1.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(226)))), ((int)(((byte)(232)))));
            this.xShadowButton1.ButtonImage = null;
            this.xShadowButton1.EnableBorderColor = System.Drawing.Color.Empty;
            this.xShadowButton1.EnabledBottomColor = System.Drawing.Color.Empty;
            this.xShadowButton1.EnabledTopColor = System.Drawing.Color.Empty;
            this.xShadowButton1.LeftOrRight = false;
            this.xShadowButton1.Location = new System.Drawing.Point(138, 115);
            this.xShadowButton1.Name = "xShadowButton1";
            this.xShadowButton1.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.xShadowButton1.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.xShadowButton1.SelectFontColor = System.Drawing.Color.Empty;
            this.xShadowButton1.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.xShadowButton1.Size = new System.Drawing.Size(62, 19);
            this.xShadowButton1.TabIndex = 3;
            this.xShadowButton1.Text = "知道了";
            this.xShadowButton1.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.xShadowButton1.UseVisualStyleBackColor = true;
            this.xShadowButton1.Click += new System.EventHandler(this.xShadowButton1_Click);
            // 
            // CutoverForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(343, 225);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "CutoverForm";
            this.Text = "真真格式的";
            this.TopMost = false;
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.panelTipContent.ResumeLayout(false);
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
