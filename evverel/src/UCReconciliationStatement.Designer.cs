namespace evverel {
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using ee56ControlLib;
	public partial class UCReconciliationStatement : UCContentControl {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent() {
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCReconciliationStatement));
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
    this.merge_panel = new System.Windows.Forms.Panel();
    this.Label3 = new System.Windows.Forms.Label();
    this.Label2 = new System.Windows.Forms.Label();
    this.Label1 = new System.Windows.Forms.Label();
    this.Btn_export = new ee56ControlLib.XShadowButton();
    this.UC_checkDetail = new ee56ControlLib.XCheckBox();
    this.UC_checkSummary = new ee56ControlLib.XCheckBox();
    this.lblCB = new System.Windows.Forms.Label();
    this.FlwoBankList = new System.Windows.Forms.FlowLayoutPanel();
    this.Label8 = new System.Windows.Forms.Label();
    this.Label7 = new System.Windows.Forms.Label();
    this.Label6 = new System.Windows.Forms.Label();
    this.Label4 = new System.Windows.Forms.Label();
    this.rdoOwner = new System.Windows.Forms.Panel();
    this.rdoBldg = new ee56ControlLib.XRadioButton();
    this.rdoApt = new ee56ControlLib.XRadioButton();
    this.btnQuery = new ee56ControlLib.XShadowButton();
    this.dpStaffList = new ee56ControlLib.CheckedListBoxDropDown();
    this.dpOwnerList = new ee56ControlLib.CheckedListBoxDropDown();
    this.cpState = new ee56ControlLib.CalendarPicker();
    this.cpCreate = new ee56ControlLib.CalendarPicker();
    this.FlowPNl = new System.Windows.Forms.FlowLayoutPanel();
    this.tabIB = new ee56ControlLib.TabItemButton();
    this.tabPF = new ee56ControlLib.TabItemButton();
    this.tabRC = new ee56ControlLib.TabItemButton();
    this.tabFB = new ee56ControlLib.TabItemButton();
    this.tabIR = new ee56ControlLib.TabItemButton();
    this.tabBB = new ee56ControlLib.TabItemButton();
    this.XDataGridView1 = new ee56ControlLib.XDataGridViewBase();
    this.pnlDetailList = new ee56ControlLib.XColorPanel();
    this.dgvDetailList = new ee56ControlLib.XDataGridViewBase();
    this.colReceiveReportDetail_ReceivieReportDetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.colReceiveReportDetail_AmountDue = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.colReceiveReportDetail_Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.colReceiveReportDetail_AmountActual = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.colReceiveReportDetail_AmountTips = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.colChangeTrack_ParentID = new System.Windows.Forms.DataGridViewLinkColumn();
    this.colPaymentRecord_BankName = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.colPaymentRecord_BankCard = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.colReceiveReportDetail_ReferenceNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.colReceiveReportDetail_Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.colReceiveReportDetail_CheckNoList = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.colPaymentRecord_PayeeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column39 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column41 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column42 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column43 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column114 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column115 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column116 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column117 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column118 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column119 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column120 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column45 = new System.Windows.Forms.DataGridViewLinkColumn();
    this.Column46 = new System.Windows.Forms.DataGridViewLinkColumn();
    this.Column47 = new System.Windows.Forms.DataGridViewLinkColumn();
    this.Column48 = new System.Windows.Forms.DataGridViewLinkColumn();
    this.Column49 = new System.Windows.Forms.DataGridViewLinkColumn();
    this.Column50 = new System.Windows.Forms.DataGridViewLinkColumn();
    this.Column51 = new System.Windows.Forms.DataGridViewLinkColumn();
    this.Column52 = new System.Windows.Forms.DataGridViewLinkColumn();
    this.Column121 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column122 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column123 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column124 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column53 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column54 = new System.Windows.Forms.DataGridViewLinkColumn();
    this.Column55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column56 = new System.Windows.Forms.DataGridViewLinkColumn();
    this.Column57 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column58 = new System.Windows.Forms.DataGridViewLinkColumn();
    this.Column59 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column60 = new System.Windows.Forms.DataGridViewLinkColumn();
    this.Column61 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column62 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column63 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column64 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column65 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column66 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column67 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column68 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column69 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.colReceiveReportDetail_Notes = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column44 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column70 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column71 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column72 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column73 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column74 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column75 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column76 = new System.Windows.Forms.DataGridViewLinkColumn();
    this.Column77 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column78 = new System.Windows.Forms.DataGridViewLinkColumn();
    this.Column79 = new System.Windows.Forms.DataGridViewLinkColumn();
    this.Column80 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column81 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column82 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column83 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column84 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column85 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column86 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column87 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column88 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column89 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column90 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column91 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column92 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column93 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column94 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column95 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.colChangeTrack_SelectedString = new System.Windows.Forms.DataGridViewLinkColumn();
    this.Column96 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column97 = new System.Windows.Forms.DataGridViewLinkColumn();
    this.colReceiveReportDetail_CreatorName = new System.Windows.Forms.DataGridViewLinkColumn();
    this.Column98 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column99 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column100 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column101 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column102 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column103 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column104 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column105 = new System.Windows.Forms.DataGridViewLinkColumn();
    this.Column106 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column107 = new System.Windows.Forms.DataGridViewLinkColumn();
    this.Column108 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column109 = new System.Windows.Forms.DataGridViewLinkColumn();
    this.Column110 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column111 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column112 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.Column113 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.merge_panel.SuspendLayout();
    this.rdoOwner.SuspendLayout();
    this.FlowPNl.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.XDataGridView1)).BeginInit();
    this.pnlDetailList.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.dgvDetailList)).BeginInit();
    this.SuspendLayout();
    // 
    // merge_panel
    // 
    this.merge_panel.BackColor = System.Drawing.Color.White;
    this.merge_panel.Controls.Add(this.Label3);
    this.merge_panel.Controls.Add(this.Label2);
    this.merge_panel.Controls.Add(this.Label1);
    this.merge_panel.Location = new System.Drawing.Point(165, 378);
    this.merge_panel.Name = "merge_panel";
    this.merge_panel.Size = new System.Drawing.Size(200, 25);
    this.merge_panel.TabIndex = 16;
    // 
    // Label3
    // 
    this.Label3.Location = new System.Drawing.Point(51, 22);
    this.Label3.Name = "Label3";
    this.Label3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
    this.Label3.Size = new System.Drawing.Size(57, 20);
    this.Label3.TabIndex = 2;
    this.Label3.Text = "不是依序號";
    this.Label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
    // 
    // Label2
    // 
    this.Label2.Location = new System.Drawing.Point(51, 0);
    this.Label2.Name = "Label2";
    this.Label2.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
    this.Label2.Size = new System.Drawing.Size(57, 20);
    this.Label2.TabIndex = 1;
    this.Label2.Text = "编修历程";
    this.Label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
    // 
    // Label1
    // 
    this.Label1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
    this.Label1.Location = new System.Drawing.Point(3, 0);
    this.Label1.Name = "Label1";
    this.Label1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
    this.Label1.Size = new System.Drawing.Size(50, 20);
    this.Label1.TabIndex = 0;
    this.Label1.Text = "已合并";
    // 
    // Btn_export
    // 
    this.Btn_export.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
    this.Btn_export.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
    this.Btn_export.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
    this.Btn_export.ButtonImage = null;
    this.Btn_export.EnableBorderColor = System.Drawing.Color.Empty;
    this.Btn_export.EnabledBottomColor = System.Drawing.Color.Empty;
    this.Btn_export.EnabledTopColor = System.Drawing.Color.Empty;
    this.Btn_export.IsAllBtnEnabled = true;
    this.Btn_export.IsRightAngle = true;
    this.Btn_export.LeftOrRight = false;
    this.Btn_export.Location = new System.Drawing.Point(912, 447);
    this.Btn_export.Name = "Btn_export";
    this.Btn_export.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
    this.Btn_export.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
    this.Btn_export.SelectFontColor = System.Drawing.Color.Empty;
    this.Btn_export.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
    this.Btn_export.Size = new System.Drawing.Size(75, 23);
    this.Btn_export.TabIndex = 15;
    this.Btn_export.Text = "导  出";
    this.Btn_export.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
    this.Btn_export.UseVisualStyleBackColor = true;
    this.Btn_export.Click += new System.EventHandler(this.BtnExport_Click);
    // 
    // UC_checkDetail
    // 
    this.UC_checkDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
    this.UC_checkDetail.AutoSize = true;
    this.UC_checkDetail.BaseColor = System.Drawing.Color.FromArgb(100, 100, 100);
    this.UC_checkDetail.CheckColor = System.Drawing.Color.Green;
    this.UC_checkDetail.Checked = true;
    this.UC_checkDetail.CheckedFontColor = null;
    this.UC_checkDetail.CheckRectBackColor = System.Drawing.Color.White;
    this.UC_checkDetail.CheckState = System.Windows.Forms.CheckState.Checked;
    this.UC_checkDetail.DefaultCheckButtonWidth = 12;
    this.UC_checkDetail.IsChangeForeColor = false;
    this.UC_checkDetail.Location = new System.Drawing.Point(804, 447);
    this.UC_checkDetail.Name = "UC_checkDetail";
    this.UC_checkDetail.ReadOnly = false;
    this.UC_checkDetail.SetCheckedForeColor = System.Drawing.Color.Black;
    this.UC_checkDetail.SetUnCheckedForeColro = System.Drawing.Color.Black;
    this.UC_checkDetail.Size = new System.Drawing.Size(93, 20);
    this.UC_checkDetail.TabIndex = 14;
    this.UC_checkDetail.Text = "仅显示保费";
    this.UC_checkDetail.UseVisualStyleBackColor = true;
    this.UC_checkDetail.CheckedChanged += new System.EventHandler(this.UC_checkDetail_CheckedChanged);
    // 
    // UC_checkSummary
    // 
    this.UC_checkSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
    this.UC_checkSummary.AutoSize = true;
    this.UC_checkSummary.BaseColor = System.Drawing.Color.FromArgb(100, 100, 100);
    this.UC_checkSummary.CheckColor = System.Drawing.Color.Green;
    this.UC_checkSummary.Checked = true;
    this.UC_checkSummary.CheckedFontColor = null;
    this.UC_checkSummary.CheckRectBackColor = System.Drawing.Color.White;
    this.UC_checkSummary.CheckState = System.Windows.Forms.CheckState.Checked;
    this.UC_checkSummary.DefaultCheckButtonWidth = 12;
    this.UC_checkSummary.IsChangeForeColor = false;
    this.UC_checkSummary.Location = new System.Drawing.Point(717, 447);
    this.UC_checkSummary.Name = "UC_checkSummary";
    this.UC_checkSummary.ReadOnly = false;
    this.UC_checkSummary.SetCheckedForeColor = System.Drawing.Color.Black;
    this.UC_checkSummary.SetUnCheckedForeColro = System.Drawing.Color.Black;
    this.UC_checkSummary.Size = new System.Drawing.Size(71, 20);
    this.UC_checkSummary.TabIndex = 13;
    this.UC_checkSummary.Text = "隐藏管费";
    this.UC_checkSummary.UseVisualStyleBackColor = true;
    this.UC_checkSummary.CheckedChanged += new System.EventHandler(this.UC_checkDetail_CheckedChanged);
    // 
    // lblCB
    // 
    this.lblCB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
    this.lblCB.AutoSize = true;
    this.lblCB.Location = new System.Drawing.Point(147, 448);
    this.lblCB.Name = "lblCB";
    this.lblCB.Size = new System.Drawing.Size(63, 16);
    this.lblCB.TabIndex = 12;
    this.lblCB.Text = "银行账号";
    // 
    // FlwoBankList
    // 
    this.FlwoBankList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
    this.FlwoBankList.Location = new System.Drawing.Point(135, 39);
    this.FlwoBankList.Name = "FlwoBankList";
    this.FlwoBankList.Size = new System.Drawing.Size(880, 38);
    this.FlwoBankList.TabIndex = 11;
    // 
    // Label8
    // 
    this.Label8.AutoSize = true;
    this.Label8.Location = new System.Drawing.Point(620, 13);
    this.Label8.Name = "Label8";
    this.Label8.Size = new System.Drawing.Size(33, 16);
    this.Label8.TabIndex = 10;
    this.Label8.Text = "业务";
    // 
    // Label7
    // 
    this.Label7.AutoEllipsis = true;
    this.Label7.Location = new System.Drawing.Point(412, 13);
    this.Label7.Name = "Label7";
    this.Label7.Size = new System.Drawing.Size(59, 20);
    this.Label7.TabIndex = 10;
    this.Label7.Text = "业务员";
    this.Label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
    // 
    // Label6
    // 
    this.Label6.AutoSize = true;
    this.Label6.Location = new System.Drawing.Point(285, 13);
    this.Label6.Name = "Label6";
    this.Label6.Size = new System.Drawing.Size(19, 16);
    this.Label6.TabIndex = 10;
    this.Label6.Text = "至";
    // 
    // Label4
    // 
    this.Label4.AutoSize = true;
    this.Label4.Location = new System.Drawing.Point(138, 13);
    this.Label4.Name = "Label4";
    this.Label4.Size = new System.Drawing.Size(33, 16);
    this.Label4.TabIndex = 10;
    this.Label4.Text = "建立";
    // 
    // rdoOwner
    // 
    this.rdoOwner.Controls.Add(this.rdoBldg);
    this.rdoOwner.Controls.Add(this.rdoApt);
    this.rdoOwner.Location = new System.Drawing.Point(814, 8);
    this.rdoOwner.Name = "rdoOwner";
    this.rdoOwner.Size = new System.Drawing.Size(200, 25);
    this.rdoOwner.TabIndex = 9;
    // 
    // rdoBldg
    // 
    this.rdoBldg.AutoSize = true;
    this.rdoBldg.BaseColor = System.Drawing.Color.FromArgb(100, 100, 100);
    this.rdoBldg.CheckColor = System.Drawing.Color.Green;
    this.rdoBldg.IsBlendColor = false;
    this.rdoBldg.IsChangedColor = false;
    this.rdoBldg.Location = new System.Drawing.Point(65, 4);
    this.rdoBldg.Name = "rdoBldg";
    this.rdoBldg.SetCheckedColor = System.Drawing.Color.Black;
    this.rdoBldg.SetUnCheckedColor = System.Drawing.Color.Black;
    this.rdoBldg.Size = new System.Drawing.Size(103, 20);
    this.rdoBldg.TabIndex = 1;
    this.rdoBldg.Text = "排序依社区类";
    this.rdoBldg.UseVisualStyleBackColor = true;
    // 
    // rdoApt
    // 
    this.rdoApt.AutoSize = true;
    this.rdoApt.BaseColor = System.Drawing.Color.FromArgb(100, 100, 100);
    this.rdoApt.CheckColor = System.Drawing.Color.Green;
    this.rdoApt.Checked = true;
    this.rdoApt.IsBlendColor = false;
    this.rdoApt.IsChangedColor = false;
    this.rdoApt.Location = new System.Drawing.Point(1, 4);
    this.rdoApt.Name = "rdoApt";
    this.rdoApt.SetCheckedColor = System.Drawing.Color.Black;
    this.rdoApt.SetUnCheckedColor = System.Drawing.Color.Black;
    this.rdoApt.Size = new System.Drawing.Size(48, 20);
    this.rdoApt.TabIndex = 0;
    this.rdoApt.TabStop = true;
    this.rdoApt.Text = "管费";
    this.rdoApt.UseVisualStyleBackColor = true;
    // 
    // Btn_query
    // 
    this.btnQuery.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
    this.btnQuery.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
    this.btnQuery.ButtonImage = null;
    this.btnQuery.EnableBorderColor = System.Drawing.Color.Empty;
    this.btnQuery.EnabledBottomColor = System.Drawing.Color.Empty;
    this.btnQuery.EnabledTopColor = System.Drawing.Color.Empty;
    this.btnQuery.IsAllBtnEnabled = true;
    this.btnQuery.IsRightAngle = true;
    this.btnQuery.LeftOrRight = false;
    this.btnQuery.Location = new System.Drawing.Point(749, 10);
    this.btnQuery.Name = "Btn_query";
    this.btnQuery.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
    this.btnQuery.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
    this.btnQuery.SelectFontColor = System.Drawing.Color.Empty;
    this.btnQuery.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
    this.btnQuery.Size = new System.Drawing.Size(50, 23);
    this.btnQuery.TabIndex = 8;
    this.btnQuery.Text = "查 询";
    this.btnQuery.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
    this.btnQuery.UseVisualStyleBackColor = true;
    this.btnQuery.Click += new System.EventHandler(this.Btn_query_Click);
    // 
    // XCheckedListBoxDropDown1
    // 
    this.dpStaffList.BackColor = System.Drawing.Color.White;
    this.dpStaffList.BorderColor = System.Drawing.Color.FromArgb(220, 220, 210);
    this.dpStaffList.DropDownButtonImage = null;
    this.dpStaffList.DropDownSize = new System.Drawing.Size(100, 150);
    this.dpStaffList.EnableReadOnlyStyle = true;
    this.dpStaffList.IsAlphaUcBilling = false;
    this.dpStaffList.IsAlphForeColor = System.Drawing.Color.Black;
    this.dpStaffList.IsAutoShowByText = false;
    this.dpStaffList.IsAutoShowErrorTip = true;
    this.dpStaffList.IsDropDownleftAlignment = true;
    this.dpStaffList.IsDropDownTopAlignment = false;
    this.dpStaffList.IsEnabled = true;
    this.dpStaffList.IsMiddleVerticalAlign = true;
    this.dpStaffList.ItemFont = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
    this.dpStaffList.ItemHeight = 20;
    this.dpStaffList.Location = new System.Drawing.Point(659, 11);
    this.dpStaffList.MaxLength = 32767;
    this.dpStaffList.Multiline = false;
    this.dpStaffList.Name = "XCheckedListBoxDropDown1";
    this.dpStaffList.ReadOnly = false;
    this.dpStaffList.SelectionStart = 0;
    this.dpStaffList.Size = new System.Drawing.Size(85, 22);
    this.dpStaffList.TabIndex = 7;
    this.dpStaffList.TextBorderColor = System.Drawing.Color.Empty;
    this.dpStaffList.TextTips = "";
    this.dpStaffList.ToolStripDropDown = null;
    this.dpStaffList.UsePasswordChar = false;
    this.dpStaffList.WaterMarkForeColor = System.Drawing.Color.FromArgb(220, 220, 210);
    // 
    // XCheckedListBoxDropDown3
    // 
    this.dpOwnerList.BackColor = System.Drawing.Color.White;
    this.dpOwnerList.BorderColor = System.Drawing.Color.FromArgb(220, 220, 210);
    this.dpOwnerList.DropDownButtonImage = null;
    this.dpOwnerList.DropDownSize = new System.Drawing.Size(100, 150);
    this.dpOwnerList.EnableReadOnlyStyle = true;
    this.dpOwnerList.IsAlphaUcBilling = false;
    this.dpOwnerList.IsAlphForeColor = System.Drawing.Color.Black;
    this.dpOwnerList.IsAutoShowByText = false;
    this.dpOwnerList.IsAutoShowErrorTip = true;
    this.dpOwnerList.IsDropDownleftAlignment = true;
    this.dpOwnerList.IsDropDownTopAlignment = false;
    this.dpOwnerList.IsEnabled = true;
    this.dpOwnerList.IsMiddleVerticalAlign = true;
    this.dpOwnerList.ItemFont = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
    this.dpOwnerList.ItemHeight = 20;
    this.dpOwnerList.Location = new System.Drawing.Point(471, 11);
    this.dpOwnerList.MaxLength = 32767;
    this.dpOwnerList.Multiline = false;
    this.dpOwnerList.Name = "XCheckedListBoxDropDown3";
    this.dpOwnerList.ReadOnly = false;
    this.dpOwnerList.SelectionStart = 0;
    this.dpOwnerList.Size = new System.Drawing.Size(141, 22);
    this.dpOwnerList.TabIndex = 6;
    this.dpOwnerList.TextBorderColor = System.Drawing.Color.Empty;
    this.dpOwnerList.TextTips = "";
    this.dpOwnerList.ToolStripDropDown = null;
    this.dpOwnerList.UsePasswordChar = false;
    this.dpOwnerList.WaterMarkForeColor = System.Drawing.Color.FromArgb(220, 220, 210);
    // 
    // CalendarPicker2
    // 
    this.cpState.BackColor = System.Drawing.Color.Transparent;
    this.cpState.BoldDateList = null;
    this.cpState.BorderColor = System.Drawing.Color.FromArgb(220, 220, 210);
    this.cpState.CalendarPickerStyle = ee56ControlLib.EnumCalendarPickerStyle.NoTime;
    this.cpState.CalendarPickerType = ee56ControlLib.EnumCalendarPickerType.FirstAndLastDay;
    this.cpState.CurrentDate = new System.DateTime(2014, 9, 28, 16, 35, 8, 113);
    this.cpState.DropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("CalendarPicker2.DropDownButtonImage")));
    this.cpState.EnableReadOnlyStyle = false;
    this.cpState.IsAlphaUcBilling = false;
    this.cpState.IsAlphForeColor = System.Drawing.Color.Black;
    this.cpState.IsAutoShowByText = true;
    this.cpState.IsAutoShowErrorTip = true;
    this.cpState.IsDropDownleftAlignment = true;
    this.cpState.IsDropDownTopAlignment = false;
    this.cpState.IsEnabled = true;
    this.cpState.IsMiddleVerticalAlign = true;
    this.cpState.Location = new System.Drawing.Point(310, 10);
    this.cpState.MaxDate = null;
    this.cpState.MaxLength = 32767;
    this.cpState.MinDate = null;
    this.cpState.Multiline = false;
    this.cpState.Name = "CalendarPicker2";
    this.cpState.ReadOnly = true;
    this.cpState.SelectDate = new System.DateTime(0L);
    this.cpState.SelectionStart = 0;
    this.cpState.Size = new System.Drawing.Size(102, 22);
    this.cpState.TabIndex = 5;
    this.cpState.TextBorderColor = System.Drawing.Color.Empty;
    this.cpState.TextTips = "";
    this.cpState.UsePasswordChar = false;
    this.cpState.WaterMarkForeColor = System.Drawing.Color.FromArgb(220, 220, 210);
    // 
    // CalendarPicker1
    // 
    this.cpCreate.BackColor = System.Drawing.Color.Transparent;
    this.cpCreate.BoldDateList = null;
    this.cpCreate.BorderColor = System.Drawing.Color.FromArgb(220, 220, 210);
    this.cpCreate.CalendarPickerStyle = ee56ControlLib.EnumCalendarPickerStyle.NoTime;
    this.cpCreate.CalendarPickerType = ee56ControlLib.EnumCalendarPickerType.FirstAndLastDay;
    this.cpCreate.CurrentDate = new System.DateTime(2014, 9, 28, 16, 35, 8, 113);
    this.cpCreate.DropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("CalendarPicker1.DropDownButtonImage")));
    this.cpCreate.EnableReadOnlyStyle = false;
    this.cpCreate.IsAlphaUcBilling = false;
    this.cpCreate.IsAlphForeColor = System.Drawing.Color.Black;
    this.cpCreate.IsAutoShowByText = true;
    this.cpCreate.IsAutoShowErrorTip = true;
    this.cpCreate.IsDropDownleftAlignment = true;
    this.cpCreate.IsDropDownTopAlignment = false;
    this.cpCreate.IsEnabled = true;
    this.cpCreate.IsMiddleVerticalAlign = true;
    this.cpCreate.Location = new System.Drawing.Point(177, 10);
    this.cpCreate.MaxDate = null;
    this.cpCreate.MaxLength = 32767;
    this.cpCreate.MinDate = null;
    this.cpCreate.Multiline = false;
    this.cpCreate.Name = "CalendarPicker1";
    this.cpCreate.ReadOnly = true;
    this.cpCreate.SelectDate = new System.DateTime(0L);
    this.cpCreate.SelectionStart = 0;
    this.cpCreate.Size = new System.Drawing.Size(102, 22);
    this.cpCreate.TabIndex = 4;
    this.cpCreate.TextBorderColor = System.Drawing.Color.Empty;
    this.cpCreate.TextTips = "";
    this.cpCreate.UsePasswordChar = false;
    this.cpCreate.WaterMarkForeColor = System.Drawing.Color.FromArgb(220, 220, 210);
    // 
    // FlowPNl
    // 
    this.FlowPNl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
    this.FlowPNl.Controls.Add(this.tabIB);
    this.FlowPNl.Controls.Add(this.tabPF);
    this.FlowPNl.Controls.Add(this.tabRC);
    this.FlowPNl.Controls.Add(this.tabFB);
    this.FlowPNl.Controls.Add(this.tabIR);
    this.FlowPNl.Controls.Add(this.tabBB);
    this.FlowPNl.Location = new System.Drawing.Point(4, 40);
    this.FlowPNl.Name = "FlowPNl";
    this.FlowPNl.Size = new System.Drawing.Size(125, 336);
    this.FlowPNl.TabIndex = 3;
    // 
    // TabItembtn1
    // 
    this.tabIB.AutoEllipsis = true;
    this.tabIB.BackColor = System.Drawing.Color.White;
    this.tabIB.Cursor = System.Windows.Forms.Cursors.Hand;
    this.tabIB.DrawLeftLine = false;
    this.tabIB.DrawRightLine = false;
    this.tabIB.ForeColor = System.Drawing.Color.Black;
    this.tabIB.IsRemind = false;
    this.tabIB.IsRightAngel = true;
    this.tabIB.IsSwitchStyleMouseEnter = false;
    this.tabIB.IsSwitchStyleOnClick = false;
    this.tabIB.IsUseFromMessageStyle = false;
    this.tabIB.LeftDrawLineColor = System.Drawing.Color.Empty;
    this.tabIB.Location = new System.Drawing.Point(5, 10);
    this.tabIB.Margin = new System.Windows.Forms.Padding(5, 10, 3, 0);
    this.tabIB.Name = "TabItembtn1";
    this.tabIB.PerformTriangle = false;
    this.tabIB.RightDrawLineColor = System.Drawing.Color.White;
    this.tabIB.SelectedBackgroundColor = System.Drawing.Color.FromArgb(13, 126, 196);
    this.tabIB.SelectedBorderColor = System.Drawing.Color.FromArgb(13, 126, 196);
    this.tabIB.SelectedForeColor = System.Drawing.Color.White;
    this.tabIB.SelectedImage = null;
    this.tabIB.Size = new System.Drawing.Size(115, 27);
    this.tabIB.TabIndex = 11;
    this.tabIB.Text = "社区缴费";
    this.tabIB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.tabIB.UnSelectedBackgroundColor = System.Drawing.Color.White;
    this.tabIB.UnSelectedBorderColor = System.Drawing.Color.White;
    this.tabIB.UnSelectedImage = null;
    this.tabIB.UnSelectForeColor = System.Drawing.Color.Black;
    this.tabIB.Click += new System.EventHandler(this.Tabnormal_Click);
    // 
    // TabItembtn4
    // 
    this.tabPF.AutoEllipsis = true;
    this.tabPF.BackColor = System.Drawing.Color.White;
    this.tabPF.Cursor = System.Windows.Forms.Cursors.Hand;
    this.tabPF.DrawLeftLine = false;
    this.tabPF.DrawRightLine = false;
    this.tabPF.ForeColor = System.Drawing.Color.Black;
    this.tabPF.IsRemind = false;
    this.tabPF.IsRightAngel = true;
    this.tabPF.IsSwitchStyleMouseEnter = false;
    this.tabPF.IsSwitchStyleOnClick = false;
    this.tabPF.IsUseFromMessageStyle = false;
    this.tabPF.LeftDrawLineColor = System.Drawing.Color.Empty;
    this.tabPF.Location = new System.Drawing.Point(5, 47);
    this.tabPF.Margin = new System.Windows.Forms.Padding(5, 10, 3, 0);
    this.tabPF.Name = "TabItembtn4";
    this.tabPF.PerformTriangle = false;
    this.tabPF.RightDrawLineColor = System.Drawing.Color.White;
    this.tabPF.SelectedBackgroundColor = System.Drawing.Color.FromArgb(13, 126, 196);
    this.tabPF.SelectedBorderColor = System.Drawing.Color.FromArgb(13, 126, 196);
    this.tabPF.SelectedForeColor = System.Drawing.Color.White;
    this.tabPF.SelectedImage = null;
    this.tabPF.Size = new System.Drawing.Size(115, 27);
    this.tabPF.TabIndex = 10;
    this.tabPF.Text = "产险新件";
    this.tabPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.tabPF.UnSelectedBackgroundColor = System.Drawing.Color.White;
    this.tabPF.UnSelectedBorderColor = System.Drawing.Color.White;
    this.tabPF.UnSelectedImage = null;
    this.tabPF.UnSelectForeColor = System.Drawing.Color.Black;
    this.tabPF.Click += new System.EventHandler(this.Tabnormal_Click);
    // 
    // TabItembtn2
    // 
    this.tabRC.AutoEllipsis = true;
    this.tabRC.BackColor = System.Drawing.Color.White;
    this.tabRC.Cursor = System.Windows.Forms.Cursors.Hand;
    this.tabRC.DrawLeftLine = false;
    this.tabRC.DrawRightLine = false;
    this.tabRC.ForeColor = System.Drawing.Color.Black;
    this.tabRC.IsRemind = false;
    this.tabRC.IsRightAngel = true;
    this.tabRC.IsSwitchStyleMouseEnter = false;
    this.tabRC.IsSwitchStyleOnClick = false;
    this.tabRC.IsUseFromMessageStyle = false;
    this.tabRC.LeftDrawLineColor = System.Drawing.Color.Empty;
    this.tabRC.Location = new System.Drawing.Point(5, 84);
    this.tabRC.Margin = new System.Windows.Forms.Padding(5, 10, 3, 0);
    this.tabRC.Name = "TabItembtn2";
    this.tabRC.PerformTriangle = false;
    this.tabRC.RightDrawLineColor = System.Drawing.Color.White;
    this.tabRC.SelectedBackgroundColor = System.Drawing.Color.FromArgb(13, 126, 196);
    this.tabRC.SelectedBorderColor = System.Drawing.Color.FromArgb(13, 126, 196);
    this.tabRC.SelectedForeColor = System.Drawing.Color.White;
    this.tabRC.SelectedImage = null;
    this.tabRC.Size = new System.Drawing.Size(115, 27);
    this.tabRC.TabIndex = 9;
    this.tabRC.Text = "团险缴费";
    this.tabRC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.tabRC.UnSelectedBackgroundColor = System.Drawing.Color.White;
    this.tabRC.UnSelectedBorderColor = System.Drawing.Color.White;
    this.tabRC.UnSelectedImage = null;
    this.tabRC.UnSelectForeColor = System.Drawing.Color.Black;
    this.tabRC.Click += new System.EventHandler(this.Tabnormal_Click);
    // 
    // TabItembtn3
    // 
    this.tabFB.AutoEllipsis = true;
    this.tabFB.BackColor = System.Drawing.Color.White;
    this.tabFB.Cursor = System.Windows.Forms.Cursors.Hand;
    this.tabFB.DrawLeftLine = false;
    this.tabFB.DrawRightLine = false;
    this.tabFB.ForeColor = System.Drawing.Color.Black;
    this.tabFB.IsRemind = false;
    this.tabFB.IsRightAngel = true;
    this.tabFB.IsSwitchStyleMouseEnter = false;
    this.tabFB.IsSwitchStyleOnClick = false;
    this.tabFB.IsUseFromMessageStyle = false;
    this.tabFB.LeftDrawLineColor = System.Drawing.Color.Empty;
    this.tabFB.Location = new System.Drawing.Point(5, 121);
    this.tabFB.Margin = new System.Windows.Forms.Padding(5, 10, 3, 0);
    this.tabFB.Name = "TabItembtn3";
    this.tabFB.PerformTriangle = false;
    this.tabFB.RightDrawLineColor = System.Drawing.Color.White;
    this.tabFB.SelectedBackgroundColor = System.Drawing.Color.FromArgb(13, 126, 196);
    this.tabFB.SelectedBorderColor = System.Drawing.Color.FromArgb(13, 126, 196);
    this.tabFB.SelectedForeColor = System.Drawing.Color.White;
    this.tabFB.SelectedImage = null;
    this.tabFB.Size = new System.Drawing.Size(115, 27);
    this.tabFB.TabIndex = 8;
    this.tabFB.Text = "其他收入";
    this.tabFB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.tabFB.UnSelectedBackgroundColor = System.Drawing.Color.White;
    this.tabFB.UnSelectedBorderColor = System.Drawing.Color.White;
    this.tabFB.UnSelectedImage = null;
    this.tabFB.UnSelectForeColor = System.Drawing.Color.Black;
    this.tabFB.Click += new System.EventHandler(this.Tabnormal_Click);
    // 
    // TabItembtn5
    // 
    this.tabIR.AutoEllipsis = true;
    this.tabIR.BackColor = System.Drawing.Color.White;
    this.tabIR.Cursor = System.Windows.Forms.Cursors.Hand;
    this.tabIR.DrawLeftLine = false;
    this.tabIR.DrawRightLine = false;
    this.tabIR.ForeColor = System.Drawing.Color.Black;
    this.tabIR.IsRemind = false;
    this.tabIR.IsRightAngel = true;
    this.tabIR.IsSwitchStyleMouseEnter = false;
    this.tabIR.IsSwitchStyleOnClick = false;
    this.tabIR.IsUseFromMessageStyle = false;
    this.tabIR.LeftDrawLineColor = System.Drawing.Color.Empty;
    this.tabIR.Location = new System.Drawing.Point(5, 158);
    this.tabIR.Margin = new System.Windows.Forms.Padding(5, 10, 3, 0);
    this.tabIR.Name = "TabItembtn5";
    this.tabIR.PerformTriangle = false;
    this.tabIR.RightDrawLineColor = System.Drawing.Color.White;
    this.tabIR.SelectedBackgroundColor = System.Drawing.Color.FromArgb(13, 126, 196);
    this.tabIR.SelectedBorderColor = System.Drawing.Color.FromArgb(13, 126, 196);
    this.tabIR.SelectedForeColor = System.Drawing.Color.White;
    this.tabIR.SelectedImage = null;
    this.tabIR.Size = new System.Drawing.Size(115, 27);
    this.tabIR.TabIndex = 7;
    this.tabIR.Text = "预收保费";
    this.tabIR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.tabIR.UnSelectedBackgroundColor = System.Drawing.Color.White;
    this.tabIR.UnSelectedBorderColor = System.Drawing.Color.White;
    this.tabIR.UnSelectedImage = null;
    this.tabIR.UnSelectForeColor = System.Drawing.Color.Black;
    this.tabIR.Click += new System.EventHandler(this.Tabnormal_Click);
    // 
    // TabItembtn6
    // 
    this.tabBB.AutoEllipsis = true;
    this.tabBB.BackColor = System.Drawing.Color.White;
    this.tabBB.Cursor = System.Windows.Forms.Cursors.Hand;
    this.tabBB.DrawLeftLine = false;
    this.tabBB.DrawRightLine = false;
    this.tabBB.ForeColor = System.Drawing.Color.Black;
    this.tabBB.IsRemind = false;
    this.tabBB.IsRightAngel = true;
    this.tabBB.IsSwitchStyleMouseEnter = false;
    this.tabBB.IsSwitchStyleOnClick = false;
    this.tabBB.IsUseFromMessageStyle = false;
    this.tabBB.LeftDrawLineColor = System.Drawing.Color.Empty;
    this.tabBB.Location = new System.Drawing.Point(5, 195);
    this.tabBB.Margin = new System.Windows.Forms.Padding(5, 10, 3, 0);
    this.tabBB.Name = "TabItembtn6";
    this.tabBB.PerformTriangle = false;
    this.tabBB.RightDrawLineColor = System.Drawing.Color.White;
    this.tabBB.SelectedBackgroundColor = System.Drawing.Color.FromArgb(13, 126, 196);
    this.tabBB.SelectedBorderColor = System.Drawing.Color.FromArgb(13, 126, 196);
    this.tabBB.SelectedForeColor = System.Drawing.Color.White;
    this.tabBB.SelectedImage = null;
    this.tabBB.Size = new System.Drawing.Size(115, 27);
    this.tabBB.TabIndex = 6;
    this.tabBB.Text = "预收周期";
    this.tabBB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.tabBB.UnSelectedBackgroundColor = System.Drawing.Color.White;
    this.tabBB.UnSelectedBorderColor = System.Drawing.Color.White;
    this.tabBB.UnSelectedImage = null;
    this.tabBB.UnSelectForeColor = System.Drawing.Color.Black;
    this.tabBB.Click += new System.EventHandler(this.Tabnormal_Click);
    // 
    // XDataGridView1
    // 
    this.XDataGridView1.AllowUserToAddRows = false;
    this.XDataGridView1.AllowUserToDeleteRows = false;
    this.XDataGridView1.AllowUserToResizeRows = false;
    this.XDataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
    this.XDataGridView1.BackgroundColor = System.Drawing.Color.White;
    this.XDataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
    this.XDataGridView1.CellBackColor = System.Drawing.Color.FromArgb(254, 248, 188);
    this.XDataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
    this.XDataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
    this.XDataGridView1.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(207)))));
    this.XDataGridView1.ColumnHeaderColor = System.Drawing.Color.White;
    this.XDataGridView1.ColumnHeaderHoverColor = System.Drawing.Color.Empty;
    dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
    dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
    dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
    dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
    dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.XDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
    this.XDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    this.XDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colReceiveReportDetail_AmountActual,
            this.colReceiveReportDetail_AmountTips,
            this.colChangeTrack_ParentID,
            this.colPaymentRecord_BankName,
            this.colPaymentRecord_BankCard,
            this.colReceiveReportDetail_ReferenceNo,
            this.colReceiveReportDetail_Remarks,
            this.Column19,
            this.Column18,
            this.Column17,
            this.Column16,
            this.Column15,
            this.Column20,
            this.colReceiveReportDetail_CheckNoList,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column14,
            this.Column1,
            this.Column21,
            this.Column22,
            this.Column36,
            this.Column35,
            this.Column34,
            this.Column33,
            this.Column32,
            this.Column31,
            this.Column30,
            this.Column29,
            this.Column28,
            this.Column27,
            this.Column26,
            this.Column25,
            this.Column24,
            this.Column23,
            this.colPaymentRecord_PayeeName,
            this.Column37,
            this.Column38,
            this.Column39,
            this.Column40,
            this.Column41,
            this.Column42,
            this.Column43,
            this.Column114,
            this.Column115,
            this.Column116,
            this.Column117,
            this.Column118,
            this.Column119,
            this.Column120,
            this.Column45,
            this.Column46,
            this.Column47,
            this.Column48,
            this.Column49,
            this.Column50,
            this.Column51,
            this.Column52,
            this.Column121,
            this.Column122,
            this.Column123,
            this.Column124,
            this.Column53,
            this.Column54,
            this.Column55,
            this.Column56,
            this.Column57,
            this.Column58,
            this.Column59,
            this.Column60,
            this.Column61,
            this.Column62,
            this.Column63,
            this.Column64,
            this.Column65,
            this.Column66,
            this.Column67,
            this.Column68,
            this.Column69,
            this.colReceiveReportDetail_Notes,
            this.Column44,
            this.Column70,
            this.Column71,
            this.Column72,
            this.Column73,
            this.Column74,
            this.Column75,
            this.Column76,
            this.Column77,
            this.Column78,
            this.Column79,
            this.Column80,
            this.Column81,
            this.Column82,
            this.Column83,
            this.Column84,
            this.Column85,
            this.Column86,
            this.Column87,
            this.Column88,
            this.Column89,
            this.Column90,
            this.Column91,
            this.Column92,
            this.Column93,
            this.Column94,
            this.Column95,
            this.colChangeTrack_SelectedString,
            this.Column96,
            this.Column97,
            this.colReceiveReportDetail_CreatorName,
            this.Column98,
            this.Column99,
            this.Column100,
            this.Column101,
            this.Column102,
            this.Column103,
            this.Column104,
            this.Column105,
            this.Column106,
            this.Column107,
            this.Column108,
            this.Column109,
            this.Column110,
            this.Column111,
            this.Column112,
            this.Column113});
    this.XDataGridView1.ColumnSplitLineColor = System.Drawing.Color.Empty;
    dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
    dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
    dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
    dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
    dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(235, 241, 218);
    dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
    dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
    this.XDataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
    this.XDataGridView1.EnableHeadersVisualStyles = false;
    this.XDataGridView1.GridViewLineColor = System.Drawing.Color.FromArgb(191, 241, 240);
    this.XDataGridView1.GroupRowColor = System.Drawing.Color.LightGray;
    this.XDataGridView1.IsDescendingSorted = false;
    this.XDataGridView1.IsDisplayBackgroundImage = false;
    this.XDataGridView1.IsRowSeparate = false;
    this.XDataGridView1.IsSelectFullRow = true;
    this.XDataGridView1.IsShowAsSimpleStyle = false;
    this.XDataGridView1.IsShowEmptyTip = false;
    this.XDataGridView1.IsShowLoading = false;
    this.XDataGridView1.IsSplitColumnContent = false;
    this.XDataGridView1.ListGroupRow = null;
    this.XDataGridView1.Location = new System.Drawing.Point(136, 76);
    this.XDataGridView1.Name = "XDataGridView1";
    this.XDataGridView1.ReadOnly = true;
    this.XDataGridView1.RowHeadersVisible = false;
    this.XDataGridView1.RowTemplate.Height = 23;
    this.XDataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.None;
    this.XDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
    this.XDataGridView1.SelectionRowsBackColor = System.Drawing.Color.FromArgb(235, 241, 218);
    this.XDataGridView1.Size = new System.Drawing.Size(878, 365);
    this.XDataGridView1.SortedColumnIndex = -1;
    this.XDataGridView1.TabIndex = 2;
    // 
    // pnlDetailList
    // 
    this.pnlDetailList.Angle = 90;
    this.pnlDetailList.BelowColor = System.Drawing.Color.Empty;
    this.pnlDetailList.BorderColor = System.Drawing.Color.FromArgb(43, 90, 158);
    this.pnlDetailList.Controls.Add(this.dgvDetailList);
    this.pnlDetailList.isMouseWheelEnabled = true;
    this.pnlDetailList.IsTopBorderDraw = true;
    this.pnlDetailList.Location = new System.Drawing.Point(429, 161);
    this.pnlDetailList.Name = "pnlDetailList";
    this.pnlDetailList.Radius = 0;
    this.pnlDetailList.Size = new System.Drawing.Size(322, 202);
    this.pnlDetailList.TabIndex = 18;
    this.pnlDetailList.TopColor = System.Drawing.Color.Empty;
    this.pnlDetailList.Visible = false;
    // 
    // dgvDetailList
    // 
    this.dgvDetailList.AllowUserToAddRows = false;
    this.dgvDetailList.AllowUserToDeleteRows = false;
    this.dgvDetailList.AllowUserToResizeRows = false;
    this.dgvDetailList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
    this.dgvDetailList.BackgroundColor = System.Drawing.Color.FromArgb(247, 251, 252);
    this.dgvDetailList.BorderStyle = System.Windows.Forms.BorderStyle.None;
    this.dgvDetailList.CellBackColor = System.Drawing.Color.FromArgb(254, 248, 188);
    this.dgvDetailList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
    this.dgvDetailList.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
    this.dgvDetailList.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(153, 204, 207);
    this.dgvDetailList.ColumnHeaderColor = System.Drawing.Color.White;
    this.dgvDetailList.ColumnHeaderHoverColor = System.Drawing.Color.Empty;
    dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
    dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
    dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
    dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
    dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.dgvDetailList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
    this.dgvDetailList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    this.dgvDetailList.ColumnHeadersVisible = false;
    this.dgvDetailList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colReceiveReportDetail_ReceivieReportDetailID,
            this.colReceiveReportDetail_AmountDue,
            this.colReceiveReportDetail_Status});
    this.dgvDetailList.ColumnSplitLineColor = System.Drawing.Color.Empty;
    dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
    dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
    dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
    dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
    dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(235, 241, 218);
    dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
    dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
    this.dgvDetailList.DefaultCellStyle = dataGridViewCellStyle4;
    this.dgvDetailList.EnableHeadersVisualStyles = false;
    this.dgvDetailList.GridViewLineColor = System.Drawing.Color.FromArgb(191, 241, 240);
    this.dgvDetailList.GroupRowColor = System.Drawing.Color.LightGray;
    this.dgvDetailList.IsDescendingSorted = false;
    this.dgvDetailList.IsDisplayBackgroundImage = false;
    this.dgvDetailList.IsRowSeparate = false;
    this.dgvDetailList.IsSelectFullRow = false;
    this.dgvDetailList.IsShowAsSimpleStyle = false;
    this.dgvDetailList.IsShowEmptyTip = false;
    this.dgvDetailList.IsShowLoading = false;
    this.dgvDetailList.IsSplitColumnContent = false;
    this.dgvDetailList.ListGroupRow = null;
    this.dgvDetailList.Location = new System.Drawing.Point(1, 1);
    this.dgvDetailList.Name = "dgvDetailList";
    this.dgvDetailList.ReadOnly = true;
    this.dgvDetailList.RowHeadersVisible = false;
    this.dgvDetailList.RowTemplate.Height = 23;
    this.dgvDetailList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
    this.dgvDetailList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
    this.dgvDetailList.SelectionRowsBackColor = System.Drawing.Color.FromArgb(235, 241, 218);
    this.dgvDetailList.Size = new System.Drawing.Size(320, 200);
    this.dgvDetailList.SortedColumnIndex = -1;
    this.dgvDetailList.TabIndex = 1;
    // 
    // colReceiveReportDetail_ReceivieReportDetailID
    // 
    this.colReceiveReportDetail_ReceivieReportDetailID.DataPropertyName = "ReceiveReportDetail_ReceiveReportDetailID";
    dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
    this.colReceiveReportDetail_ReceivieReportDetailID.DefaultCellStyle = dataGridViewCellStyle5;
    this.colReceiveReportDetail_ReceivieReportDetailID.HeaderText = "编号";
    this.colReceiveReportDetail_ReceivieReportDetailID.Name = "colReceiveReportDetail_ReceivieReportDetailID";
    this.colReceiveReportDetail_ReceivieReportDetailID.ReadOnly = true;
    this.colReceiveReportDetail_ReceivieReportDetailID.Width = 200;
    // 
    // colReceiveReportDetail_AmountDue
    // 
    this.colReceiveReportDetail_AmountDue.DataPropertyName = "ReceiveReportDetail_AmountDue";
    dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
    this.colReceiveReportDetail_AmountDue.DefaultCellStyle = dataGridViewCellStyle6;
    this.colReceiveReportDetail_AmountDue.HeaderText = "';应收";
    this.colReceiveReportDetail_AmountDue.Name = "colReceiveReportDetail_AmountDue";
    this.colReceiveReportDetail_AmountDue.ReadOnly = true;
    // 
    // colReceiveReportDetail_Status
    // 
    this.colReceiveReportDetail_Status.DataPropertyName = "ReceiveReportDetail_Status";
    this.colReceiveReportDetail_Status.HeaderText = "colReceiveReportDetail_Status";
    this.colReceiveReportDetail_Status.Name = "colReceiveReportDetail_Status";
    this.colReceiveReportDetail_Status.ReadOnly = true;
    this.colReceiveReportDetail_Status.Visible = false;
    // 
    // colReceiveReportDetail_AmountActual
    // 
    this.colReceiveReportDetail_AmountActual.HeaderText = "实收";
    this.colReceiveReportDetail_AmountActual.Name = "colReceiveReportDetail_AmountActual";
    this.colReceiveReportDetail_AmountActual.ReadOnly = true;
    this.colReceiveReportDetail_AmountActual.Width = 50;
    // 
    // colReceiveReportDetail_AmountTips
    // 
    this.colReceiveReportDetail_AmountTips.HeaderText = "差异";
    this.colReceiveReportDetail_AmountTips.Name = "colReceiveReportDetail_AmountTips";
    this.colReceiveReportDetail_AmountTips.ReadOnly = true;
    this.colReceiveReportDetail_AmountTips.Width = 57;
    // 
    // colChangeTrack_ParentID
    // 
    this.colChangeTrack_ParentID.HeaderText = "前次编号";
    this.colChangeTrack_ParentID.Name = "colChangeTrack_ParentID";
    this.colChangeTrack_ParentID.ReadOnly = true;
    this.colChangeTrack_ParentID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
    this.colChangeTrack_ParentID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
    this.colChangeTrack_ParentID.Width = 85;
    // 
    // colPaymentRecord_BankName
    // 
    this.colPaymentRecord_BankName.HeaderText = "银行名称";
    this.colPaymentRecord_BankName.Name = "colPaymentRecord_BankName";
    this.colPaymentRecord_BankName.ReadOnly = true;
    this.colPaymentRecord_BankName.Visible = false;
    this.colPaymentRecord_BankName.Width = 108;
    // 
    // colPaymentRecord_BankCard
    // 
    this.colPaymentRecord_BankCard.HeaderText = "银行账号";
    this.colPaymentRecord_BankCard.Name = "colPaymentRecord_BankCard";
    this.colPaymentRecord_BankCard.ReadOnly = true;
    this.colPaymentRecord_BankCard.Visible = false;
    this.colPaymentRecord_BankCard.Width = 57;
    // 
    // colReceiveReportDetail_ReferenceNo
    // 
    this.colReceiveReportDetail_ReferenceNo.HeaderText = "参考号";
    this.colReceiveReportDetail_ReferenceNo.Name = "colReceiveReportDetail_ReferenceNo";
    this.colReceiveReportDetail_ReferenceNo.ReadOnly = true;
    this.colReceiveReportDetail_ReferenceNo.Visible = false;
    this.colReceiveReportDetail_ReferenceNo.Width = 57;
    // 
    // colReceiveReportDetail_Remarks
    // 
    this.colReceiveReportDetail_Remarks.HeaderText = "备注";
    this.colReceiveReportDetail_Remarks.Name = "colReceiveReportDetail_Remarks";
    this.colReceiveReportDetail_Remarks.ReadOnly = true;
    this.colReceiveReportDetail_Remarks.Visible = false;
    this.colReceiveReportDetail_Remarks.Width = 57;
    // 
    // Column19
    // 
    this.Column19.HeaderText = "是否预入";
    this.Column19.Name = "Column19";
    this.Column19.ReadOnly = true;
    this.Column19.Visible = false;
    this.Column19.Width = 80;
    // 
    // Column18
    // 
    this.Column18.HeaderText = "付款期间";
    this.Column18.Name = "Column18";
    this.Column18.ReadOnly = true;
    this.Column18.Visible = false;
    this.Column18.Width = 57;
    // 
    // Column17
    // 
    this.Column17.HeaderText = "业务员";
    this.Column17.Name = "Column17";
    this.Column17.ReadOnly = true;
    this.Column17.Visible = false;
    this.Column17.Width = 57;
    // 
    // Column16
    // 
    dataGridViewCellStyle7.Format = "D";
    this.Column16.DefaultCellStyle = dataGridViewCellStyle7;
    this.Column16.HeaderText = "建立日期";
    this.Column16.Name = "Column16";
    this.Column16.ReadOnly = true;
    this.Column16.Visible = false;
    this.Column16.Width = 57;
    // 
    // Column15
    // 
    dataGridViewCellStyle8.Format = "D";
    this.Column15.DefaultCellStyle = dataGridViewCellStyle8;
    this.Column15.HeaderText = "入帐日";
    this.Column15.Name = "Column15";
    this.Column15.ReadOnly = true;
    this.Column15.Visible = false;
    this.Column15.Width = 57;
    // 
    // Column20
    // 
    this.Column20.HeaderText = "客户经理";
    this.Column20.Name = "Column20";
    this.Column20.ReadOnly = true;
    this.Column20.Width = 57;
    // 
    // colReceiveReportDetail_CheckNoList
    // 
    this.colReceiveReportDetail_CheckNoList.HeaderText = "支票号码";
    this.colReceiveReportDetail_CheckNoList.Name = "colReceiveReportDetail_CheckNoList";
    this.colReceiveReportDetail_CheckNoList.ReadOnly = true;
    this.colReceiveReportDetail_CheckNoList.Width = 57;
    // 
    // Column2
    // 
    this.Column2.HeaderText = "票据截止日";
    this.Column2.Name = "Column2";
    this.Column2.ReadOnly = true;
    this.Column2.Visible = false;
    this.Column2.Width = 57;
    // 
    // Column3
    // 
    this.Column3.HeaderText = "发票号";
    this.Column3.Name = "Column3";
    this.Column3.ReadOnly = true;
    this.Column3.Visible = false;
    this.Column3.Width = 57;
    // 
    // Column4
    // 
    this.Column4.HeaderText = "入帐日";
    this.Column4.Name = "Column4";
    this.Column4.ReadOnly = true;
    this.Column4.Visible = false;
    this.Column4.Width = 57;
    // 
    // Column5
    // 
    this.Column5.HeaderText = "实收日";
    this.Column5.Name = "Column5";
    this.Column5.ReadOnly = true;
    this.Column5.Visible = false;
    this.Column5.Width = 57;
    // 
    // Column6
    // 
    this.Column6.HeaderText = "件数";
    this.Column6.Name = "Column6";
    this.Column6.ReadOnly = true;
    this.Column6.Visible = false;
    this.Column6.Width = 57;
    // 
    // Column7
    // 
    this.Column7.HeaderText = "是否华海";
    this.Column7.Name = "Column7";
    this.Column7.ReadOnly = true;
    this.Column7.Visible = false;
    this.Column7.Width = 57;
    // 
    // Column8
    // 
    this.Column8.HeaderText = "月份";
    this.Column8.Name = "Column8";
    this.Column8.ReadOnly = true;
    this.Column8.Visible = false;
    this.Column8.Width = 57;
    // 
    // Column9
    // 
    this.Column9.HeaderText = "费用年";
    this.Column9.Name = "Column9";
    this.Column9.ReadOnly = true;
    this.Column9.Visible = false;
    this.Column9.Width = 57;
    // 
    // Column10
    // 
    this.Column10.HeaderText = "是否招行";
    this.Column10.Name = "Column10";
    this.Column10.ReadOnly = true;
    this.Column10.Visible = false;
    this.Column10.Width = 57;
    // 
    // Column11
    // 
    this.Column11.HeaderText = "已汇";
    this.Column11.Name = "Column11";
    this.Column11.ReadOnly = true;
    this.Column11.Visible = false;
    this.Column11.Width = 57;
    // 
    // Column12
    // 
    this.Column12.HeaderText = "返回码";
    this.Column12.Name = "Column12";
    this.Column12.ReadOnly = true;
    this.Column12.Width = 66;
    // 
    // Column13
    // 
    this.Column13.HeaderText = "原因";
    this.Column13.Name = "Column13";
    this.Column13.ReadOnly = true;
    this.Column13.Width = 66;
    // 
    // Column14
    // 
    this.Column14.HeaderText = "合并编号";
    this.Column14.Name = "Column14";
    this.Column14.ReadOnly = true;
    this.Column14.Width = 66;
    // 
    // Column1
    // 
    this.Column1.HeaderText = "银行代号";
    this.Column1.Name = "Column1";
    this.Column1.ReadOnly = true;
    this.Column1.Visible = false;
    this.Column1.Width = 57;
    // 
    // Column21
    // 
    this.Column21.HeaderText = "首笔";
    this.Column21.Name = "Column21";
    this.Column21.ReadOnly = true;
    this.Column21.Visible = false;
    this.Column21.Width = 57;
    // 
    // Column22
    // 
    this.Column22.HeaderText = "次数";
    this.Column22.Name = "Column22";
    this.Column22.ReadOnly = true;
    this.Column22.Width = 66;
    // 
    // Column36
    // 
    this.Column36.HeaderText = "交费周期";
    this.Column36.Name = "Column36";
    this.Column36.ReadOnly = true;
    this.Column36.Width = 66;
    // 
    // Column35
    // 
    this.Column35.HeaderText = "缴费方式";
    this.Column35.Name = "Column35";
    this.Column35.ReadOnly = true;
    this.Column35.Width = 66;
    // 
    // Column34
    // 
    this.Column34.HeaderText = "投保单位";
    this.Column34.Name = "Column34";
    this.Column34.ReadOnly = true;
    this.Column34.Visible = false;
    this.Column34.Width = 57;
    // 
    // Column33
    // 
    this.Column33.HeaderText = "被保险者";
    this.Column33.Name = "Column33";
    this.Column33.ReadOnly = true;
    this.Column33.Visible = false;
    this.Column33.Width = 57;
    // 
    // Column32
    // 
    this.Column32.HeaderText = "初始佣金";
    this.Column32.Name = "Column32";
    this.Column32.ReadOnly = true;
    this.Column32.Visible = false;
    this.Column32.Width = 57;
    // 
    // Column31
    // 
    this.Column31.HeaderText = "件数限制";
    this.Column31.Name = "Column31";
    this.Column31.ReadOnly = true;
    this.Column31.Visible = false;
    this.Column31.Width = 57;
    // 
    // Column30
    // 
    this.Column30.HeaderText = "限额";
    this.Column30.Name = "Column30";
    this.Column30.ReadOnly = true;
    this.Column30.Visible = false;
    this.Column30.Width = 57;
    // 
    // Column29
    // 
    this.Column29.HeaderText = "缴费年限";
    this.Column29.Name = "Column29";
    this.Column29.ReadOnly = true;
    this.Column29.Visible = false;
    this.Column29.Width = 57;
    // 
    // Column28
    // 
    this.Column28.HeaderText = "原币币别";
    this.Column28.Name = "Column28";
    this.Column28.ReadOnly = true;
    this.Column28.Visible = false;
    this.Column28.Width = 57;
    // 
    // Column27
    // 
    this.Column27.HeaderText = "原币汇率";
    this.Column27.Name = "Column27";
    this.Column27.ReadOnly = true;
    this.Column27.Visible = false;
    this.Column27.Width = 57;
    // 
    // Column26
    // 
    this.Column26.HeaderText = "未匹配件数";
    this.Column26.Name = "Column26";
    this.Column26.ReadOnly = true;
    this.Column26.Visible = false;
    this.Column26.Width = 57;
    // 
    // Column25
    // 
    this.Column25.HeaderText = "隔月件数";
    this.Column25.Name = "Column25";
    this.Column25.ReadOnly = true;
    this.Column25.Visible = false;
    this.Column25.Width = 57;
    // 
    // Column24
    // 
    this.Column24.HeaderText = "匹配件数";
    this.Column24.Name = "Column24";
    this.Column24.ReadOnly = true;
    this.Column24.Visible = false;
    this.Column24.Width = 57;
    // 
    // Column23
    // 
    this.Column23.HeaderText = "未领取件数";
    this.Column23.Name = "Column23";
    this.Column23.ReadOnly = true;
    this.Column23.Visible = false;
    this.Column23.Width = 57;
    // 
    // colPaymentRecord_PayeeName
    // 
    this.colPaymentRecord_PayeeName.HeaderText = "收款人";
    this.colPaymentRecord_PayeeName.Name = "colPaymentRecord_PayeeName";
    this.colPaymentRecord_PayeeName.ReadOnly = true;
    this.colPaymentRecord_PayeeName.Width = 80;
    // 
    // Column37
    // 
    this.Column37.HeaderText = "交款人";
    this.Column37.Name = "Column37";
    this.Column37.ReadOnly = true;
    this.Column37.Visible = false;
    this.Column37.Width = 57;
    // 
    // Column38
    // 
    this.Column38.HeaderText = "抢件类型";
    this.Column38.Name = "Column38";
    this.Column38.ReadOnly = true;
    this.Column38.Visible = false;
    this.Column38.Width = 57;
    // 
    // Column39
    // 
    this.Column39.HeaderText = "转账单号";
    this.Column39.Name = "Column39";
    this.Column39.ReadOnly = true;
    this.Column39.Visible = false;
    this.Column39.Width = 57;
    // 
    // Column40
    // 
    this.Column40.HeaderText = "抢件单号";
    this.Column40.Name = "Column40";
    this.Column40.ReadOnly = true;
    this.Column40.Visible = false;
    this.Column40.Width = 66;
    // 
    // Column41
    // 
    this.Column41.HeaderText = "佣金领取人";
    this.Column41.Name = "Column41";
    this.Column41.ReadOnly = true;
    this.Column41.Visible = false;
    this.Column41.Width = 57;
    // 
    // Column42
    // 
    this.Column42.HeaderText = "佣金领取备注";
    this.Column42.Name = "Column42";
    this.Column42.ReadOnly = true;
    this.Column42.Visible = false;
    this.Column42.Width = 67;
    // 
    // Column43
    // 
    this.Column43.HeaderText = "未领取佣金";
    this.Column43.Name = "Column43";
    this.Column43.ReadOnly = true;
    this.Column43.Visible = false;
    this.Column43.Width = 103;
    // 
    // Column114
    // 
    this.Column114.HeaderText = "Column114";
    this.Column114.Name = "Column114";
    this.Column114.ReadOnly = true;
    this.Column114.Visible = false;
    this.Column114.Width = 80;
    // 
    // Column115
    // 
    this.Column115.HeaderText = "Column115";
    this.Column115.Name = "Column115";
    this.Column115.ReadOnly = true;
    this.Column115.Visible = false;
    this.Column115.Width = 108;
    // 
    // Column116
    // 
    this.Column116.HeaderText = "Column116";
    this.Column116.Name = "Column116";
    this.Column116.ReadOnly = true;
    this.Column116.Visible = false;
    this.Column116.Width = 57;
    // 
    // Column117
    // 
    this.Column117.HeaderText = "Column117";
    this.Column117.Name = "Column117";
    this.Column117.ReadOnly = true;
    this.Column117.Visible = false;
    this.Column117.Width = 57;
    // 
    // Column118
    // 
    this.Column118.HeaderText = "Column118";
    this.Column118.Name = "Column118";
    this.Column118.ReadOnly = true;
    this.Column118.Visible = false;
    this.Column118.Width = 66;
    // 
    // Column119
    // 
    this.Column119.HeaderText = "Column119";
    this.Column119.Name = "Column119";
    this.Column119.ReadOnly = true;
    this.Column119.Visible = false;
    this.Column119.Width = 57;
    // 
    // Column120
    // 
    this.Column120.HeaderText = "Column120";
    this.Column120.Name = "Column120";
    this.Column120.ReadOnly = true;
    this.Column120.Visible = false;
    this.Column120.Width = 57;
    // 
    // Column45
    // 
    this.Column45.HeaderText = "领取件数";
    this.Column45.Name = "Column45";
    this.Column45.ReadOnly = true;
    this.Column45.Resizable = System.Windows.Forms.DataGridViewTriState.True;
    this.Column45.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
    this.Column45.Visible = false;
    this.Column45.Width = 57;
    // 
    // Column46
    // 
    this.Column46.HeaderText = "应汇日期";
    this.Column46.Name = "Column46";
    this.Column46.ReadOnly = true;
    this.Column46.Resizable = System.Windows.Forms.DataGridViewTriState.True;
    this.Column46.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
    this.Column46.Visible = false;
    this.Column46.Width = 57;
    // 
    // Column47
    // 
    this.Column47.HeaderText = "抢件人";
    this.Column47.Name = "Column47";
    this.Column47.ReadOnly = true;
    this.Column47.Resizable = System.Windows.Forms.DataGridViewTriState.True;
    this.Column47.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
    this.Column47.Visible = false;
    this.Column47.Width = 66;
    // 
    // Column48
    // 
    this.Column48.HeaderText = "抢件人备注";
    this.Column48.Name = "Column48";
    this.Column48.ReadOnly = true;
    this.Column48.Resizable = System.Windows.Forms.DataGridViewTriState.True;
    this.Column48.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
    this.Column48.Visible = false;
    this.Column48.Width = 57;
    // 
    // Column49
    // 
    this.Column49.HeaderText = "溢交单抢件方式";
    this.Column49.Name = "Column49";
    this.Column49.ReadOnly = true;
    this.Column49.Resizable = System.Windows.Forms.DataGridViewTriState.True;
    this.Column49.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
    this.Column49.Visible = false;
    this.Column49.Width = 66;
    // 
    // Column50
    // 
    this.Column50.HeaderText = "保单币别";
    this.Column50.Name = "Column50";
    this.Column50.ReadOnly = true;
    this.Column50.Resizable = System.Windows.Forms.DataGridViewTriState.True;
    this.Column50.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
    this.Column50.Visible = false;
    this.Column50.Width = 66;
    // 
    // Column51
    // 
    this.Column51.HeaderText = "保单汇率";
    this.Column51.Name = "Column51";
    this.Column51.ReadOnly = true;
    this.Column51.Resizable = System.Windows.Forms.DataGridViewTriState.True;
    this.Column51.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
    this.Column51.Visible = false;
    this.Column51.Width = 66;
    // 
    // Column52
    // 
    this.Column52.HeaderText = "基本料率";
    this.Column52.Name = "Column52";
    this.Column52.ReadOnly = true;
    this.Column52.Resizable = System.Windows.Forms.DataGridViewTriState.True;
    this.Column52.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
    this.Column52.Visible = false;
    this.Column52.Width = 57;
    // 
    // Column121
    // 
    this.Column121.HeaderText = "Column121";
    this.Column121.Name = "Column121";
    this.Column121.ReadOnly = true;
    this.Column121.Visible = false;
    this.Column121.Width = 57;
    // 
    // Column122
    // 
    this.Column122.HeaderText = "Column122";
    this.Column122.Name = "Column122";
    this.Column122.ReadOnly = true;
    this.Column122.Visible = false;
    this.Column122.Width = 108;
    // 
    // Column123
    // 
    this.Column123.HeaderText = "Column123";
    this.Column123.Name = "Column123";
    this.Column123.ReadOnly = true;
    this.Column123.Visible = false;
    this.Column123.Width = 66;
    // 
    // Column124
    // 
    this.Column124.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
    this.Column124.HeaderText = "Column124";
    this.Column124.Name = "Column124";
    this.Column124.ReadOnly = true;
    this.Column124.Visible = false;
    this.Column124.Width = 61;
    // 
    // Column53
    // 
    this.Column53.HeaderText = "调整因子";
    this.Column53.Name = "Column53";
    this.Column53.ReadOnly = true;
    this.Column53.Visible = false;
    this.Column53.Width = 57;
    // 
    // Column54
    // 
    this.Column54.HeaderText = "退补保费";
    this.Column54.Name = "Column54";
    this.Column54.ReadOnly = true;
    this.Column54.Resizable = System.Windows.Forms.DataGridViewTriState.True;
    this.Column54.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
    this.Column54.Visible = false;
    this.Column54.Width = 57;
    // 
    // Column55
    // 
    this.Column55.HeaderText = "借调佣件";
    this.Column55.Name = "Column55";
    this.Column55.ReadOnly = true;
    this.Column55.Visible = false;
    this.Column55.Width = 57;
    // 
    // Column56
    // 
    this.Column56.HeaderText = "借出抢件";
    this.Column56.Name = "Column56";
    this.Column56.ReadOnly = true;
    this.Column56.Resizable = System.Windows.Forms.DataGridViewTriState.True;
    this.Column56.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
    this.Column56.Width = 57;
    // 
    // Column57
    // 
    this.Column57.HeaderText = "帐单计划";
    this.Column57.Name = "Column57";
    this.Column57.ReadOnly = true;
    this.Column57.Visible = false;
    this.Column57.Width = 66;
    // 
    // Column58
    // 
    this.Column58.HeaderText = "抢件原因";
    this.Column58.Name = "Column58";
    this.Column58.ReadOnly = true;
    this.Column58.Resizable = System.Windows.Forms.DataGridViewTriState.True;
    this.Column58.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
    this.Column58.Visible = false;
    this.Column58.Width = 66;
    // 
    // Column59
    // 
    this.Column59.HeaderText = "发票统制码";
    this.Column59.Name = "Column59";
    this.Column59.ReadOnly = true;
    this.Column59.Visible = false;
    this.Column59.Width = 57;
    // 
    // Column60
    // 
    this.Column60.HeaderText = "GID";
    this.Column60.Name = "Column60";
    this.Column60.ReadOnly = true;
    this.Column60.Resizable = System.Windows.Forms.DataGridViewTriState.True;
    this.Column60.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
    this.Column60.Visible = false;
    this.Column60.Width = 66;
    // 
    // Column61
    // 
    this.Column61.HeaderText = "建立日";
    this.Column61.Name = "Column61";
    this.Column61.ReadOnly = true;
    this.Column61.Visible = false;
    this.Column61.Width = 108;
    // 
    // Column62
    // 
    this.Column62.HeaderText = "最后修改人";
    this.Column62.Name = "Column62";
    this.Column62.ReadOnly = true;
    this.Column62.Visible = false;
    this.Column62.Width = 57;
    // 
    // Column63
    // 
    this.Column63.HeaderText = "支票入帐日";
    this.Column63.Name = "Column63";
    this.Column63.ReadOnly = true;
    // 
    // Column64
    // 
    this.Column64.HeaderText = "联动";
    this.Column64.Name = "Column64";
    this.Column64.ReadOnly = true;
    this.Column64.Visible = false;
    this.Column64.Width = 57;
    // 
    // Column65
    // 
    this.Column65.HeaderText = "保险歌";
    this.Column65.Name = "Column65";
    this.Column65.ReadOnly = true;
    this.Column65.Visible = false;
    this.Column65.Width = 57;
    // 
    // Column66
    // 
    this.Column66.HeaderText = "保险起期";
    this.Column66.Name = "Column66";
    this.Column66.ReadOnly = true;
    this.Column66.Visible = false;
    this.Column66.Width = 57;
    // 
    // Column67
    // 
    this.Column67.HeaderText = "保险迄期";
    this.Column67.Name = "Column67";
    this.Column67.ReadOnly = true;
    this.Column67.Visible = false;
    this.Column67.Width = 57;
    // 
    // Column68
    // 
    dataGridViewCellStyle9.Format = "D";
    this.Column68.DefaultCellStyle = dataGridViewCellStyle9;
    this.Column68.HeaderText = "出账日";
    this.Column68.Name = "Column68";
    this.Column68.ReadOnly = true;
    this.Column68.Visible = false;
    this.Column68.Width = 57;
    // 
    // Column69
    // 
    dataGridViewCellStyle10.Format = "D";
    this.Column69.DefaultCellStyle = dataGridViewCellStyle10;
    this.Column69.HeaderText = "支票票面";
    this.Column69.Name = "Column69";
    this.Column69.ReadOnly = true;
    this.Column69.Visible = false;
    this.Column69.Width = 57;
    // 
    // colReceiveReportDetail_Notes
    // 
    this.colReceiveReportDetail_Notes.HeaderText = "备注";
    this.colReceiveReportDetail_Notes.Name = "colReceiveReportDetail_Notes";
    this.colReceiveReportDetail_Notes.ReadOnly = true;
    this.colReceiveReportDetail_Notes.Visible = false;
    this.colReceiveReportDetail_Notes.Width = 57;
    // 
    // Column44
    // 
    this.Column44.HeaderText = "特别费差异";
    this.Column44.Name = "Column44";
    this.Column44.ReadOnly = true;
    this.Column44.Visible = false;
    this.Column44.Width = 57;
    // 
    // Column70
    // 
    this.Column70.HeaderText = "差异类型";
    this.Column70.Name = "Column70";
    this.Column70.ReadOnly = true;
    this.Column70.Visible = false;
    this.Column70.Width = 57;
    // 
    // Column71
    // 
    this.Column71.HeaderText = "通讯代码";
    this.Column71.Name = "Column71";
    this.Column71.ReadOnly = true;
    this.Column71.Visible = false;
    this.Column71.Width = 57;
    // 
    // Column72
    // 
    this.Column72.HeaderText = "险种差异";
    this.Column72.Name = "Column72";
    this.Column72.ReadOnly = true;
    this.Column72.Visible = false;
    this.Column72.Width = 57;
    // 
    // Column73
    // 
    this.Column73.HeaderText = "人数差异";
    this.Column73.Name = "Column73";
    this.Column73.ReadOnly = true;
    this.Column73.Visible = false;
    this.Column73.Width = 57;
    // 
    // Column74
    // 
    this.Column74.HeaderText = "人数确认";
    this.Column74.Name = "Column74";
    this.Column74.ReadOnly = true;
    this.Column74.Visible = false;
    this.Column74.Width = 57;
    // 
    // Column75
    // 
    this.Column75.HeaderText = "件数差异";
    this.Column75.Name = "Column75";
    this.Column75.ReadOnly = true;
    this.Column75.Visible = false;
    this.Column75.Width = 57;
    // 
    // Column76
    // 
    this.Column76.HeaderText = "险种数目";
    this.Column76.Name = "Column76";
    this.Column76.ReadOnly = true;
    this.Column76.Resizable = System.Windows.Forms.DataGridViewTriState.True;
    this.Column76.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
    this.Column76.Visible = false;
    this.Column76.Width = 57;
    // 
    // Column77
    // 
    this.Column77.HeaderText = "批单号";
    this.Column77.Name = "Column77";
    this.Column77.ReadOnly = true;
    this.Column77.Visible = false;
    this.Column77.Width = 57;
    // 
    // Column78
    // 
    this.Column78.HeaderText = "件数确认";
    this.Column78.Name = "Column78";
    this.Column78.ReadOnly = true;
    this.Column78.Resizable = System.Windows.Forms.DataGridViewTriState.True;
    this.Column78.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
    this.Column78.Visible = false;
    this.Column78.Width = 66;
    // 
    // Column79
    // 
    this.Column79.HeaderText = "实收保费确认";
    this.Column79.Name = "Column79";
    this.Column79.ReadOnly = true;
    this.Column79.Resizable = System.Windows.Forms.DataGridViewTriState.True;
    this.Column79.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
    this.Column79.Width = 57;
    // 
    // Column80
    // 
    this.Column80.HeaderText = "保单号码";
    this.Column80.Name = "Column80";
    this.Column80.ReadOnly = true;
    this.Column80.Visible = false;
    this.Column80.Width = 108;
    // 
    // Column81
    // 
    this.Column81.HeaderText = "检查";
    this.Column81.Name = "Column81";
    this.Column81.ReadOnly = true;
    this.Column81.Visible = false;
    this.Column81.Width = 57;
    // 
    // Column82
    // 
    this.Column82.HeaderText = "客户资料";
    this.Column82.Name = "Column82";
    this.Column82.ReadOnly = true;
    this.Column82.Visible = false;
    this.Column82.Width = 103;
    // 
    // Column83
    // 
    this.Column83.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
    this.Column83.HeaderText = "折让";
    this.Column83.Name = "Column83";
    this.Column83.ReadOnly = true;
    this.Column83.Visible = false;
    this.Column83.Width = 61;
    // 
    // Column84
    // 
    this.Column84.HeaderText = "互动性开关";
    this.Column84.Name = "Column84";
    this.Column84.ReadOnly = true;
    this.Column84.Visible = false;
    this.Column84.Width = 57;
    // 
    // Column85
    // 
    this.Column85.HeaderText = "入帐天教";
    this.Column85.Name = "Column85";
    this.Column85.ReadOnly = true;
    this.Column85.Visible = false;
    this.Column85.Width = 57;
    // 
    // Column86
    // 
    dataGridViewCellStyle11.Format = "D";
    this.Column86.DefaultCellStyle = dataGridViewCellStyle11;
    this.Column86.HeaderText = "修改";
    this.Column86.Name = "Column86";
    this.Column86.ReadOnly = true;
    this.Column86.Visible = false;
    this.Column86.Width = 57;
    // 
    // Column87
    // 
    dataGridViewCellStyle12.Format = "D";
    this.Column87.DefaultCellStyle = dataGridViewCellStyle12;
    this.Column87.HeaderText = "检查日期";
    this.Column87.Name = "Column87";
    this.Column87.ReadOnly = true;
    this.Column87.Visible = false;
    this.Column87.Width = 57;
    // 
    // Column88
    // 
    this.Column88.HeaderText = "领取日期";
    this.Column88.Name = "Column88";
    this.Column88.ReadOnly = true;
    this.Column88.Visible = false;
    this.Column88.Width = 57;
    // 
    // Column89
    // 
    this.Column89.HeaderText = "佣金领取日期";
    this.Column89.Name = "Column89";
    this.Column89.ReadOnly = true;
    this.Column89.Visible = false;
    this.Column89.Width = 57;
    // 
    // Column90
    // 
    this.Column90.HeaderText = "批单领取日期";
    this.Column90.Name = "Column90";
    this.Column90.ReadOnly = true;
    this.Column90.Visible = false;
    this.Column90.Width = 57;
    // 
    // Column91
    // 
    this.Column91.HeaderText = "建立人";
    this.Column91.Name = "Column91";
    this.Column91.ReadOnly = true;
    this.Column91.Visible = false;
    this.Column91.Width = 57;
    // 
    // Column92
    // 
    this.Column92.HeaderText = "特别费HK";
    this.Column92.Name = "Column92";
    this.Column92.ReadOnly = true;
    this.Column92.Width = 57;
    // 
    // Column93
    // 
    this.Column93.HeaderText = "特别费强制";
    this.Column93.Name = "Column93";
    this.Column93.ReadOnly = true;
    this.Column93.Visible = false;
    this.Column93.Width = 57;
    // 
    // Column94
    // 
    this.Column94.HeaderText = "导出时间";
    this.Column94.Name = "Column94";
    this.Column94.ReadOnly = true;
    this.Column94.Visible = false;
    this.Column94.Width = 57;
    // 
    // Column95
    // 
    this.Column95.HeaderText = "是否合并转出";
    this.Column95.Name = "Column95";
    this.Column95.ReadOnly = true;
    this.Column95.Visible = false;
    this.Column95.Width = 66;
    // 
    // colChangeTrack_SelectedString
    // 
    this.colChangeTrack_SelectedString.HeaderText = "关联编号";
    this.colChangeTrack_SelectedString.Name = "colChangeTrack_SelectedString";
    this.colChangeTrack_SelectedString.ReadOnly = true;
    this.colChangeTrack_SelectedString.Resizable = System.Windows.Forms.DataGridViewTriState.True;
    this.colChangeTrack_SelectedString.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
    this.colChangeTrack_SelectedString.Visible = false;
    this.colChangeTrack_SelectedString.Width = 57;
    // 
    // Column96
    // 
    this.Column96.HeaderText = "备注";
    this.Column96.Name = "Column96";
    this.Column96.ReadOnly = true;
    this.Column96.Visible = false;
    this.Column96.Width = 57;
    // 
    // Column97
    // 
    this.Column97.HeaderText = "保单明细";
    this.Column97.Name = "Column97";
    this.Column97.ReadOnly = true;
    this.Column97.Resizable = System.Windows.Forms.DataGridViewTriState.True;
    this.Column97.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
    this.Column97.Visible = false;
    this.Column97.Width = 66;
    // 
    // colReceiveReportDetail_CreatorName
    // 
    this.colReceiveReportDetail_CreatorName.HeaderText = "建立人";
    this.colReceiveReportDetail_CreatorName.Name = "colReceiveReportDetail_CreatorName";
    this.colReceiveReportDetail_CreatorName.ReadOnly = true;
    this.colReceiveReportDetail_CreatorName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
    this.colReceiveReportDetail_CreatorName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
    this.colReceiveReportDetail_CreatorName.Visible = false;
    this.colReceiveReportDetail_CreatorName.Width = 67;
    // 
    // Column98
    // 
    this.Column98.HeaderText = "建立日期";
    this.Column98.Name = "Column98";
    this.Column98.ReadOnly = true;
    this.Column98.Visible = false;
    this.Column98.Width = 108;
    // 
    // Column99
    // 
    this.Column99.HeaderText = "ST特别费";
    this.Column99.Name = "Column99";
    this.Column99.ReadOnly = true;
    this.Column99.Visible = false;
    this.Column99.Width = 70;
    // 
    // Column100
    // 
    this.Column100.HeaderText = "STR状态";
    this.Column100.Name = "Column100";
    this.Column100.ReadOnly = true;
    this.Column100.Visible = false;
    this.Column100.Width = 60;
    // 
    // Column101
    // 
    this.Column101.HeaderText = "状态";
    this.Column101.Name = "Column101";
    this.Column101.ReadOnly = true;
    this.Column101.Visible = false;
    this.Column101.Width = 55;
    // 
    // Column102
    // 
    dataGridViewCellStyle13.Format = "D";
    this.Column102.DefaultCellStyle = dataGridViewCellStyle13;
    this.Column102.HeaderText = "核对状态";
    this.Column102.Name = "Column102";
    this.Column102.ReadOnly = true;
    this.Column102.Visible = false;
    this.Column102.Width = 60;
    // 
    // Column103
    // 
    dataGridViewCellStyle14.Format = "D";
    this.Column103.DefaultCellStyle = dataGridViewCellStyle14;
    this.Column103.HeaderText = "创建人";
    this.Column103.Name = "Column103";
    this.Column103.ReadOnly = true;
    this.Column103.Visible = false;
    this.Column103.Width = 60;
    // 
    // Column104
    // 
    this.Column104.HeaderText = "创建时间";
    this.Column104.Name = "Column104";
    this.Column104.ReadOnly = true;
    this.Column104.Visible = false;
    this.Column104.Width = 60;
    // 
    // Column105
    // 
    this.Column105.HeaderText = "小仇预警";
    this.Column105.Name = "Column105";
    this.Column105.ReadOnly = true;
    this.Column105.Resizable = System.Windows.Forms.DataGridViewTriState.True;
    this.Column105.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
    this.Column105.Visible = false;
    this.Column105.Width = 65;
    // 
    // Column106
    // 
    this.Column106.HeaderText = "实收预估";
    this.Column106.Name = "Column106";
    this.Column106.ReadOnly = true;
    this.Column106.Visible = false;
    this.Column106.Width = 60;
    // 
    // Column107
    // 
    this.Column107.HeaderText = "付款形式";
    this.Column107.Name = "Column107";
    this.Column107.ReadOnly = true;
    this.Column107.Resizable = System.Windows.Forms.DataGridViewTriState.True;
    this.Column107.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
    this.Column107.Visible = false;
    this.Column107.Width = 66;
    // 
    // Column108
    // 
    this.Column108.HeaderText = "应交";
    this.Column108.Name = "Column108";
    this.Column108.ReadOnly = true;
    this.Column108.Visible = false;
    this.Column108.Width = 65;
    // 
    // Column109
    // 
    this.Column109.HeaderText = "实缴";
    this.Column109.Name = "Column109";
    this.Column109.ReadOnly = true;
    this.Column109.Resizable = System.Windows.Forms.DataGridViewTriState.True;
    this.Column109.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
    this.Column109.Visible = false;
    this.Column109.Width = 80;
    // 
    // Column110
    // 
    this.Column110.HeaderText = "对账类型";
    this.Column110.Name = "Column110";
    this.Column110.ReadOnly = true;
    this.Column110.Visible = false;
    // 
    // Column111
    // 
    this.Column111.HeaderText = "对账时间";
    this.Column111.Name = "Column111";
    this.Column111.ReadOnly = true;
    this.Column111.Visible = false;
    // 
    // Column112
    // 
    this.Column112.HeaderText = "对账人";
    this.Column112.Name = "Column112";
    this.Column112.ReadOnly = true;
    this.Column112.Visible = false;
    // 
    // Column113
    // 
    this.Column113.HeaderText = "审批状态";
    this.Column113.Name = "Column113";
    this.Column113.ReadOnly = true;
    this.Column113.Visible = false;
    // 
    // ReceiveReportAuditStatementUC
    // 
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
    this.Controls.Add(this.pnlDetailList);
    this.Controls.Add(this.merge_panel);
    this.Controls.Add(this.Btn_export);
    this.Controls.Add(this.UC_checkDetail);
    this.Controls.Add(this.UC_checkSummary);
    this.Controls.Add(this.lblCB);
    this.Controls.Add(this.FlwoBankList);
    this.Controls.Add(this.Label8);
    this.Controls.Add(this.Label7);
    this.Controls.Add(this.Label6);
    this.Controls.Add(this.Label4);
    this.Controls.Add(this.rdoOwner);
    this.Controls.Add(this.btnQuery);
    this.Controls.Add(this.dpStaffList);
    this.Controls.Add(this.dpOwnerList);
    this.Controls.Add(this.cpState);
    this.Controls.Add(this.cpCreate);
    this.Controls.Add(this.FlowPNl);
    this.Controls.Add(this.XDataGridView1);
    this.Name = "ReceiveReportAuditStatementUC";
    this.Size = new System.Drawing.Size(1017, 476);
    this.merge_panel.ResumeLayout(false);
    this.rdoOwner.ResumeLayout(false);
    this.rdoOwner.PerformLayout();
    this.FlowPNl.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.XDataGridView1)).EndInit();
    this.pnlDetailList.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.dgvDetailList)).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();

		}
	}
}
