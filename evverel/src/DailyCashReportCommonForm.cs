/*
 * Shows one CheckType's shift cash records in a read-only grid, totals selected amount columns
 * beneath it, and books the records when the user confirms. The second constructor chooses
 * headers, bound properties and visible columns for the check type. It collapses transfer and
 * outsourcing rows that share a note number into single rows, then assigns the grid's DataSource,
 * which raises DataBindingComplete where row numbers and totals are filled in. btnConfirm_Click
 * casts the unmerged dataList to the DTO type for currentCheckType and passes it to one of five
 * Check* methods. Each of these disables confirm, subscribes a completion handler on a new
 * OperateCashReport and starts the request; the handler re-enables confirm and either closes with
 * OK or shows the error tips.
 */
using galdalor;
using galdalor.Client;
using galdalor.Client.BLL.Operate;
using galdalor.Client.PublicResource.Properties;
using EvveRel.Application.MainBoundedContext.DTO;
using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace evverel
{
    /// <summary>
    /// 日现金报表 

    /// </summary>
    public class DailyCashReportCommonForm : PopupManageForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent in this class never creates components, so it stays null and
            // only the base disposal runs; disposing is false on the finalizer path, where managed
            // objects must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form's Dispose runs in both branches so it can release its own resources
            // whether or not components existed.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvReport = new ee56ControlLib.XDataGridViewBase();
            this.pnlTotal = new ee56ControlLib.XColorPanel();
            this.lblTotal4 = new System.Windows.Forms.Label();
            this.lblTotal3 = new System.Windows.Forms.Label();
            this.lblTotal2 = new System.Windows.Forms.Label();
            this.lblTotal1 = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.btnConfirm = new ee56ControlLib.XShadowButton();
            this.lblTip = new System.Windows.Forms.Label();
            this.btnCancel = new ee56ControlLib.XShadowButton();
            this.pnlHeader = new ee56ControlLib.XColorPanel();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNoteStationType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherIncomeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPayForConsigneeFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.pnlTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = false;
            this.lblTitle.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(11, 8);
            this.lblTitle.Size = new System.Drawing.Size(101, 22);
            this.lblTitle.Text = "交班报表";
            // 
            // xCloseBtn1
            // 
            this.xCloseBtn1.Location = new System.Drawing.Point(635, 6);
            this.xCloseBtn1.Visible = false;
            // 
            // dgvReport
            // 
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.AllowUserToResizeRows = false;
            this.dgvReport.BackgroundColor = System.Drawing.Color.White;
            this.dgvReport.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvReport.CellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(248)))), ((int)(((byte)(188)))));
            this.dgvReport.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvReport.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvReport.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(207)))));
            this.dgvReport.ColumnHeaderColor = System.Drawing.Color.White;
            this.dgvReport.ColumnHeaderHoverColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIndex,
            this.colDate,
            this.colAmount1,
            this.colAmount2,
            this.colAmount3,
            this.colAmount4,
            this.colAmount5,
            this.colAmount6,
            this.colNoteStationType,
            this.colOtherIncomeFee,
            this.colPayForConsigneeFee});
            this.dgvReport.ColumnSplitLineColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReport.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvReport.EnableHeadersVisualStyles = false;
            this.dgvReport.GridViewLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(241)))), ((int)(((byte)(240)))));
            this.dgvReport.GroupRowColor = System.Drawing.Color.LightGray;
            this.dgvReport.IsDescendingSorted = false;
            this.dgvReport.IsDisplayBackgroundImage = true;
            this.dgvReport.IsRowSeparate = true;
            this.dgvReport.IsSelectFullRow = false;
            this.dgvReport.IsShowAsSimpleStyle = false;
            this.dgvReport.IsShowEmptyTip = false;
            this.dgvReport.IsShowLoading = false;
            this.dgvReport.ListGroupRow = null;
            this.dgvReport.Location = new System.Drawing.Point(1, 35);
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.RowHeadersVisible = false;
            this.dgvReport.RowTemplate.Height = 23;
            this.dgvReport.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReport.SelectionRowsBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
            this.dgvReport.Size = new System.Drawing.Size(657, 291);
            this.dgvReport.SortedColumnIndex = -1;
            this.dgvReport.TabIndex = 1;
            // 
            // pnlTotal
            // 
            this.pnlTotal.Angle = 90;
            this.pnlTotal.BelowColor = System.Drawing.Color.Empty;
            this.pnlTotal.BorderColor = System.Drawing.Color.Silver;
            this.pnlTotal.Controls.Add(this.lblTotal4);
            this.pnlTotal.Controls.Add(this.lblTotal3);
            this.pnlTotal.Controls.Add(this.lblTotal2);
            this.pnlTotal.Controls.Add(this.lblTotal1);
            this.pnlTotal.Controls.Add(this.lblCount);
            this.pnlTotal.isMouseWheelEnabled = true;
            this.pnlTotal.IsTopBorderDraw = true;
            this.pnlTotal.Location = new System.Drawing.Point(1, 325);
            this.pnlTotal.Name = "pnlTotal";
            this.pnlTotal.Radius = 0;
            this.pnlTotal.Size = new System.Drawing.Size(657, 36);
            this.pnlTotal.TabIndex = 2;
            this.pnlTotal.TopColor = System.Drawing.Color.Empty;
            // 
            // lblTotal4
            // 
            this.lblTotal4.AutoEllipsis = true;
            this.lblTotal4.Location = new System.Drawing.Point(503, 7);
            this.lblTotal4.Name = "lblTotal4";
            this.lblTotal4.Size = new System.Drawing.Size(73, 23);
            this.lblTotal4.TabIndex = 4;
            this.lblTotal4.Text = "0";
            this.lblTotal4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotal3
            // 
            this.lblTotal3.AutoEllipsis = true;
            this.lblTotal3.Location = new System.Drawing.Point(393, 7);
            this.lblTotal3.Name = "lblTotal3";
            this.lblTotal3.Size = new System.Drawing.Size(73, 23);
            this.lblTotal3.TabIndex = 3;
            this.lblTotal3.Text = "0";
            this.lblTotal3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotal2
            // 
            this.lblTotal2.AutoEllipsis = true;
            this.lblTotal2.Location = new System.Drawing.Point(311, 7);
            this.lblTotal2.Name = "lblTotal2";
            this.lblTotal2.Size = new System.Drawing.Size(73, 23);
            this.lblTotal2.TabIndex = 2;
            this.lblTotal2.Text = "0";
            this.lblTotal2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotal1
            // 
            this.lblTotal1.AutoEllipsis = true;
            this.lblTotal1.Location = new System.Drawing.Point(230, 7);
            this.lblTotal1.Name = "lblTotal1";
            this.lblTotal1.Size = new System.Drawing.Size(73, 23);
            this.lblTotal1.TabIndex = 1;
            this.lblTotal1.Text = "0";
            this.lblTotal1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCount
            // 
            this.lblCount.AutoEllipsis = true;
            this.lblCount.Location = new System.Drawing.Point(4, 7);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(100, 23);
            this.lblCount.TabIndex = 0;
            this.lblCount.Text = "共计：0份  合计";
            this.lblCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirm.BackColor = System.Drawing.Color.White;
            this.btnConfirm.BorderColor = System.Drawing.Color.DarkGray;
            this.btnConfirm.BottomColor = System.Drawing.Color.White;
            this.btnConfirm.ButtonImage = null;
            this.btnConfirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfirm.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnConfirm.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnConfirm.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnConfirm.IsAllBtnEnabled = true;
            this.btnConfirm.IsRightAngle = false;
            this.btnConfirm.LeftOrRight = false;
            this.btnConfirm.Location = new System.Drawing.Point(496, 369);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.SelectBorderColor = System.Drawing.Color.DarkGray;
            this.btnConfirm.SelectBottomColor = System.Drawing.Color.White;
            this.btnConfirm.SelectFontColor = System.Drawing.Color.Empty;
            this.btnConfirm.SelectTopColor = System.Drawing.Color.White;
            this.btnConfirm.Size = new System.Drawing.Size(65, 23);
            this.btnConfirm.TabIndex = 14;
            this.btnConfirm.Text = "确认";
            this.btnConfirm.TopColor = System.Drawing.Color.White;
            this.btnConfirm.UseVisualStyleBackColor = false;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // lblTip
            // 
            this.lblTip.AutoEllipsis = true;
            this.lblTip.ForeColor = System.Drawing.Color.Gray;
            this.lblTip.Location = new System.Drawing.Point(20, 370);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(394, 23);
            this.lblTip.TabIndex = 15;
            this.lblTip.Text = "已存在0张该站交班报表，本次备注说明不匹配";
            this.lblTip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.BorderColor = System.Drawing.Color.DarkGray;
            this.btnCancel.BottomColor = System.Drawing.Color.White;
            this.btnCancel.ButtonImage = null;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnCancel.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnCancel.IsAllBtnEnabled = true;
            this.btnCancel.IsRightAngle = false;
            this.btnCancel.LeftOrRight = false;
            this.btnCancel.Location = new System.Drawing.Point(576, 369);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SelectBorderColor = System.Drawing.Color.DarkGray;
            this.btnCancel.SelectBottomColor = System.Drawing.Color.White;
            this.btnCancel.SelectFontColor = System.Drawing.Color.Empty;
            this.btnCancel.SelectTopColor = System.Drawing.Color.White;
            this.btnCancel.Size = new System.Drawing.Size(65, 23);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "取消";
            this.btnCancel.TopColor = System.Drawing.Color.White;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Angle = 90;
            this.pnlHeader.BackColor = System.Drawing.Color.DodgerBlue;
            this.pnlHeader.BelowColor = System.Drawing.Color.Empty;
            this.pnlHeader.BorderColor = System.Drawing.Color.DodgerBlue;
            this.pnlHeader.isMouseWheelEnabled = true;
            this.pnlHeader.IsTopBorderDraw = true;
            this.pnlHeader.Location = new System.Drawing.Point(1, 23);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Radius = 0;
            this.pnlHeader.Size = new System.Drawing.Size(657, 11);
            this.pnlHeader.TabIndex = 17;
            this.pnlHeader.TopColor = System.Drawing.Color.Empty;
            // 
            // picClose
            // 
            this.picClose.BackColor = System.Drawing.Color.DodgerBlue;
            this.picClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picClose.Location = new System.Drawing.Point(633, 11);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(14, 14);
            this.picClose.TabIndex = 18;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            // 
            // colIndex
            // 
            this.colIndex.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colIndex.FillWeight = 50F;
            this.colIndex.HeaderText = "序号";
            this.colIndex.MinimumWidth = 50;
            this.colIndex.Name = "colIndex";
            this.colIndex.ReadOnly = true;
            // 
            // colDate
            // 
            this.colDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDate.FillWeight = 110F;
            this.colDate.HeaderText = "日期";
            this.colDate.MinimumWidth = 110;
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            // 
            // colAmount1
            // 
            this.colAmount1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAmount1.FillWeight = 110F;
            this.colAmount1.HeaderText = "交班网点";
            this.colAmount1.MinimumWidth = 110;
            this.colAmount1.Name = "colAmount1";
            this.colAmount1.ReadOnly = true;
            // 
            // colAmount2
            // 
            this.colAmount2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAmount2.FillWeight = 70F;
            this.colAmount2.HeaderText = "已退客户";
            this.colAmount2.MinimumWidth = 70;
            this.colAmount2.Name = "colAmount2";
            this.colAmount2.ReadOnly = true;
            // 
            // colAmount3
            // 
            this.colAmount3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAmount3.FillWeight = 80F;
            this.colAmount3.HeaderText = "客户支付";
            this.colAmount3.MinimumWidth = 80;
            this.colAmount3.Name = "colAmount3";
            this.colAmount3.ReadOnly = true;
            // 
            // colAmount4
            // 
            this.colAmount4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAmount4.FillWeight = 80F;
            this.colAmount4.HeaderText = "接货运费";
            this.colAmount4.MinimumWidth = 80;
            this.colAmount4.Name = "colAmount4";
            this.colAmount4.ReadOnly = true;
            // 
            // colAmount5
            // 
            this.colAmount5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAmount5.FillWeight = 80F;
            this.colAmount5.HeaderText = "接货费付";
            this.colAmount5.MinimumWidth = 80;
            this.colAmount5.Name = "colAmount5";
            this.colAmount5.ReadOnly = true;
            // 
            // colAmount6
            // 
            this.colAmount6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAmount6.FillWeight = 80F;
            this.colAmount6.HeaderText = "取件款";
            this.colAmount6.MinimumWidth = 80;
            this.colAmount6.Name = "colAmount6";
            this.colAmount6.ReadOnly = true;
            // 
            // colNoteStationType
            // 
            this.colNoteStationType.HeaderText = "NoteStationType";
            this.colNoteStationType.Name = "colNoteStationType";
            this.colNoteStationType.ReadOnly = true;
            this.colNoteStationType.Visible = false;
            // 
            // colOtherIncomeFee
            // 
            this.colOtherIncomeFee.HeaderText = "OtherIncomeFeeCheck";
            this.colOtherIncomeFee.Name = "colOtherIncomeFee";
            this.colOtherIncomeFee.ReadOnly = true;
            this.colOtherIncomeFee.Visible = false;
            // 
            // colPayForConsigneeFee
            // 
            this.colPayForConsigneeFee.HeaderText = "PayForConsigneeFeeCheck";
            this.colPayForConsigneeFee.Name = "colPayForConsigneeFee";
            this.colPayForConsigneeFee.ReadOnly = true;
            this.colPayForConsigneeFee.Visible = false;
            // 
            // DailyCashReportCommonForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BorderColor = System.Drawing.Color.RoyalBlue;
            this.ClientSize = new System.Drawing.Size(660, 400);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pnlTotal);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.dgvReport);
            this.HeaderBackgroundColor = System.Drawing.Color.DodgerBlue;
            this.Name = "DailyCashReportCommonForm";
            this.Text = "交班报表";
            this.Controls.SetChildIndex(this.dgvReport, 0);
            this.Controls.SetChildIndex(this.btnConfirm, 0);
            this.Controls.SetChildIndex(this.lblTip, 0);
            this.Controls.SetChildIndex(this.pnlTotal, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.pnlHeader, 0);
            this.Controls.SetChildIndex(this.xCloseBtn1, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.picClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.pnlTotal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// AlignTotalLabel reads column display rectangles from this grid, so the total labels
        /// follow whichever amount columns are shown for the current check type.
        /// </summary>
        private ee56ControlLib.XDataGridViewBase dgvReport;
        /// <summary>
        /// The total labels are positioned with grid column coordinates. This lines up because the
        /// panel and the grid both sit at x = 1 and are both 657 wide, so a column starting at grid
        /// x 230 puts its label at panel x 230.
        /// </summary>
        private ee56ControlLib.XColorPanel pnlTotal;
        private ee56ControlLib.XShadowButton btnConfirm;
        /// <summary>
        /// lblTip keeps its designer text; the class changes only its font.
        /// </summary>
        private System.Windows.Forms.Label lblTip;
        /// <summary>
        /// lblTotal1 to lblTotal4 have no fixed column. Each check type in
        /// dgvReport_DataBindingComplete moves them under different amount columns and hides the
        /// ones it does not use.
        /// </summary>
        private System.Windows.Forms.Label lblTotal4;
        private System.Windows.Forms.Label lblTotal3;
        private System.Windows.Forms.Label lblTotal2;
        private System.Windows.Forms.Label lblTotal1;
        /// <summary>
        /// Shows the number of rows bound to the grid, which for Transfer and Outcome is the merged
        /// row count rather than dataList.Count.
        /// </summary>
        private System.Windows.Forms.Label lblCount;
        private ee56ControlLib.XShadowButton btnCancel;
        private ee56ControlLib.XColorPanel pnlHeader;
        /// <summary>
        /// picClose acts as the header close control while xCloseBtn1 is hidden; its image is
        /// assigned in the constructor.
        /// </summary>
        private System.Windows.Forms.PictureBox picClose;
        /// <summary>
        /// colIndex has no DataPropertyName; dgvReport_DataBindingComplete writes a row number into
        /// it for every row.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        /// <summary>
        /// colAmount1 to colAmount6 are generic slots whose header, bound property and visibility
        /// the constructor reassigns per check type; the designer headers match the Modify layout.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount5;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount6;
        /// <summary>
        /// Hidden column bound to NoteStationType so the binding handler can compare each row's
        /// station type, as text, with a cancellation value.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colNoteStationType;
        /// <summary>
        /// These two hidden columns are bound only for Sign and Outcome; on cancelled rows their
        /// values replace visible amounts before totalling.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherIncomeFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPayForConsigneeFee;

        /// <summary>
        /// 报表数据集合
        /// </summary>
        private List<object> dataList;
        /// <summary>
        /// 概要报表类型
        /// </summary>
        private CheckType currentCheckType;
        /// <summary>
        /// 构建函数
        /// </summary>
        public DailyCashReportCommonForm()
        {
            // InitializeComponent must run first because every later line here, and the second
            // constructor through this(), uses controls it creates.
            this.InitializeComponent();
            // The parameterless constructor defaults to Read with no data, so confirm does nothing
            // until the other constructor supplies records.
            this.currentCheckType = CheckType.Read;
            // Shared styling is applied after the designer settings, so it is layered on top of
            // the values set in InitializeComponent.
            SetControlStyle.SetMessageFormDataGridViewStyle(this.dgvReport);
            SetControlStyle.SetNewBlueButtonStyle(this.btnConfirm, false);
            SetControlStyle.SetNewBlueButtonStyle(this.btnCancel, false);
            // Every control in pnlTotal, meaning lblCount and the four total labels, gets the
            // common font; lblTip sits outside the panel and is set on the next line.
            foreach (Control control in this.pnlTotal.Controls)
            {
                control.Font = FontManager.CommonFont;
            }
            this.lblTip.Font = FontManager.CommonFont;
            // The white close icon sits on the DodgerBlue header strip at (633, 11).
            this.picClose.Image = Resources.ico_Close_White;
            // Overrides the designer value true, and comes after the styling call so any value
            // that call set is replaced as well.
            this.dgvReport.IsDisplayBackgroundImage = false;
            //绑定数据绑定完成事件
            this.dgvReport.DataBindingComplete += this.dgvReport_DataBindingComplete;
        }
        /// <summary>
        /// 构建函数
        /// </summary>
        /// <param name="checkType"></param>
        /// <param name="objList"></param>
        public DailyCashReportCommonForm(CheckType checkType, List<object> objList)
            : this()
        {
            // this() has already subscribed DataBindingComplete, so each DataSource assignment
            // below triggers row numbering and totals. currentCheckType must be set before that
            // because the handler branches on it.
            this.currentCheckType = checkType;
            // A null or empty list skips all column setup and binding, so the grid shows the
            // designer headers with no rows.
            if (objList != null && objList.Count > 0)
            {
                // dataList holds the caller's list itself; confirm books from it and not from what
                // the grid shows.
                this.dataList = objList;
                // Column bindings must be set before DataSource is assigned below; binding
                // completes and totals are computed as soon as DataSource changes.
                this.colDate.DataPropertyName = "CreateTime";
                // NoteStationType is bound for every check type, so the hidden column is filled
                // before the binding handler runs its cancellation checks.
                this.colNoteStationType.DataPropertyName = "NoteStationType";
                // Each case reassigns headers and DataPropertyName for the amount slots. A slot a
                // case leaves unbound and visible would show empty cells. A CheckType with no case
                // keeps the designer headers with only the date and station type bound.
                switch (checkType)
                {
                    case CheckType.Modify:
                        // Modify and Read use five amount columns and hide colAmount6; they differ
                        // in headers and bound properties only.
                        this.colAmount4.Visible = this.colAmount5.Visible = true;
                        this.colAmount6.Visible = false;
                        this.colAmount1.HeaderText = "交班网点";
                        this.colAmount2.HeaderText = "已退客户";
                        this.colAmount3.HeaderText = "客户支付";
                        this.colAmount4.HeaderText = "接货运费";
                        this.colAmount5.HeaderText = "接货费付";
                        this.colAmount1.DataPropertyName = "ReturnToConsignorPaidCheck";
                        this.colAmount2.DataPropertyName = "ReceivableArrivalCollectionGoodsCheck";
                        this.colAmount3.DataPropertyName = "ActualPayArrivalCollectionGoodsCheck";
                        this.colAmount4.DataPropertyName = "ReceiveGoodsFeePaidCheck";
                        this.colAmount5.DataPropertyName = "PayForConsigneeFeeCheck";
                        break;
                    case CheckType.Read:
                        this.colAmount4.Visible = this.colAmount5.Visible = true;
                        this.colAmount6.Visible = false;
                        this.colAmount1.HeaderText = "本地收货应收";
                        this.colAmount2.HeaderText = "本地收货实收";
                        this.colAmount3.HeaderText = "到达收货应收";
                        this.colAmount4.HeaderText = "到达收货实收";
                        this.colAmount5.HeaderText = "客户支付";
                        this.colAmount1.DataPropertyName = "ReceiveGoodsFeeHasPaidCheck";
                        this.colAmount2.DataPropertyName = "LocalReceiveGoodsReceivableCheck";
                        this.colAmount3.DataPropertyName = "ArrivalReceiveGoodsReceivableCheck";
                        this.colAmount4.DataPropertyName = "ArrivalReceiveGoodsActualIncomeCheck";
                        this.colAmount5.DataPropertyName = "ActualPayArrivalCollectionGoodsCheck";
                        break;
                    // Sign never sets visibility for colAmount4 and colAmount5, so they keep the
                    // designer default of visible. It also binds the two hidden fee columns used
                    // for cancelled loading rows.
                    case CheckType.Sign:
                        this.colAmount1.HeaderText = "提付客户已付";
                        this.colAmount2.HeaderText = "运费";
                        this.colAmount3.HeaderText = "上缴款";
                        this.colAmount4.HeaderText = "接货运费";
                        this.colAmount5.HeaderText = "发货费应付";
                        this.colAmount6.Visible = false;
                        this.colAmount1.DataPropertyName = "ActuallyPayDispatchFeeCheck";
                        this.colAmount2.DataPropertyName = "TransportationCostCheck";
                        this.colAmount3.DataPropertyName = "TurnedDelieveryMoneyCheck";
                        this.colAmount4.DataPropertyName = "ReceivableFeeCheck";
                        this.colAmount5.DataPropertyName = "DepartureHandlingPaidCheck";
                        this.colOtherIncomeFee.DataPropertyName = "OtherIncomeFeeCheck";
                        this.colPayForConsigneeFee.DataPropertyName = "PayForConsigneeFeeCheck";
                        break;
                    // Outcome shows only colAmount1 to colAmount4 and binds the hidden fee columns
                    // that stand in for colAmount3 and colAmount4 on cancelled dispatch rows.
                    case CheckType.Outcome:
                        this.colAmount1.HeaderText = "发货应收";
                        this.colAmount2.HeaderText = "空驶费";
                        this.colAmount3.HeaderText = "费用";
                        this.colAmount4.HeaderText = "上缴款";
                        this.colAmount6.Visible = this.colAmount5.Visible = false;
                        this.colAmount1.DataPropertyName = "FreightCheck";
                        this.colAmount2.DataPropertyName = "EmptyTourCheck";
                        this.colAmount3.DataPropertyName = "OtherCheck";
                        this.colAmount4.DataPropertyName = "TurnedDelieveryMoneyCheck";
                        this.colOtherIncomeFee.DataPropertyName = "OtherIncomeFeeCheck";
                        this.colPayForConsigneeFee.DataPropertyName = "PayForConsigneeFeeCheck";
                        break;
                    // PickUp hides colAmount3 and leaves it unbound, using colAmount1, 2, 4, 5 and
                    // 6 instead.
                    case CheckType.PickUp:
                        this.colAmount3.Visible = false;
                        // Pick-up records bind their date from DataTime instead of CreateTime.
                        this.colDate.DataPropertyName = "DataTime";
                        this.colAmount1.HeaderText = "本地应收";
                        this.colAmount2.HeaderText = "已收";
                        this.colAmount4.HeaderText = "到达已收";
                        this.colAmount5.HeaderText = "客户继续付费";
                        this.colAmount6.HeaderText = "退回客户已付";
                        this.colAmount1.DataPropertyName = "GoodsFeeCheck";
                        this.colAmount2.DataPropertyName = "GoodsFeeActClientCheck";
                        this.colAmount4.DataPropertyName = "LockUpMoneyActClientCheck";
                        this.colAmount5.DataPropertyName = "ClientContinuePaymentCheck";
                        this.colAmount6.DataPropertyName = "ClientReturnedCollectionGoodFeeCheck";
                        break;
                    // Transfer is the only case that makes and binds all six amount columns.
                    case CheckType.Transfer:
                        this.colAmount4.Visible = this.colAmount5.Visible = this.colAmount6.Visible = true;
                        this.colAmount1.HeaderText = "提付客户已付";
                        this.colAmount2.HeaderText = "运费";
                        this.colAmount3.HeaderText = "上缴款";
                        this.colAmount4.HeaderText = "客户继续付费";
                        this.colAmount5.HeaderText = "客户退回收货款";
                        this.colAmount6.HeaderText = "客户退回运费";
                        this.colAmount1.DataPropertyName = "ActuallyPayDispatchFeeCheck";
                        this.colAmount2.DataPropertyName = "TransportationCostCheck";
                        this.colAmount3.DataPropertyName = "TurnedDelieveryMoneyCheck";
                        this.colAmount4.DataPropertyName = "ClientContinuePaymentCheck";
                        this.colAmount5.DataPropertyName = "ClientReturnedGoodsPaymentCheck";
                        this.colAmount6.DataPropertyName = "ClientReturnedPaymentCheck";
                        break;
                }
                //获取中转应付杂费或者中转应收杂费
                if (this.currentCheckType == CheckType.Transfer)
                {
                    // resultList gets one row per transfer number, in the order each number first
                    // appears in dataList.
                    List<StationReconsignmentDataDTO> resultList = new List<StationReconsignmentDataDTO>();
                    // Holds the transfer numbers already handled, so each group is built only
                    // once, at its first occurrence.
                    List<string> noteNumberList = new List<string>();
                    // The cast uses 'as', so any element that is not a StationReconsignmentDataDTO
                    // becomes null here and the loop below would throw on
                    // item.ReconsignmentNoteNumber; the constructor relies on the caller passing a
                    // list of one type that matches the check type.
                    List<StationReconsignmentDataDTO> stationReconsignmentDataList = (from t in this.dataList select t as StationReconsignmentDataDTO).ToList();
                    foreach (StationReconsignmentDataDTO item in stationReconsignmentDataList)
                    {
                        //按中转单号去重
                        if (!noteNumberList.Contains(item.ReconsignmentNoteNumber))
                        {
                            // The number is recorded before the group is filtered, so a group that
                            // ends up empty is also skipped at later occurrences.
                            noteNumberList.Add(item.ReconsignmentNoteNumber);
                            //过滤出中转数量
                            var sameNoteList = (from dto in stationReconsignmentDataList where dto.ReconsignmentNoteNumber == item.ReconsignmentNoteNumber && !string.IsNullOrEmpty(dto.ConsignmentNoteNumber) select dto).ToList();
                            // Groups of two or more collapse into one synthetic row; a group of
                            // exactly one shows the original row unchanged, so the grid count
                            // equals the number of distinct transfer numbers that have at least
                            // one consignment-bearing row.
                            if (sameNoteList != null && sameNoteList.Count > 1)
                            {
                                //查询有无取消
                                var invalidDto = sameNoteList.Find(d => d.NoteStationType == ((int)(NoteStationType.InvalidReconsignment)).ToString());
                                // The merged row takes its date, consignment number and carrier
                                // from the first row of the group. Fields not copied keep their
                                // defaults, including NoteStationType, so the grid cannot mark a
                                // merged row as cancelled.
                                StationReconsignmentDataDTO priceMoneyDTO = new StationReconsignmentDataDTO();
                                // Example: rows A1 (fee 10, consignment X), A2 (fee 5, consignment
                                // Y) and A3 (fee 5, empty consignment) share transfer A. The group
                                // is A1 and A2 with no cancellation, so the merged row takes its
                                // date and consignment X from A1 and the fee 10 + 5. A3 does not
                                // appear in the grid.
                                priceMoneyDTO.DataTime = sameNoteList[0].DataTime;
                                priceMoneyDTO.ConsignmentNoteNumber = sameNoteList[0].ConsignmentNoteNumber;
                                priceMoneyDTO.CarrierPartnerName = sameNoteList[0].CarrierPartnerName;
                                //存在中转取消记录时，用第一条记录减去最后一条记录的数据
                                if (invalidDto != null)
                                {
                                    // Only the first and last rows of the group take part. With
                                    // three rows whose fees are 10, 4 and 10, the result comes
                                    // from SubstractToDecimal(10, 10) and the middle row is
                                    // ignored. ServiceChargePaidCheck is not filled in this
                                    // branch.
                                    priceMoneyDTO.ReconsignmentFeePaidCheck = SetControlStyle.SubstractToDecimal(sameNoteList[0].ReconsignmentFeePaidCheck, sameNoteList[sameNoteList.Count - 1].ReconsignmentFeePaidCheck);
                                    priceMoneyDTO.PickUpPayReceivedCheck = SetControlStyle.SubstractToDecimal(sameNoteList[0].PickUpPayReceivedCheck, sameNoteList[sameNoteList.Count - 1].PickUpPayReceivedCheck);
                                    priceMoneyDTO.CollectionGoodsPaymentCheck = SetControlStyle.SubstractToDecimal(sameNoteList[0].CollectionGoodsPaymentCheck, sameNoteList[sameNoteList.Count - 1].CollectionGoodsPaymentCheck);
                                }
                                else
                                {
                                    // Without a cancellation, every fee in the group is summed,
                                    // including ServiceChargePaidCheck, which only this branch
                                    // fills.
                                    priceMoneyDTO.ReconsignmentFeePaidCheck = sameNoteList.Sum(x => x.ReconsignmentFeePaidCheck);
                                    priceMoneyDTO.PickUpPayReceivedCheck = sameNoteList.Sum(x => x.PickUpPayReceivedCheck);
                                    priceMoneyDTO.CollectionGoodsPaymentCheck = sameNoteList.Sum(x => x.CollectionGoodsPaymentCheck);
                                    priceMoneyDTO.ServiceChargePaidCheck = sameNoteList.Sum(x => x.ServiceChargePaidCheck);
                                }
                                resultList.Add(priceMoneyDTO);
                            }
                            else if (sameNoteList != null && sameNoteList.Count == 1)
                            {
                                // A single-row group adds the original DTO, so that row keeps all
                                // its fields, NoteStationType included.
                                resultList.Add(item);
                            }
                        }
                    }

                    // The grid binds the merged list, but dataList keeps the raw rows, so
                    // confirming books every original record and not the merged ones shown.
                    this.dgvReport.DataSource = resultList;
                    // For the example above, transfer A counts once, although dataList holds three
                    // rows for it.
                    this.lblCount.Text = string.Format("共计：{0}份 合计", resultList.Count);
                }
                else if (this.currentCheckType == CheckType.Outcome)
                {
                    //获取外协应付杂费或者外协应收杂费
                    List<StationOutsourcingDataDTO> outsourcingResultList = new List<StationOutsourcingDataDTO>();
                    // Outsourcing rows are grouped by OutsourcingNoteNumber; rows whose
                    // StationOutsourcingDataId is 0 are left out of every group, as rows with an
                    // empty consignment number are for transfers.
                    List<string> outsourcingNoteNumberList = new List<string>();
                    List<StationOutsourcingDataDTO> stationOutsourcingDataList = (from t in this.dataList select t as StationOutsourcingDataDTO).ToList();
                    foreach (StationOutsourcingDataDTO dto in stationOutsourcingDataList)
                    {
                        if (!outsourcingNoteNumberList.Contains(dto.OutsourcingNoteNumber))
                        {
                            // As with transfers, the number is marked handled before filtering, so
                            // each group is built only at its first occurrence.
                            outsourcingNoteNumberList.Add(dto.OutsourcingNoteNumber);
                            //过滤出外协发货数量
                            var sameOutsourcingList = (from dpto in stationOutsourcingDataList where dpto.OutsourcingNoteNumber == dto.OutsourcingNoteNumber && dpto.StationOutsourcingDataId != 0 select dpto).ToList();
                            // Example: two rows for note B with DepartureOutsourcingPaidCheck 20
                            // and 30 and no InvalidOutsourcing row give one merged row with 50. If
                            // either row were the cancellation, the value would instead come from
                            // SubstractToDecimal(20, 30).
                            if (sameOutsourcingList != null && sameOutsourcingList.Count > 1)
                            {
                                var detaildto = sameOutsourcingList.Find(d => d.NoteStationType == ((int)NoteStationType.InvalidOutsourcing).ToString());
                                StationOutsourcingDataDTO dataDTO = new StationOutsourcingDataDTO();
                                // The merged row copies date, note number and carrier from the
                                // first group row; StationOutsourcingDataId and NoteStationType
                                // keep the new DTO's defaults.
                                dataDTO.DataTime = sameOutsourcingList[0].DataTime;
                                dataDTO.OutsourcingNoteNumber = sameOutsourcingList[0].OutsourcingNoteNumber;
                                dataDTO.CarrierPartnerName = sameOutsourcingList[0].CarrierPartnerName;
                                // Same rule as for transfers: with a cancellation in the group,
                                // take the first row minus the last in list order; otherwise take
                                // the sum.
                                if (detaildto != null)
                                {
                                    dataDTO.DepartureOutsourcingPaidCheck = SetControlStyle.SubstractToDecimal(sameOutsourcingList[0].DepartureOutsourcingPaidCheck, sameOutsourcingList[sameOutsourcingList.Count - 1].DepartureOutsourcingPaidCheck);
                                    dataDTO.DepartureHandlingPaidCheck = SetControlStyle.SubstractToDecimal(sameOutsourcingList[0].DepartureHandlingPaidCheck, sameOutsourcingList[sameOutsourcingList.Count - 1].DepartureHandlingPaidCheck);
                                }
                                else
                                {
                                    dataDTO.DepartureOutsourcingPaidCheck = sameOutsourcingList.Sum(x => x.DepartureOutsourcingPaidCheck);
                                    dataDTO.DepartureHandlingPaidCheck = sameOutsourcingList.Sum(x => x.DepartureHandlingPaidCheck);
                                }
                                outsourcingResultList.Add(dataDTO);
                            }
                            else if (sameOutsourcingList != null && sameOutsourcingList.Count == 1)
                            {
                                // A lone row is shown unchanged, so the binding handler still sees
                                // its own station type.
                                outsourcingResultList.Add(dto);
                            }
                        }
                    }
                    // As with transfers, the grid shows the merged rows while dataList still holds
                    // the unmerged ones used by confirm.
                    this.dgvReport.DataSource = outsourcingResultList;
                    this.lblCount.Text = string.Format("共计：{0}份 合计", outsourcingResultList.Count);
                }
                else
                {
                    // Other check types bind the caller's list directly, so grid rows and booked
                    // records are the same objects.
                    this.dgvReport.DataSource = objList;
                    this.lblCount.Text = string.Format("共计：{0}份 合计", objList.Count);
                }
            }
            else
            {
                // With no records, confirm stays disabled and dataList stays null, which
                // btnConfirm_Click also checks before doing anything.
                this.btnConfirm.Enabled = false;
            }
        }
        /// <summary>
        /// 登账功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // dataList is set only when the constructor received records, so this returns quietly
            // for the parameterless constructor and for an empty list.
            if (this.dataList != null && this.dataList.Count > 0)
            {
                // Each case needs the first element's runtime type to equal the expected DTO type
                // exactly; GetType equality does not accept subclasses.
                switch (this.currentCheckType)
                {
                    case CheckType.Modify:
                        // The type is checked only on the first element. A mismatch silently skips
                        // booking and leaves the dialog open with no message.
                        if (this.dataList[0].GetType() == typeof(StationConsignmentDataDTO))
                        {
                            List<StationConsignmentDataDTO> modifyConsignmentList = (from t in this.dataList select t as StationConsignmentDataDTO).ToList();
                            // Modify and Read book the same DTO type and differ only in the
                            // NoteStationType passed to CheckConsignmentData.
                            this.CheckConsignmentData(NoteStationType.ModifyStaion, modifyConsignmentList);
                        }
                        break;
                    case CheckType.Read:
                        if (this.dataList[0].GetType() == typeof(StationConsignmentDataDTO))
                        {
                            List<StationConsignmentDataDTO> receiveConsignmentList = (from t in this.dataList select t as StationConsignmentDataDTO).ToList();
                            this.CheckConsignmentData(NoteStationType.ReceiveGoods, receiveConsignmentList);
                        }
                        break;
                    case CheckType.Sign:
                        if (this.dataList[0].GetType() == typeof(StationLoadingDataDTO))
                        {
                            List<StationLoadingDataDTO> stationLoadingDataList = (from t in this.dataList select t as StationLoadingDataDTO).ToList();
                            // Sign books loading records; the cell replacements made for cancelled
                            // rows in the grid are not part of what is sent.
                            this.CheckLoadingData(stationLoadingDataList);
                        }
                        break;
                    case CheckType.Outcome:
                        if (this.dataList[0].GetType() == typeof(StationOutsourcingDataDTO))
                        {
                            List<StationOutsourcingDataDTO> outsourcingList = (from t in this.dataList select t as StationOutsourcingDataDTO).ToList();
                            // Outcome books the full unmerged outsourcing list, including rows
                            // with StationOutsourcingDataId 0 that were left out of the grid.
                            this.CheckOutsourcingData(outsourcingList);
                        }
                        break;
                    case CheckType.PickUp:
                        if (this.dataList[0].GetType() == typeof(PickUpSettlementNoteDTO))
                        {
                            List<PickUpSettlementNoteDTO> pickUpList = (from t in this.dataList select t as PickUpSettlementNoteDTO).ToList();
                            // PickUp books the settlement notes exactly as they were bound to the
                            // grid.
                            this.CheckPickUpSettlementData(pickUpList);
                        }
                        break;
                    case CheckType.Transfer:
                        if (this.dataList[0].GetType() == typeof(StationReconsignmentDataDTO))
                        {
                            // Rows with an empty ConsignmentNoteNumber, which the grid left out,
                            // are still part of this list.
                            List<StationReconsignmentDataDTO> reconsignmentList = (from t in this.dataList select t as StationReconsignmentDataDTO).ToList();
                            // The transfer booking is sent without a station type, which is why
                            // the parameter is nullable.
                            this.CheckReconsignmentData(null, reconsignmentList);
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the dialog when it is shown modally.
            this.DialogResult = DialogResult.Cancel;
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            // Close without a DialogResult; a modal caller then sees Cancel.
            this.Close();
        }

        /// <summary>
        /// 将合计标签对齐到指定列并显示金额
        /// </summary>
        /// <param name="label"></param>
        /// <param name="columnIndex"></param>
        /// <param name="fee"></param>
        private void AlignTotalLabel(Label label, int columnIndex, decimal? fee)
        {
            // The display rectangle is empty for a hidden or scrolled-off column, which gives the
            // label zero width.
            Rectangle rect = this.dgvReport.GetColumnDisplayRectangle(columnIndex, false);
            // Only horizontal placement changes; the labels keep their designer Top of 7 in
            // pnlTotal. If colAmount4 is shown from x 300 with width 80, the label spans 300 to
            // 380 in the panel.
            label.Left = rect.Left;
            label.Width = rect.Width;
            // Formatting a null total produces an empty string rather than "0".
            label.Text = string.Format("{0}", fee);
        }

        /// <summary>
        /// 数据绑定之后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvReport_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Totals start at zero and are rebuilt from the visible rows on every binding pass, so
            // they always reflect the current DataSource.
            decimal? firstTotal = 0;
            decimal? secondTotal = 0;
            decimal? thirdTotal = 0;
            decimal? fourthTotal = 0;
            // Rows are visited in display order, so colIndex gets 1, 2, 3 from the top. The totals
            // below are read from cells after any replacement made on the same row.
            foreach (DataGridViewRow row in this.dgvReport.Rows)
            {
                // The row number is written into the cell, since colIndex has no data property of
                // its own.
                row.Cells[colIndex.Name].Value = row.Index + 1;
                // Sign uses two labels: lblTotal1 under colAmount4 and lblTotal2 under colAmount5.
                // lblTotal3 and lblTotal4 are hidden.
                if (this.currentCheckType == CheckType.Sign)
                {
                    // For cancelled loading rows, the displayed amounts in columns 4 and 5 are
                    // replaced with the hidden fee columns before totalling, so the totals use the
                    // replaced values.
                    if (string.Format("{0}", row.Cells[colNoteStationType.Name].Value) == ((int)NoteStationType.InvalidLoading).ToString())
                    {
                        // The cancellation test matches only when the station type cell formats to
                        // the integer form of InvalidLoading; a null cell formats to an empty
                        // string and never matches. On a match the user sees the hidden fee values
                        // in colAmount4 and colAmount5.
                        row.Cells[this.colAmount4.Name].Value = row.Cells[colOtherIncomeFee.Name].Value;
                        row.Cells[colAmount5.Name].Value = row.Cells[colPayForConsigneeFee.Name].Value;
                    }
                    // ConvertToDecimal gets a property name, a caption, the cell value and 0.
                    // CalculateToDecimal combines its result with the previous secondTotal, and
                    // the value it returns replaces secondTotal, so the figure builds up row by
                    // row.
                    secondTotal = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("DepartureHandlingPaidCheck", "发货费应付", row.Cells[colAmount5.Name].Value, 0), secondTotal);
                    // The label is realigned on every row; the final call after the last row sets
                    // its position and text. If there are no rows, the labels keep their designer
                    // text of "0".
                    this.AlignTotalLabel(this.lblTotal2, colAmount5.Index, secondTotal);
                    firstTotal = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("PayForConsigneeFeeCheck", "发货费应收", row.Cells[this.colAmount4.Name].Value, 0), firstTotal);
                    this.AlignTotalLabel(this.lblTotal1, this.colAmount4.Index, firstTotal);
                    // Labels are hidden inside the row loop, so with no rows the unused labels
                    // stay visible with their designer text.
                    this.lblTotal3.Visible = this.lblTotal4.Visible = false;
                }
                else if (this.currentCheckType == CheckType.Outcome)
                {
                    // For cancelled dispatch rows, columns 3 and 4 are replaced from the hidden
                    // fee columns before they are added to the totals.
                    if (string.Format("{0}", row.Cells[colNoteStationType.Name].Value) == ((int)NoteStationType.InvalidDispatch).ToString())
                    {
                        // On cancelled dispatch rows, colAmount4 takes the PayForConsigneeFee
                        // value and colAmount3 the OtherIncomeFee value; Sign uses the opposite
                        // column for OtherIncomeFee.
                        row.Cells[this.colAmount4.Name].Value = row.Cells[colPayForConsigneeFee.Name].Value;
                        row.Cells[colAmount3.Name].Value = row.Cells[colOtherIncomeFee.Name].Value;
                    }
                    thirdTotal = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("PickUpPayReceivedCheck", "取件款实收", row.Cells[colAmount3.Name].Value, 0), thirdTotal);
                    // lblTotal2 sits under colAmount3 here and lblTotal1 under colAmount4, so the
                    // label numbering does not follow the column order.
                    this.AlignTotalLabel(this.lblTotal2, colAmount3.Index, thirdTotal);
                    firstTotal = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("ReconsignmentFeePaidCheck", "中转费实收", row.Cells[this.colAmount4.Name].Value, 0), firstTotal);
                    this.AlignTotalLabel(this.lblTotal1, this.colAmount4.Index, firstTotal);
                    this.lblTotal3.Visible = this.lblTotal4.Visible = false;

                }
                else if (this.currentCheckType == CheckType.Modify || this.currentCheckType == CheckType.Read)
                {
                    // Modify and Read keep three totals, for colAmount3, colAmount4 and
                    // colAmount5, under lblTotal1, lblTotal2 and lblTotal3; colAmount1 and
                    // colAmount2 have no total.
                    firstTotal = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("ReceivableArrivalCollectionGoodsCheck", "应收到达代收货款", row.Cells[colAmount3.Name].Value, 0), firstTotal);
                    secondTotal = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("ReceiveGoodsFeePaidCheck", "应付接货运费", row.Cells[this.colAmount4.Name].Value, 0), secondTotal);
                    thirdTotal = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("PayForConsigneeFeeCheck", "应付代收货款", row.Cells[colAmount5.Name].Value, 0), thirdTotal);
                    this.AlignTotalLabel(this.lblTotal1, this.colAmount3.Index, firstTotal);
                    this.AlignTotalLabel(this.lblTotal3, colAmount5.Index, thirdTotal);
                    this.AlignTotalLabel(this.lblTotal2, this.colAmount4.Index, secondTotal);
                    this.lblTotal4.Visible = false;
                }
                else if (this.currentCheckType == CheckType.Transfer)
                {
                    // Transfer uses all four labels, lblTotal1 to lblTotal4 under colAmount3 to
                    // colAmount6 in order, and hides none of them.
                    firstTotal = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("TurnedDelieveryMoneyCheck", "上缴款", row.Cells[colAmount3.Name].Value, 0), firstTotal);
                    secondTotal = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("ActuallyPayDispatchFeeCheck", "提付客户已付", row.Cells[this.colAmount4.Name].Value, 0), secondTotal);
                    thirdTotal = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("TransportationCostCheck", "运费", row.Cells[colAmount5.Name].Value, 0), thirdTotal);
                    fourthTotal = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("ReceivableFeeCheck", "接货运费", row.Cells[colAmount6.Name].Value, 0), fourthTotal);
                    this.AlignTotalLabel(this.lblTotal1, colAmount3.Index, firstTotal);
                    this.AlignTotalLabel(lblTotal3, colAmount5.Index, thirdTotal);
                    this.AlignTotalLabel(this.lblTotal2, this.colAmount4.Index, secondTotal);
                    this.AlignTotalLabel(lblTotal4, this.colAmount6.Index, fourthTotal);
                }
                else if (this.currentCheckType == CheckType.PickUp)
                {
                    // PickUp starts from secondTotal; firstTotal is not used in this branch.
                    secondTotal = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("LockUpMoneyCheck", "到达应收", row.Cells[this.colAmount4.Name].Value, 0), secondTotal);
                    thirdTotal = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("LockUpMoneyActClientCheck", "到达已收", row.Cells[colAmount5.Name].Value, 0), thirdTotal);
                    fourthTotal = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("GoodsFeeActClientCheck", "已收", row.Cells[colAmount6.Name].Value, 0), fourthTotal);
                    // lblTotal1 to lblTotal3 are placed under columns 4, 5 and 6. colAmount1 and
                    // colAmount2 get no total in this mode.
                    this.AlignTotalLabel(this.lblTotal1, this.colAmount4.Index, secondTotal);
                    this.AlignTotalLabel(lblTotal3, colAmount6.Index, fourthTotal);
                    this.AlignTotalLabel(this.lblTotal2, colAmount5.Index, thirdTotal);
                    this.lblTotal4.Visible = false;
                }
            }
        }

        /// <summary>
        /// 登账运单
        /// </summary>
        /// <param name="noteStationType"></param>
        /// <param name="stationConsignmentDataDTOList"></param>
        private void CheckConsignmentData(NoteStationType noteStationType, List<StationConsignmentDataDTO> stationConsignmentDataDTOList)
        {
            // Empty input returns before any request, so confirm stays enabled and no handler is
            // subscribed.
            if (stationConsignmentDataDTOList == null || stationConsignmentDataDTOList.Count == 0)
            {
                return;
            }
            OperateCashReport operateCashReport = new OperateCashReport();
            // A fresh OperateCashReport is created for each confirm, so each handler is attached
            // only once to its own instance.
            operateCashReport.OnCheckStationConsignmentDataList += this.OnCheckConsignmentDataCompleted;
            // Confirm is disabled before the request starts so it cannot be sent twice; the
            // completion callback turns it back on whether the request succeeds or fails.
            this.btnConfirm.Enabled = false;
            // The first argument is null and the station type chosen by the confirm switch goes
            // second. The result comes back through OnCheckStationConsignmentDataList to
            // OnCheckConsignmentDataCompleted.
            operateCashReport.CheckStationConsignmentDataList(null, noteStationType, stationConsignmentDataDTOList);
        }

        /// <summary>
        /// 登账中转单
        /// </summary>
        /// <param name="noteStationType"></param>
        /// <param name="stationReconsignmentDataDTOList"></param>
        private void CheckReconsignmentData(NoteStationType? noteStationType, List<StationReconsignmentDataDTO> stationReconsignmentDataDTOList)
        {
            // Same guard and sequence as CheckConsignmentData, except that the station type may be
            // null and is passed through unchanged.
            if (stationReconsignmentDataDTOList == null || stationReconsignmentDataDTOList.Count == 0)
            {
                return;
            }
            OperateCashReport operateCashReport = new OperateCashReport();
            // Only the reconsignment completion event is subscribed on this instance, so
            // OnCheckReconsignmentDataCompleted is the one place confirm is turned back on for
            // transfers.
            operateCashReport.OnCheckStationReconsignmentDataList += this.OnCheckReconsignmentDataCompleted;
            this.btnConfirm.Enabled = false;
            operateCashReport.CheckStationReconsignmentDataList(null, noteStationType, stationReconsignmentDataDTOList);
        }

        /// <summary>
        /// 登账外协
        /// </summary>
        /// <param name="stationOutsourcingDataDTOList"></param>
        private void CheckOutsourcingData(List<StationOutsourcingDataDTO> stationOutsourcingDataDTOList)
        {
            // The outsourcing booking call takes no station type; otherwise the guard, disable and
            // subscribe order matches CheckConsignmentData.
            if (stationOutsourcingDataDTOList == null || stationOutsourcingDataDTOList.Count == 0)
            {
                return;
            }
            OperateCashReport operateCashReport = new OperateCashReport();
            operateCashReport.OnCheckStationOutsourcingDataList += this.OnCheckOutsourcingDataCompleted;
            this.btnConfirm.Enabled = false;
            operateCashReport.CheckStationOutsourcingDataList(null, stationOutsourcingDataDTOList);
        }

        /// <summary>
        /// 登账交货
        /// </summary>
        /// <param name="stationLoadingDataDTOList"></param>
        private void CheckLoadingData(List<StationLoadingDataDTO> stationLoadingDataDTOList)
        {
            // Loading records for Sign follow the same order: return on empty, subscribe, disable
            // confirm, then send.
            if (stationLoadingDataDTOList == null || stationLoadingDataDTOList.Count == 0)
            {
                return;
            }
            OperateCashReport operateCashReport = new OperateCashReport();
            operateCashReport.OnCheckStationLoadingDataList += this.OnCheckLoadingDataCompleted;
            this.btnConfirm.Enabled = false;
            operateCashReport.CheckStationLoadingDataList(null, stationLoadingDataDTOList);
        }

        /// <summary>
        /// 登账取件
        /// </summary>
        /// <param name="pickUpSettlementNoteDTOList"></param>
        private void CheckPickUpSettlementData(List<PickUpSettlementNoteDTO> pickUpSettlementNoteDTOList)
        {
            // Pick-up settlement notes follow the same order; the completion handler is
            // OnCheckPickUpSettlementDataCompleted.
            if (pickUpSettlementNoteDTOList == null || pickUpSettlementNoteDTOList.Count == 0)
            {
                return;
            }
            OperateCashReport operateCashReport = new OperateCashReport();
            operateCashReport.OnCheckStationPickUpSettlementDataList += this.OnCheckPickUpSettlementDataCompleted;
            this.btnConfirm.Enabled = false;
            operateCashReport.CheckStationPickUpSettlementDataList(null, pickUpSettlementNoteDTOList);
        }

        #region 回掉委托
        /// <summary>
        /// 运单登账数据返回委托
        /// </summary>
        /// <param name="success"></param>
        /// <param name="message"></param>
        private void OnCheckConsignmentDataCompleted(Boolean success, CMessage message)
        {
            // Confirm is re-enabled before the result is checked, so after a failure the user can
            // try again from the same dialog.
            this.btnConfirm.Enabled = true;
            if (success)
            {
                // Setting DialogResult on a modal form closes it and reports OK to the caller.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // message is read only on failure, so a success callback does not touch it; the
                // error display receives its tips, business type and result.
                DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut, null);
            }
        }

        /// <summary>
        /// 中转登账数据返回委托
        /// </summary>
        /// <param name="success"></param>
        /// <param name="message"></param>
        private void OnCheckReconsignmentDataCompleted(Boolean success, CMessage message)
        {
            // Same completion rule as for consignments: re-enable confirm, close with OK on
            // success, otherwise show the error tips.
            this.btnConfirm.Enabled = true;
            if (success)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut, null);
            }
        }

        /// <summary>
        /// 外协登账数据返回委托
        /// </summary>
        /// <param name="success"></param>
        /// <param name="message"></param>
        private void OnCheckOutsourcingDataCompleted(Boolean success, CMessage message)
        {
            // Outsourcing completion follows the same rule; a successful result closes the dialog
            // with OK, and the caller receives that value.
            this.btnConfirm.Enabled = true;
            if (success)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut, null);
            }
        }

        /// <summary>
        /// 交货登账数据返回委托
        /// </summary>
        /// <param name="success"></param>
        /// <param name="message"></param>
        private void OnCheckLoadingDataCompleted(Boolean success, CMessage message)
        {
            // Loading completion re-enables confirm and either closes with OK or shows the error
            // tips from message.
            this.btnConfirm.Enabled = true;
            if (success)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut, null);
            }
        }

        /// <summary>
        /// 取件登账数据返回委托
        /// </summary>
        /// <param name="success"></param>
        /// <param name="message"></param>
        private void OnCheckPickUpSettlementDataCompleted(Boolean success, CMessage message)
        {
            // Pick-up completion re-enables confirm; on success DialogResult OK closes the dialog,
            // and otherwise the dialog stays open after the tips are shown.
            this.btnConfirm.Enabled = true;
            if (success)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut, null);
            }
        }
        #endregion
    }
}
