/*
 * A one-row display item that shows a caption on the left and a nullable decimal amount further
 * right. Each property setter writes straight through to its label, so the control holds no state
 * beyond these mirrors. The constructor must build the labels before it applies the shared colour
 * and font.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System;

namespace evverel
{
    /// <summary>
    /// 收现日报表界面
    /// </summary>
    public partial class CashDailyReportsStatisticsItem : UserControl
    {
        private string _itemText;
        private Decimal? _itemBlance;
        /// <summary>
        /// The default (493, 4) matches the amount label's designer location, so the getter reports
        /// the label's real position until the setter moves it.
        /// </summary>
        private Point _dispalyBlanceLocation = new Point(483+10, 1+3);
        private IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CashDailyReportsStatisticsItem()
        {
            // This creates both labels; the styling below would throw NullReferenceException if it
            // ran first.
            InitializeComponent();

            // The chained assignment evaluates the right side once and gives both labels the same
            // colour; the font line works the same way.
            lblPriceAmount.ForeColor = LblTitle.ForeColor = ColorManager.DataGridView_ForeColor;
            lblPriceAmount.Font = LblTitle.Font = FontManager.CommonFont;
        }

        /// <summary>
        /// 项目角标
        /// </summary>
        public string ItemText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _itemText; }[MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The field and the label text are kept in step only through this setter.
                _itemText = value;
                LblTitle.Text = value;
            }
        }

        /// <summary>
        /// 项目的计算值
        /// </summary>
        public Decimal? ItemBlance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _itemBlance; }[MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _itemBlance = value;
                // On a null value, Nullable<decimal>.ToString() returns an empty string, which
                // blanks the label. A set value keeps its scale under current-culture formatting:
                // 10.00m shows as "10.00", not "10".
                lblPriceAmount.Text = _itemBlance.ToString();
            }
        }

        /// <summary>
        /// 项目余额显示位置
        /// </summary>
        public Point DispalyBlanceLocation
        {[MethodImpl(MethodImplOptions.NoInlining)]
            get { return _dispalyBlanceLocation; }[MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _dispalyBlanceLocation = value;
                // The label is AutoSize, so this fixes only its left-top corner and its width
                // still follows the text.
                lblPriceAmount.Location = _dispalyBlanceLocation;
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.LblTitle = new System.Windows.Forms.Label();
            this.lblPriceAmount = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.LblTitle.AutoSize = true;
            this.LblTitle.BackColor = System.Drawing.Color.Transparent;
            this.LblTitle.Location = new System.Drawing.Point(9, 1 + 3);
            this.LblTitle.Margin = new System.Windows.Forms.Padding(0);
            this.LblTitle.Name = "label1";
            this.LblTitle.Size = new System.Drawing.Size(0, 12);
            this.LblTitle.TabIndex = 0;
            // 
            // lblPriceAmount
            // 
            this.lblPriceAmount.AutoSize = true;
            this.lblPriceAmount.Location = new System.Drawing.Point(483 + 10, 1 + 3);
            this.lblPriceAmount.Name = "lblPriceAmount";
            this.lblPriceAmount.Size = new System.Drawing.Size(0, 12);
            this.lblPriceAmount.TabIndex = 1;

            // 
            // CashDailyReportsStatisticsItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblPriceAmount);
            this.Controls.Add(this.LblTitle);
            this.Name = "CashDailyReportsStatisticsItem";
            this.Size = new System.Drawing.Size(968, 23);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Both labels are created in InitializeComponent, which also sets their initial locations.
        /// </summary>
        private Label LblTitle;
        private Label lblPriceAmount;
    }
}
