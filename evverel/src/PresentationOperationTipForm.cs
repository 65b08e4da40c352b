/*
 * A two-step confirmation popup. It first asks whether to present to the operations platform, then
 * asks whether to also submit financial processing and market operations. The constructor sets the
 * screen flag and default answers, builds the controls, and shows the first screen through
 * InitNoSHowFinancialTip. The OK handler flips the flag and redraws. On its second press it turns
 * the two checkbox states into TipPool.Yes or TipPool.No for the isCoimmitFinancial and
 * isCommitOpreation properties, which callers read after the form closes.
 */
using System.Windows.Forms;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 呈现运营平台提示窗口
    /// </summary>
    public class PresentationOperationTipForm : PopupFormBase
    {
        #region 字段

        /// <summary>
        /// Starts true so the first screen shows only the simple question; pressing OK once
        /// switches to the checkbox screen.
        /// </summary>
        private bool _IsShowNoShowFinancialTip;
        /// <summary>
        /// Holds TipPool.Yes or TipPool.No, taken from checkBox2 (财务处理) on the second OK press.
        /// </summary>
        private string _isCoimmitFinancial;
        /// <summary>
        /// Holds TipPool.Yes or TipPool.No, taken from checkBox1 (市场运营) on the second OK press.
        /// </summary>
        private string _isCommitOpreation;

        /// <summary>
        /// Nothing in this class assigns it, so it stays null and Dispose skips disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private ee56ControlLib.XShadowButton qxBtn;
        private ee56ControlLib.XShadowButton qdBtn;
        /// <summary>
        /// checkBox1 feeds the operation answer and checkBox2 the financial answer, so the
        /// numbering does not follow their on-screen order.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        #endregion

        #region 属性

        /// <summary>
        /// 是否提交财务处理
        /// </summary>
        public string isCoimmitFinancial
        {
            get { return _isCoimmitFinancial; }
        }

        /// <summary>
        /// 是否提交市场运营
        /// </summary>
        public string isCommitOpreation
        {
            get { return _isCommitOpreation; }
        }
        #endregion

        #region 构造函数

        /// <summary>
        /// 呈现运营平台提示窗口
        /// </summary>
        public PresentationOperationTipForm()
        {
            this._IsShowNoShowFinancialTip = true;
            // Both answers default to Yes, and they keep that default if the form is closed by
            // Cancel or before the checkbox screen is reached.
            _isCoimmitFinancial = TipPool.Yes;
            _isCommitOpreation = TipPool.Yes;
            // Must run before InitNoSHowFinancialTip, because that method sets visibility on
            // labels and checkboxes that only exist once InitializeComponent has created them.
            this.InitializeComponent();
            InitNoSHowFinancialTip(_IsShowNoShowFinancialTip);
        }
        #endregion

        #region 私有方法

        /// <summary>
        /// 默认不展示不再提示
        /// </summary>
        /// <param name="_IsShowNoShowTips"></param>
        private void InitNoSHowFinancialTip(bool _IsShowNoShowTips)
        {
            // Every optional control is hidden first, so each call starts from a blank panel and
            // then re-shows only one screen's set: label1 alone for the first screen, or label2,
            // label3 and both checkboxes for the second.
            this.label1.Visible = false;
            this.label2.Visible = false;
            this.label3.Visible = false;
            this.checkBox2.Visible = false;
            this.checkBox1.Visible = false;
            // Reads the field, not the parameter, so the field must be set before calling.
            if (_IsShowNoShowFinancialTip)
            {
                this.label1.Visible = true;
                return;
            }

            this.label2.Visible = true;
            this.label3.Visible = true;
            this.checkBox2.Visible = true;
            // Both checkboxes are reset to checked every time the detailed screen is shown.
            this.checkBox2.Checked = true;
            this.checkBox1.Visible = true;
            this.checkBox1.Checked = true;
        }
        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void qdBtn_Click(object sender, System.EventArgs e)
        {
            // The first press only switches screens; the second press closes the form.
            if (!this._IsShowNoShowFinancialTip)
            {
                _IsShowNoShowFinancialTip = true;
                this.Close();
            }
            else
            {
                _IsShowNoShowFinancialTip = false;
                this.InitNoSHowFinancialTip(_IsShowNoShowFinancialTip);
                return;
            }
            // Only the second press reaches here; the answers take whatever the user left ticked.
            this._isCoimmitFinancial = this.checkBox2.Checked ? TipPool.Yes : TipPool.No;
            this._isCommitOpreation = this.checkBox1.Checked ? TipPool.Yes : TipPool.No;
            // DialogResult is set only on the second press, after the checkbox screen is answered.
            this.DialogResult = DialogResult.Yes;
        }

        /// <summary>
        ///  取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void qxBtn_Click(object sender, System.EventArgs e)
        {
            // Closing without setting DialogResult leaves the default result, so callers must
            // treat anything but Yes as cancelled.
            this.Close();
        }
        #endregion

        #region 窗体设计器生成的代码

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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.qdBtn = new ee56ControlLib.XShadowButton();
            this.qxBtn = new ee56ControlLib.XShadowButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.panelHeader.SuspendLayout();
            this.panelTipContent.SuspendLayout();
            this.panelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeadline
            // 
            this.lblHeadline.Size = new System.Drawing.Size(74, 16);
            this.lblHeadline.Text = "操作提示";
            // 
            // lblTip
            // 
            this.lblTip.Size = new System.Drawing.Size(63, 16);
            this.lblTip.Text = "提示信息";
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.checkBox1);
            this.panelContent.Controls.Add(this.checkBox2);
            this.panelContent.Controls.Add(this.label3);
            this.panelContent.Controls.Add(this.label2);
            this.panelContent.Controls.Add(this.qxBtn);
            this.panelContent.Controls.Add(this.qdBtn);
            this.panelContent.Controls.Add(this.label1);
            this.panelContent.Controls.SetChildIndex(this.pictureBox1, 0);
            this.panelContent.Controls.SetChildIndex(this.label1, 0);
            this.panelContent.Controls.SetChildIndex(this.qdBtn, 0);
            this.panelContent.Controls.SetChildIndex(this.qxBtn, 0);
            this.panelContent.Controls.SetChildIndex(this.label2, 0);
            this.panelContent.Controls.SetChildIndex(this.label3, 0);
            this.panelContent.Controls.SetChildIndex(this.checkBox2, 0);
            this.panelContent.Controls.SetChildIndex(this.checkBox1, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(98, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(184, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "是否呈现到运营平台？";
            // 
            // qdBtn
            // 
            this.qdBtn.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
            this.qdBtn.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
            this.qdBtn.ButtonImage = null;
            this.qdBtn.EnableBorderColor = System.Drawing.Color.Empty;
            this.qdBtn.EnabledBottomColor = System.Drawing.Color.Empty;
            this.qdBtn.EnabledTopColor = System.Drawing.Color.Empty;
            this.qdBtn.LeftOrRight = false;
            this.qdBtn.Location = new System.Drawing.Point(101, 113);
            this.qdBtn.Name = "qdBtn";
            this.qdBtn.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
            this.qdBtn.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
            this.qdBtn.SelectFontColor = System.Drawing.Color.Empty;
            this.qdBtn.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.qdBtn.Size = new System.Drawing.Size(49, 19);
            this.qdBtn.TabIndex = 2;
            this.qdBtn.Text = "确定";
            this.qdBtn.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.qdBtn.UseVisualStyleBackColor = true;
            this.qdBtn.Click += new System.EventHandler(this.qdBtn_Click);
            // 
            // qxBtn
            // 
            this.qxBtn.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
            this.qxBtn.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
            this.qxBtn.ButtonImage = null;
            this.qxBtn.EnableBorderColor = System.Drawing.Color.Empty;
            this.qxBtn.EnabledBottomColor = System.Drawing.Color.Empty;
            this.qxBtn.EnabledTopColor = System.Drawing.Color.Empty;
            this.qxBtn.LeftOrRight = false;
            this.qxBtn.Location = new System.Drawing.Point(208, 113);
            this.qxBtn.Name = "qxBtn";
            this.qxBtn.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
            this.qxBtn.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
            this.qxBtn.SelectFontColor = System.Drawing.Color.Empty;
            this.qxBtn.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.qxBtn.Size = new System.Drawing.Size(49, 19);
            this.qxBtn.TabIndex = 3;
            this.qxBtn.Text = "取消";
            this.qxBtn.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.qxBtn.UseVisualStyleBackColor = true;
            this.qxBtn.Click += new System.EventHandler(this.qxBtn_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(97, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(191, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "是否同时提交以下信息：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(98, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "请选择提交内容：";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(208, 56);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox2.Size = new System.Drawing.Size(71, 20);
            this.checkBox2.TabIndex = 6;
            this.checkBox2.Text = "财务处理";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(209, 76);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox1.Size = new System.Drawing.Size(71, 20);
            this.checkBox1.TabIndex = 7;
            this.checkBox1.Text = "市场运营";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // PresentationOperationTipForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(343, 225);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "PresentationOperationTipForm";
            this.Text = "提示";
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
