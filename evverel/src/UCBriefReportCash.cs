/*
 * A cash brief-report panel laid out as a 2x5 table. Its top row holds yesterday's balance and
 * revenue, and its bottom row holds the current balance and expenditure. The constructor colours
 * the child controls and then styles the four amount labels. InitData fills each amount, shows
 * "——" for null, and leaves IsCurrentDetailProcess true only when all four values are null.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    /// <summary>
    /// 简报--操作员收现简报
    /// </summary>
    public partial class UCBriefReportCash : UCBriefReportBase
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UCBriefReportCash()
        {
            InitializeComponent();


            // This loop reaches only direct children. Nested labels that set no ForeColor of their
            // own inherit their parent's, since ForeColor is ambient in Windows Forms.
            foreach (Control control in Controls)
            {
                control.ForeColor = ColorManager.Manager_MainDisplayForeColor;
            }

            // This runs after the colour loop, so the data-label style can override the colour
            // just applied.
            SetDataLableStyle(lblExpenditureAmout);
            SetDataLableStyle(lblRevenueAmout);

            SetDataLableStyle(lblCurrentAmout);
            SetDataLableStyle(lblYesterdayAmout);

        }

        #region Public Method

        /// <summary>
        /// 初始化页面
        /// </summary>
        /// <param name="dto"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitData(CashReportDTO dto)
        {
        }

        /// <summary>
        /// 初始化收现简要
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitData(decimal? previousBalance, decimal? todayRevenueAmount, decimal? currentBalance, decimal? todayExpenditureAmount)
        {
            // The flag starts true and any non-null value clears it. For (null, 5m, null, null) it
            // ends false, and three labels show "——".
            IsCurrentDetailProcess = true;
            if (previousBalance != null)
            {

                // Decimal formatting keeps the value's scale, so 100.50m shows as "100.50".
                lblYesterdayAmout.Text = previousBalance.ToString();
                IsCurrentDetailProcess = false;
            }
            else
            {
                lblYesterdayAmout.Text = "——";
            }

            // The four checks are independent, so their order does not affect the result.
            if (currentBalance != null)
            {

                lblCurrentAmout.Text = currentBalance.ToString();
                IsCurrentDetailProcess = false;
            }
            else
            {
                lblCurrentAmout.Text = "——";
            }

            if (todayRevenueAmount != null)
            {

                lblRevenueAmout.Text = todayRevenueAmount.ToString();
                IsCurrentDetailProcess = false;
            }
            else
            {
                lblRevenueAmout.Text = "——";
            }

            if (todayExpenditureAmount != null)
            {

                lblExpenditureAmout.Text = todayExpenditureAmount.ToString();
                IsCurrentDetailProcess = false;
            }
            else
            {
                lblExpenditureAmout.Text = "——";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Public Method

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.lblTitle040 = new System.Windows.Forms.Label();
            this.lblTitle060 = new System.Windows.Forms.Label();
            this.lblYesterdayAmout = new System.Windows.Forms.Label();
            this.lblTitle200 = new System.Windows.Forms.Label();
            this.lblTitle180 = new System.Windows.Forms.Label();
            this.lblRevenueAmout = new System.Windows.Forms.Label();
            this.lblTitle240 = new System.Windows.Forms.Label();
            this.lblExpenditureCount = new System.Windows.Forms.Label();
            this.lblExpenditureAmout = new System.Windows.Forms.Label();
            this.lblCurrentAmout = new System.Windows.Forms.Label();
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.focusablePanel1.SuspendLayout();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Text = "——昨日余额：";
            // 
            // focusablePanel1
            // 
            this.focusablePanel1.Controls.Add(this.tlpContent);
            this.focusablePanel1.Controls.SetChildIndex(this.lblTitle, 0);
            this.focusablePanel1.Controls.SetChildIndex(this.tlpContent, 0);
            // 
            // lblTitle040
            // 
            this.lblTitle040.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblTitle040.AutoSize = true;
            this.lblTitle040.Location = new System.Drawing.Point(1, 2);
            this.lblTitle040.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitle040.Name = "lblTitle040";
            this.lblTitle040.Size = new System.Drawing.Size(29, 12);
            this.lblTitle040.TabIndex = 8;
            this.lblTitle040.Text = "昨日：";
            // 
            // lblTitle060
            // 
            this.lblTitle060.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblTitle060.AutoSize = true;
            this.lblTitle060.Location = new System.Drawing.Point(1, 18);
            this.lblTitle060.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitle060.Name = "lblTitle060";
            this.lblTitle060.Size = new System.Drawing.Size(29, 12);
            this.lblTitle060.TabIndex = 8;
            this.lblTitle060.Text = "今日：";
            // 
            // lblYesterdayAmout
            // 
            this.lblYesterdayAmout.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblYesterdayAmout.AutoEllipsis = true;
            this.lblYesterdayAmout.Location = new System.Drawing.Point(31, 2);
            this.lblYesterdayAmout.Margin = new System.Windows.Forms.Padding(0);
            this.lblYesterdayAmout.Name = "lblYesterdayAmout";
            this.lblYesterdayAmout.Size = new System.Drawing.Size(45, 12);
            this.lblYesterdayAmout.TabIndex = 9;
            this.lblYesterdayAmout.Text = "10000.00";
            this.lblYesterdayAmout.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblTitle200
            // 
            this.lblTitle200.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTitle200.AutoSize = true;
            this.lblTitle200.Location = new System.Drawing.Point(170, 2);
            this.lblTitle200.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitle200.Name = "lblTitle200";
            this.lblTitle200.Size = new System.Drawing.Size(17, 12);
            this.lblTitle200.TabIndex = 9;
            this.lblTitle200.Text = "笔";
            // 
            // lblTitle180
            // 
            this.lblTitle180.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTitle180.AutoSize = true;
            this.lblTitle180.Location = new System.Drawing.Point(78, 2);
            this.lblTitle180.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitle180.Name = "lblTitle180";
            this.lblTitle180.Size = new System.Drawing.Size(47, 12);
            this.lblTitle180.TabIndex = 8;
            this.lblTitle180.Text = "收现：";
            // 
            // lblRevenueAmout
            // 
            this.lblRevenueAmout.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblRevenueAmout.AutoEllipsis = true;
            this.lblRevenueAmout.Location = new System.Drawing.Point(125, 2);
            this.lblRevenueAmout.Margin = new System.Windows.Forms.Padding(0);
            this.lblRevenueAmout.Name = "lblRevenueAmout";
            this.lblRevenueAmout.Size = new System.Drawing.Size(45, 12);
            this.lblRevenueAmout.TabIndex = 9;
            this.lblRevenueAmout.Text = "50000.45";
            this.lblRevenueAmout.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblTitle240
            // 
            this.lblTitle240.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTitle240.AutoSize = true;
            this.lblTitle240.Location = new System.Drawing.Point(170, 18);
            this.lblTitle240.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitle240.Name = "lblTitle240";
            this.lblTitle240.Size = new System.Drawing.Size(17, 12);
            this.lblTitle240.TabIndex = 9;
            this.lblTitle240.Text = "笔";
            // 
            // lblExpenditureCount
            // 
            this.lblExpenditureCount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblExpenditureCount.AutoSize = true;
            this.lblExpenditureCount.Location = new System.Drawing.Point(78, 18);
            this.lblExpenditureCount.Margin = new System.Windows.Forms.Padding(0);
            this.lblExpenditureCount.Name = "lblExpenditureCount";
            this.lblExpenditureCount.Size = new System.Drawing.Size(47, 12);
            this.lblExpenditureCount.TabIndex = 8;
            this.lblExpenditureCount.Text = "支出：";
            // 
            // lblExpenditureAmout
            // 
            this.lblExpenditureAmout.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblExpenditureAmout.AutoEllipsis = true;
            this.lblExpenditureAmout.Location = new System.Drawing.Point(125, 18);
            this.lblExpenditureAmout.Margin = new System.Windows.Forms.Padding(0);
            this.lblExpenditureAmout.Name = "lblRevenueCount";
            this.lblExpenditureAmout.Size = new System.Drawing.Size(45, 12);
            this.lblExpenditureAmout.TabIndex = 9;
            this.lblExpenditureAmout.Text = "50";
            this.lblExpenditureAmout.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCurrentAmout
            // 
            this.lblCurrentAmout.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCurrentAmout.AutoEllipsis = true;
            this.lblCurrentAmout.Location = new System.Drawing.Point(31, 18);
            this.lblCurrentAmout.Margin = new System.Windows.Forms.Padding(0);
            this.lblCurrentAmout.Name = "lblCurrentAmout";
            this.lblCurrentAmout.Size = new System.Drawing.Size(45, 12);
            this.lblCurrentAmout.TabIndex = 9;
            this.lblCurrentAmout.Text = "10000.00";
            this.lblCurrentAmout.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 5;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tlpContent.Controls.Add(this.lblTitle040, 0, 0);
            this.tlpContent.Controls.Add(this.lblCurrentAmout, 1, 1);
            this.tlpContent.Controls.Add(this.lblTitle240, 4, 1);
            this.tlpContent.Controls.Add(this.lblExpenditureAmout, 3, 1);
            this.tlpContent.Controls.Add(this.lblYesterdayAmout, 1, 0);
            this.tlpContent.Controls.Add(this.lblExpenditureCount, 2, 1);
            this.tlpContent.Controls.Add(this.lblRevenueAmout, 3, 0);
            this.tlpContent.Controls.Add(this.lblTitle200, 4, 0);
            this.tlpContent.Controls.Add(this.lblTitle060, 0, 1);
            this.tlpContent.Controls.Add(this.lblTitle180, 2, 0);
            this.tlpContent.Location = new System.Drawing.Point(2, 25);
            this.tlpContent.Margin = new System.Windows.Forms.Padding(0);
            this.tlpContent.Name = "LEbegs2I";
            this.tlpContent.RowCount = 2;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpContent.Size = new System.Drawing.Size(188, 32);
            this.tlpContent.TabIndex = 11;
            // 
            // UCBriefReportCash
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "UCBriefReportCash";
            this.focusablePanel1.ResumeLayout(false);
            this.focusablePanel1.PerformLayout();
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// By table position, column 0 holds the row captions. Column 1 holds yesterday's and the
        /// current amounts, column 2 the revenue and expenditure captions, column 3 their amounts,
        /// and column 4 the "笔" suffix.
        /// </summary>
        private Label lblTitle040;
        private Label lblTitle060;
        private Label lblYesterdayAmout;
        private Label lblTitle200;
        private Label lblTitle180;
        private Label lblRevenueAmout;
        private Label lblTitle240;
        private Label lblExpenditureCount;
        private Label lblExpenditureAmout;
        private Label lblCurrentAmout;
        private TableLayoutPanel tlpContent;
    }
}
