/*
 * Lets the user search ConsignmentRelationDTO records and shows them in a read-only grid. The user
 * picks one of three criteria, types a value and sets a date range. A search starts from the query
 * button or from Enter in the text box: query() empties the grid, turns on its loading mark and
 * asks a new OperateOnlineOrder for the list, which answers through GetReconsignmentData. Binding
 * the returned list fires dvgIssueData_DataBindingComplete, which fills the row-number and client
 * columns that have no data source. Clicking a shipment number opens a modal details form, and
 * OnPaint draws border lines around the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using galdalor.Client.BLL;
using galdalor.Client.BLL.Operate;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;
using log4net;
using System.Linq;
using System.Media;
using DBOperatorLib;
using System.Xml.XPath;
using Gma.QrCodeNet.Encoding;
using Gma.QrCodeNet.Encoding.Windows.Forms;

namespace evverel
{
    public class UCOutsourcingSeacher : UCContentControl
    {

        #region 控件定义
        /// <summary>
        /// 必须的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private XDataGridViewBase dvgIssueData;
        private System.Windows.Forms.Label label1;
        protected XTextBoxDropDownList cmbSearch;
        private XTextBox txtSearch;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private XShadowButton btnQuery;
        private XShadowButton btnCancel;
        /// <summary>
        /// Unbound column; its values are written in dvgIssueData_DataBindingComplete after every
        /// rebind.
        /// </summary>
        private DataGridViewTextBoxColumn clmIndex;
        /// <summary>
        /// Unbound column built from the two hidden columns below.
        /// </summary>
        private DataGridViewTextBoxColumn clmClientInfo;
        private DataGridViewTextBoxColumn CWBCOLUMN_Number;
        private DataGridViewLinkColumn OperateBussinessCWB_FNo;
        private DataGridViewTextBoxColumn OperateBussinessSendDate_FDateTime;
        private DataGridViewTextBoxColumn OperateBussinessCWB_FName;
        private DataGridViewTextBoxColumn OperateBussinessCWBTransfer_FPrice;
        private DataGridViewTextBoxColumn OperateBussinessCWB_FAmount;
        private DataGridViewTextBoxColumn OperateBussinessCWB_FVolume;
        /// <summary>
        /// Hidden bound column; it is read only to build the clmClientInfo text.
        /// </summary>
        private DataGridViewTextBoxColumn reconciliationRecord_FExtend1;
        private DataGridViewTextBoxColumn reconciliationRecord_ClientID;
        private CalendarPicker dtTimeEnd;
        private CalendarPicker dtTimeBegin;
        #endregion

        public UCOutsourcingSeacher()
        {
            // Must run first, because every styling line below uses controls that
            // InitializeComponent creates.
            InitializeComponent();
            #region 控件美化
            SetControlStyle.SetCommonDataGridViewStyle(dvgIssueData);
            SetControlStyle.SetNewBlueButtonStyle(btnQuery, true);
            SetControlStyle.SetNewBlueButtonStyle(btnCancel, true);

            // These settings replace what InitializeComponent set for line color, header color and
            // fonts, so changing those values in the designer has no visible effect.
            this.dvgIssueData.GridViewLineColor = Color.White;
            this.dvgIssueData.ColumnHeadersHeight = 33;
            // Header lines use the same grey as the pen in OnPaint, so the drawn border matches
            // the header.
            this.dvgIssueData.ColumnHeaderBottomLineColor = this.dvgIssueData.ColumnSplitLineColor = Color.FromArgb(153, 153, 153);
            this.dvgIssueData.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
            this.dvgIssueData.ColumnHeadersDefaultCellStyle.Font = FontManager.GetDefineFont(12);
            this.dvgIssueData.ColumnHeaderColor = Color.FromArgb(234, 243, 252);
            this.dvgIssueData.DefaultCellStyle.Font = FontManager.GetDefineFont(12);

            this.label1.Font = this.cmbSearch.Font = this.btnQuery.Font = this.btnCancel.Font = FontManager.GetDefineFont(12);
            SetControlStyle.SetNewBlueButtonStyle(this.btnQuery, false);
            SetControlStyle.SetNewBlueButtonStyle(this.btnCancel, false);
            // The drop-down list is as wide as the box and 100 pixels high.
            this.cmbSearch.DropDownSize = new Size(cmbSearch.Width, 100);
            this.cmbSearch.ForeColor = this.label1.ForeColor = Color.FromArgb(109, 109, 109);
            // query() compares cmbSearch.Text with these exact strings, so any change here must
            // also be made there.
            this.cmbSearch.setItems(new string[] { "运单号", "重复单号", "客户单号" });
            // Shows two decimals when the bound value is numeric, so 12.5 appears as 12.50.
            this.CWBCOLUMN_Number.DefaultCellStyle.Format = "F2";
            // Both pickers take the environment date, not the local clock, and the default range
            // covers the last 10 days up to today.
            dtTimeEnd.CurrentDate = dtTimeBegin.CurrentDate = StaticDatas.EnvironmentDateTime;
            dtTimeEnd.SelectDate = StaticDatas.EnvironmentDateTime;
            dtTimeBegin.SelectDate = StaticDatas.EnvironmentDateTime.AddDays(-10);
            #endregion

            #region 绑定数据源列名
            // These names must match the properties of ConsignmentRelationDTO, or the columns stay
            // blank; the three money columns have no such property and stay blank.
            this.CWBCOLUMN_Number.DataPropertyName = "CWB_Number";
            // The link column's value is the text that dgvReconsignmentQuery_CellContentClick
            // passes to the details form.
            this.OperateBussinessCWB_FNo.DataPropertyName = "ConsignmentNoteNumber";
            this.OperateBussinessSendDate_FDateTime.DataPropertyName = "InputTime";
            this.OperateBussinessCWB_FName.DataPropertyName = "GoodsName";
            this.OperateBussinessCWBTransfer_FPrice.DataPropertyName = "CWBTransfer_FPrice";
            this.OperateBussinessCWB_FAmount.DataPropertyName = "CWB_FAmount";
            this.OperateBussinessCWB_FVolume.DataPropertyName = "TotalVolume";
            this.reconciliationRecord_FExtend1.DataPropertyName = "CompanyName";
            this.reconciliationRecord_ClientID.DataPropertyName = "CompanyEeId";
            #endregion
            
            // These three handlers are attached here, and the two button clicks are attached in
            // InitializeComponent, so each event has exactly one handler.
            this.dvgIssueData.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(dvgIssueData_DataBindingComplete);
            this.dvgIssueData.CellContentClick += new DataGridViewCellEventHandler(dgvReconsignmentQuery_CellContentClick);
            this.txtSearch.KeyUp += new KeyEventHandler(txtSearch_KeyUp);
        }

        private void UCOutsourcingSeacher_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The border lines are placed from the grid's position and size, so moving or resizing the
        /// grid in the designer means changing these offsets too.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Pen p = new Pen(Color.FromArgb(153, 153, 153), 1f);
            // At the designer size (grid at 6,59, size 967x517) the points are p1 (5,58), p2
            // (973,58), p3 (5,91) and p4 (973,91).
            var p1 = new Point(dvgIssueData.Location.X - 1, dvgIssueData.Location.Y - 1); //起点
            var p2 = new Point(dvgIssueData.Size.Width + 6, dvgIssueData.Location.Y - 1); //终点(横线)
            // The +32 offset lines up with the 33-pixel header height set in the constructor.
            var p3 = new Point(dvgIssueData.Location.X - 1, dvgIssueData.Location.Y + 32); //起点
            var p4 = new Point(dvgIssueData.Size.Width + 6, dvgIssueData.Location.Y + 32); //终点(横线)
            // At the designer size this is y = 517 + 63 = 580, which is 4 pixels below the grid's
            // bottom edge and just above panel1 at 582. The line reaches 2 pixels further left and
            // 3 pixels further right than the top line.
            var p5 = new Point(dvgIssueData.Location.X - 3, dvgIssueData.Size.Height + 63); //起点
            var p6 = new Point(dvgIssueData.Size.Width + 9, dvgIssueData.Size.Height + 63); //终点(横线)

            // The lines drawn are the top edge, then short verticals on the left and right that
            // span only the header strip, then the bottom edge.
            g.DrawLine(p, p1, p2);
            g.DrawLine(p, p1, p3);
            g.DrawLine(p, p2, p4);
            g.DrawLine(p, p5, p6);
        }

        #region 绑定数据,加载dvgIssueData

        /// <summary>
        /// Runs after each rebind, because computed cells in unbound columns are not kept when
        /// DataSource changes.
        /// </summary>
        private void dvgIssueData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // AllowUserToAddRows is false, so there is no placeholder new row and every row here
            // is a data row.
            foreach (DataGridViewRow row in this.dvgIssueData.Rows)
            {
                // The row number is 1-based and follows the grid's current row order.
                row.Cells[this.clmIndex.Name].Value = row.Index + 1;
                // The client cell joins the two hidden bound columns as "value(value)", so those
                // columns must stay in the grid even while hidden.
                row.Cells[this.clmClientInfo.Name].Value = string.Format("{0}({1})", row.Cells[this.reconciliationRecord_FExtend1.Name].Value, row.Cells[this.reconciliationRecord_ClientID.Name].Value);
            }
        }
        #endregion

        private void dgvReconsignmentQuery_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks come with index -1 and are skipped, and only the shipment-number link
            // column opens details.
            if ((e.ColumnIndex != -1 && e.RowIndex != -1) && e.ColumnIndex == this.OperateBussinessCWB_FNo.Index)
            {
                // string.Format turns a null cell into an empty string, not an exception.
                string cwbNo = string.Format("{0}", dvgIssueData.Rows[e.RowIndex].Cells[this.OperateBussinessCWB_FNo.Name].Value);

                ConsignmentNoteForm form = new ConsignmentNoteForm(true, cwbNo);
                // The form is modal, so Dispose only runs after the user closes it.
                form.ShowDialog(this);
                form.Dispose();
            }
        }


        private void btnQuery_Click(object sender, EventArgs e)
        {
            query();
        }

        /// <summary>
        /// Attached in the constructor rather than in the designer.
        /// </summary>
        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same search as the query button.
            if (e.KeyData == Keys.Return)
            {
                query();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The control may be hosted without a form, and then closing does nothing.
            if (this.ParentForm != null)
            {
                this.ParentForm.Close();
            }
        }

        /// <summary>
        /// If cmbSearch.Text matches none of the three strings, the typed text is dropped and all
        /// three text fields are sent empty. An empty search box also sends them empty. The fourth
        /// argument is always null.
        /// </summary>
        private void query()
        {
            // The grid is cleared before the request goes out, so rows from an earlier search
            // never stay on screen while the new one loads.
            this.dvgIssueData.DataSource = new List<object>();
            // Only GetReconsignmentData turns this mark off.
            this.dvgIssueData.IsShowLoading = true;

            // Each search makes its own OperateOnlineOrder and attaches the handler to that
            // instance alone, so handlers do not pile up on a shared object.
            OperateOnlineOrder operate = new OperateOnlineOrder();
            operate.OnGetOnlineReconsignmentListForReceive += new OperateOnlineOrder.GetOnlineReconsignmentListForReceiveHandler(GetReconsignmentData);
            // Only the field picked in cmbSearch gets the typed text, and the other two go as
            // empty strings. The end date is moved to the next midnight so the whole last day
            // falls in range: picking 1 to 10 sends the 1st 00:00 and the 11th 00:00.
            operate.GetOnlineReconsignmentListForReceive(cmbSearch.Text.Equals("运单号") ? this.txtSearch.Text : string.Empty, cmbSearch.Text.Equals("重复单号") ? this.txtSearch.Text : string.Empty, default(int?), cmbSearch.Text.Equals("客户单号") ? this.txtSearch.Text : string.Empty, dtTimeBegin.SelectDate.Date, dtTimeEnd.SelectDate.Date.AddDays(1));
            
        }

        /// <summary>
        /// Callback for the request made in query(). It receives the outcome flag, a message that
        /// is read only on failure, and the result list.
        /// </summary>
        private void GetReconsignmentData(bool isSuccess, CMessage message, List<ConsignmentRelationDTO> list)
        {
            // The loading mark is turned off on every outcome, success or failure, before anything
            // else runs.
            this.dvgIssueData.IsShowLoading = false;
            if (isSuccess)
            {
                // A null or empty list leaves the grid at the empty list query() set, so no rows
                // show.
                if (list != null && list.Count > 0)
                {
                    // Setting DataSource fires DataBindingComplete, which fills the row-number and
                    // client cells.
                    this.dvgIssueData.DataSource = list;
                }
            }
            else
            {
                // On failure the grid stays empty and the error is shown over the parent form.
                DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut, null, this.ParentForm);
            }
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// InitializeComponent never assigns components, so the null check keeps this from
        /// throwing. Child controls are disposed through base.Dispose.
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
        /// Several values set here are later overwritten in the constructor: fonts, grid colors,
        /// cmbSearch.DropDownSize, and both pickers' CurrentDate and SelectDate. Change those in
        /// the constructor instead.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCOutsourcingSeacher));
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnQuery = new ee56ControlLib.XShadowButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSearch = new ee56ControlLib.XTextBoxDropDownList();
            this.txtSearch = new ee56ControlLib.XTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new ee56ControlLib.XShadowButton();
            this.dvgIssueData = new ee56ControlLib.XDataGridViewBase();
            this.clmIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmClientInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CWBCOLUMN_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperateBussinessCWB_FNo = new System.Windows.Forms.DataGridViewLinkColumn();
            this.OperateBussinessSendDate_FDateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperateBussinessCWB_FName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperateBussinessCWBTransfer_FPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperateBussinessCWB_FAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperateBussinessCWB_FVolume = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reconciliationRecord_FExtend1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reconciliationRecord_ClientID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtTimeBegin = new ee56ControlLib.CalendarPicker();
            this.dtTimeEnd = new ee56ControlLib.CalendarPicker();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgIssueData)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.dtTimeEnd);
            this.panel2.Controls.Add(this.dtTimeBegin);
            this.panel2.Controls.Add(this.btnQuery);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.cmbSearch);
            this.panel2.Controls.Add(this.txtSearch);
            this.panel2.Location = new System.Drawing.Point(1, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(977, 50);
            this.panel2.TabIndex = 74;
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            this.btnQuery.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.btnQuery.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(226)))), ((int)(((byte)(232)))));
            this.btnQuery.ButtonImage = null;
            this.btnQuery.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnQuery.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnQuery.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnQuery.IsAllBtnEnabled = true;
            this.btnQuery.IsRightAngle = true;
            this.btnQuery.LeftOrRight = false;
            this.btnQuery.Location = new System.Drawing.Point(652, 22);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.btnQuery.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.btnQuery.SelectFontColor = System.Drawing.Color.Empty;
            this.btnQuery.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnQuery.Size = new System.Drawing.Size(50, 21);
            this.btnQuery.TabIndex = 71;
            this.btnQuery.Text = "查询";
            this.btnQuery.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnQuery.UseVisualStyleBackColor = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(16, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "查询条件：";
            // 
            // cmbSearch
            // 
            this.cmbSearch.BackColor = System.Drawing.Color.Transparent;
            this.cmbSearch.BorderColor = System.Drawing.Color.DarkGray;
            this.cmbSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbSearch.dropDownAutoClose = true;
            this.cmbSearch.DropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("cmbSearch.DropDownButtonImage")));
            this.cmbSearch.DropDownSize = new System.Drawing.Size(0, 0);
            this.cmbSearch.EnableReadOnlyStyle = false;
            this.cmbSearch.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cmbSearch.IsAllowDropDown = true;
            this.cmbSearch.IsAlphaUcBilling = false;
            this.cmbSearch.IsAlphForeColor = System.Drawing.Color.Black;
            this.cmbSearch.IsAutoShowErrorTip = true;
            this.cmbSearch.IsDefaultTextForSetItems = true;
            this.cmbSearch.IsEnabled = true;
            this.cmbSearch.IsMiddleVerticalAlign = true;
            this.cmbSearch.IsShowDown = true;
            this.cmbSearch.Location = new System.Drawing.Point(91, 22);
            this.cmbSearch.MaximumSize = new System.Drawing.Size(500, 21);
            this.cmbSearch.MaxLength = 32767;
            this.cmbSearch.Multiline = false;
            this.cmbSearch.Name = "cmbSearch";
            this.cmbSearch.ReadOnly = true;
            this.cmbSearch.SelectionStart = 0;
            this.cmbSearch.SelectItemBackColor = System.Drawing.Color.SkyBlue;
            this.cmbSearch.Size = new System.Drawing.Size(94, 21);
            this.cmbSearch.TabIndex = 69;
            this.cmbSearch.TextBorderColor = System.Drawing.Color.Empty;
            this.cmbSearch.TextTips = "";
            this.cmbSearch.UsePasswordChar = false;
            this.cmbSearch.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            this.txtSearch.EnableReadOnlyStyle = true;
            this.txtSearch.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSearch.IsAutoShowErrorTip = true;
            this.txtSearch.IsTextForeColor = System.Drawing.Color.Black;
            this.txtSearch.IsUcBilling = false;
            this.txtSearch.Location = new System.Drawing.Point(204, 22);
            this.txtSearch.MaximumSize = new System.Drawing.Size(500, 21);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(207, 21);
            this.txtSearch.TabIndex = 70;
            this.txtSearch.TextTips = "";
            this.txtSearch.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Location = new System.Drawing.Point(1, 582);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(977, 40);
            this.panel1.TabIndex = 73;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            this.btnCancel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.btnCancel.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(226)))), ((int)(((byte)(232)))));
            this.btnCancel.ButtonImage = null;
            this.btnCancel.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnCancel.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnCancel.IsAllBtnEnabled = true;
            this.btnCancel.IsRightAngle = true;
            this.btnCancel.LeftOrRight = false;
            this.btnCancel.Location = new System.Drawing.Point(909, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.btnCancel.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.btnCancel.SelectFontColor = System.Drawing.Color.Empty;
            this.btnCancel.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCancel.Size = new System.Drawing.Size(50, 22);
            this.btnCancel.TabIndex = 72;
            this.btnCancel.Text = "关闭";
            this.btnCancel.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dvgIssueData
            // 
            this.dvgIssueData.AllowUserToAddRows = false;
            this.dvgIssueData.AllowUserToDeleteRows = false;
            this.dvgIssueData.AllowUserToResizeRows = false;
            this.dvgIssueData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvgIssueData.BackgroundColor = System.Drawing.Color.White;
            this.dvgIssueData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgIssueData.CellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(248)))), ((int)(((byte)(188)))));
            this.dvgIssueData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgIssueData.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dvgIssueData.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(207)))));
            this.dvgIssueData.ColumnHeaderColor = System.Drawing.Color.White;
            this.dvgIssueData.ColumnHeaderHoverColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgIssueData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgIssueData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvgIssueData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmIndex,
            this.clmClientInfo,
            this.CWBCOLUMN_Number,
            this.OperateBussinessCWB_FNo,
            this.OperateBussinessSendDate_FDateTime,
            this.OperateBussinessCWB_FName,
            this.OperateBussinessCWBTransfer_FPrice,
            this.OperateBussinessCWB_FAmount,
            this.OperateBussinessCWB_FVolume,
            this.reconciliationRecord_FExtend1,
            this.reconciliationRecord_ClientID});
            this.dvgIssueData.ColumnSplitLineColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgIssueData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dvgIssueData.EnableHeadersVisualStyles = false;
            this.dvgIssueData.GridViewLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(241)))), ((int)(((byte)(240)))));
            this.dvgIssueData.GroupRowColor = System.Drawing.Color.LightGray;
            this.dvgIssueData.IsDescendingSorted = false;
            this.dvgIssueData.IsDisplayBackgroundImage = false;
            this.dvgIssueData.IsRowSeparate = false;
            this.dvgIssueData.IsSelectFullRow = false;
            this.dvgIssueData.IsShowAsSimpleStyle = false;
            this.dvgIssueData.IsShowEmptyTip = false;
            this.dvgIssueData.IsShowLoading = false;
            this.dvgIssueData.IsSplitColumnContent = false;
            this.dvgIssueData.ListGroupRow = null;
            this.dvgIssueData.Location = new System.Drawing.Point(6, 59);
            this.dvgIssueData.Name = "dvgIssueData";
            this.dvgIssueData.ReadOnly = true;
            this.dvgIssueData.RowHeadersVisible = false;
            this.dvgIssueData.RowTemplate.Height = 23;
            this.dvgIssueData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dvgIssueData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgIssueData.SelectionRowsBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
            this.dvgIssueData.Size = new System.Drawing.Size(967, 517);
            this.dvgIssueData.SortedColumnIndex = -1;
            this.dvgIssueData.TabIndex = 1;
            // 
            // clmIndex
            // 
            this.clmIndex.HeaderText = "ZEBar";
            this.clmIndex.Name = "clmIndex";
            this.clmIndex.ReadOnly = true;
            this.clmIndex.Width = 40;
            // 
            // clmClientInfo
            // 
            this.clmClientInfo.HeaderText = "客户";
            this.clmClientInfo.Name = "clmClientInfo";
            this.clmClientInfo.ReadOnly = true;
            this.clmClientInfo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmClientInfo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmClientInfo.Width = 140;
            // 
            // CWBCOLUMN_Number
            // 
            this.CWBCOLUMN_Number.HeaderText = "金额";
            this.CWBCOLUMN_Number.MinimumWidth = 100;
            this.CWBCOLUMN_Number.Name = "CWBCOLUMN_Number";
            this.CWBCOLUMN_Number.ReadOnly = true;
            // 
            // OperateBussinessCWB_FNo
            // 
            this.OperateBussinessCWB_FNo.HeaderText = "运单号";
            this.OperateBussinessCWB_FNo.LinkColor = System.Drawing.Color.Red;
            this.OperateBussinessCWB_FNo.MinimumWidth = 110;
            this.OperateBussinessCWB_FNo.Name = "OperateBussinessCWB_FNo";
            this.OperateBussinessCWB_FNo.ReadOnly = true;
            this.OperateBussinessCWB_FNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.OperateBussinessCWB_FNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.OperateBussinessCWB_FNo.VisitedLinkColor = System.Drawing.Color.Red;
            this.OperateBussinessCWB_FNo.Width = 110;
            // 
            // OperateBussinessSendDate_FDateTime
            // 
            this.OperateBussinessSendDate_FDateTime.HeaderText = "转单时间";
            this.OperateBussinessSendDate_FDateTime.MinimumWidth = 200;
            this.OperateBussinessSendDate_FDateTime.Name = "OperateBussinessSendDate_FDateTime";
            this.OperateBussinessSendDate_FDateTime.ReadOnly = true;
            this.OperateBussinessSendDate_FDateTime.Width = 220;
            // 
            // OperateBussinessCWB_FName
            // 
            this.OperateBussinessCWB_FName.HeaderText = "商品名";
            this.OperateBussinessCWB_FName.MinimumWidth = 80;
            this.OperateBussinessCWB_FName.Name = "OperateBussinessCWB_FName";
            this.OperateBussinessCWB_FName.ReadOnly = true;
            this.OperateBussinessCWB_FName.Width = 80;
            // 
            // OperateBussinessCWBTransfer_FPrice
            // 
            this.OperateBussinessCWBTransfer_FPrice.HeaderText = "转移价格";
            this.OperateBussinessCWBTransfer_FPrice.MinimumWidth = 80;
            this.OperateBussinessCWBTransfer_FPrice.Name = "OperateBussinessCWBTransfer_FPrice";
            this.OperateBussinessCWBTransfer_FPrice.ReadOnly = true;
            this.OperateBussinessCWBTransfer_FPrice.Width = 80;
            // 
            // OperateBussinessCWB_FAmount
            // 
            this.OperateBussinessCWB_FAmount.HeaderText = "订单金额";
            this.OperateBussinessCWB_FAmount.MinimumWidth = 80;
            this.OperateBussinessCWB_FAmount.Name = "OperateBussinessCWB_FAmount";
            this.OperateBussinessCWB_FAmount.ReadOnly = true;
            this.OperateBussinessCWB_FAmount.Width = 80;
            // 
            // OperateBussinessCWB_FVolume
            // 
            this.OperateBussinessCWB_FVolume.HeaderText = "立方";
            this.OperateBussinessCWB_FVolume.MinimumWidth = 50;
            this.OperateBussinessCWB_FVolume.Name = "OperateBussinessCWB_FVolume";
            this.OperateBussinessCWB_FVolume.ReadOnly = true;
            this.OperateBussinessCWB_FVolume.Width = 80;
            // 
            // reconciliationRecord_FExtend1
            // 
            this.reconciliationRecord_FExtend1.HeaderText = "客户流水号";
            this.reconciliationRecord_FExtend1.Name = "reconciliationRecord_FExtend1";
            this.reconciliationRecord_FExtend1.ReadOnly = true;
            this.reconciliationRecord_FExtend1.Visible = false;
            // 
            // reconciliationRecord_ClientID
            // 
            this.reconciliationRecord_ClientID.HeaderText = "客户Id";
            this.reconciliationRecord_ClientID.Name = "reconciliationRecord_ClientID";
            this.reconciliationRecord_ClientID.ReadOnly = true;
            this.reconciliationRecord_ClientID.Visible = false;
            // 
            // dtTimeBegin
            // 
            this.dtTimeBegin.BackColor = System.Drawing.Color.Transparent;
            this.dtTimeBegin.BoldDateList = null;
            this.dtTimeBegin.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            this.dtTimeBegin.CalendarPickerStyle = ee56ControlLib.EnumCalendarPickerStyle.BillDateSearch;
            this.dtTimeBegin.CalendarPickerType = ee56ControlLib.EnumCalendarPickerType.OnlyDaySelect;
            this.dtTimeBegin.CurrentDate = new System.DateTime(2015, 4, 2, 11, 24, 9, 520);
            this.dtTimeBegin.DropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("dtTimeBegin.DropDownButtonImage")));
            this.dtTimeBegin.EnableReadOnlyStyle = false;
            this.dtTimeBegin.IsAlphaUcBilling = false;
            this.dtTimeBegin.IsAlphForeColor = System.Drawing.Color.Black;
            this.dtTimeBegin.IsAutoShowByText = true;
            this.dtTimeBegin.IsAutoShowErrorTip = true;
            this.dtTimeBegin.IsDropDownleftAlignment = true;
            this.dtTimeBegin.IsDropDownTopAlignment = false;
            this.dtTimeBegin.IsEnabled = true;
            this.dtTimeBegin.IsMiddleVerticalAlign = true;
            this.dtTimeBegin.Location = new System.Drawing.Point(421, 23);
            this.dtTimeBegin.MaxDate = null;
            this.dtTimeBegin.MaxLength = 32767;
            this.dtTimeBegin.MinDate = null;
            this.dtTimeBegin.Multiline = false;
            this.dtTimeBegin.Name = "dtTimeBegin";
            this.dtTimeBegin.ReadOnly = true;
            this.dtTimeBegin.SelectDate = new System.DateTime(((long)(0)));
            this.dtTimeBegin.SelectionStart = 0;
            this.dtTimeBegin.Size = new System.Drawing.Size(102, 20);
            this.dtTimeBegin.TabIndex = 72;
            this.dtTimeBegin.TextBorderColor = System.Drawing.Color.Empty;
            this.dtTimeBegin.TextTips = "";
            this.dtTimeBegin.UsePasswordChar = false;
            this.dtTimeBegin.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            // 
            // dtTimeEnd
            // 
            this.dtTimeEnd.BackColor = System.Drawing.Color.Transparent;
            this.dtTimeEnd.BoldDateList = null;
            this.dtTimeEnd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            this.dtTimeEnd.CalendarPickerStyle = ee56ControlLib.EnumCalendarPickerStyle.BillDateSearch;
            this.dtTimeEnd.CalendarPickerType = ee56ControlLib.EnumCalendarPickerType.OnlyDaySelect;
            this.dtTimeEnd.CurrentDate = new System.DateTime(2015, 4, 2, 11, 24, 9, 520);
            this.dtTimeEnd.DropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("dtTimeEnd.DropDownButtonImage")));
            this.dtTimeEnd.EnableReadOnlyStyle = false;
            this.dtTimeEnd.IsAlphaUcBilling = false;
            this.dtTimeEnd.IsAlphForeColor = System.Drawing.Color.Black;
            this.dtTimeEnd.IsAutoShowByText = true;
            this.dtTimeEnd.IsAutoShowErrorTip = true;
            this.dtTimeEnd.IsDropDownleftAlignment = true;
            this.dtTimeEnd.IsDropDownTopAlignment = false;
            this.dtTimeEnd.IsEnabled = true;
            this.dtTimeEnd.IsMiddleVerticalAlign = true;
            this.dtTimeEnd.Location = new System.Drawing.Point(534, 23);
            this.dtTimeEnd.MaxDate = null;
            this.dtTimeEnd.MaxLength = 32767;
            this.dtTimeEnd.MinDate = null;
            this.dtTimeEnd.Multiline = false;
            this.dtTimeEnd.Name = "dtTimeEnd";
            this.dtTimeEnd.ReadOnly = true;
            this.dtTimeEnd.SelectDate = new System.DateTime(((long)(0)));
            this.dtTimeEnd.SelectionStart = 0;
            this.dtTimeEnd.Size = new System.Drawing.Size(102, 20);
            this.dtTimeEnd.TabIndex = 72;
            this.dtTimeEnd.TextBorderColor = System.Drawing.Color.Empty;
            this.dtTimeEnd.TextTips = "";
            this.dtTimeEnd.UsePasswordChar = false;
            this.dtTimeEnd.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            // 
            // UCOutsourcingSeacher
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dvgIssueData);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "UCOutsourcingSeacher";
            this.Size = new System.Drawing.Size(977, 620);
            this.Load += new System.EventHandler(this.UCOutsourcingSeacher_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvgIssueData)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
