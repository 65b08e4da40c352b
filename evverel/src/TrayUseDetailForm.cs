/*
 * Shows a delivery note's pallets in a grid with one row per pallet number and its fee, plus a
 * count and a fee total below it, and lets the user add blank rows, delete unpaid rows and
 * confirm. On OK the typed numbers are checked for length and duplicates, then handed to
 * OperateConsignmentNotes. The result comes back later through CalculationTrayUseFeeHandler, which
 * stores the total and the returned detail list and closes the form as OK. A hidden status column
 * marks paid rows with "1", and both deletion and the delete icon's visibility depend on it.
 * Callers read TotalTrayUseFee and ConsignmentTrayDetailData after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using galdalor.Client.BLL.Operate;
using galdalor.Client.PublicResource;
using galdalor.Client.PublicResource.Properties;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 配送托盘使用明细窗体类
    /// </summary>
    public class TrayUseDetailForm : UIForm
    {
        #region 控件

        private IContainer components = null;
        private Panel panelMain;
        private XTableLayoutPanel tlpTotalValue;
        private AlphaBlendTextBox tbTitle;
        private Panel panelTitle;
        private Label labTitle;
        private Label labCaption;
        private XColorPanel fadePanel;
        private XShadowButton btnOk;
        protected XTableLayoutPanel xTableLayoutPanel2;
        private Panel panelTool;
        private PictureBox pbDel;
        private Label labTrayNumber;
        private PictureBox pbCloudTrans;
        private Label labTrayFee;
        private XDataGridViewBase dataGridView;
        private XShadowButton btnCancel;
        /// <summary>
        /// The grid has four columns: Column1 is the editable pallet number, columnTrayFee is the
        /// fee, checkRow is the paid check image, and status is a hidden paid flag holding "1" or
        /// "0".
        /// </summary>
        private DataGridViewTextBoxEditColumn Column1;
        private DataGridViewTextBoxColumn columnTrayFee;
        private DataGridViewImageColumn checkRow;
        private DataGridViewTextBoxColumn status;

        #endregion

        #region 变量

        /// <summary>
        /// These three values are set only by the list constructor and are passed unchanged to
        /// CalculationTrayUseFee. With the parameterless constructor they stay null.
        /// </summary>
        private string _consignmentNoteId;
        private string _consignmentNoteNumber;
        private string _lineId;
        /// <summary>
        /// Created the first time ShowErrTip runs and reused for every later tip.
        /// </summary>
        private XToolTip toolTip;
        /// <summary>
        /// 托盘使用明细列表
        /// </summary>
        List<ConsignmentTrayDetailDTO> consignmentTrayDetailDTO = new List<ConsignmentTrayDetailDTO>();
        /// <summary>
        /// Null until a calculation succeeds. It is also set back to null when OK is pressed with
        /// no numbers.
        /// </summary>
        [Browsable(false)]
        private decimal? _resultTotalFee = null;
        #endregion

        #region 属性

        /// <summary>
        /// 托盘使用明细列表
        /// </summary>
        [Browsable(false)]
        [Description("托盘使用明细列表")]
        public List<ConsignmentTrayDetailDTO> ConsignmentTrayDetailData
        {
            // The constructor's parameter has the same name as this field and is never stored in
            // it. Before OK this returns the empty list created with the field. After OK it
            // returns the business layer's list, or null when no numbers were entered.
            get { return consignmentTrayDetailDTO; }
        }

        /// <summary>
        /// 返回托盘使用费总金额
        /// </summary>
        [Description("返回托盘使用费总金额")]
        public decimal? TotalTrayUseFee { get { return _resultTotalFee; } }

        #endregion

        #region 构造

        /// <summary>
        /// 窗体构造函数
        /// </summary>
        public TrayUseDetailForm()
        {
            // Must run first, because every styling line below uses controls that it creates.
            InitializeComponent();
            //设置按钮样式
            SetControlStyle.SetNewBlueButtonStyle(this.btnOk, true);
            SetControlStyle.SetNewBlueButtonStyle(this.btnCancel, true);

            //设置样式
            dataGridView.IsDisplayBackgroundImage = false;
            // The chained assignment gives the grid lines and all three panels the same border
            // color.
            dataGridView.GridViewLineColor = xTableLayoutPanel2.BorderColor = tlpTotalValue.BorderColor = fadePanel.BorderColor = ColorManager.ReconsignmentBusiness_CommonBorderColor;

            this.dataGridView.Font = this.btnOk.Font = FontManager.GetDefineFont(12);
            labTitle.ForeColor = this.tbTitle.ForeColor = Color.Red;
            // This line replaces the size-12 grid font from two lines above with CommonFont, while
            // btnOk keeps size 12.
            labTitle.Font = this.tbTitle.Font = this.dataGridView.Font = FontManager.CommonFont;
            // Overrides the font set on the previous line, so these two controls use size 14.
            labTitle.Font = this.tbTitle.Font = FontManager.GetDefineFont(14);
            // The column captions come from labTrayNumber and labTrayFee in the panel above the
            // grid, so the grid's own headers are hidden.
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.ColumnHeadersVisible = false;
            // The grid is made editable as a whole, but the fee column stays read-only: fees come
            // only from the business layer. The number column's designer ReadOnly is dropped too
            // (.NET ignores it while the grid is read-only; Mono keeps it).
            this.dataGridView.ReadOnly = false;
            Column1.ReadOnly = false;
            dataGridView.Columns[columnTrayFee.Name].ReadOnly = true;
            this.dataGridView.BorderStyle = BorderStyle.None;
            this.dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            // The designer set no scroll bars. The grid is 75 pixels high with 23-pixel rows, so
            // about three rows fit, and a vertical bar is needed once more rows are added.
            this.dataGridView.ScrollBars = ScrollBars.Vertical;
            this.dataGridView.SelectionRowsBackColor = Color.FromArgb(0, 160, 255);
            //托盘图片
            checkRow.Image = new Bitmap(1, 1);
            // pbCloudTrans adds a row and pbDel deletes the selected rows; see their click
            // handlers.
            pbCloudTrans.Image = Resources.btn_add_green;
            pbDel.Image = Resources.ico_deleteReportItem;
        }

        /// <summary>
        /// 窗体构造函数
        /// </summary>
        /// <param name="consignmentTrayDetailDTO">配送托盘实体</param>
        /// <param name="consignmentNoteId">配送单ID</param>
        /// <param name="consignmentNoteNumber">配送单号</param>
        /// <param name="lineId">线路主键</param>
        public TrayUseDetailForm(List<ConsignmentTrayDetailDTO> consignmentTrayDetailDTO, string consignmentNoteId, string consignmentNoteNumber, string lineId)
            : this()
        {
            _consignmentNoteId = consignmentNoteId;
            _consignmentNoteNumber = consignmentNoteNumber;
            _lineId = lineId;
            // Fills one row per pallet and adds up the fees. For example, fees 10 and 15 give a
            // count of 2 and a total of 25. A null fee makes the nullable sum null, so the total
            // box then shows empty text.
            if (consignmentTrayDetailDTO != null && consignmentTrayDetailDTO.Count > 0)
            {
                ConsignmentTrayDetailDTO _trayDetail = new ConsignmentTrayDetailDTO();
                decimal? sumFee = 0;
                // All rows are created in one call, so grid row i matches list item i in the loop
                // below.
                dataGridView.Rows.Add(consignmentTrayDetailDTO.Count);
                for (int i = 0; i < consignmentTrayDetailDTO.Count; i++)
                {
                    _trayDetail = consignmentTrayDetailDTO[i];
                    dataGridView.Rows[i].Cells[Column1.Name].Value = _trayDetail.TrayNumber;
                    dataGridView.Rows[i].Cells[columnTrayFee.Name].Value = _trayDetail.TrayUseFee;
                    // Only "1" counts as paid; it shows the green check and protects the row from
                    // deletion. Any other value, including null, is stored as "0".
                    if (_trayDetail.IsPaymentFees == "1")
                    {
                        dataGridView.Rows[i].Cells[status.Name].Value = _trayDetail.IsPaymentFees;
                        dataGridView.Rows[i].Cells[checkRow.Name].Value = Resources.ico_CheckGreen;
                    }
                    else
                    {
                        dataGridView.Rows[i].Cells[status.Name].Value = "0";
                    }
                    sumFee = sumFee + _trayDetail.TrayUseFee;

                }
                this.labTitle.Text = consignmentTrayDetailDTO.Count.ToString();
                this.tbTitle.Text = sumFee.ToString();
            }
            else
            {
                // With no pallets, three blank rows are added so numbers can be typed in at once.
                dataGridView.Rows.Add(3);
            }
        }
        #endregion

        #region 释放资源

        /// <summary>
        /// Disposes the designer container, if one exists, only when called from Dispose(), then
        /// lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// Builds the layout from top to bottom: the caption bar at y=2, the grid at y=28, the
        /// count and total row at y=103, and the button bar at y=126. It also wires the grid's
        /// RowStateChanged event and the four click handlers. The designer's ReadOnly settings on
        /// the grid and Column1 are later relaxed by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            this.panelMain = new Panel();
            this.dataGridView = new XDataGridViewBase();
            this.Column1 = new DataGridViewTextBoxEditColumn();
            this.columnTrayFee = new DataGridViewTextBoxColumn();
            this.checkRow = new DataGridViewImageColumn();
            this.status = new DataGridViewTextBoxColumn();
            this.tlpTotalValue = new XTableLayoutPanel();
            this.panelTitle = new Panel();
            this.labTitle = new Label();
            this.labCaption = new Label();
            this.tbTitle = new AlphaBlendTextBox();
            this.fadePanel = new XColorPanel();
            this.btnCancel = new XShadowButton();
            this.btnOk = new XShadowButton();
            this.xTableLayoutPanel2 = new XTableLayoutPanel();
            this.panelTool = new Panel();
            this.pbDel = new PictureBox();
            this.labTrayNumber = new Label();
            this.pbCloudTrans = new PictureBox();
            this.labTrayFee = new Label();
            this.panelMain.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView)).BeginInit();
            this.tlpTotalValue.SuspendLayout();
            this.panelTitle.SuspendLayout();
            this.fadePanel.SuspendLayout();
            this.xTableLayoutPanel2.SuspendLayout();
            this.panelTool.SuspendLayout();
            ((ISupportInitialize)(this.pbDel)).BeginInit();
            ((ISupportInitialize)(this.pbCloudTrans)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.dataGridView);
            this.panelMain.Controls.Add(this.tlpTotalValue);
            this.panelMain.Controls.Add(this.fadePanel);
            this.panelMain.Controls.Add(this.xTableLayoutPanel2);
            this.panelMain.Location = new Point(0, -2);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new Size(331, 162);
            this.panelMain.TabIndex = 99;
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.BackgroundColor = Color.White;
            this.dataGridView.BorderStyle = BorderStyle.None;
            this.dataGridView.CellBackColor = Color.FromArgb(254, 248, 188);
            this.dataGridView.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dataGridView.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.dataGridView.ColumnHeaderBottomLineColor = Color.FromArgb(153, 204, 207);
            this.dataGridView.ColumnHeaderColor = Color.White;
            this.dataGridView.ColumnHeaderHoverColor = Color.Empty;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.columnTrayFee,
            this.checkRow,
            this.status});
            this.dataGridView.ColumnSplitLineColor = Color.Empty;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = Color.FromArgb(235, 241, 218);
            defaultCellStyle.SelectionForeColor = Color.Black;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridView.DefaultCellStyle = defaultCellStyle;
            this.dataGridView.EnableHeadersVisualStyles = false;
            this.dataGridView.GridViewLineColor = Color.FromArgb(191, 241, 240);
            this.dataGridView.GroupRowColor = Color.LightGray;
            this.dataGridView.IsDescendingSorted = false;
            this.dataGridView.IsDisplayBackgroundImage = true;
            this.dataGridView.IsRowSeparate = true;
            this.dataGridView.IsSelectFullRow = false;
            this.dataGridView.IsShowAsSimpleStyle = false;
            this.dataGridView.IsShowEmptyTip = false;
            this.dataGridView.IsShowLoading = false;
            this.dataGridView.IsSplitColumnContent = false;
            this.dataGridView.ListGroupRow = null;
            this.dataGridView.Location = new Point(0, 28);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.RowTemplate.Height = 23;
            this.dataGridView.ScrollBars = ScrollBars.None;
            this.dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.SelectionRowsBackColor = Color.FromArgb(235, 241, 218);
            this.dataGridView.Size = new Size(331, 75);
            this.dataGridView.SortedColumnIndex = -1;
            this.dataGridView.TabIndex = 102;
            this.dataGridView.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dataGridView_RowStateChanged);
            // 
            // Column1
            // 
            this.Column1.BorderStyle = BorderStyle.FixedSingle;
            this.Column1.DataPropertyName = "Column1";
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.ReadonlyStyle = false;
            this.Column1.Resizable = DataGridViewTriState.True;
            this.Column1.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Column1.WaterMarkForeColor = Color.Gray;
            this.Column1.WaterMarkString = "";
            this.Column1.Width = 167;
            // 
            // columnTrayFee
            // 
            this.columnTrayFee.DataPropertyName = "columnTrayFee";
            this.columnTrayFee.HeaderText = "columnTrayFee";
            this.columnTrayFee.Name = "columnTrayFee";
            this.columnTrayFee.ReadOnly = true;
            this.columnTrayFee.Width = 97;
            // 
            // checkRow
            // 
            this.checkRow.DataPropertyName = "checkRow";
            this.checkRow.HeaderText = "";
            this.checkRow.Name = "checkRow";
            this.checkRow.ReadOnly = true;
            this.checkRow.Width = 70;
            // 
            // status
            // 
            this.status.DataPropertyName = "status";
            this.status.HeaderText = "status";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.Visible = false;
            // 
            // tlpTotalValue
            // 
            this.tlpTotalValue.Anchor = AnchorStyles.None;
            this.tlpTotalValue.BackColor = Color.White;
            this.tlpTotalValue.BorderColor = Color.DarkBlue;
            this.tlpTotalValue.ColumnCount = 2;
            this.tlpTotalValue.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.45317F));
            this.tlpTotalValue.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49.54683F));
            this.tlpTotalValue.Controls.Add(this.panelTitle, 0, 0);
            this.tlpTotalValue.Controls.Add(this.tbTitle, 1, 0);
            this.tlpTotalValue.IsFirstRowAsHeader = true;
            this.tlpTotalValue.Location = new Point(0, 103);
            this.tlpTotalValue.Name = "tlpTotalValue";
            this.tlpTotalValue.RowCount = 1;
            this.tlpTotalValue.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tlpTotalValue.Size = new Size(331, 25);
            this.tlpTotalValue.TabIndex = 101;
            // 
            // panelTitle
            // 
            this.panelTitle.Controls.Add(this.labTitle);
            this.panelTitle.Controls.Add(this.labCaption);
            this.panelTitle.Location = new Point(3, 3);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new Size(160, 19);
            this.panelTitle.TabIndex = 3;
            // 
            // labTitle
            // 
            this.labTitle.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labTitle.Location = new Point(82, 2);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new Size(74, 16);
            this.labTitle.TabIndex = 2;
            this.labTitle.Text = "labTitle";
            // 
            // labCaption
            // 
            this.labCaption.Anchor = AnchorStyles.Left;
            this.labCaption.AutoSize = true;
            this.labCaption.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labCaption.ForeColor = Color.FromArgb(0, 158, 150);
            this.labCaption.Location = new Point(4, 1);
            this.labCaption.Name = "labCaption";
            this.labCaption.Size = new Size(72, 17);
            this.labCaption.TabIndex = 1;
            this.labCaption.Text = "labCaption";
            // 
            // tbTitle
            // 
            this.tbTitle.Anchor = AnchorStyles.None;
            this.tbTitle.BackColor = Color.Transparent;
            this.tbTitle.BorderColor = Color.FromArgb(220, 220, 210);
            this.tbTitle.EnableReadOnlyStyle = true;
            this.tbTitle.IsAlphaUcBilling = false;
            this.tbTitle.IsAlphForeColor = Color.Black;
            this.tbTitle.IsAutoShowErrorTip = true;
            this.tbTitle.IsMiddleVerticalAlign = true;
            this.tbTitle.Location = new Point(169, 3);
            this.tbTitle.MaxLength = 32767;
            this.tbTitle.Multiline = false;
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.ReadOnly = true;
            this.tbTitle.SelectionStart = 0;
            this.tbTitle.Size = new Size(159, 19);
            this.tbTitle.TabIndex = 2;
            this.tbTitle.TextBorderColor = Color.Empty;
            this.tbTitle.TextTips = "";
            this.tbTitle.UsePasswordChar = false;
            this.tbTitle.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            // 
            // fadePanel
            // 
            this.fadePanel.Angle = 90;
            this.fadePanel.BackColor = Color.White;
            this.fadePanel.BelowColor = Color.Empty;
            this.fadePanel.BorderColor = Color.FromArgb(188, 215, 159);
            this.fadePanel.Controls.Add(this.btnCancel);
            this.fadePanel.Controls.Add(this.btnOk);
            this.fadePanel.isMouseWheelEnabled = true;
            this.fadePanel.IsTopBorderDraw = true;
            this.fadePanel.Location = new Point(0, 126);
            this.fadePanel.Name = "fadePanel";
            this.fadePanel.Radius = 0;
            this.fadePanel.Size = new Size(331, 33);
            this.fadePanel.TabIndex = 100;
            this.fadePanel.TopColor = Color.Empty;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom;
            this.btnCancel.BorderColor = Color.FromArgb(131, 204, 210);
            this.btnCancel.BottomColor = Color.FromArgb(188, 226, 232);
            this.btnCancel.ButtonImage = null;
            this.btnCancel.EnableBorderColor = Color.Empty;
            this.btnCancel.EnabledBottomColor = Color.Empty;
            this.btnCancel.EnabledTopColor = Color.Empty;
            this.btnCancel.ForeColor = Color.White;
            this.btnCancel.IsAllBtnEnabled = true;
            this.btnCancel.IsRightAngle = true;
            this.btnCancel.LeftOrRight = false;
            this.btnCancel.Location = new Point(263, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SelectBorderColor = Color.FromArgb(155, 237, 243);
            this.btnCancel.SelectBottomColor = Color.FromArgb(230, 248, 251);
            this.btnCancel.SelectFontColor = Color.Empty;
            this.btnCancel.SelectTopColor = Color.FromArgb(255, 255, 255);
            this.btnCancel.Size = new Size(59, 27);
            this.btnCancel.TabIndex = 95;
            this.btnCancel.Text = "btnCancel";
            this.btnCancel.TopColor = Color.FromArgb(255, 255, 255);
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom;
            this.btnOk.BorderColor = Color.FromArgb(131, 204, 210);
            this.btnOk.BottomColor = Color.FromArgb(188, 226, 232);
            this.btnOk.ButtonImage = null;
            this.btnOk.EnableBorderColor = Color.Empty;
            this.btnOk.EnabledBottomColor = Color.Empty;
            this.btnOk.EnabledTopColor = Color.Empty;
            this.btnOk.ForeColor = Color.White;
            this.btnOk.IsAllBtnEnabled = true;
            this.btnOk.IsRightAngle = true;
            this.btnOk.LeftOrRight = false;
            this.btnOk.Location = new Point(178, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.SelectBorderColor = Color.FromArgb(155, 237, 243);
            this.btnOk.SelectBottomColor = Color.FromArgb(230, 248, 251);
            this.btnOk.SelectFontColor = Color.Empty;
            this.btnOk.SelectTopColor = Color.FromArgb(255, 255, 255);
            this.btnOk.Size = new Size(59, 27);
            this.btnOk.TabIndex = 94;
            this.btnOk.Text = "btnOk";
            this.btnOk.TopColor = Color.FromArgb(255, 255, 255);
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // xTableLayoutPanel2
            // 
            this.xTableLayoutPanel2.BackColor = Color.White;
            this.xTableLayoutPanel2.BorderColor = Color.DarkBlue;
            this.xTableLayoutPanel2.ColumnCount = 3;
            this.xTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 71.5F));
            this.xTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 97F));
            this.xTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28.5F));
            this.xTableLayoutPanel2.Controls.Add(this.panelTool, 0, 0);
            this.xTableLayoutPanel2.Controls.Add(this.labTrayFee, 1, 0);
            this.xTableLayoutPanel2.IsFirstRowAsHeader = true;
            this.xTableLayoutPanel2.Location = new Point(0, 2);
            this.xTableLayoutPanel2.Name = "xTableLayoutPanel2";
            this.xTableLayoutPanel2.RowCount = 1;
            this.xTableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.xTableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            this.xTableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            this.xTableLayoutPanel2.Size = new Size(331, 29);
            this.xTableLayoutPanel2.TabIndex = 99;
            // 
            // panelTool
            // 
            this.panelTool.BackColor = Color.White;
            this.panelTool.Controls.Add(this.pbDel);
            this.panelTool.Controls.Add(this.labTrayNumber);
            this.panelTool.Controls.Add(this.pbCloudTrans);
            this.panelTool.Location = new Point(3, 3);
            this.panelTool.Name = "panelTool";
            this.panelTool.Size = new Size(161, 23);
            this.panelTool.TabIndex = 93;
            // 
            // pbDel
            // 
            this.pbDel.Cursor = Cursors.Hand;
            this.pbDel.Location = new Point(107, 0);
            this.pbDel.Name = "pbDel";
            this.pbDel.Size = new Size(20, 20);
            this.pbDel.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbDel.TabIndex = 7;
            this.pbDel.TabStop = false;
            this.pbDel.Click += new EventHandler(this.pbDel_Click);
            // 
            // labTrayNumber
            // 
            this.labTrayNumber.Anchor = AnchorStyles.None;
            this.labTrayNumber.AutoSize = true;
            this.labTrayNumber.Font = new Font(FontFamily.GenericSansSerif, 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labTrayNumber.Location = new Point(20, 1);
            this.labTrayNumber.Name = "labTrayNumber";
            this.labTrayNumber.Size = new Size(56, 17);
            this.labTrayNumber.TabIndex = 0;
            this.labTrayNumber.Text = "labTrayNumber";
            // 
            // pbCloudTrans
            // 
            this.pbCloudTrans.Cursor = Cursors.Hand;
            this.pbCloudTrans.Location = new Point(134, 1);
            this.pbCloudTrans.Name = "pbCloudTrans";
            this.pbCloudTrans.Size = new Size(20, 20);
            this.pbCloudTrans.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbCloudTrans.TabIndex = 6;
            this.pbCloudTrans.TabStop = false;
            this.pbCloudTrans.Click += new EventHandler(this.pbCloudTrans_Click);
            // 
            // labTrayFee
            // 
            this.labTrayFee.Anchor = AnchorStyles.None;
            this.labTrayFee.AutoSize = true;
            this.labTrayFee.Font = new Font(FontFamily.GenericSansSerif, 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labTrayFee.Location = new Point(193, 6);
            this.labTrayFee.Name = "labTrayFee";
            this.labTrayFee.Size = new Size(44, 17);
            this.labTrayFee.TabIndex = 94;
            this.labTrayFee.Text = "labTrayFee";
            // 
            // TrayUseDetailForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(334, 160);
            this.Controls.Add(this.panelMain);
            this.Cursor = Cursors.Default;
            this.Location = new Point(0, 0);
            this.Margin = new Padding(0);
            this.Name = "TrayUseDetailForm";
            this.panelMain.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridView)).EndInit();
            this.tlpTotalValue.ResumeLayout(false);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.fadePanel.ResumeLayout(false);
            this.xTableLayoutPanel2.ResumeLayout(false);
            this.xTableLayoutPanel2.PerformLayout();
            this.panelTool.ResumeLayout(false);
            this.panelTool.PerformLayout();
            ((ISupportInitialize)(this.pbDel)).EndInit();
            ((ISupportInitialize)(this.pbCloudTrans)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region 添加一行

        /// <summary>
        /// Users cannot add rows directly because AllowUserToAddRows is false, so this icon and the
        /// constructor are the only sources of new rows. New rows have a null status and count as
        /// unpaid.
        /// </summary>
        private void pbCloudTrans_Click(object sender, EventArgs e)
        {
            dataGridView.Rows.Add();
            // Moves the cursor to the new last row and starts editing, so the number can be typed
            // in at once.
            dataGridView.CurrentCell = dataGridView.Rows[dataGridView.RowCount - 1].Cells[Column1.Name];
            dataGridView.BeginEdit(true);
        }
        #endregion

        #region 删除

        private void pbDel_Click(object sender, EventArgs e)
        {
            // An empty grid has no selection, so the click does nothing.
            if (dataGridView.Rows.Count > 0)
            {
                foreach (DataGridViewRow _viewRow in dataGridView.SelectedRows)
                {
                    // Rows with status "1" are paid pallets and are never deleted. Unpaid selected
                    // rows are removed and paid ones are left in place.
                    if (!"1".Equals(_viewRow.Cells[status.Name].Value))
                    {
                        // Removed rows drop their numbers, so they are not sent for calculation on
                        // the next OK.
                        dataGridView.Rows.Remove(_viewRow);
                    }
                }
            }
        }
        #endregion
        #region 确定

        /// <summary>
        /// Checks every row before the business layer is called: no number longer than 50
        /// characters, and no number entered twice. Blank rows are skipped, so only the typed
        /// numbers reach the fee calculation. The first failure shows a tip at that row and stops
        /// the whole save.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Collects the distinct non-blank numbers in grid order, and it becomes the list sent
            // for calculation. Matching is exact string equality, so "A1" and "A1 " count as two
            // different pallets.
            List<string> oldTray = new List<string>();
            foreach (DataGridViewRow _viewRow in this.dataGridView.Rows)
            {
                // A true result means the number is too long. ValidateHandler has already shown
                // the tip and reopened the cell.
                if (ValidateHandler(_viewRow.Index, Column1.Index))
                {
                    return;
                }
                // Formatting with "{0}" turns a null cell value into an empty string, so blank
                // rows fall into the empty-number branch and not into the duplicate check.
                string _number = string.Format("{0}", _viewRow.Cells[Column1.Name].Value);
                if (!string.IsNullOrWhiteSpace(_number))
                {
                    if (oldTray.Contains(_number))
                    {
                        ShowErrTip(string.Format("托盘你【{0}】输入重复，请重新输入", _number), _viewRow.Index);
                        return;
                    }
                    else
                    {
                        oldTray.Add(_number);
                    }
                }
                else
                {
                    // A blank row whose status is "1" is a paid pallet whose number was cleared;
                    // paid rows must keep their number, so the save stops here.
                    if ("1".Equals(_viewRow.Cells[status.Name].Value))
                    {
                        ShowErrTip(string.Format("托盘[{0}]不能重复输入", _number), _viewRow.Index);
                        return;

                    }
                }
            }
            // With at least one number, the result arrives through the event handler, not on
            // return, and the button stays disabled until the handler runs. With none, the form
            // closes as OK with a null total and a null list, so callers must handle null from
            // both properties.
            if (oldTray.Count > 0)
            {
                OperateConsignmentNotes _cn = new OperateConsignmentNotes();
                // The handler is added to a new instance on each click, so one click triggers at
                // most one callback.
                _cn.OnCalculationTrayUseFee += CalculationTrayUseFeeHandler;
                btnOk.Enabled = false;
                // Only the numbers are sent; the fee for each pallet and the total come back in
                // the handler's arguments.
                _cn.CalculationTrayUseFee(_consignmentNoteId, _consignmentNoteNumber, _lineId, oldTray);
            }
            else
            {
                _resultTotalFee = null;
                consignmentTrayDetailDTO = null;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion

        #region 取消关闭窗口

        /// <summary>
        /// Closing a modal form without setting DialogResult leaves it as Cancel. Both properties
        /// keep their earlier values: a null total and the empty list.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
        #region 操作

        /// <summary>
        /// Runs on every row state change, selection included, so the delete icon follows the
        /// current selection.
        /// </summary>
        private void dataGridView_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // The delete icon is hidden as soon as any selected row is paid. It is shown only when
            // every selected row checked is unpaid; with no selection its visibility stays as it
            // was.
            if (dataGridView.Rows.Count > 0)
            {
                foreach (DataGridViewRow _viewRow in dataGridView.SelectedRows)
                {
                    // The null check lets rows added by the icons, which have no status, count as
                    // unpaid without throwing.
                    if (_viewRow.Cells[status.Name].Value != null && _viewRow.Cells[status.Name].Value.ToString() == "1")
                    {
                        pbDel.Visible = false;
                        break;
                    }
                    else
                    {
                        pbDel.Visible = true;
                    }
                }
            }
        }

        #endregion

        #region 验证
        /// <summary>
        /// num is a row index and column is a column index. Only the length is checked, and true
        /// means the row failed.
        /// </summary>
        private bool ValidateHandler(int num, int column)
        {
            // Numbers over 50 characters are rejected. For example, a 51-character number shows
            // the tip, moves the cursor back into that cell for editing and returns true to stop
            // the save.
            if (dataGridView.Rows[num].Cells[column].Value != null && dataGridView.Rows[num].Cells[column].Value.ToString().Length > 50)
            {
                ShowErrTip(string.Format("托盘你【{0}】长度在50字符之内", @dataGridView.Rows[num].Cells[column].Value), num);
                dataGridView.CurrentCell = dataGridView.Rows[num].Cells[Column1.Name];
                dataGridView.BeginEdit(true);
                return true;
            }
            return false;
        }
        /// <summary>
        /// 显示提示信息
        /// </summary>
        /// <param name="msg">提示信息</param>
        /// <param name="num">行数</param>
        private void ShowErrTip(string msg, int num)
        {
            if (toolTip == null)
            {
                this.toolTip = new ee56ControlLib.XToolTip();
                this.toolTip.AutoClose = true;
                this.toolTip.AutoSize = true;
            }
            this.toolTip.Text = msg;
            // Places the tip just above the number cell of the given row.
            Rectangle rect = dataGridView.GetCellDisplayRectangle(Column1.Index, num, false);
            // Uses the cell's display rectangle, so the tip is placed where the row currently
            // appears on screen.
            this.toolTip.Show(this.dataGridView, rect.Location.X, rect.Location.Y - toolTip.Height);
        }
        #endregion

        #region 方法
        //计算托盘使用费处理
        void CalculationTrayUseFeeHandler(bool ok, CMessage message, decimal? totalFee, List<ConsignmentTrayDetailDTO> data)
        {
            // Re-enabled before the result is checked, so after a failure the user can correct the
            // grid and press OK again.
            btnOk.Enabled = true;
            if (ok)
            {
                // Replaces the empty field list with the business layer's list, so the two
                // properties now hold the calculated result for the caller.
                _resultTotalFee = totalFee;
                consignmentTrayDetailDTO = data;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // On failure the form stays open with the grid unchanged, and the message's fields
                // are shown through the shared error display with this form as owner.
                DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut, message.ContactMsg, this);
            }
        }
        #endregion
    }
}
