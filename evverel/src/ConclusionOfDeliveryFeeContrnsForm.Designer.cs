using galdalor.Client.PublicResource;

namespace evverel
{
    partial class ConclusionOfDeliveryFeeContrnsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConclusionOfDeliveryFeeContrnsForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelTitle = new ee56ControlLib.XColorPanel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.picClose = new ee56ControlLib.XCloseBtn();
            this.panel1 = new ee56ControlLib.XColorPanel();
            this.lblTips = new System.Windows.Forms.Label();
            this.btnClear = new ee56ControlLib.XShadowButton();
            this.btnSure = new ee56ControlLib.XShadowButton();
            this.StationConclude = new ee56ControlLib.XDataGridViewBase();
            this.label1 = new System.Windows.Forms.Label();
            this.xCloseBtn1 = new ee56ControlLib.XCloseBtn();
            this.xShadowButton1 = new ee56ControlLib.XShadowButton();
            this.xShadowButton2 = new ee56ControlLib.XShadowButton();
            this.xDataGridViewBase1 = new ee56ControlLib.XDataGridViewBase();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SeriaNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CollectionCharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ServiceCharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WindowFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HandlingCharges = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StationConclude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGridViewBase1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.Angle = 90;
            this.panelTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            this.panelTitle.BelowColor = System.Drawing.Color.Empty;
            this.panelTitle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            this.panelTitle.Controls.Add(this.lblTitle);
            this.panelTitle.Controls.Add(this.picClose);
            this.panelTitle.isMouseWheelEnabled = true;
            this.panelTitle.IsTopBorderDraw = true;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Radius = 0;
            this.panelTitle.Size = new System.Drawing.Size(846, 37);
            this.panelTitle.TabIndex = 0;
            this.panelTitle.TopColor = System.Drawing.Color.Empty;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font(FontManager.SysFontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(24, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(46, 17);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "lblTitle";
            // 
            // picClose
            // 
            this.picClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picClose.ErrorImage = null;
            this.picClose.Image = ((System.Drawing.Image)(resources.GetObject("picClose.Image")));
            this.picClose.Location = new System.Drawing.Point(813, 11);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(15, 15);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picClose.TabIndex = 0;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // panel1
            // 
            this.panel1.Angle = 90;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.panel1.BelowColor = System.Drawing.Color.Empty;
            this.panel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(224)))), ((int)(((byte)(250)))));
            this.panel1.Controls.Add(this.lblTips);
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.btnSure);
            this.panel1.Controls.Add(this.StationConclude);
            this.panel1.Font = new System.Drawing.Font(FontManager.SysFontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel1.isMouseWheelEnabled = true;
            this.panel1.IsTopBorderDraw = true;
            this.panel1.Location = new System.Drawing.Point(0, 37);
            this.panel1.Name = "panel1";
            this.panel1.Radius = 0;
            this.panel1.Size = new System.Drawing.Size(846, 482);
            this.panel1.TabIndex = 1;
            this.panel1.TopColor = System.Drawing.Color.Empty;
            // 
            // lblTips
            // 
            this.lblTips.AutoSize = true;
            this.lblTips.Font = new System.Drawing.Font(FontManager.SysFontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTips.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(115)))), ((int)(((byte)(115)))));
            this.lblTips.Location = new System.Drawing.Point(12, 454);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(488, 17);
            this.lblTips.TabIndex = 1;
            this.lblTips.Text = "lblTips";
            // 
            // btnClear
            // 
            this.btnClear.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.btnClear.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(226)))), ((int)(((byte)(232)))));
            this.btnClear.ButtonImage = null;
            this.btnClear.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnClear.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnClear.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnClear.IsAllBtnEnabled = true;
            this.btnClear.IsRightAngle = true;
            this.btnClear.LeftOrRight = false;
            this.btnClear.Location = new System.Drawing.Point(736, 450);
            this.btnClear.Name = "btnClear";
            this.btnClear.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.btnClear.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.btnClear.SelectFontColor = System.Drawing.Color.Empty;
            this.btnClear.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnClear.Size = new System.Drawing.Size(75, 24);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "btnClear";
            this.btnClear.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSure
            // 
            this.btnSure.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.btnSure.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(226)))), ((int)(((byte)(232)))));
            this.btnSure.ButtonImage = null;
            this.btnSure.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnSure.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnSure.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnSure.IsAllBtnEnabled = true;
            this.btnSure.IsRightAngle = true;
            this.btnSure.LeftOrRight = false;
            this.btnSure.Location = new System.Drawing.Point(614, 450);
            this.btnSure.Name = "btnSure";
            this.btnSure.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.btnSure.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.btnSure.SelectFontColor = System.Drawing.Color.Empty;
            this.btnSure.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnSure.Size = new System.Drawing.Size(75, 24);
            this.btnSure.TabIndex = 1;
            this.btnSure.Text = "btnSure";
            this.btnSure.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // StationConclude
            // 
            this.StationConclude.AllowUserToAddRows = false;
            this.StationConclude.AllowUserToDeleteRows = false;
            this.StationConclude.AllowUserToResizeRows = false;
            this.StationConclude.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.StationConclude.BackgroundColor = System.Drawing.Color.White;
            this.StationConclude.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.StationConclude.CellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(248)))), ((int)(((byte)(188)))));
            this.StationConclude.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.StationConclude.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.StationConclude.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(207)))));
            this.StationConclude.ColumnHeaderColor = System.Drawing.Color.White;
            this.StationConclude.ColumnHeaderHoverColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(FontManager.SysFontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.StationConclude.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.StationConclude.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.StationConclude.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SeriaNumber,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.CollectionCharge,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.ServiceCharge,
            this.WindowFee,
            this.HandlingCharges});
            this.StationConclude.ColumnSplitLineColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(FontManager.SysFontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.StationConclude.DefaultCellStyle = dataGridViewCellStyle2;
            this.StationConclude.EnableHeadersVisualStyles = false;
            this.StationConclude.GridViewLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(241)))), ((int)(((byte)(240)))));
            this.StationConclude.GroupRowColor = System.Drawing.Color.LightGray;
            this.StationConclude.IsDescendingSorted = false;
            this.StationConclude.IsDisplayBackgroundImage = false;
            this.StationConclude.IsRowSeparate = true;
            this.StationConclude.IsSelectFullRow = false;
            this.StationConclude.IsShowAsSimpleStyle = false;
            this.StationConclude.IsShowEmptyTip = false;
            this.StationConclude.IsShowLoading = false;
            this.StationConclude.IsSplitColumnContent = false;
            this.StationConclude.ListGroupRow = null;
            this.StationConclude.Location = new System.Drawing.Point(0, -1);
            this.StationConclude.Name = "StationConclude";
            this.StationConclude.ReadOnly = true;
            this.StationConclude.RowHeadersVisible = false;
            this.StationConclude.RowTemplate.Height = 23;
            this.StationConclude.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.StationConclude.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.StationConclude.SelectionRowsBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
            this.StationConclude.Size = new System.Drawing.Size(846, 445);
            this.StationConclude.SortedColumnIndex = -1;
            this.StationConclude.TabIndex = 0;
            this.StationConclude.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_DataBindingComplete);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 0;
            // 
            // xCloseBtn1
            // 
            this.xCloseBtn1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.xCloseBtn1.Image = ((System.Drawing.Image)(resources.GetObject("xCloseBtn1.Image")));
            this.xCloseBtn1.Location = new System.Drawing.Point(0, 0);
            this.xCloseBtn1.Name = "xCloseBtn1";
            this.xCloseBtn1.Size = new System.Drawing.Size(15, 15);
            this.xCloseBtn1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.xCloseBtn1.TabIndex = 0;
            this.xCloseBtn1.TabStop = false;
            // 
            // xShadowButton1
            // 
            this.xShadowButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.xShadowButton1.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(226)))), ((int)(((byte)(232)))));
            this.xShadowButton1.ButtonImage = null;
            this.xShadowButton1.EnableBorderColor = System.Drawing.Color.Empty;
            this.xShadowButton1.EnabledBottomColor = System.Drawing.Color.Empty;
            this.xShadowButton1.EnabledTopColor = System.Drawing.Color.Empty;
            this.xShadowButton1.IsAllBtnEnabled = true;
            this.xShadowButton1.IsRightAngle = true;
            this.xShadowButton1.LeftOrRight = false;
            this.xShadowButton1.Location = new System.Drawing.Point(0, 0);
            this.xShadowButton1.Name = "xShadowButton1";
            this.xShadowButton1.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.xShadowButton1.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.xShadowButton1.SelectFontColor = System.Drawing.Color.Empty;
            this.xShadowButton1.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.xShadowButton1.Size = new System.Drawing.Size(75, 23);
            this.xShadowButton1.TabIndex = 0;
            this.xShadowButton1.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // xShadowButton2
            // 
            this.xShadowButton2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.xShadowButton2.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(226)))), ((int)(((byte)(232)))));
            this.xShadowButton2.ButtonImage = null;
            this.xShadowButton2.EnableBorderColor = System.Drawing.Color.Empty;
            this.xShadowButton2.EnabledBottomColor = System.Drawing.Color.Empty;
            this.xShadowButton2.EnabledTopColor = System.Drawing.Color.Empty;
            this.xShadowButton2.IsAllBtnEnabled = true;
            this.xShadowButton2.IsRightAngle = true;
            this.xShadowButton2.LeftOrRight = false;
            this.xShadowButton2.Location = new System.Drawing.Point(0, 0);
            this.xShadowButton2.Name = "xShadowButton2";
            this.xShadowButton2.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.xShadowButton2.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.xShadowButton2.SelectFontColor = System.Drawing.Color.Empty;
            this.xShadowButton2.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.xShadowButton2.Size = new System.Drawing.Size(75, 23);
            this.xShadowButton2.TabIndex = 0;
            this.xShadowButton2.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // xDataGridViewBase1
            // 
            this.xDataGridViewBase1.AllowUserToAddRows = false;
            this.xDataGridViewBase1.AllowUserToDeleteRows = false;
            this.xDataGridViewBase1.AllowUserToResizeRows = false;
            this.xDataGridViewBase1.BackgroundColor = System.Drawing.Color.White;
            this.xDataGridViewBase1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.xDataGridViewBase1.CellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(248)))), ((int)(((byte)(188)))));
            this.xDataGridViewBase1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.xDataGridViewBase1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xDataGridViewBase1.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(207)))));
            this.xDataGridViewBase1.ColumnHeaderColor = System.Drawing.Color.White;
            this.xDataGridViewBase1.ColumnHeaderHoverColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(FontManager.SysFontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xDataGridViewBase1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xDataGridViewBase1.ColumnHeadersHeight = 30;
            this.xDataGridViewBase1.ColumnSplitLineColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(FontManager.SysFontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xDataGridViewBase1.DefaultCellStyle = dataGridViewCellStyle4;
            this.xDataGridViewBase1.EnableHeadersVisualStyles = false;
            this.xDataGridViewBase1.GridViewLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(241)))), ((int)(((byte)(240)))));
            this.xDataGridViewBase1.GroupRowColor = System.Drawing.Color.LightGray;
            this.xDataGridViewBase1.IsDescendingSorted = false;
            this.xDataGridViewBase1.IsDisplayBackgroundImage = true;
            this.xDataGridViewBase1.IsRowSeparate = true;
            this.xDataGridViewBase1.IsSelectFullRow = false;
            this.xDataGridViewBase1.IsShowAsSimpleStyle = false;
            this.xDataGridViewBase1.IsShowEmptyTip = false;
            this.xDataGridViewBase1.IsShowLoading = false;
            this.xDataGridViewBase1.IsSplitColumnContent = false;
            this.xDataGridViewBase1.ListGroupRow = null;
            this.xDataGridViewBase1.Location = new System.Drawing.Point(0, 0);
            this.xDataGridViewBase1.Name = "xDataGridViewBase1";
            this.xDataGridViewBase1.ReadOnly = true;
            this.xDataGridViewBase1.RowHeadersVisible = false;
            this.xDataGridViewBase1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.xDataGridViewBase1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xDataGridViewBase1.SelectionRowsBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
            this.xDataGridViewBase1.Size = new System.Drawing.Size(240, 150);
            this.xDataGridViewBase1.SortedColumnIndex = -1;
            this.xDataGridViewBase1.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn1..11
            // 
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            // 
            // SeriaNumber
            // 
            this.SeriaNumber.HeaderText = "SeriaNumber";
            this.SeriaNumber.Name = "SeriaNumber";
            this.SeriaNumber.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Column3";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Column4";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // CollectionCharge
            // 
            this.CollectionCharge.HeaderText = "CollectionCharge";
            this.CollectionCharge.Name = "CollectionCharge";
            this.CollectionCharge.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Column6";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "Column7";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "Column8";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "Column9";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "Column10";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "Column11";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            // 
            // ServiceCharge
            // 
            this.ServiceCharge.HeaderText = "ServiceCharge";
            this.ServiceCharge.Name = "ServiceCharge";
            this.ServiceCharge.ReadOnly = true;
            this.ServiceCharge.Visible = false;
            // 
            // WindowFee
            // 
            this.WindowFee.HeaderText = "WindowFee";
            this.WindowFee.Name = "WindowFee";
            this.WindowFee.ReadOnly = true;
            this.WindowFee.Visible = false;
            // 
            // HandlingCharges
            // 
            this.HandlingCharges.HeaderText = "HandlingCharges";
            this.HandlingCharges.Name = "HandlingCharges";
            this.HandlingCharges.ReadOnly = true;
            this.HandlingCharges.Visible = false;
            // 
            // ConclusionOfDeliveryFeeContrnsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(846, 519);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ConclusionOfDeliveryFeeContrnsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ConclusionOfDeliveryFeeContrnsForm";
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StationConclude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xDataGridViewBase1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ee56ControlLib.XColorPanel panelTitle;
        private ee56ControlLib.XColorPanel panel1;
        private ee56ControlLib.XCloseBtn xCloseBtn1;
        private ee56ControlLib.XShadowButton xShadowButton1;
        private ee56ControlLib.XShadowButton xShadowButton2;
        private ee56ControlLib.XDataGridViewBase xDataGridViewBase1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private ee56ControlLib.XCloseBtn picClose;
        private ee56ControlLib.XDataGridViewBase StationConclude;
        private ee56ControlLib.XShadowButton btnClear;
        private ee56ControlLib.XShadowButton btnSure;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblTips;
        private System.Windows.Forms.DataGridViewTextBoxColumn SeriaNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn CollectionCharge;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn ServiceCharge;
        private System.Windows.Forms.DataGridViewTextBoxColumn WindowFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn HandlingCharges;
    }
}
