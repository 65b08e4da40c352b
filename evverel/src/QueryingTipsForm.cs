/*
 * A small loading popup that shows a spinner and the consignment number being queried. The default
 * constructor builds the controls and makes the header draggable. The bool overload runs the
 * default constructor first and then recolors the header and body borders to a gray scheme.
 * Assigning ConsignmentnoteNO rewrites the title, and the close icon closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using log4net;

namespace evverel
{
    public class QueryingTipsForm : ee56ControlLib.UIForm
    {
        private string consignmentnoteNO;

        #region 表单控件
        private System.ComponentModel.IContainer components = null;
        private ee56ControlLib.XColorPanel panelTopHeader;
        private System.Windows.Forms.Label lblTitle;
        private ee56ControlLib.XCloseBtn pbCloseBtn;
        private System.Windows.Forms.Label lblTips;
        private ee56ControlLib.XColorPanel panelBody;
        private System.Windows.Forms.PictureBox pbLoading;
        #endregion

        public string ConsignmentnoteNO
        {
            get { return consignmentnoteNO; }
            // Setting the number also rewrites the title, so it must be assigned after
            // InitializeComponent has created lblTitle.
            set
            {
                consignmentnoteNO = value;
                // For example, assigning "123" shows 正在查询单号:123. A null value formats as empty
                // text, so only the prefix remains.
                lblTitle.Text = string.Format("正在查询单号:{0}", consignmentnoteNO);
            }
        }

        /// <summary>
        /// 默认构造函数.
        /// </summary>
        public QueryingTipsForm()
        {
            // Starts empty so the getter never returns null before a number is assigned.
            consignmentnoteNO = string.Empty;
            InitializeComponent();
            // The header panel acts as the drag handle, because the form draws its own title bar.
            this.ContactBaseFormDrop(panelTopHeader);  //表体拖动事件设置
        }

        /// <summary>
        /// 快递查询提示
        /// </summary>
        public QueryingTipsForm(bool isCenter):this()
        {
            // The designer's colors are replaced with one gray on all three header color
            // properties, while the darker gray goes to the borders.
            this.panelTopHeader.BackColor = Color.FromArgb(138, 138, 138);
            this.panelTopHeader.TopColor = Color.FromArgb(138, 138, 138);
            this.panelTopHeader.BelowColor = Color.FromArgb(138, 138, 138);
            // White title text stays readable against the gray header, replacing the designer's
            // teal text.
            this.lblTitle.ForeColor = Color.White;
            this.panelBody.BorderColor = Color.FromArgb(73, 73, 73);
            this.panelTopHeader.BorderColor = Color.FromArgb(73, 73, 73);
        }

        #region 私有事件
        /// <summary>
        /// 关闭表体
        /// </summary>
        private void pbCloseBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region InitializeComponent
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QueryingTipsForm));
            this.panelTopHeader = new ee56ControlLib.XColorPanel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pbCloseBtn = new ee56ControlLib.XCloseBtn();
            this.lblTips = new System.Windows.Forms.Label();
            this.panelBody = new ee56ControlLib.XColorPanel();
            this.pbLoading = new System.Windows.Forms.PictureBox();
            this.panelTopHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCloseBtn)).BeginInit();
            this.panelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTopHeader
            // 
            this.panelTopHeader.Angle = 90;
            this.panelTopHeader.BackColor = System.Drawing.Color.FromArgb(121, 192, 188);
            this.panelTopHeader.BelowColor = System.Drawing.Color.FromArgb(193, 229, 226);
            this.panelTopHeader.BorderColor = System.Drawing.Color.FromArgb(179, 201, 214);
            this.panelTopHeader.Controls.Add(this.lblTitle);
            this.panelTopHeader.Controls.Add(this.pbCloseBtn);
            this.panelTopHeader.IsTopBorderDraw = true;
            this.panelTopHeader.Location = new System.Drawing.Point(1, 1);
            this.panelTopHeader.Name = "panelTopHeader";
            this.panelTopHeader.Size = new System.Drawing.Size(326, 30);
            this.panelTopHeader.TabIndex = 0;
            this.panelTopHeader.TopColor = System.Drawing.Color.Empty;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(0, 117, 126);
            this.lblTitle.Location = new System.Drawing.Point(12, 7);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(145, 17);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "正在查询单号:";
            // 
            // pbCloseBtn
            // 
            this.pbCloseBtn.BackColor = System.Drawing.Color.Transparent;
            this.pbCloseBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCloseBtn.Image = global::galdalor.Client.PublicResource.Properties.Resources.ico_BillSearchingClose;
            this.pbCloseBtn.Location = new System.Drawing.Point(300, 5);
            this.pbCloseBtn.Name = "pbCloseBtn";
            this.pbCloseBtn.Size = new System.Drawing.Size(20, 20);
            this.pbCloseBtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbCloseBtn.TabIndex = 1;
            this.pbCloseBtn.TabStop = false;
            this.pbCloseBtn.Click += new System.EventHandler(this.pbCloseBtn_Click);
            // 
            // lblTips
            // 
            this.lblTips.AutoSize = true;
            this.lblTips.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTips.ForeColor = System.Drawing.Color.FromArgb(10, 96, 163);
            this.lblTips.Location = new System.Drawing.Point(73, 50);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(66, 19);
            this.lblTips.TabIndex = 1;
            this.lblTips.Text = "正在查询...";
            // 
            // panelBody
            // 
            this.panelBody.Angle = 90;
            this.panelBody.BackColor = System.Drawing.Color.White;
            this.panelBody.BelowColor = System.Drawing.Color.Empty;
            this.panelBody.BorderColor = System.Drawing.Color.FromArgb(27, 90, 131);
            this.panelBody.Controls.Add(this.lblTips);
            this.panelBody.Controls.Add(this.pbLoading);
            this.panelBody.IsTopBorderDraw = true;
            this.panelBody.Location = new System.Drawing.Point(0, 0);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(328, 90);
            this.panelBody.TabIndex = 2;
            this.panelBody.TopColor = System.Drawing.Color.Empty;
            // 
            // pbLoading
            // 
            this.pbLoading.Image = ((System.Drawing.Image)(resources.GetObject("pbLoading.Image")));
            this.pbLoading.Location = new System.Drawing.Point(13, 38);
            this.pbLoading.Name = "pbLoading";
            this.pbLoading.Size = new System.Drawing.Size(42, 42);
            this.pbLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLoading.TabIndex = 0;
            this.pbLoading.TabStop = false;
            // 
            // QueryingTipsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(328, 90);
            this.Controls.Add(this.panelTopHeader);
            this.Controls.Add(this.panelBody);
            this.Location = new System.Drawing.Point(473, 352);
            this.Name = "QueryingTipsForm";
            this.Text = "QueryingTipsForm";
            this.panelTopHeader.ResumeLayout(false);
            this.panelTopHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCloseBtn)).EndInit();
            this.panelBody.ResumeLayout(false);
            this.panelBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLoading)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
