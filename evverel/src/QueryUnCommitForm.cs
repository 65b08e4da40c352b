/*
 * Shows a fixed 328 by 90 pixel notice warning that some data has not yet been synced to the
 * server. The constructor builds the nested panels, labels and close image, and wires the button's
 * click to close the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 查询未提交数据提示窗口
    /// </summary>
    public class QueryUnCommitForm : ee56ControlLib.UIForm
    {
        private System.ComponentModel.IContainer components;
        private XColorPanel xColorPanel1;
        private XColorPanel xColorPanel2;
        private Label label1;
        private XCloseBtn xCloseBtn1;
        private Label label2;

        /// <summary>
        /// Shows a fixed notice about data not yet synced to the server. It takes no input, and
        /// only the close button dismisses it.
        /// </summary>
        public QueryUnCommitForm():base()
        {
            InitializeComponent();
        }
    
        /// <summary>
        /// Attached to xCloseBtn1.Click in InitializeComponent.
        /// </summary>
        void xCloseBtn1_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while properties are set, so positions and sizes are applied once
        /// when layout resumes.
        /// </summary>
        private void InitializeComponent()
        {
            this.xColorPanel1 = new ee56ControlLib.XColorPanel();
            this.xColorPanel2 = new ee56ControlLib.XColorPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.xCloseBtn1 = new ee56ControlLib.XCloseBtn();
            this.label2 = new System.Windows.Forms.Label();
            this.xColorPanel1.SuspendLayout();
            this.xColorPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).BeginInit();
            this.SuspendLayout();
            // 
            // xColorPanel1
            // 
            this.xColorPanel1.Angle = 90;
            this.xColorPanel1.BackColor = System.Drawing.Color.White;
            this.xColorPanel1.BelowColor = System.Drawing.Color.Empty;
            this.xColorPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(90)))), ((int)(((byte)(131)))));
            this.xColorPanel1.Controls.Add(this.xColorPanel2);
            this.xColorPanel1.Controls.Add(this.label2);
            this.xColorPanel1.IsTopBorderDraw = true;
            this.xColorPanel1.Location = new System.Drawing.Point(0, 0);
            this.xColorPanel1.Name = "xColorPanel1";
            this.xColorPanel1.Size = new System.Drawing.Size(328, 90);
            this.xColorPanel1.TabIndex = 4;
            this.xColorPanel1.TopColor = System.Drawing.Color.Empty;
            // 
            // xColorPanel2
            // 
            this.xColorPanel2.Angle = 90;
            this.xColorPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(192)))), ((int)(((byte)(188)))));
            this.xColorPanel2.BelowColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(229)))), ((int)(((byte)(226)))));
            this.xColorPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(201)))), ((int)(((byte)(214)))));
            this.xColorPanel2.Controls.Add(this.label1);
            this.xColorPanel2.Controls.Add(this.xCloseBtn1);
            this.xColorPanel2.IsTopBorderDraw = true;
            this.xColorPanel2.Location = new System.Drawing.Point(1, 1);
            this.xColorPanel2.Name = "xColorPanel2";
            this.xColorPanel2.Size = new System.Drawing.Size(326, 30);
            this.xColorPanel2.TabIndex = 2;
            this.xColorPanel2.TopColor = System.Drawing.Color.Empty;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(117)))), ((int)(((byte)(126)))));
            this.label1.Location = new System.Drawing.Point(12, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(145, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "；请:查询您收到否";
            // 
            // xCloseBtn1
            // 
            this.xCloseBtn1.BackColor = System.Drawing.Color.Transparent;
            this.xCloseBtn1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.xCloseBtn1.Image = global::evverel.Properties.Resources.ico_BillSearchingClose;
            this.xCloseBtn1.Location = new System.Drawing.Point(300, 5);
            this.xCloseBtn1.Name = "xCloseBtn1";
            this.xCloseBtn1.Size = new System.Drawing.Size(20, 20);
            this.xCloseBtn1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.xCloseBtn1.TabIndex = 1;
            this.xCloseBtn1.TabStop = false;
            this.xCloseBtn1.Click += new System.EventHandler(this.xCloseBtn1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(94)))), ((int)(((byte)(94)))));
            this.label2.Location = new System.Drawing.Point(38, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(253, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "系统检测到您有未同步到服务器的数据！";
            // 
            // QueryUnCommitForm
            // 
            this.ClientSize = new System.Drawing.Size(328, 90);
            this.Controls.Add(this.xColorPanel1);
            this.Location = new System.Drawing.Point(473, 352);
            this.Name = "QueryUnCommitForm";
            this.xColorPanel1.ResumeLayout(false);
            this.xColorPanel1.PerformLayout();
            this.xColorPanel2.ResumeLayout(false);
            this.xColorPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
