using System;
using System.Drawing;
using System.Windows.Forms;

namespace ee56ControlLib
{
    /// <summary>
    /// 文本框：水印提示、边框颜色（画在父控件上）、只读样式和输入校验。
    /// </summary>
    public class XTextBox : TextBox
    {
        private Label m_WaterMark;
        private Color m_BorderColor;
        private Control m_PaintParent;
        private string m_RegexPattern;
        private string m_RegexTip;
        private XToolTip m_ErrorTip;
        private bool m_EnableReadOnlyStyle;

        public XTextBox()
        {
            this.m_WaterMark = new Label();
            this.m_WaterMark.AutoSize = false;
            this.m_WaterMark.Dock = DockStyle.Fill;
            this.m_WaterMark.ForeColor = Color.DarkGray;
            this.m_WaterMark.BackColor = Color.Transparent;
            this.m_WaterMark.Visible = false;
            this.m_WaterMark.Click += delegate { base.Focus(); };
            base.Controls.Add(this.m_WaterMark);
            this.IsAutoShowErrorTip = true;
        }

        #region 属性
        /// <summary>边框颜色（Empty 不画）</summary>
        public Color BorderColor
        {
            get { return this.m_BorderColor; }
            set { this.m_BorderColor = value; this.InvalidateBorder(); }
        }

        /// <summary>水印提示文字</summary>
        public string TextTips
        {
            get { return this.m_WaterMark.Text; }
            set { this.m_WaterMark.Text = value; this.RefreshWaterMark(); }
        }

        /// <summary>水印文字颜色</summary>
        public Color WaterMarkForeColor
        {
            get { return this.m_WaterMark.ForeColor; }
            set { this.m_WaterMark.ForeColor = value; }
        }

        /// <summary>只读时显示灰色背景</summary>
        public bool EnableReadOnlyStyle
        {
            get { return this.m_EnableReadOnlyStyle; }
            set { this.m_EnableReadOnlyStyle = value; this.ApplyReadOnlyStyle(); }
        }

        /// <summary>失去焦点时自动显示校验错误提示</summary>
        public bool IsAutoShowErrorTip { get; set; }

        /// <summary>开单界面样式：文字用 IsTextForeColor</summary>
        public bool IsUcBilling
        {
            get { return this.m_IsUcBilling; }
            set { this.m_IsUcBilling = value; this.ApplyForeColor(); }
        }
        private bool m_IsUcBilling;

        /// <summary>开单界面样式的文字颜色</summary>
        public Color IsTextForeColor
        {
            get { return this.m_IsTextForeColor; }
            set { this.m_IsTextForeColor = value; this.ApplyForeColor(); }
        }
        private Color m_IsTextForeColor;

        /// <summary>
        /// 当前文字是否符合校验规则（无规则时为 true）
        /// </summary>
        public bool IsRegexMatchs
        {
            get { return AlphaBlendTextBox.IsMatch(this.m_RegexPattern, base.Text); }
        }

        /// <summary>
        /// 是否已设校验规则
        /// </summary>
        internal bool HasRegex
        {
            get { return !string.IsNullOrEmpty(this.m_RegexPattern); }
        }
        #endregion

        /// <summary>
        /// 设置校验规则（由 SetControlStyle.SetTextRegex… 调用）
        /// </summary>
        public void SetRegex(string pattern, string tip)
        {
            this.m_RegexPattern = pattern;
            this.m_RegexTip = tip;
        }

        /// <summary>
        /// 清除校验规则
        /// </summary>
        public void ClearRegex()
        {
            this.m_RegexPattern = null;
            this.m_RegexTip = null;
            if (this.m_ErrorTip != null)
            {
                this.m_ErrorTip.Close();
            }
        }

        /// <summary>
        /// 在文本框上方显示校验错误提示
        /// </summary>
        public void ShowErrorTip()
        {
            this.ShowErrorTip(string.IsNullOrEmpty(this.m_RegexTip) ? "输入格式不正确" : this.m_RegexTip);
        }

        /// <summary>
        /// 在文本框上方显示指定的错误提示
        /// </summary>
        public void ShowErrorTip(string message)
        {
            if (this.m_ErrorTip == null)
            {
                this.m_ErrorTip = new XToolTip();
                this.m_ErrorTip.AutoClose = true;
                this.m_ErrorTip.Direction = XToolTip.DisPalyDirection.Up;
            }
            this.m_ErrorTip.Text = message;
            this.m_ErrorTip.Show(this, 0, -this.m_ErrorTip.Height);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (this.IsAutoShowErrorTip && !this.IsRegexMatchs)
            {
                this.ShowErrorTip();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            this.RefreshWaterMark();
            base.OnTextChanged(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            this.RefreshWaterMark();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            this.RefreshWaterMark();
        }

        protected override void OnReadOnlyChanged(EventArgs e)
        {
            base.OnReadOnlyChanged(e);
            this.ApplyReadOnlyStyle();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            // 边框画在父控件上（文本框的边框不在其客户区内）。
            if (this.m_PaintParent != null)
            {
                this.m_PaintParent.Paint -= this.Parent_Paint;
            }
            this.m_PaintParent = base.Parent;
            if (this.m_PaintParent != null)
            {
                this.m_PaintParent.Paint += this.Parent_Paint;
            }
            base.OnParentChanged(e);
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            this.InvalidateBorder();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.InvalidateBorder();
        }

        private void Parent_Paint(object sender, PaintEventArgs e)
        {
            if (!this.m_BorderColor.IsEmpty && base.Visible)
            {
                Rectangle bounds = base.Bounds;
                bounds.Inflate(1, 1);
                ControlPaint.DrawBorder(e.Graphics, bounds, this.m_BorderColor, ButtonBorderStyle.Solid);
            }
        }

        private void InvalidateBorder()
        {
            if (base.Parent != null)
            {
                Rectangle bounds = base.Bounds;
                bounds.Inflate(2, 2);
                base.Parent.Invalidate(bounds);
            }
        }

        private void RefreshWaterMark()
        {
            this.m_WaterMark.Visible = !base.Focused && base.TextLength == 0 && !string.IsNullOrEmpty(this.m_WaterMark.Text);
        }

        private void ApplyForeColor()
        {
            if (this.m_IsUcBilling && !this.m_IsTextForeColor.IsEmpty)
            {
                base.ForeColor = this.m_IsTextForeColor;
            }
        }

        private void ApplyReadOnlyStyle()
        {
            if (this.m_EnableReadOnlyStyle)
            {
                base.BackColor = base.ReadOnly ? SystemColors.Control : SystemColors.Window;
            }
        }
    }
}
