/*
 * Shows the detail rows of receiving reports in a read-only grid inside a pop-up, either as one
 * station's list of reports with a date tab for each or as a single report opened by id, in a
 * finance-centre or an operations-centre mode. A constructor stores the mode, the report type and
 * an id, and the Load event lays out the controls for that combination and sends the first
 * request. Every request goes through the shared message service with this form as the reply
 * target, and HandleRecievedMsg builds the tabs, binds the selected report's detail or reacts to a
 * state change. The click handlers and that reply handler share the tab-to-report dictionary, the
 * current tab, the current report id and the last loaded report. Printing and acknowledging
 * therefore do nothing useful until a report reply has arrived, and a successful state change
 * drops the current tab.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;
namespace evverel
{
    /// <summary>
    /// lblTitle, panelHeader and xCloseBtn1 are used here without being declared in this class, so
    /// they come from the PopupContentForm base, which also supplies the header and the close
    /// button.
    /// </summary>
    public class ReceivingReportsForm : PopupContentForm, IMessageControl
    {
        /// <summary>
        /// Maps each date tab button to the report it opens. Entries are added when the list reply
        /// arrives and removed when a state change succeeds, and the remaining count decides
        /// whether the form moves to another tab or closes.
        /// </summary>
        Dictionary<SquareManageTabButton, ReceiveReportDTO> dicTabButReport;
        /// <summary>
        /// The last tab selected, whether by the user or by the reply handler; it stays null until
        /// a tab exists, and a successful state change removes this tab.
        /// </summary>
        SquareManageTabButton currentReportTabBut;
        /// <summary>
        /// Mode and report type are set by the constructors and read again at Load and in every
        /// reply, so they decide both the layout and which buttons a reply enables.
        /// </summary>
        EnumManageContentType enumManageContentType;
        EnumReportType enumReportType;
        bool data_submit_state = false;
        /// <summary>
        /// Report id that submit and confirm send; the constructor sets it for the single-report
        /// view, and each tab selection overwrites it in the list view.
        /// </summary>
        string current_financial_receivereport_id = string.Empty;
        /// <summary>
        /// Last report returned by a GetReceiveReport reply; it stays null until one arrives, and
        /// print and acknowledge check it before acting.
        /// </summary>
        ReceiveReportDTO currentReceiveReportDTO = null;
        /// <summary>
        /// Station id sent with the list request and with state changes; each loaded report
        /// overwrites it with its own station.
        /// </summary>
        string currentStaiotnId = string.Empty;
        /// <summary>
        /// Notice id from the four-argument constructor; 0 means no notice, and the acknowledge
        /// request is sent only when it is non-zero.
        /// </summary>
        long m_report_notice_id = 0;

        private IContainer components = null;
        private ManageHeaderTabControl manageHeaderTabControl;
        private XDataGridViewBase xDataGridView_ReportDetail;
        private XColorPanel xColorPanel_Bottom;
        private XShadowButton sleMainBut_Res;
        private XShadowButton sleMainBut_ChoiceData;
        private Label labBottomTip;
        private DataGiridViewVScrollBar xDvBar_Detail_Vet;
        private XColorPanel xColorPanel_Content;
        private XShadowButton sleMainBut_Print;
        private XShadowButton sleMainBut_Modify;
        private Label labMsg_Loading;
        private DataGridViewTextBoxColumn Col_Operate_Date;
        private DataGridViewTextBoxColumn Col_Quantities;
        private DataGridViewTextBoxColumn Col_TransAbility;
        private DataGridViewTextBoxColumn Col_Loss;
        private DataGridViewTextBoxColumn Col_OperatePerson;
        private DataGridViewTextBoxColumn Col_GetPerson;
        private DataGridViewTextBoxColumn Col_CurAllowPay;
        private DataGridViewTextBoxColumn Col_CurUser;
        private DataGridViewTextBoxColumn Col_CurRes;
        private DataGridViewTextBoxColumn Col_TransAbilityUser;
        private DataGridViewTextBoxColumn Col_TransAbilityRes;
        private DataGridViewTextBoxColumn Col_Remark;
        private PictureBox panelWaiting;
        private Label labPrintPerson;

        /// <summary>
        /// The other constructors chain to this one, so this control setup and styling always run
        /// before the mode and id are stored.
        /// </summary>
        public ReceivingReportsForm()
        {
            // All control fields are null until InitializeComponent has run, so it must come
            // before any line below that touches a control.
            this.InitializeComponent();
            this.current_financial_receivereport_id = string.Empty;
            this.currentStaiotnId = string.Empty;
            //UI状态控制
            this.dicTabButReport = new Dictionary<SquareManageTabButton, ReceiveReportDTO>();
            // Confirm stays disabled until a report with detail rows has loaded.
            this.sleMainBut_ChoiceData.Enabled = false;
            // The grid's own scroll bars are turned off in the designer, so this skinned bar,
            // connected to the grid, is the only way to scroll the detail rows.
            this.xDvBar_Detail_Vet.SetSkin(Properties.Resources.btn_manageUp, Properties.Resources.btn_manageUp_on
                                           , Properties.Resources.btn_manageDown, Properties.Resources.btn_manageDown_on
                                           , Properties.Resources.btn_manageThrumb, Properties.Resources.btn_manageThrumb_on
                                           , Color.FromArgb(241, 241, 241));
            //界面UI配置
            foreach (Control control in Controls)
            {
                // The title keeps its own font and colour; every other top-level control takes the
                // common look.
                if (control.Name != lblTitle.Name)
                {
                    control.Font = FontManager.CommonFont;
                    control.ForeColor = ColorManager.DataGridView_ForeColor;
                }
            }
            SetControlStyle.SetManagePopupFormButtonStyle(this.sleMainBut_ChoiceData);
            SetControlStyle.SetManagePopupFormButtonStyle(this.sleMainBut_Res);
            SetControlStyle.SetManagePopupFormButtonStyle(this.sleMainBut_Modify);
            SetControlStyle.SetManagePopupFormButtonStyle(this.sleMainBut_Print);
            SetControlStyle.SetManageDataGridViewStyle(this.xDataGridView_ReportDetail);
            panelWaiting.Visible = false;
            // The handler is attached once here, so it runs after every DataSource assignment made
            // later, including the null one in the list reply.
            xDataGridView_ReportDetail.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(xDataGridView_ReportDetail_DataBindingComplete);
        }
        /// <summary>
        /// Restyles rows only by the text in the date cell: rows whose value is "false" or "true"
        /// change colour, and every other row keeps the designer style.
        /// </summary>
        void xDataGridView_ReportDetail_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in xDataGridView_ReportDetail.Rows)
            {
                // The date column is compared with the strings "false" and "true", which the
                // detail rows use as flags; flagged rows turn red from the second column on, and
                // the first column keeps its normal colour.
                if ((string)row.Cells[Col_Operate_Date.Name].Value == "false")
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        if (cell.ColumnIndex != 0)
                        {
                            cell.Style.ForeColor = Color.Red;
                            cell.Style.SelectionForeColor = Color.Red;
                        }
                    }
                }
                else if (row.Cells[Col_Operate_Date.Name].Value.ToString() == "true")
                {
                    // A "true" row gets a light grey background on every cell, the first column
                    // included, which differs from the red text rule above that skips column 0.
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        cell.Style.BackColor = Color.FromArgb(242, 242, 242);
                    }
                }
            }
        }
 

        /// <summary>
        /// Column bindings are set before DataSource, so the grid fills the designer columns
        /// instead of generating its own.
        /// </summary>
        void DbBindingReceiveReportDetailList(List<EvveRel.Application.MainBoundedContext.DTO.ReceiveReportDetailDTO> dtoList)
        {
            // Each DataPropertyName must equal a property name on ReceiveReportDetailDTO for the
            // column to show data. A name that matches no property leaves that column blank, and
            // it does not raise an error.
            Col_Operate_Date.DataPropertyName = "OperateDate";
            Col_Quantities.DataPropertyName = "Count";
            Col_TransAbility.DataPropertyName = "InstallCap";
            Col_Loss.DataPropertyName = "Loss";
            Col_OperatePerson.DataPropertyName = "OperatorPerson";
            Col_GetPerson.DataPropertyName = "ReceivePerson";

            // The remaining columns pair with the headers set in InitializeComponent: the allowed,
            // used and remaining amount, then the used and remaining capacity, then the remark.
            Col_CurAllowPay.DataPropertyName = "MaxCurrenty";
            Col_CurUser.DataPropertyName = "UsedCurrenty";
            Col_CurRes.DataPropertyName = "CurrentyBalance";
            Col_TransAbilityUser.DataPropertyName = "UsedCap";
            Col_TransAbilityRes.DataPropertyName = "CapBalance";
            Col_Remark.DataPropertyName = "Remark";
            // Assigning the list raises DataBindingComplete, so the row colouring above is applied
            // each time a report's detail is bound.
            this.xDataGridView_ReportDetail.DataSource = dtoList;
        }

        /// <summary>
        /// Everything is first reset to a closed-only layout and then each mode turns on the
        /// controls it needs.
        /// </summary>
        void InitDataGridViewDataBindingSource(EnumManageContentType enumManageContentType, EnumReportType enumReportType)
        {
            // The mode is stored again here because InitDataGridViewDataBindingSource is called
            // from Load with the field values, and later replies read the field.
            this.enumManageContentType = enumManageContentType;
            enumReportType = this.enumReportType;

            // The tab strip, submit, print and confirm buttons start hidden, and the bottom button
            // and the header close button start shown. Each case below then only changes what
            // differs from this state.
            this.manageHeaderTabControl.Visible = false;
            sleMainBut_Modify.Visible = false;
            sleMainBut_Print.Visible = false;
            sleMainBut_ChoiceData.Visible = false;
            sleMainBut_Res.Visible = true;
            xCloseBtn1.Visible = true;

            this.labMsg_Loading.Visible = false;
            // The grid starts at the top of the content panel and moves down to 29 only when the
            // date tab strip is shown above it.
            this.xDataGridView_ReportDetail.Location = new Point(0, 0);
            if (enumManageContentType == EnumManageContentType.FinancialCenter)
            {
                switch (enumReportType)
                {
                    case EnumReportType.ReceivingReports:
                        {
                            // The request only queues a message. The tabs and the first report's
                            // detail appear later, when HandleRecievedMsg receives the list reply.
                            LoadDbReceiveReportList();
                            // In the list view the tab strip sits above the grid, so the grid is
                            // shortened to 333 so that both fit in the 362-high content panel.
                            this.manageHeaderTabControl.Visible = true;
                            this.manageHeaderTabControl.BringToFront();
                            //控制UI
                            this.sleMainBut_ChoiceData.Visible = true;
                            this.sleMainBut_Modify.Visible = false;
                            this.xDataGridView_ReportDetail.Location = new Point(this.xDataGridView_ReportDetail.Location.X, 29);
                            this.xDataGridView_ReportDetail.Size = new Size(this.xDataGridView_ReportDetail.Width, 333);
                        }
                        break;
                    case EnumReportType.FinancialReport_ReceivingReports:
                        {
                            // The report id comes from the three-argument constructor; the detail
                            // arrives asynchronously in the GetReceiveReport reply, and that reply
                            // decides whether submit is offered.
                            LoadDbReceiveReport(this.current_financial_receivereport_id);
                            // The single-report views have no tab strip, so the grid uses the full
                            // 362 height.
                            this.xDataGridView_ReportDetail.Size = new Size(this.xDataGridView_ReportDetail.Width, 362);
                            if (this.xDataGridView_ReportDetail.Rows.Count < 0)
                            {
                                this.labMsg_Loading.Visible = true;
                                this.labMsg_Loading.BringToFront();
                            }
                            else
                            {
                                this.sleMainBut_Print.Visible = true;
                            }
                        }
                        break;
                }
            }
            else if (enumManageContentType == EnumManageContentType.OperateCenter)
            {
                switch (enumReportType)
                {
                    // The operations centre sends no request for the list type, so the form keeps
                    // the reset layout with an empty grid.
                    case EnumReportType.ReceivingReports: break;
                    case EnumReportType.FinancialReport_ReceivingReports:
                        {
                            // Same single-report load as in the finance centre, with the same
                            // reply path, but here the reply's submit branch does not apply.
                            LoadDbReceiveReport(this.current_financial_receivereport_id);
                            // In the operations centre the header close button is hidden, so the
                            // form is left through the bottom button, which may also acknowledge
                            // the notice.
                            this.xCloseBtn1.Visible = false;
                            this.xDataGridView_ReportDetail.Size = new Size(this.xDataGridView_ReportDetail.Width, 362);

                            this.sleMainBut_Print.Visible = false;
                            this.sleMainBut_Modify.Visible = false;
                            this.sleMainBut_ChoiceData.Visible = false;
                        }
                        break;
                }
            }
            // The scroll bar follows the grid: it starts 25 below the grid top to clear the column
            // header, and is 27 shorter; for example, a grid at 29 with height 333 gives a bar at
            // 54 that is 306 high.
            this.xDvBar_Detail_Vet.Location = new Point(this.xDvBar_Detail_Vet.Location.X, this.xDataGridView_ReportDetail.Location.Y + 25);
            this.xDvBar_Detail_Vet.Size = new Size(this.xDvBar_Detail_Vet.Width, this.xDataGridView_ReportDetail.Height - 27);
            this.xDvBar_Detail_Vet.BringToFront();
        }

        /// <summary>
        /// The layout and first load wait for Load, so the constructors only store the mode and the
        /// id.
        /// </summary>
        private void ReceivingReportsForm_Load(object sender, System.EventArgs e)
        {
            this.InitDataGridViewDataBindingSource(enumManageContentType, enumReportType);
        }
        /// <summary>
        /// The id means a report id for the single-report view and a station id for the list view;
        /// for any other type it is ignored.
        /// </summary>
        public ReceivingReportsForm(EnumManageContentType manageContentType, EnumReportType type, string stationOrReportId)
            : this()
        {
            // Type and mode are stored before Load fires, because Load reads them to choose the
            // layout and the first request.
            this.enumReportType = type;
            this.enumManageContentType = manageContentType;
            if (type == EnumReportType.FinancialReport_ReceivingReports)
            {
                this.current_financial_receivereport_id = stationOrReportId;
            }
            else if (type == EnumReportType.ReceivingReports)
            {
                this.currentStaiotnId = stationOrReportId;
            }
        }
        /// <summary>
        /// Opening with a notice id turns the bottom button into an acknowledge button.
        /// </summary>
        public ReceivingReportsForm(EnumManageContentType manageContentType, EnumReportType type, string stationOrReportId, long noticeId) : this(manageContentType, type, stationOrReportId)
        {
            // A notice id of 0 still changes the button text below, but the click handler then
            // takes its close-only path.
            this.m_report_notice_id = noticeId;
            this.sleMainBut_Res.Text = "我知道了";
        }
        /// <summary>
        /// Selecting a date tab makes its report current, so later submit and confirm act on that
        /// report.
        /// </summary>
        void receivingReportTabBut_Click(object sender, System.EventArgs e)
        {
            // Called both for real clicks and directly from the reply handler, always with a tab
            // button from the dictionary as sender.
            SquareManageTabButton receivingReportTabBut = sender as SquareManageTabButton;
            // The tab becomes current before the lookup, so a later successful state change
            // removes this tab even if its report has not loaded yet.
            this.currentReportTabBut = receivingReportTabBut;
            
            if (this.dicTabButReport.ContainsKey(receivingReportTabBut))
            {
                ReceiveReportDTO receiveReportDTO = this.dicTabButReport[receivingReportTabBut];
                this.current_financial_receivereport_id = receiveReportDTO.ReceiveReportId;
                // The title and the grid change only when the reply arrives; until then the grid
                // still shows the previous report's rows.
                LoadDbReceiveReport(receiveReportDTO.ReceiveReportId);
            }
        }

        /// <summary>
        /// Always marks the current report as submitted; the reply comes back in the
        /// ModifyReceiveReportPushDataState branch of HandleRecievedMsg.
        /// </summary>
        private void sleMainBut_Submit_Click(object sender, System.EventArgs e)
        {
            // This local shadows the field of the same name, so the field itself is not changed
            // here.
            string data_submit_state = StatusEnumType.DataSubmitState.HasSubmitted;
            string receiveReportId = this.current_financial_receivereport_id;
            string modify_staff = StaticDatas.StaffId;
            string currentStaiotnId = this.currentStaiotnId;
            // The parameter order is report id, submit state, staff id, station id, and it must
            // match the order used in the confirm handler below.
            string[] para = new string[] { receiveReportId, data_submit_state, modify_staff, currentStaiotnId };
            LoadDbReceiveReportPushData_State(EnumUIDataType.ModifyReceiveReportPushDataState, para);
        }

        private void sleMainBut_ChoiceData_Click(object sender, System.EventArgs e)
        {
            if (this.enumManageContentType == EnumManageContentType.FinancialCenter)
            {
                var form = new ConfirmSaveReportForm();
                // The dialog is modal, so the code below runs after it closes, and any result
                // other than Yes sends nothing.
                form.ShowDialog(this);
                if (form.DialogResult == DialogResult.Yes)
                {
                    // For example, leaving the dialog's operations-centre choice unset sends
                    // UnSubmit with the same id, staff and station as a submit.
                    string data_submit_state = string.Empty;
                    string receiveReportId = this.current_financial_receivereport_id;
                    // The confirm dialog decides whether the report goes to the operations centre
                    // now or is saved as not yet submitted.
                    if (form.IsSubmitOperationCenter)
                    {
                        data_submit_state = StatusEnumType.DataSubmitState.HasSubmitted;
                    }
                    else
                    {
                        data_submit_state = StatusEnumType.DataSubmitState.UnSubmit;
                    }
                    string modify_staff = StaticDatas.StaffId;
                    string currentStaiotnId = this.currentStaiotnId;
                    string[] para = new string[] { receiveReportId, data_submit_state, modify_staff, currentStaiotnId };
                    LoadDbReceiveReportPushData_State(EnumUIDataType.ModifyReceiveReportPushDataState, para);
                }
            }
            else
            {
                // Outside the finance centre this button has no confirm step and only closes the
                // form.
                this.Close();
            }
        }

        void sleMainBtn_MyKnowed_Click(object sender, System.EventArgs e)
        {
            // The acknowledge request is sent only when the form was opened with a notice id by
            // the operations centre for a single report and that report has loaded; in every other
            // case this button just closes the form.
            if (this.m_report_notice_id != 0
                && this.enumManageContentType == EnumManageContentType.OperateCenter
                && this.enumReportType == EnumReportType.FinancialReport_ReceivingReports
                && this.currentReceiveReportDTO != null
                && this.currentReceiveReportDTO.ReceiveReportId != null)
            {
                // The request payload is positional: notice id, report id, then the acknowledging
                // staff member.
                var obj = new object[3];
                obj[0] = this.m_report_notice_id;
                obj[1] = this.currentReceiveReportDTO.ReceiveReportId;
                StaffDTO staffDTO = new StaffDTO();
                staffDTO.CompanyUserId = StaticDatas.CompanyUserId;
                staffDTO.StaffId = StaticDatas.StaffId;
                staffDTO.StaffName = StaticDatas.StaffName;
                obj[2] = staffDTO;
                // The reply is handled in the AddReportNoticeConfirmRecord branch of
                // HandleRecievedMsg, which closes the form only when the status is 200.
                LoadDbReceiveReportPushData_State(EnumUIDataType.AddReportNoticeConfirmRecord, obj);
            }
            else {
                this.Close();
            }
        }
        /// <summary>
        /// The list request payload is positional: a boolean flag first, then the station id stored
        /// by the constructor.
        /// </summary>
        void LoadDbReceiveReportList()
        {
            object[] para = new object[] { true, this.currentStaiotnId };
            this.LoadDbReceiveReportPushData_State(EnumUIDataType.GetReceiveReportList, para);
        }
        void LoadDbReceiveReport(string reportId)
        {
            // Unlike the other requests, the payload here is the bare report id string and not an
            // array.
            this.LoadDbReceiveReportPushData_State(EnumUIDataType.GetReceiveReport, reportId);
        }
        /// <summary>
        /// Every load and state change goes through the shared message service and is answered
        /// asynchronously in HandleRecievedMsg; the waiting icon shown here is hidden again at the
        /// end of that handler.
        /// </summary>
        void LoadDbReceiveReportPushData_State(EnumUIDataType bussinessType, object paraObj)
        {
            // The icon stays visible until a reply of any type reaches the end of
            // HandleRecievedMsg.
            this.panelWaiting.Visible = true;
            CMessage requestMsg = new CMessage(EnumMsgType.request);
            // The form registers itself as the reply target, which is why it implements
            // IMessageControl.
            requestMsg.MsgControl = this;
            requestMsg.BussinessType = bussinessType;
            requestMsg.ContactObj = paraObj;
            // PutMessage only hands the request over; no result comes back from this call, and
            // each caller's follow-up is in the matching reply branch.
            MessageService.GetInstant().PutMessage(requestMsg);
        }

        /// <summary>
        /// Sorts the list in place by detail id with string CompareTo, which compares by culture.
        /// For example, ids "B", "", "A" become "A", "B", "". An empty id compares true against
        /// false, which gives 1, so it goes last. List.Sort is not stable, so rows with equal ids
        /// may change order.
        /// </summary>
        void SortRecevierReportDetailDatas(List<ReceiveReportDetailDTO> receiveReportDetailList)
        {
            try
            {
                // A null list is left as it is; rows with an empty detail id are not compared by
                // id and go after the others.
                if (receiveReportDetailList != null) {
                    receiveReportDetailList.Sort((x, y) =>
                    {
                        int returnValue = 0;
                        if (!string.IsNullOrEmpty(x.ReceiveReportDetailId) && !string.IsNullOrEmpty(y.ReceiveReportDetailId))
                        {
                            returnValue = x.ReceiveReportDetailId.CompareTo(y.ReceiveReportDetailId);
                        }
                        else
                        {
                            returnValue = string.IsNullOrEmpty(x.ReceiveReportDetailId).CompareTo(string.IsNullOrEmpty(y.ReceiveReportDetailId));
                        }
                        return returnValue;
                    });
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Replies are dispatched on BussinessType; every branch falls through to hiding the
        /// waiting icon.
        /// </summary>
        public void HandleRecievedMsg(CMessage msg)
        {
            
            // Answer to the list request sent at Load: one tab is built per report, and the first
            // report is then opened.
            if (msg.BussinessType == EnumUIDataType.GetReceiveReportList)
            {
                // The grid is unbound before the tabs are built so that detail from a previous
                // load is not shown while the first report loads.
                this.xDataGridView_ReportDetail.DataSource = null;
                List<ReceiveReportDTO> receiveReportList = msg.ContactObj as List<ReceiveReportDTO>;
                if (receiveReportList != null && receiveReportList.Count > 0)
                {
                    this.lblTitle.Text = "";
                    // The title is taken from the first report only; each later report reply
                    // replaces this title with its own station and date.
                    this.lblTitle.Text = receiveReportList[0].StationName + "交接报表";
                    foreach (var receiveReportDTO in receiveReportList)
                    {
                        // ReportDate is read through .Value, so every report in the list must
                        // carry a date or this line throws.
                        var receivingReportTabBut = this.manageHeaderTabControl.AddSquareTab(receiveReportDTO.ReportDate.Value.ToString("yyyy年M月d日"));
                        // Each tab button is the key back to its report; a report opened later
                        // from a tab is always looked up here.
                        this.dicTabButReport.Add(receivingReportTabBut, receiveReportDTO);
                        // Every tab gets the same handler, which finds its report through the
                        // dictionary, so the dictionary entry must be added before any click can
                        // happen.
                        receivingReportTabBut.Click += new System.EventHandler(this.receivingReportTabBut_Click);
                        // Only the first report in the list is opened automatically, so the form
                        // starts with its detail loaded instead of an empty grid.
                        if (receiveReportList.Count > 0 && receiveReportList[0] == receiveReportDTO)
                        {
                            // This direct call sets the current tab and report id and sends the
                            // GetReceiveReport request for the first report.
                            receivingReportTabBut_Click(receivingReportTabBut, new System.EventArgs());
                        }
                    }
                }
            }
            else if (msg.BussinessType == EnumUIDataType.ModifyReceiveReportPushDataState)
            {
                // A reply without a payload is ignored, and the tabs stay as they are.
                if (msg.ContactObj != null)
                {
                    // The reply for a state change carries an int status code, and only 200 is
                    // treated as success; any other value leaves the tabs and the dictionary
                    // untouched.
                    int returnValue = (int)msg.ContactObj;
                    if (returnValue == 200)
                    {
                        if (this.currentReportTabBut != null && this.dicTabButReport.ContainsKey(this.currentReportTabBut))
                        {
                            // The confirmed report's tab is dropped from the lookup first, so the
                            // count checked next reflects only the reports still waiting.
                            this.dicTabButReport.Remove(this.currentReportTabBut);
                        }
                        // For example, with three tabs where the second is confirmed, the
                        // dictionary drops to two entries, the second tab is removed, and the tab
                        // at index 0 of CurrentControls becomes current. With one tab left and
                        // confirmed, the count reaches 0 and the form closes.
                        if (this.dicTabButReport.Count > 0)
                        {
                            if (this.currentReportTabBut != null)
                            {
                                this.manageHeaderTabControl.RemoveSquareTab(this.currentReportTabBut);
                            }
                            // After removal the first remaining tab becomes current; PerformClick
                            // updates the tab strip's own selection, and the direct handler call
                            // reloads that report's detail.
                            if (this.manageHeaderTabControl.CurrentControls.Count > 0)
                            {
                                // The as cast yields null if the first control is not a tab
                                // button.
                                var tabBut = this.manageHeaderTabControl.CurrentControls[0] as SquareManageTabButton;
                                this.currentReportTabBut = tabBut;
                                this.currentReportTabBut.PerformClick();
                                this.receivingReportTabBut_Click(tabBut, new System.EventArgs());
                            }
                        }
                        else
                        {
                            // No reports are left for this station, so the pop-up closes instead
                            // of showing an empty grid.
                            this.Close();
                        }
                    }
                }
            }
            else if (msg.BussinessType == EnumUIDataType.GetReceiveReport)
            {
                // A null report clears nothing and shows the no-data label instead; the title
                // still gets the suffix below.
                ReceiveReportDTO receiveReportDTO = msg.ContactObj as ReceiveReportDTO;
                if (receiveReportDTO != null) {
                    // Kept for printing and for the acknowledge request, which both read this
                    // report rather than the grid.
                    this.currentReceiveReportDTO = receiveReportDTO;
                    this.lblTitle.Text = "";
                    // The title becomes the station name, two spaces and the report date in the
                    // unpadded year, month and day format, and the suffix is appended at the end
                    // of this branch. ReportDate is read through .Value, so a report without a
                    // date throws here.
                    this.lblTitle.Text += receiveReportDTO.StationName + "  "
                        + receiveReportDTO.ReportDate.Value.ToString("yyyy年M月d日");
                    // The station id is taken from the loaded report, so later submit requests
                    // carry the station even when the form was opened by report id.
                    currentStaiotnId = receiveReportDTO.StationId;
                    // With no detail rows nothing is rebound, so the grid keeps whatever it showed
                    // before and the confirm button keeps its previous enabled state.
                    if (receiveReportDTO.ReceiveReportDetailList != null
                       &&  receiveReportDTO.ReceiveReportDetailList.Count > 0)
                    {
                        if (enumReportType == EnumReportType.ArrivalReport) 
                        {
                            this.sleMainBut_ChoiceData.Enabled = true;
                        }
                        else if (enumReportType == EnumReportType.ReceivingReports && this.enumManageContentType== EnumManageContentType.OperateCenter)
                        {
                        }
                        else if (this.enumManageContentType == EnumManageContentType.FinancialCenter && enumReportType == EnumReportType.FinancialReport_ReceivingReports)
                        {
                            // The submit button is offered to the finance centre only while the
                            // report has not yet been submitted.
                            this.sleMainBut_Modify.Visible = receiveReportDTO.DataSubmitState != StatusEnumType.DataSubmitState.HasSubmitted;
                        }
                        // Whatever the mode or type, any report with detail rows enables the
                        // confirm button, so the ArrivalReport branch above adds nothing to this.
                        this.sleMainBut_ChoiceData.Enabled = true;
                        // The detail rows are put in order before binding so the grid and the
                        // printout show the same order.
                        SortRecevierReportDetailDatas(receiveReportDTO.ReceiveReportDetailList);
                        DbBindingReceiveReportDetailList(receiveReportDTO.ReceiveReportDetailList);
                        // The filler label shows the station staff name from the report after a
                        // fixed prefix.
                        labPrintPerson.Text = "填报人：" + receiveReportDTO.StationStaffName;
                    }                    
                }
                else
                {
                    // The no-data label is shown over the grid, but the title still receives the
                    // suffix below.
                    this.labMsg_Loading.Visible = true;
                }
                this.lblTitle.Text += "交接报表";
            }
            else if (msg.BussinessType == EnumUIDataType.AddReportNoticeConfirmRecord)
            {
                // A cast is used here, so this reply must carry an int; the form closes only on
                // 200 and otherwise stays open.
                int returnValue = (int)msg.ContactObj;
                if (returnValue == 200) {
                    this.Close();
                }
            }
            // Reached after every branch, including reply types that match none of the branches
            // above, so the waiting icon is hidden again after any reply.
            panelWaiting.Visible = false;
        }
        /// <summary>
        /// Printing needs a loaded report; before one arrives the button does nothing.
        /// </summary>
        void sleMainBut_Print_Click(object sender, System.EventArgs e)
        {
            object ojb1 = null;
            if (this.currentReceiveReportDTO == null)
            {
                return;
            }

            // The settings form receives the report itself, while preview and print receive the
            // two maps built below.
            ojb1 = this.currentReceiveReportDTO;
            PrintManager printMrg = new PrintManager();
            System.Collections.Generic.Dictionary<string, object> map = new System.Collections.Generic.Dictionary<string, object>();
            System.Collections.Generic.Dictionary<string, string> mapOne = new System.Collections.Generic.Dictionary<string, string>();
            // map carries the detail rows and mapOne the header texts; the same two maps are
            // passed to preview or print on every path below.
            map.Add("datasourse", this.currentReceiveReportDTO.ReceiveReportDetailList);
            // A missing station name or date is printed with a placeholder text instead of being
            // left blank.
            mapOne.Add("station", string.IsNullOrEmpty(this.currentReceiveReportDTO.StationName) ? "全部子站" : this.currentReceiveReportDTO.StationName);
            mapOne.Add("operatedate", this.currentReceiveReportDTO.ReportDate.HasValue ? this.currentReceiveReportDTO.ReportDate.Value.ToLongDateString() : "全部子站");
            // With no report printer set, the user is first asked to set one up, and preview
            // follows only after the settings are accepted.
            if (printMrg.IsEmptyPrinter(EnumPrintType.Report))
            {
                var tipform = new PrintSetTipsForm();
                tipform.StartPosition = FormStartPosition.CenterParent;
                tipform.ShowDialog(this);
                if (tipform.DialogResult == DialogResult.OK)
                {
                    // The settings form is owned by this form's owner, not by this form, and a
                    // preview opens only when it closes with Yes.
                    var form = new PrintArgsSettingForm(false, EnumPrintType.ReportReceive, ojb1);
                    form.StartPosition = FormStartPosition.CenterParent;
                    form.ShowDialog(this.Owner);
                    if (form.DialogResult == DialogResult.Yes)
                    {
                        var form2 = new PrintPreviewForm(EnumPrintType.ReportReceive, map, mapOne);
                        form2.ShowDialog(this.Owner);
                    }
                }
            }
            else
            {
                // When a printer is set, the saved preview preference decides between a preview
                // and printing straight away.
                if (printMrg.IsPreView(EnumPrintType.Report))
                {
                    var formprint = new PrintPreviewForm(EnumPrintType.ReportReceive, map, mapOne);
                    formprint.ShowDialog(this.Owner);
                }
                else
                {
                    // With preview turned off, the report prints immediately with no dialog.
                    printMrg.Print(EnumPrintType.ReportReceive, map, mapOne);
                }
            }
        }

        /// <summary>
        /// The gear icon on the print button opens the print settings on their own, without
        /// printing.
        /// </summary>
        void sleMainBut_PrintSet_Click(object sender, System.EventArgs e)
        {
            // Settings opened this way get no report and lead to no preview or print afterwards.
            var form = new PrintArgsSettingForm(true, EnumPrintType.ReportReceive);
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog(this.Owner);
        }

        /// <summary>
        /// Disposes the designer container when one exists, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer layout is a 1014 by 420 client area with a 362-high content panel at y 29
        /// and a 26-high button bar at y 394. The grid's position and height and the scroll bar's
        /// position and height set here are replaced at Load by InitDataGridViewDataBindingSource
        /// for the chosen mode. The print button's gear image raises OnPictureBoxClicked, which
        /// opens the print settings; a click on the rest of the button prints.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.manageHeaderTabControl = new ManageHeaderTabControl();
            this.xDataGridView_ReportDetail = new XDataGridViewBase();
            this.Col_Operate_Date = new DataGridViewTextBoxColumn();
            this.Col_Quantities = new DataGridViewTextBoxColumn();
            this.Col_TransAbility = new DataGridViewTextBoxColumn();
            this.Col_Loss = new DataGridViewTextBoxColumn();
            this.Col_OperatePerson = new DataGridViewTextBoxColumn();
            this.Col_GetPerson = new DataGridViewTextBoxColumn();
            this.Col_CurAllowPay = new DataGridViewTextBoxColumn();
            this.Col_CurUser = new DataGridViewTextBoxColumn();
            this.Col_CurRes = new DataGridViewTextBoxColumn();
            this.Col_TransAbilityUser = new DataGridViewTextBoxColumn();
            this.Col_TransAbilityRes = new DataGridViewTextBoxColumn();
            this.Col_Remark = new DataGridViewTextBoxColumn();
            this.xColorPanel_Bottom = new XColorPanel();
            this.sleMainBut_Modify = new XShadowButton();
            this.sleMainBut_Print = new XShadowButton();
            this.sleMainBut_Res = new XShadowButton();
            this.labBottomTip = new Label();
            this.sleMainBut_ChoiceData = new XShadowButton();
            this.xDvBar_Detail_Vet = new DataGiridViewVScrollBar();
            this.xColorPanel_Content = new XColorPanel();
            this.labPrintPerson = new Label();
            this.labMsg_Loading = new Label();
            this.panelWaiting = new PictureBox();
            this.panelHeader.SuspendLayout();
            ((ISupportInitialize)(this.xCloseBtn1)).BeginInit();
            ((ISupportInitialize)(this.xDataGridView_ReportDetail)).BeginInit();
            this.xColorPanel_Bottom.SuspendLayout();
            this.xColorPanel_Content.SuspendLayout();
            ((ISupportInitialize)(this.panelWaiting)).BeginInit();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = Color.White;
            this.panelHeader.BelowColor = Color.White;
            this.panelHeader.BorderColor = Color.FromArgb(73, 73, 73);
            this.panelHeader.Controls.Add(this.panelWaiting);
            this.panelHeader.Size = new Size(1014, 27);
            this.panelHeader.TopColor = Color.White;
            this.panelHeader.Controls.SetChildIndex(this.lblTitle, 0);
            this.panelHeader.Controls.SetChildIndex(this.panelWaiting, 0);
            // 
            // lblTitle
            // 
            this.lblTitle.ForeColor = Color.FromArgb(89, 89, 91);
            this.lblTitle.Location = new Point(17, 3);
            this.lblTitle.Size = new Size(0, 19);
            this.lblTitle.Text = "";
            // 
            // xCloseBtn1
            // 
            this.xCloseBtn1.Location = new Point(991, 4);
            // 
            // manageHeaderTabControl
            // 
            this.manageHeaderTabControl.BackColor = Color.White;
            this.manageHeaderTabControl.BorderColor = Color.FromArgb(215, 215, 215);
            this.manageHeaderTabControl.Location = new Point(1, 5);
            this.manageHeaderTabControl.Name = "manageHeaderTabControl";
            this.manageHeaderTabControl.RightToLeft = RightToLeft.Yes;
            this.manageHeaderTabControl.SelectColor = Color.Empty;
            this.manageHeaderTabControl.Size = new Size(1001, 25);
            this.manageHeaderTabControl.TabIndex = 2;
            // 
            // xDataGridView_ReportDetail
            // 
            this.xDataGridView_ReportDetail.AllowUserToAddRows = false;
            this.xDataGridView_ReportDetail.AllowUserToDeleteRows = false;
            this.xDataGridView_ReportDetail.AllowUserToResizeRows = false;
            this.xDataGridView_ReportDetail.BackgroundColor = Color.White;
            this.xDataGridView_ReportDetail.BorderStyle = BorderStyle.None;
            this.xDataGridView_ReportDetail.CellBackColor = Color.FromArgb(254, 248, 188);
            this.xDataGridView_ReportDetail.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.xDataGridView_ReportDetail.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.xDataGridView_ReportDetail.ColumnHeaderBottomLineColor = Color.FromArgb(214, 214, 214);
            this.xDataGridView_ReportDetail.ColumnHeaderColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.xDataGridView_ReportDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xDataGridView_ReportDetail.ColumnHeadersHeight = 30;
            this.xDataGridView_ReportDetail.Columns.AddRange(new DataGridViewColumn[] {
            this.Col_Operate_Date,
            this.Col_Quantities,
            this.Col_TransAbility,
            this.Col_Loss,
            this.Col_OperatePerson,
            this.Col_GetPerson,
            this.Col_CurAllowPay,
            this.Col_CurUser,
            this.Col_CurRes,
            this.Col_TransAbilityUser,
            this.Col_TransAbilityRes,
            this.Col_Remark});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(235, 241, 218);
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.xDataGridView_ReportDetail.DefaultCellStyle = dataGridViewCellStyle2;
            this.xDataGridView_ReportDetail.EnableHeadersVisualStyles = false;
            this.xDataGridView_ReportDetail.GridViewLineColor = Color.Empty;
            this.xDataGridView_ReportDetail.IsDisplayBackgroundImage = false;
            this.xDataGridView_ReportDetail.IsRowSeparate = true;
            this.xDataGridView_ReportDetail.IsShowAsSimpleStyle = false;
            this.xDataGridView_ReportDetail.Location = new Point(0, 29);
            this.xDataGridView_ReportDetail.Name = "xDataGridView_ReportDetail";
            this.xDataGridView_ReportDetail.ReadOnly = true;
            this.xDataGridView_ReportDetail.RowHeadersVisible = false;
            this.xDataGridView_ReportDetail.RowTemplate.Height = 23;
            this.xDataGridView_ReportDetail.ScrollBars = ScrollBars.None;
            this.xDataGridView_ReportDetail.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.xDataGridView_ReportDetail.SelectionRowsBackColor = Color.FromArgb(235, 241, 218);
            this.xDataGridView_ReportDetail.Size = new Size(1004, 333);
            this.xDataGridView_ReportDetail.TabIndex = 12;
            // 
            // Col_Operate_Date
            // 
            this.Col_Operate_Date.HeaderText = "日期";
            this.Col_Operate_Date.Name = "Col_Operate_Date";
            this.Col_Operate_Date.ReadOnly = true;
            this.Col_Operate_Date.Width = 120;
            // 
            // Col_Quantities
            // 
            this.Col_Quantities.HeaderText = "数量";
            this.Col_Quantities.Name = "Col_Quantities";
            this.Col_Quantities.ReadOnly = true;
            this.Col_Quantities.Width = 78;
            // 
            // Col_TransAbility
            // 
            this.Col_TransAbility.HeaderText = "容量";
            this.Col_TransAbility.Name = "Col_TransAbility";
            this.Col_TransAbility.ReadOnly = true;
            this.Col_TransAbility.Width = 60;
            // 
            // Col_Loss
            // 
            this.Col_Loss.HeaderText = "损耗";
            this.Col_Loss.Name = "Col_Loss";
            this.Col_Loss.ReadOnly = true;
            this.Col_Loss.Width = 78;
            // 
            // Col_OperatePerson
            // 
            this.Col_OperatePerson.HeaderText = "操作人";
            this.Col_OperatePerson.Name = "Col_OperatePerson";
            this.Col_OperatePerson.ReadOnly = true;
            this.Col_OperatePerson.Width = 85;
            // 
            // Col_GetPerson
            // 
            this.Col_GetPerson.HeaderText = "接收人";
            this.Col_GetPerson.Name = "Col_GetPerson";
            this.Col_GetPerson.ReadOnly = true;
            this.Col_GetPerson.Width = 78;
            // 
            // Col_CurAllowPay
            // 
            this.Col_CurAllowPay.HeaderText = "可用金额";
            this.Col_CurAllowPay.Name = "Col_CurAllowPay";
            this.Col_CurAllowPay.ReadOnly = true;
            this.Col_CurAllowPay.Width = 78;
            // 
            // Col_CurUser
            // 
            this.Col_CurUser.HeaderText = "已用金额";
            this.Col_CurUser.Name = "Col_CurUser";
            this.Col_CurUser.ReadOnly = true;
            this.Col_CurUser.Width = 78;
            // 
            // Col_CurRes
            // 
            this.Col_CurRes.HeaderText = "剩余金额";
            this.Col_CurRes.Name = "Col_CurRes";
            this.Col_CurRes.ReadOnly = true;
            this.Col_CurRes.Width = 78;
            // 
            // Col_TransAbilityUser
            // 
            this.Col_TransAbilityUser.HeaderText = "已用容量";
            this.Col_TransAbilityUser.Name = "Col_TransAbilityUser";
            this.Col_TransAbilityUser.ReadOnly = true;
            this.Col_TransAbilityUser.Width = 78;
            // 
            // Col_TransAbilityRes
            // 
            this.Col_TransAbilityRes.HeaderText = "剩余容量";
            this.Col_TransAbilityRes.Name = "Col_TransAbilityRes";
            this.Col_TransAbilityRes.ReadOnly = true;
            this.Col_TransAbilityRes.Width = 78;
            // 
            // Col_Remark
            // 
            this.Col_Remark.HeaderText = "备注";
            this.Col_Remark.Name = "Col_Remark";
            this.Col_Remark.ReadOnly = true;
            this.Col_Remark.Width = 130;
            // 
            // xColorPanel_Bottom
            // 
            this.xColorPanel_Bottom.Angle = 90;
            this.xColorPanel_Bottom.BelowColor = Color.Empty;
            this.xColorPanel_Bottom.BorderColor = Color.FromArgb(73, 73, 73);
            this.xColorPanel_Bottom.Controls.Add(this.sleMainBut_Modify);
            this.xColorPanel_Bottom.Controls.Add(this.sleMainBut_Print);
            this.xColorPanel_Bottom.Controls.Add(this.sleMainBut_Res);
            this.xColorPanel_Bottom.Controls.Add(this.labBottomTip);
            this.xColorPanel_Bottom.Controls.Add(this.sleMainBut_ChoiceData);
            this.xColorPanel_Bottom.IsTopBorderDraw = true;
            this.xColorPanel_Bottom.Location = new Point(0, 394);
            this.xColorPanel_Bottom.Name = "xColorPanel_Bottom";
            this.xColorPanel_Bottom.Size = new Size(1014, 26);
            this.xColorPanel_Bottom.TabIndex = 14;
            this.xColorPanel_Bottom.TopColor = Color.Empty;
            // 
            // sleMainBut_Modify
            // 
            this.sleMainBut_Modify.BorderColor = Color.FromArgb(131, 204, 210);
            this.sleMainBut_Modify.BottomColor = Color.FromArgb(188, 226, 232);
            this.sleMainBut_Modify.ButtonImage = null;
            this.sleMainBut_Modify.EnableBorderColor = Color.Empty;
            this.sleMainBut_Modify.EnabledBottomColor = Color.Empty;
            this.sleMainBut_Modify.EnabledTopColor = Color.Empty;
            this.sleMainBut_Modify.LeftOrRight = false;
            this.sleMainBut_Modify.Location = new Point(828, 4);
            this.sleMainBut_Modify.Name = "sleMainBut_Modify";
            this.sleMainBut_Modify.SelectBorderColor = Color.FromArgb(155, 237, 243);
            this.sleMainBut_Modify.SelectBottomColor = Color.FromArgb(230, 248, 251);
            this.sleMainBut_Modify.SelectFontColor = Color.Empty;
            this.sleMainBut_Modify.SelectTopColor = Color.FromArgb(255, 255, 255);
            this.sleMainBut_Modify.Size = new Size(45, 19);
            this.sleMainBut_Modify.TabIndex = 8;
            this.sleMainBut_Modify.Text = "提交";
            this.sleMainBut_Modify.TopColor = Color.FromArgb(255, 255, 255);
            this.sleMainBut_Modify.UseVisualStyleBackColor = true;
            this.sleMainBut_Modify.Visible = false;
            this.sleMainBut_Modify.Click += new System.EventHandler(this.sleMainBut_Submit_Click);
            // 
            // sleMainBut_Print
            // 
            this.sleMainBut_Print.BorderColor = Color.FromArgb(131, 204, 210);
            this.sleMainBut_Print.BottomColor = Color.FromArgb(188, 226, 232);
            this.sleMainBut_Print.ButtonImage = Properties.Resources.ico_gear;
            this.sleMainBut_Print.EnableBorderColor = Color.Empty;
            this.sleMainBut_Print.EnabledBottomColor = Color.Empty;
            this.sleMainBut_Print.EnabledTopColor = Color.Empty;
            this.sleMainBut_Print.LeftOrRight = false;
            this.sleMainBut_Print.Location = new Point(879, 4);
            this.sleMainBut_Print.Name = "sleMainBut_Print";
            this.sleMainBut_Print.SelectBorderColor = Color.FromArgb(155, 237, 243);
            this.sleMainBut_Print.SelectBottomColor = Color.FromArgb(230, 248, 251);
            this.sleMainBut_Print.SelectFontColor = Color.Empty;
            this.sleMainBut_Print.SelectTopColor = Color.FromArgb(255, 255, 255);
            this.sleMainBut_Print.Size = new Size(54, 19);
            this.sleMainBut_Print.TabIndex = 7;
            this.sleMainBut_Print.Text = "打印";
            this.sleMainBut_Print.TopColor = Color.FromArgb(255, 255, 255);
            this.sleMainBut_Print.UseVisualStyleBackColor = true;
            this.sleMainBut_Print.Visible = false;
            this.sleMainBut_Print.OnPictureBoxClicked += new System.EventHandler(this.sleMainBut_PrintSet_Click);
            this.sleMainBut_Print.Click += new System.EventHandler(this.sleMainBut_Print_Click);
            // 
            // sleMainBut_Res
            // 
            this.sleMainBut_Res.BorderColor = Color.FromArgb(131, 204, 210);
            this.sleMainBut_Res.BottomColor = Color.FromArgb(188, 226, 232);
            this.sleMainBut_Res.ButtonImage = null;
            this.sleMainBut_Res.EnableBorderColor = Color.Empty;
            this.sleMainBut_Res.EnabledBottomColor = Color.Empty;
            this.sleMainBut_Res.EnabledTopColor = Color.Empty;
            this.sleMainBut_Res.LeftOrRight = false;
            this.sleMainBut_Res.Location = new Point(940, 4);
            this.sleMainBut_Res.Name = "sleMainBut_Res";
            this.sleMainBut_Res.SelectBorderColor = Color.FromArgb(155, 237, 243);
            this.sleMainBut_Res.SelectBottomColor = Color.FromArgb(230, 248, 251);
            this.sleMainBut_Res.SelectFontColor = Color.Empty;
            this.sleMainBut_Res.SelectTopColor = Color.FromArgb(255, 255, 255);
            this.sleMainBut_Res.Size = new Size(45, 19);
            this.sleMainBut_Res.TabIndex = 6;
            this.sleMainBut_Res.Text = "关闭";
            this.sleMainBut_Res.TopColor = Color.FromArgb(255, 255, 255);
            this.sleMainBut_Res.UseVisualStyleBackColor = true;
            this.sleMainBut_Res.Click += new System.EventHandler(this.sleMainBtn_MyKnowed_Click);
            // 
            // labBottomTip
            // 
            this.labBottomTip.AutoSize = true;
            this.labBottomTip.Location = new Point(34, 8);
            this.labBottomTip.Name = "labBottomTip";
            this.labBottomTip.Size = new Size(77, 12);
            this.labBottomTip.TabIndex = 4;
            this.labBottomTip.Text = "交接报表明细";
            // 
            // sleMainBut_ChoiceData
            // 
            this.sleMainBut_ChoiceData.BorderColor = Color.FromArgb(131, 204, 210);
            this.sleMainBut_ChoiceData.BottomColor = Color.FromArgb(188, 226, 232);
            this.sleMainBut_ChoiceData.ButtonImage = null;
            this.sleMainBut_ChoiceData.EnableBorderColor = Color.Empty;
            this.sleMainBut_ChoiceData.EnabledBottomColor = Color.Empty;
            this.sleMainBut_ChoiceData.EnabledTopColor = Color.Empty;
            this.sleMainBut_ChoiceData.LeftOrRight = false;
            this.sleMainBut_ChoiceData.Location = new Point(864, 4);
            this.sleMainBut_ChoiceData.Name = "sleMainBut_ChoiceData";
            this.sleMainBut_ChoiceData.SelectBorderColor = Color.FromArgb(155, 237, 243);
            this.sleMainBut_ChoiceData.SelectBottomColor = Color.FromArgb(230, 248, 251);
            this.sleMainBut_ChoiceData.SelectFontColor = Color.Empty;
            this.sleMainBut_ChoiceData.SelectTopColor = Color.FromArgb(255, 255, 255);
            this.sleMainBut_ChoiceData.Size = new Size(72, 19);
            this.sleMainBut_ChoiceData.TabIndex = 5;
            this.sleMainBut_ChoiceData.Text = "确认报表";
            this.sleMainBut_ChoiceData.TopColor = Color.FromArgb(255, 255, 255);
            this.sleMainBut_ChoiceData.UseVisualStyleBackColor = true;
            this.sleMainBut_ChoiceData.Click += new System.EventHandler(this.sleMainBut_ChoiceData_Click);
            // 
            // xDvBar_Detail_Vet
            // 
            this.xDvBar_Detail_Vet.BackColor = Color.White;
            this.xDvBar_Detail_Vet.ConnectDatagrid = this.xDataGridView_ReportDetail;
            this.xDvBar_Detail_Vet.Location = new Point(987, 60);
            this.xDvBar_Detail_Vet.MaximumSize = new Size(17, 500);
            this.xDvBar_Detail_Vet.MinimumSize = new Size(17, 90);
            this.xDvBar_Detail_Vet.Name = "xDvBar_Detail_Vet";
            this.xDvBar_Detail_Vet.Size = new Size(17, 266);
            this.xDvBar_Detail_Vet.TabIndex = 15;
            // 
            // xColorPanel_Content
            // 
            this.xColorPanel_Content.Angle = 90;
            this.xColorPanel_Content.BelowColor = Color.Empty;
            this.xColorPanel_Content.BorderColor = Color.FromArgb(214, 214, 214);
            this.xColorPanel_Content.Controls.Add(this.labPrintPerson);
            this.xColorPanel_Content.Controls.Add(this.labMsg_Loading);
            this.xColorPanel_Content.Controls.Add(this.xDvBar_Detail_Vet);
            this.xColorPanel_Content.Controls.Add(this.manageHeaderTabControl);
            this.xColorPanel_Content.Controls.Add(this.xDataGridView_ReportDetail);
            this.xColorPanel_Content.IsTopBorderDraw = true;
            this.xColorPanel_Content.Location = new Point(4, 29);
            this.xColorPanel_Content.Name = "xColorPanel_Content";
            this.xColorPanel_Content.Size = new Size(1004, 362);
            this.xColorPanel_Content.TabIndex = 17;
            this.xColorPanel_Content.TopColor = Color.Empty;
            // 
            // labPrintPerson
            // 
            this.labPrintPerson.AutoSize = true;
            this.labPrintPerson.Location = new Point(883, 338);
            this.labPrintPerson.Name = "labPrintPerson";
            this.labPrintPerson.Size = new Size(53, 12);
            this.labPrintPerson.TabIndex = 17;
            this.labPrintPerson.Text = "填报人：";
            // 
            // labMsg_Loading
            // 
            this.labMsg_Loading.AutoSize = true;
            this.labMsg_Loading.Location = new Point(393, 135);
            this.labMsg_Loading.Name = "labMsg_Loading";
            this.labMsg_Loading.Size = new Size(89, 12);
            this.labMsg_Loading.TabIndex = 16;
            this.labMsg_Loading.Text = "暂无报表数据";
            // 
            // panelWaiting
            // 
            this.panelWaiting.Image = Properties.Resources.wait;
            this.panelWaiting.Location = new Point(309, 7);
            this.panelWaiting.Name = "panelWaiting";
            this.panelWaiting.Size = new Size(16, 16);
            this.panelWaiting.SizeMode = PictureBoxSizeMode.AutoSize;
            this.panelWaiting.TabIndex = 151;
            this.panelWaiting.TabStop = false;
            this.panelWaiting.Visible = false;
            // 
            // ReceivingReportsForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.CanMove = false;
            this.ClientSize = new Size(1014, 420);
            this.Controls.Add(this.xColorPanel_Bottom);
            this.Controls.Add(this.xColorPanel_Content);
            this.FormBorder = Color.FromArgb(73, 73, 73);
            this.Name = "ReceivingReportsForm";
            this.StyleType = EnumPoupFormStyleType.ManagerCenter_Common;
            this.Text = "交接报表";
            this.TopMost = false;
            this.Load += new System.EventHandler(this.ReceivingReportsForm_Load);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.xCloseBtn1, 0);
            this.Controls.SetChildIndex(this.xColorPanel_Content, 0);
            this.Controls.SetChildIndex(this.xColorPanel_Bottom, 0);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((ISupportInitialize)(this.xCloseBtn1)).EndInit();
            ((ISupportInitialize)(this.xDataGridView_ReportDetail)).EndInit();
            this.xColorPanel_Bottom.ResumeLayout(false);
            this.xColorPanel_Bottom.PerformLayout();
            this.xColorPanel_Content.ResumeLayout(false);
            this.xColorPanel_Content.PerformLayout();
            ((ISupportInitialize)(this.panelWaiting)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
