using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace evverel
{
    partial class UCBriefReportDelivery
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ch1 = new System.Windows.Forms.Label();
            this.pjs = new System.Windows.Forms.Label();
            this.jsf = new System.Windows.Forms.Label();
            this.sjf = new System.Windows.Forms.Label();
            this.cs = new System.Windows.Forms.Label();
            this.yjf = new System.Windows.Forms.Label();
            this.wyss = new System.Windows.Forms.Label();
            this.xjs = new System.Windows.Forms.Label();
            this.xsshf = new System.Windows.Forms.Label();
            this.wwss = new System.Windows.Forms.Label();
            this.wxs = new System.Windows.Forms.Label();
            this.wsshf = new System.Windows.Forms.Label();
            this.ddds = new System.Windows.Forms.Label();
            this.pjds = new System.Windows.Forms.Label();
            this.jsds = new System.Windows.Forms.Label();
            this.tb1 = new System.Windows.Forms.TableLayoutPanel();
            this.focusablePanel1.SuspendLayout();
            this.tb1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Text = "交单概况";
            // 
            // focusablePanel1
            // 
            this.focusablePanel1.Controls.Add(this.tb1);
            this.focusablePanel1.Size = new System.Drawing.Size(193, 70);
            this.focusablePanel1.Controls.SetChildIndex(this.tb1, 0);
            this.focusablePanel1.Controls.SetChildIndex(this.lblTitle, 0);
            // 
            // ch1
            // 
            this.ch1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ch1.AutoSize = true;
            this.ch1.Location = new System.Drawing.Point(140, 31);
            this.ch1.Margin = new System.Windows.Forms.Padding(0);
            this.ch1.Name = "ch1";
            this.ch1.Size = new System.Drawing.Size(11, 12);
            this.ch1.TabIndex = 1;
            this.ch1.Text = "0";
            // 
            // pjs
            // 
            this.pjs.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pjs.AutoSize = true;
            this.pjs.Location = new System.Drawing.Point(140, 16);
            this.pjs.Margin = new System.Windows.Forms.Padding(0);
            this.pjs.Name = "pjs";
            this.pjs.Size = new System.Drawing.Size(11, 12);
            this.pjs.TabIndex = 1;
            this.pjs.Text = "0";
            // 
            // jsf
            // 
            this.jsf.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.jsf.AutoSize = true;
            this.jsf.Location = new System.Drawing.Point(140, 1);
            this.jsf.Margin = new System.Windows.Forms.Padding(0);
            this.jsf.Name = "jsf";
            this.jsf.Size = new System.Drawing.Size(11, 12);
            this.jsf.TabIndex = 1;
            this.jsf.Text = "0";
            // 
            // sjf
            // 
            this.sjf.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.sjf.AutoSize = true;
            this.sjf.Location = new System.Drawing.Point(169, 31);
            this.sjf.Margin = new System.Windows.Forms.Padding(0);
            this.sjf.Name = "sjf";
            this.sjf.Size = new System.Drawing.Size(17, 12);
            this.sjf.TabIndex = 1;
            this.sjf.Text = "0.00";
            // 
            // cs
            // 
            this.cs.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cs.AutoSize = true;
            this.cs.Location = new System.Drawing.Point(169, 16);
            this.cs.Margin = new System.Windows.Forms.Padding(0);
            this.cs.Name = "cs";
            this.cs.Size = new System.Drawing.Size(17, 12);
            this.cs.TabIndex = 1;
            this.cs.Text = "0.00";
            // 
            // yjf
            // 
            this.yjf.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.yjf.AutoSize = true;
            this.yjf.Location = new System.Drawing.Point(169, 1);
            this.yjf.Margin = new System.Windows.Forms.Padding(0);
            this.yjf.Name = "yjf";
            this.yjf.Size = new System.Drawing.Size(17, 12);
            this.yjf.TabIndex = 1;
            this.yjf.Text = "0.00";
            // 
            // wyss
            // 
            this.wyss.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.wyss.AutoSize = true;
            this.wyss.Location = new System.Drawing.Point(79, 31);
            this.wyss.Margin = new System.Windows.Forms.Padding(0);
            this.wyss.Name = "wyss";
            this.wyss.Size = new System.Drawing.Size(47, 12);
            this.wyss.TabIndex = 1;
            this.wyss.Text = "0.00";
            // 
            // xjs
            // 
            this.xjs.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xjs.AutoSize = true;
            this.xjs.Location = new System.Drawing.Point(79, 16);
            this.xjs.Margin = new System.Windows.Forms.Padding(0);
            this.xjs.Name = "xjs";
            this.xjs.Size = new System.Drawing.Size(47, 12);
            this.xjs.TabIndex = 1;
            this.xjs.Text = "0.00";
            // 
            // xsshf
            // 
            this.xsshf.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xsshf.AutoSize = true;
            this.xsshf.Location = new System.Drawing.Point(79, 1);
            this.xsshf.Margin = new System.Windows.Forms.Padding(0);
            this.xsshf.Name = "xsshf";
            this.xsshf.Size = new System.Drawing.Size(47, 12);
            this.xsshf.TabIndex = 1;
            this.xsshf.Text = "0.00";
            // 
            // wwss
            // 
            this.wwss.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.wwss.AutoSize = true;
            this.wwss.Location = new System.Drawing.Point(57, 31);
            this.wwss.Margin = new System.Windows.Forms.Padding(0);
            this.wwss.Name = "wwss";
            this.wwss.Size = new System.Drawing.Size(11, 12);
            this.wwss.TabIndex = 1;
            this.wwss.Text = "0";
            // 
            // wxs
            // 
            this.wxs.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.wxs.AutoSize = true;
            this.wxs.Location = new System.Drawing.Point(57, 16);
            this.wxs.Margin = new System.Windows.Forms.Padding(0);
            this.wxs.Name = "wxs";
            this.wxs.Size = new System.Drawing.Size(11, 12);
            this.wxs.TabIndex = 1;
            this.wxs.Text = "0";
            // 
            // wsshf
            // 
            this.wsshf.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.wsshf.AutoSize = true;
            this.wsshf.Location = new System.Drawing.Point(57, 1);
            this.wsshf.Margin = new System.Windows.Forms.Padding(0);
            this.wsshf.Name = "wsshf";
            this.wsshf.Size = new System.Drawing.Size(11, 12);
            this.wsshf.TabIndex = 1;
            this.wsshf.Text = "0";
            // 
            // ddds
            // 
            this.ddds.Anchor = System.Windows.Forms.AnchorStyles.Right; 
            this.ddds.AutoSize = true;
            this.ddds.Location = new System.Drawing.Point(6, 31);
            this.ddds.Margin = new System.Windows.Forms.Padding(0);
            this.ddds.Name = "ddds";
            this.ddds.Size = new System.Drawing.Size(41, 12);
            this.ddds.TabIndex = 1;
            this.ddds.Text = "装载单:";
            // 
            // pjds
            // 
            this.pjds.Anchor = System.Windows.Forms.AnchorStyles.Right; 
            this.pjds.AutoSize = true;
            this.pjds.Location = new System.Drawing.Point(18, 16);
            this.pjds.Margin = new System.Windows.Forms.Padding(0);
            this.pjds.Name = "pjds";
            this.pjds.Size = new System.Drawing.Size(29, 12);
            this.pjds.TabIndex = 1;
            this.pjds.Text = "外发:";
            // 
            // jsds
            // 
            this.jsds.Anchor = System.Windows.Forms.AnchorStyles.Right; 
            this.jsds.AutoSize = true;
            this.jsds.Location = new System.Drawing.Point(18, 1);
            this.jsds.Margin = new System.Windows.Forms.Padding(0);
            this.jsds.Name = "jsds";
            this.jsds.Size = new System.Drawing.Size(29, 12);
            this.jsds.TabIndex = 1;
            this.jsds.Text = "转发:";
            // 
            // tb1
            // 
            this.tb1.ColumnCount = 5;
            this.tb1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tb1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tb1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tb1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tb1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 11F));
            this.tb1.Controls.Add(this.jsds, 0, 0);
            this.tb1.Controls.Add(this.pjds, 0, 1);
            this.tb1.Controls.Add(this.ddds, 0, 2);
            this.tb1.Controls.Add(this.wsshf, 1, 0);
            this.tb1.Controls.Add(this.wxs, 1, 1);
            this.tb1.Controls.Add(this.wwss, 1, 2);
            this.tb1.Controls.Add(this.xsshf, 2, 0);
            this.tb1.Controls.Add(this.xjs, 2, 1);
            this.tb1.Controls.Add(this.wyss, 2, 2);
            this.tb1.Controls.Add(this.yjf, 4, 0);
            this.tb1.Controls.Add(this.cs, 4, 1);
            this.tb1.Controls.Add(this.sjf, 4, 2);
            this.tb1.Controls.Add(this.jsf, 3, 0);
            this.tb1.Controls.Add(this.pjs, 3, 1);
            this.tb1.Controls.Add(this.ch1, 3, 2);
            this.tb1.Location = new System.Drawing.Point(2, 23);
            this.tb1.Name = "tb1";
            this.tb1.RowCount = 3;
            this.tb1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tb1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tb1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tb1.Size = new System.Drawing.Size(189, 45);
            this.tb1.TabIndex = 10;
            // 
            // UCBriefReportDelivery
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "UCBriefReportDelivery";
            this.Size = new System.Drawing.Size(193, 70);
            this.focusablePanel1.ResumeLayout(false);
            this.focusablePanel1.PerformLayout();
            this.tb1.ResumeLayout(false);
            this.tb1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Label ch1;
        private Label pjs;
        private Label jsf;
        private Label sjf;
        private Label cs;
        private Label yjf;
        private Label wyss;
        private Label xjs;
        private Label xsshf;
        private Label wwss;
        private Label wxs;
        private Label wsshf;
        private TableLayoutPanel tb1;
        private Label ddds;
        private Label pjds;
        private Label jsds;
    }
}
