/*
 * Shows a read-only goods grid beside an info panel, a summary strip and two buttons, and closes
 * itself when either confirmation dialog returns Yes. The constructor first builds the controls
 * through InitializeComponent, then restyles them, fills the info labels, and binds a ten-column
 * DataTable of fifty rows to the grid. Painting adds separator lines: the info panel draws its own
 * through a Paint handler, and OnPaint draws lines around the summary strip before base painting
 * runs. Each button opens its own modal dialog and reads its DialogResult after ShowDialog
 * returns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;
namespace evverel
{
	public class GoodsBillReceiveForm : ee56ControlLib.UIForm
	{
		private System.ComponentModel.IContainer components;
		private ee56ControlLib.XColorPanel titlePanel;
		private System.Windows.Forms.Label titleLabel;
		private ee56ControlLib.XColorPanel infoPanel;
		private System.Windows.Forms.Label infoValueLabel6;
		private System.Windows.Forms.Label infoCaptionLabel6;
		private System.Windows.Forms.Label infoValueLabel5;
		private System.Windows.Forms.Label infoCaptionLabel5;
		private System.Windows.Forms.Label infoValueLabel4;
		private System.Windows.Forms.Label infoCaptionLabel4;
		private System.Windows.Forms.Label infoValueLabel3;
		private System.Windows.Forms.Label infoCaptionLabel3;
		private System.Windows.Forms.Label infoValueLabel2;
		private System.Windows.Forms.Label infoCaptionLabel2;
		private System.Windows.Forms.Label infoValueLabel1;
		private System.Windows.Forms.Label infoCaptionLabel1;
		private ee56ControlLib.XDataGridViewBase goodsGrid;
		private ee56ControlLib.XColorPanel summaryPanel;
		private System.Windows.Forms.Label summaryLabel6;
		private System.Windows.Forms.Label summaryLabel5;
		private System.Windows.Forms.Label summaryLabel4;
		private System.Windows.Forms.Label summaryLabel3;
		private System.Windows.Forms.Label summaryLabel2;
		private System.Windows.Forms.Label summaryLabel1;
		private ee56ControlLib.XShadowButton agreeButton;
		private ee56ControlLib.XShadowButton disagreeButton;
		private System.Windows.Forms.Label tipLabel;
		private ee56ControlLib.DataGiridViewVScrollBar gridScrollBar;
		private System.Windows.Forms.DataGridViewTextBoxColumn goodsColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn goodsColumn2;
		private System.Windows.Forms.DataGridViewTextBoxColumn goodsColumn3;
		private System.Windows.Forms.DataGridViewTextBoxColumn goodsColumn4;
		private System.Windows.Forms.DataGridViewTextBoxColumn goodsColumn5;
		private System.Windows.Forms.DataGridViewTextBoxColumn goodsColumn6;
		private System.Windows.Forms.DataGridViewTextBoxColumn goodsColumn7;
		private System.Windows.Forms.DataGridViewTextBoxColumn goodsColumn8;
		private System.Windows.Forms.DataGridViewTextBoxColumn goodsColumn9;
		private System.Windows.Forms.DataGridViewTextBoxColumn goodsColumn10;
		/// <summary>
		/// Releases the designer component container only when disposing is true; base.Dispose runs
		/// on both the disposing and finalizer paths.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Layout is suspended on the panels and the form, and the grid is held in BeginInit, while
		/// properties are set, so the matching ResumeLayout and EndInit calls at the end apply
		/// layout once.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			this.titlePanel = new ee56ControlLib.XColorPanel();
			this.titleLabel = new System.Windows.Forms.Label();
			this.infoPanel = new ee56ControlLib.XColorPanel();
			this.infoValueLabel6 = new System.Windows.Forms.Label();
			this.infoCaptionLabel6 = new System.Windows.Forms.Label();
			this.infoValueLabel5 = new System.Windows.Forms.Label();
			this.infoCaptionLabel5 = new System.Windows.Forms.Label();
			this.infoValueLabel4 = new System.Windows.Forms.Label();
			this.infoCaptionLabel4 = new System.Windows.Forms.Label();
			this.infoValueLabel3 = new System.Windows.Forms.Label();
			this.infoCaptionLabel3 = new System.Windows.Forms.Label();
			this.infoValueLabel2 = new System.Windows.Forms.Label();
			this.infoCaptionLabel2 = new System.Windows.Forms.Label();
			this.infoValueLabel1 = new System.Windows.Forms.Label();
			this.infoCaptionLabel1 = new System.Windows.Forms.Label();
			this.goodsGrid = new ee56ControlLib.XDataGridViewBase();
			this.summaryPanel = new ee56ControlLib.XColorPanel();
			this.summaryLabel6 = new System.Windows.Forms.Label();
			this.summaryLabel5 = new System.Windows.Forms.Label();
			this.summaryLabel4 = new System.Windows.Forms.Label();
			this.summaryLabel3 = new System.Windows.Forms.Label();
			this.summaryLabel2 = new System.Windows.Forms.Label();
			this.summaryLabel1 = new System.Windows.Forms.Label();
			this.agreeButton = new ee56ControlLib.XShadowButton();
			this.disagreeButton = new ee56ControlLib.XShadowButton();
			this.tipLabel = new System.Windows.Forms.Label();
			this.gridScrollBar = new ee56ControlLib.DataGiridViewVScrollBar();
			this.goodsColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.goodsColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.goodsColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.goodsColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.goodsColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.goodsColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.goodsColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.goodsColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.goodsColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.goodsColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.titlePanel.SuspendLayout();
			this.infoPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.goodsGrid)).BeginInit();
			this.summaryPanel.SuspendLayout();
			base.SuspendLayout();
			this.titlePanel.Angle = 90;
			this.titlePanel.BackColor = System.Drawing.Color.FromArgb(245, 131, 69);
			this.titlePanel.BelowColor = System.Drawing.Color.Empty;
			this.titlePanel.BorderColor = System.Drawing.Color.FromArgb(188, 215, 159);
			this.titlePanel.Controls.Add(this.titleLabel);
			this.titlePanel.IsTopBorderDraw = true;
			this.titlePanel.Location = new System.Drawing.Point(0, 0);
			this.titlePanel.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(83696);
			this.titlePanel.Size = new System.Drawing.Size(996, 23);
			this.titlePanel.TabIndex = 0;
			this.titlePanel.TopColor = System.Drawing.Color.Empty;
			this.titleLabel.AutoSize = true;
			this.titleLabel.Font = new System.Drawing.Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(83724), 12f);
			this.titleLabel.ForeColor = System.Drawing.Color.White;
			this.titleLabel.Location = new System.Drawing.Point(11, 1);
			this.titleLabel.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(83736);
			this.titleLabel.Size = new System.Drawing.Size(90, 21);
			this.titleLabel.TabIndex = 3;
			this.titleLabel.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(83760);
			this.infoPanel.Angle = 90;
			this.infoPanel.BackColor = System.Drawing.Color.White;
			this.infoPanel.BelowColor = System.Drawing.Color.Empty;
			this.infoPanel.BorderColor = System.Drawing.SystemColors.Control;
			this.infoPanel.Controls.Add(this.infoValueLabel6);
			this.infoPanel.Controls.Add(this.infoCaptionLabel6);
			this.infoPanel.Controls.Add(this.infoValueLabel5);
			this.infoPanel.Controls.Add(this.infoCaptionLabel5);
			this.infoPanel.Controls.Add(this.infoValueLabel4);
			this.infoPanel.Controls.Add(this.infoCaptionLabel4);
			this.infoPanel.Controls.Add(this.infoValueLabel3);
			this.infoPanel.Controls.Add(this.infoCaptionLabel3);
			this.infoPanel.Controls.Add(this.infoValueLabel2);
			this.infoPanel.Controls.Add(this.infoCaptionLabel2);
			this.infoPanel.Controls.Add(this.infoValueLabel1);
			this.infoPanel.Controls.Add(this.infoCaptionLabel1);
			this.infoPanel.IsTopBorderDraw = true;
			this.infoPanel.Location = new System.Drawing.Point(0, 23);
			this.infoPanel.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(83774);
			this.infoPanel.Size = new System.Drawing.Size(204, 477);
			this.infoPanel.TabIndex = 12;
			this.infoPanel.TopColor = System.Drawing.Color.Empty;
			this.infoValueLabel6.AutoSize = true;
			this.infoValueLabel6.Location = new System.Drawing.Point(44, 177);
			this.infoValueLabel6.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(83802);
			this.infoValueLabel6.Size = new System.Drawing.Size(0, 12);
			this.infoValueLabel6.TabIndex = 11;
			this.infoCaptionLabel6.AutoSize = true;
			this.infoCaptionLabel6.Location = new System.Drawing.Point(7, 177);
			this.infoCaptionLabel6.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(83818);
			this.infoCaptionLabel6.Size = new System.Drawing.Size(41, 12);
			this.infoCaptionLabel6.TabIndex = 10;
			this.infoCaptionLabel6.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(83836);
			this.infoValueLabel5.AutoSize = true;
			this.infoValueLabel5.Location = new System.Drawing.Point(56, 157);
			this.infoValueLabel5.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(83846);
			this.infoValueLabel5.Size = new System.Drawing.Size(0, 12);
			this.infoValueLabel5.TabIndex = 9;
			this.infoCaptionLabel5.AutoSize = true;
			this.infoCaptionLabel5.Location = new System.Drawing.Point(7, 157);
			this.infoCaptionLabel5.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(83876);
			this.infoCaptionLabel5.Size = new System.Drawing.Size(53, 12);
			this.infoCaptionLabel5.TabIndex = 8;
			this.infoCaptionLabel5.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(83894);
			this.infoValueLabel4.AutoSize = true;
			this.infoValueLabel4.Location = new System.Drawing.Point(68, 137);
			this.infoValueLabel4.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(83906);
			this.infoValueLabel4.Size = new System.Drawing.Size(0, 12);
			this.infoValueLabel4.TabIndex = 7;
			this.infoCaptionLabel4.AutoSize = true;
			this.infoCaptionLabel4.Location = new System.Drawing.Point(7, 137);
			this.infoCaptionLabel4.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(83930);
			this.infoCaptionLabel4.Size = new System.Drawing.Size(65, 12);
			this.infoCaptionLabel4.TabIndex = 6;
			this.infoCaptionLabel4.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(83946);
			this.infoValueLabel3.AutoSize = true;
			this.infoValueLabel3.Location = new System.Drawing.Point(43, 73);
			this.infoValueLabel3.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(83960);
			this.infoValueLabel3.Size = new System.Drawing.Size(0, 12);
			this.infoValueLabel3.TabIndex = 5;
			this.infoCaptionLabel3.AutoSize = true;
			this.infoCaptionLabel3.Location = new System.Drawing.Point(7, 73);
			this.infoCaptionLabel3.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(83984);
			this.infoCaptionLabel3.Size = new System.Drawing.Size(41, 12);
			this.infoCaptionLabel3.TabIndex = 4;
			this.infoCaptionLabel3.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84000);
			this.infoValueLabel2.AutoSize = true;
			this.infoValueLabel2.Location = new System.Drawing.Point(44, 53);
			this.infoValueLabel2.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84010);
			this.infoValueLabel2.Size = new System.Drawing.Size(0, 12);
			this.infoValueLabel2.TabIndex = 3;
			this.infoCaptionLabel2.AutoSize = true;
			this.infoCaptionLabel2.Location = new System.Drawing.Point(7, 53);
			this.infoCaptionLabel2.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84030);
			this.infoCaptionLabel2.Size = new System.Drawing.Size(41, 12);
			this.infoCaptionLabel2.TabIndex = 2;
			this.infoCaptionLabel2.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84046);
			this.infoValueLabel1.AutoSize = true;
			this.infoValueLabel1.Location = new System.Drawing.Point(56, 33);
			this.infoValueLabel1.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84056);
			this.infoValueLabel1.Size = new System.Drawing.Size(0, 12);
			this.infoValueLabel1.TabIndex = 1;
			this.infoCaptionLabel1.AutoSize = true;
			this.infoCaptionLabel1.Location = new System.Drawing.Point(7, 33);
			this.infoCaptionLabel1.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84080);
			this.infoCaptionLabel1.Size = new System.Drawing.Size(53, 12);
			this.infoCaptionLabel1.TabIndex = 0;
			this.infoCaptionLabel1.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84096);
			this.goodsGrid.AllowUserToAddRows = false;
			this.goodsGrid.AllowUserToDeleteRows = false;
			this.goodsGrid.AllowUserToResizeRows = false;
			this.goodsGrid.BackgroundColor = System.Drawing.Color.White;
			this.goodsGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.goodsGrid.CellBackColor = System.Drawing.Color.FromArgb(254, 248, 188);
			this.goodsGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.goodsGrid.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(193, 193, 193);
			this.goodsGrid.ColumnHeaderColor = System.Drawing.Color.White;
			headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
			headerCellStyle.Font = new System.Drawing.Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84108), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
			headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.goodsGrid.ColumnHeadersDefaultCellStyle = headerCellStyle;
			this.goodsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
			{
				this.goodsColumn1,
				this.goodsColumn2,
				this.goodsColumn3,
				this.goodsColumn4,
				this.goodsColumn5,
				this.goodsColumn6,
				this.goodsColumn7,
				this.goodsColumn8,
				this.goodsColumn9,
				this.goodsColumn10
			});
			cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			cellStyle.BackColor = System.Drawing.SystemColors.Window;
			cellStyle.Font = new System.Drawing.Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84116), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
			cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
			cellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(235, 241, 218);
			cellStyle.SelectionForeColor = System.Drawing.Color.Black;
			cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.goodsGrid.DefaultCellStyle = cellStyle;
			this.goodsGrid.EnableHeadersVisualStyles = false;
			this.goodsGrid.GridViewLineColor = System.Drawing.Color.FromArgb(191, 241, 240);
			this.goodsGrid.IsDisplayBackgroundImage = false;
			this.goodsGrid.IsRowSeparate = true;
			this.goodsGrid.IsShowAsSimpleStyle = true;
			this.goodsGrid.Location = new System.Drawing.Point(207, 23);
			this.goodsGrid.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84124);
			this.goodsGrid.ReadOnly = true;
			this.goodsGrid.RowHeadersVisible = false;
			this.goodsGrid.RowTemplate.Height = 23;
			this.goodsGrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.goodsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.goodsGrid.SelectionRowsBackColor = System.Drawing.Color.FromArgb(235, 241, 218);
			this.goodsGrid.Size = new System.Drawing.Size(790, 429);
			this.goodsGrid.TabIndex = 13;
			this.summaryPanel.Angle = 90;
			this.summaryPanel.BackColor = System.Drawing.Color.Transparent;
			this.summaryPanel.BelowColor = System.Drawing.Color.Empty;
			this.summaryPanel.BorderColor = System.Drawing.Color.Transparent;
			this.summaryPanel.Controls.Add(this.summaryLabel6);
			this.summaryPanel.Controls.Add(this.summaryLabel5);
			this.summaryPanel.Controls.Add(this.summaryLabel4);
			this.summaryPanel.Controls.Add(this.summaryLabel3);
			this.summaryPanel.Controls.Add(this.summaryLabel2);
			this.summaryPanel.Controls.Add(this.summaryLabel1);
			this.summaryPanel.IsTopBorderDraw = true;
			this.summaryPanel.Location = new System.Drawing.Point(207, 454);
			this.summaryPanel.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84158);
			this.summaryPanel.Size = new System.Drawing.Size(789, 19);
			this.summaryPanel.TabIndex = 14;
			this.summaryPanel.TopColor = System.Drawing.Color.Empty;
			this.summaryLabel6.AutoSize = true;
			this.summaryLabel6.Font = new System.Drawing.Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84192), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
			this.summaryLabel6.Location = new System.Drawing.Point(721, 1);
			this.summaryLabel6.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84204);
			this.summaryLabel6.Size = new System.Drawing.Size(36, 17);
			this.summaryLabel6.TabIndex = 3;
			this.summaryLabel6.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84220);
			this.summaryLabel5.AutoSize = true;
			this.summaryLabel5.Font = new System.Drawing.Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84232), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
			this.summaryLabel5.Location = new System.Drawing.Point(632, 1);
			this.summaryLabel5.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84244);
			this.summaryLabel5.Size = new System.Drawing.Size(36, 17);
			this.summaryLabel5.TabIndex = 2;
			this.summaryLabel5.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84260);
			this.summaryLabel4.AutoSize = true;
			this.summaryLabel4.Font = new System.Drawing.Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84272), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
			this.summaryLabel4.Location = new System.Drawing.Point(349, 1);
			this.summaryLabel4.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84284);
			this.summaryLabel4.Size = new System.Drawing.Size(36, 17);
			this.summaryLabel4.TabIndex = 1;
			this.summaryLabel4.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84306);
			this.summaryLabel3.AutoSize = true;
			this.summaryLabel3.Font = new System.Drawing.Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84318), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
			this.summaryLabel3.Location = new System.Drawing.Point(280, 1);
			this.summaryLabel3.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84330);
			this.summaryLabel3.Size = new System.Drawing.Size(36, 17);
			this.summaryLabel3.TabIndex = 1;
			this.summaryLabel3.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84352);
			this.summaryLabel2.AutoSize = true;
			this.summaryLabel2.Font = new System.Drawing.Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84364), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
			this.summaryLabel2.Location = new System.Drawing.Point(213, 1);
			this.summaryLabel2.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84376);
			this.summaryLabel2.Size = new System.Drawing.Size(36, 17);
			this.summaryLabel2.TabIndex = 1;
			this.summaryLabel2.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84398);
			this.summaryLabel1.AutoSize = true;
			this.summaryLabel1.Font = new System.Drawing.Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84410), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
			this.summaryLabel1.Location = new System.Drawing.Point(12, 1);
			this.summaryLabel1.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84422);
			this.summaryLabel1.Size = new System.Drawing.Size(32, 17);
			this.summaryLabel1.TabIndex = 0;
			this.summaryLabel1.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84440);
			this.agreeButton.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
			this.agreeButton.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
			this.agreeButton.ButtonImage = null;
			this.agreeButton.EnableBorderColor = System.Drawing.Color.Empty;
			this.agreeButton.EnabledBottomColor = System.Drawing.Color.Empty;
			this.agreeButton.EnabledTopColor = System.Drawing.Color.Empty;
			this.agreeButton.LeftOrRight = false;
			this.agreeButton.Location = new System.Drawing.Point(880, 478);
			this.agreeButton.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84448);
			this.agreeButton.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
			this.agreeButton.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
			this.agreeButton.SelectFontColor = System.Drawing.Color.Empty;
			this.agreeButton.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.agreeButton.Size = new System.Drawing.Size(49, 19);
			this.agreeButton.TabIndex = 15;
			this.agreeButton.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84468);
			this.agreeButton.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.agreeButton.UseVisualStyleBackColor = true;
			this.agreeButton.Click += new System.EventHandler(this.agreeButton_Click);
			this.disagreeButton.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
			this.disagreeButton.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
			this.disagreeButton.ButtonImage = null;
			this.disagreeButton.EnableBorderColor = System.Drawing.Color.Empty;
			this.disagreeButton.EnabledBottomColor = System.Drawing.Color.Empty;
			this.disagreeButton.EnabledTopColor = System.Drawing.Color.Empty;
			this.disagreeButton.LeftOrRight = false;
			this.disagreeButton.Location = new System.Drawing.Point(935, 478);
			this.disagreeButton.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84476);
			this.disagreeButton.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
			this.disagreeButton.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
			this.disagreeButton.SelectFontColor = System.Drawing.Color.Empty;
			this.disagreeButton.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.disagreeButton.Size = new System.Drawing.Size(49, 19);
			this.disagreeButton.TabIndex = 16;
			this.disagreeButton.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84502);
			this.disagreeButton.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.disagreeButton.UseVisualStyleBackColor = true;
			this.disagreeButton.Click += new System.EventHandler(this.disagreeButton_Click);
			this.tipLabel.AutoSize = true;
			this.tipLabel.Location = new System.Drawing.Point(619, 481);
			this.tipLabel.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84512);
			this.tipLabel.Size = new System.Drawing.Size(239, 12);
			this.tipLabel.TabIndex = 17;
			this.tipLabel.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84528);
			this.gridScrollBar.BackColor = System.Drawing.Color.White;
			this.gridScrollBar.ConnectDatagrid = this.goodsGrid;
			this.gridScrollBar.Location = new System.Drawing.Point(979, 43);
			this.gridScrollBar.MaximumSize = new System.Drawing.Size(17, 500);
			this.gridScrollBar.MinimumSize = new System.Drawing.Size(17, 90);
			this.gridScrollBar.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84572);
			this.gridScrollBar.Size = new System.Drawing.Size(17, 411);
			this.gridScrollBar.TabIndex = 18;
			this.goodsColumn1.HeaderText = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84624);
			this.goodsColumn1.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84632);
			this.goodsColumn1.ReadOnly = true;
			this.goodsColumn1.Width = 65;
			this.goodsColumn2.HeaderText = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84678);
			this.goodsColumn2.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84686);
			this.goodsColumn2.ReadOnly = true;
			this.goodsColumn2.Width = 65;
			this.goodsColumn3.HeaderText = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84736);
			this.goodsColumn3.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84744);
			this.goodsColumn3.ReadOnly = true;
			this.goodsColumn3.Width = 65;
			this.goodsColumn4.HeaderText = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84794);
			this.goodsColumn4.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84802);
			this.goodsColumn4.ReadOnly = true;
			this.goodsColumn4.Width = 70;
			this.goodsColumn5.HeaderText = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84856);
			this.goodsColumn5.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84864);
			this.goodsColumn5.ReadOnly = true;
			this.goodsColumn5.Width = 70;
			this.goodsColumn6.HeaderText = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84918);
			this.goodsColumn6.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84926);
			this.goodsColumn6.ReadOnly = true;
			this.goodsColumn6.Width = 70;
			this.goodsColumn7.HeaderText = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84980);
			this.goodsColumn7.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(84990);
			this.goodsColumn7.ReadOnly = true;
			this.goodsColumn7.Width = 105;
			this.goodsColumn8.HeaderText = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(85040);
			this.goodsColumn8.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(85052);
			this.goodsColumn8.ReadOnly = true;
			this.goodsColumn8.Width = 90;
			this.goodsColumn9.HeaderText = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(85102);
			this.goodsColumn9.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(85114);
			this.goodsColumn9.ReadOnly = true;
			this.goodsColumn9.Width = 90;
			this.goodsColumn10.HeaderText = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(85168);
			this.goodsColumn10.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(85180);
			this.goodsColumn10.ReadOnly = true;
			this.goodsColumn10.Width = 98;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			base.ClientSize = new System.Drawing.Size(996, 500);
			base.Controls.Add(this.gridScrollBar);
			base.Controls.Add(this.tipLabel);
			base.Controls.Add(this.disagreeButton);
			base.Controls.Add(this.agreeButton);
			base.Controls.Add(this.summaryPanel);
			base.Controls.Add(this.goodsGrid);
			base.Controls.Add(this.infoPanel);
			base.Controls.Add(this.titlePanel);
			base.Location = new System.Drawing.Point(0, 0);
			base.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(85228);
			this.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(85272);
			this.titlePanel.ResumeLayout(false);
			this.titlePanel.PerformLayout();
			this.infoPanel.ResumeLayout(false);
			this.infoPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.goodsGrid)).EndInit();
			this.summaryPanel.ResumeLayout(false);
			this.summaryPanel.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		public GoodsBillReceiveForm()
		{
			this.InitializeComponent();
			// The shared style helpers run after InitializeComponent so they act on created
			// controls; the header line colour is assigned again afterwards, so it ends as
			// 193,193,193 whatever the helper set.
			SetControlStyle.SetPopupDataGridViewStyle(this.goodsGrid);
			this.goodsGrid.ColumnHeaderBottomLineColor = Color.FromArgb(193, 193, 193);
			this.tipLabel.ForeColor = ColorManager.Common_StatisticsAndOperateFontColor;
			SetControlStyle.SetLinePriceButtonStyle(this.disagreeButton);
			SetControlStyle.SetLinePriceButtonStyle(this.agreeButton);
			this.infoPanel.Paint += new PaintEventHandler(this.infoPanel_Paint);
			// Only direct children of infoPanel whose exact type is Label get the common font; the
			// GetType equality test skips any subclass of Label.
			foreach (Control control in this.infoPanel.Controls)
			{
				if (control.GetType() == typeof(Label))
				{
					control.Font = FontManager.CommonFont;
				}
			}
			this.infoValueLabel1.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(85316);
			this.infoValueLabel2.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(85336);
			// The third value spans three lines joined by Environment.NewLine; with AutoSize it
			// grows downward from y=73 toward the caption group that starts at y=137.
			this.infoValueLabel3.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(85366) + Environment.NewLine + YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(85388) + Environment.NewLine + YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(85410);
			this.infoValueLabel4.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(85424);
			this.infoValueLabel5.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(85436);
			this.infoValueLabel6.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(85446);
			DataTable dataTable = new DataTable();
			// Table column i gets the same computed name that grid column i uses as
			// DataPropertyName, which ties the ten designer columns to the table by name; indexing
			// Columns[i] needs the ten columns added by AddRange.
			for (int i = 0; i < 10; i++)
			{
				dataTable.Columns.Add(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(85472) + i);
				this.goodsGrid.Columns[i].DataPropertyName = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(85484) + i;
			}
			for (int j = 0; j < 50; j++)
			{
				DataRow dataRow = dataTable.NewRow();
				// The first cell is the row index padded to three digits, so j=7 gives "007" and
				// j=49 gives "049"; the other nine cells hold the same values in every row.
				dataRow[0] = j.ToString().PadLeft(3, '0');
				dataRow[1] = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(85496);
				dataRow[2] = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(85506);
				dataRow[3] = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(85514);
				dataRow[4] = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(85526);
				dataRow[5] = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(85540);
				dataRow[6] = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(85554);
				dataRow[7] = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(85562);
				dataRow[8] = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(85570);
				dataRow[9] = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(85576);
				dataTable.Rows.Add(dataRow);
			}
			// Binding happens after all fifty rows are added, so the grid reads the finished
			// table.
			this.goodsGrid.DataSource = dataTable;
		}
		private void infoPanel_Paint(object sender, PaintEventArgs e)
		{
			Graphics graphics = e.Graphics;
			Pen pen = new Pen(Color.FromArgb(193, 193, 193));
			pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			pen.DashPattern = new float[]
			{
				5f,
				3f
			};
			// Dashed line, 5 units on and 3 off, across the info panel at y=127, between the
			// caption rows at y=73 and y=137.
			graphics.DrawLine(pen, 5, 127, 194, 127);
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics graphics = e.Graphics;
			Pen pen = new Pen(Color.FromArgb(193, 193, 193));
			pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			pen.DashPattern = new float[]
			{
				5f,
				3f
			};
			// Coordinates are form client coordinates: y=454 is the summary panel's top edge, and
			// the solid line at y=474 sits just below that panel's bottom (454+19=473).
			graphics.DrawLine(pen, 188, 454, 990, 454);
			graphics.DrawLine(new Pen(Color.FromArgb(240, 240, 240)), 182, 474, 996, 474);
			base.OnPaint(e);
		}
		private void agreeButton_Click(object sender, EventArgs e)
		{
			ClientInPaperAgreeTipForm clientInPaperAgreeTipForm = new ClientInPaperAgreeTipForm();
			clientInPaperAgreeTipForm.ShowDialog(this);
			// The form closes only on Yes; any other result, including dismissing the dialog,
			// leaves this form open.
			if (clientInPaperAgreeTipForm.DialogResult == DialogResult.Yes)
			{
				base.Close();
			}
		}
		private void disagreeButton_Click(object sender, EventArgs e)
		{
			ClientInPaperDisagreeTipForm clientInPaperDisagreeTipForm = new ClientInPaperDisagreeTipForm();
			clientInPaperDisagreeTipForm.ShowDialog(this);
			if (clientInPaperDisagreeTipForm.DialogResult == DialogResult.Yes)
			{
				base.Close();
			}
		}
	}
}
