/*
 * Lists consignment notes for one of three workbench functions: today's notes split into three
 * categories, history notes for a chosen date, or voided notes for a chosen date. The constructor
 * chooses the layout, wires both grids' events and asks for data once loading completes.
 * RefreshData posts an asynchronous request; HandleRecievedMsg takes the reply, caches today's
 * three lists in m_TodayLists, and passes the list to ShowNotes. ShowNotes binds a copy of the
 * list to the visible grid, marks rows that can be voided and recomputes totals. A successful void
 * triggers a refresh without clearing the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;
using galdalor.Client.BLL.Operate;

namespace evverel
{
    /// <summary>
    /// 订单处理：今日运单（左侧三类：全部、待处理、已委托）、历史运单（按开单月份）、作废运单（按作废月份），
    /// 在列表中作废运单、查看运单
    /// </summary>
    public partial class UCConsignmentNotes : UCContentControl, IMessageControl
    {
        /// <summary>
        /// 单据类型（左侧列表所选）
        /// </summary>
        private enum NoteType
        {
            UnClick,
            PlanConsignmentNote,
            TransportNote,
            OutsoucingNote
        }

        /// <summary>
        /// 工作台所选功能（今日、历史、作废）
        /// </summary>
        private readonly EnumFunctionUIType m_FunctionType;

        /// <summary>
        /// 版式：今日运单为 List（左侧分类、中间列表），其余为所选功能（顶部日期、整页列表）
        /// </summary>
        private EnumFunctionUIType m_LayoutType;

        private NoteType _NoteType = NoteType.UnClick;

        /// <summary>
        /// 当前列表中的运单
        /// </summary>
        private List<ConsignmentNoteDTO> m_ShownNotes = new List<ConsignmentNoteDTO>();

        /// <summary>
        /// 今日运单的三类：全部、待处理、已委托
        /// </summary>
        private List<ConsignmentNoteDTO>[] m_TodayLists = new List<ConsignmentNoteDTO>[3];

        /// <summary>
        /// 今日运单左侧所选的分类（m_TodayLists 的下标）
        /// </summary>
        private int m_TodayListIndex;

        private XToolTip m_AddressToolTip;

        public UCConsignmentNotes(EnumFunctionUIType functionType)
        {
            this.InitializeComponent();
            this.m_FunctionType = functionType;
            // Only the today-receiving function maps to the List layout. Every other function
            // keeps its own value as the layout, which the full-page grid's handlers compare
            // against specific function values.
            this.m_LayoutType = functionType == EnumFunctionUIType.WorkCenter_ReceivingPlatform_OrderProcceding_TodayReceiving ? EnumFunctionUIType.List : functionType;
            // Exactly one list area is visible: the side-panel grid for List, otherwise the
            // full-page grid.
            this.panel.Visible = this.m_LayoutType == EnumFunctionUIType.List;
            this.kSAw74BTjsi.Visible = !this.panel.Visible;
            this.date_ctrl.SelectDate = DateTime.Today;
            this.LAZwHsOLn52.CellClick += this.DG_CellClick;
            this.LAZwHsOLn52.DataBindingComplete += this.DG_DataBindingComplete;
            ((DataGridViewCheckboxHeaderCell)this.colTodaySelect.HeaderCell).OnCheckBoxClicked += this.CheckBoxHeaderCell_CheckBoxClicked;
            this.kSAw74BTjsi.CellContentClick += this.dataGridView1_CellContentClick;
            this.kSAw74BTjsi.DataBindingComplete += this.dataGridView1_DataBindingComplete;
            this.kSAw74BTjsi.CellMouseEnter += this.DG_CellFrizenMouseMove;
            this.kSAw74BTjsi.CellMouseLeave += this.DG_CellFrizenMouseDown;
            // The first request waits until the base control reports loading complete, and resets
            // the grid so it starts empty.
            this.OnLoadedCompelete += delegate { this.RefreshData(true); };
        }

        /// <summary>
        /// 按所选功能重新取运单；isReset 时先清空列表和合计
        /// </summary>
        private void RefreshData(bool isReset)
        {
            if (isReset)
            {
                // Binding null shows an empty list and zero totals while the reply is pending, so
                // rows from the previous query are not left on screen.
                this.ShowNotes(null);
            }
            object[] request;
            EnumUIDataType type;
            // The request arrays are positional: history passes the selected date third, void
            // passes it second, and today's request carries no date.
            switch (this.m_FunctionType)
            {
                case EnumFunctionUIType.WorkCenter_ReceivingPlatform_OrderProcceding_HistoryReceiving:
                    type = EnumUIDataType.GetConsignmentNoteListByHistoryReceipt;
                    request = new object[] { StaticDatas.InputStationId, string.Empty, this.date_ctrl.SelectDate, string.Empty, StaticDatas.CompanyUserId };
                    break;
                case EnumFunctionUIType.WorkCenter_ReceivingPlatform_OrderProcceding_VoidWayBill:
                    type = EnumUIDataType.GetInvalidConsignmentNoteList;
                    request = new object[] { StaticDatas.InputStationId, this.date_ctrl.SelectDate };
                    break;
                default:
                    type = EnumUIDataType.GetConsignmentNoteListByTodayReceipt;
                    request = new object[] { StaticDatas.InputStationId, string.Empty, string.Empty, StaticDatas.CompanyUserId };
                    break;
            }
            // The reply is processed in HandleRecievedMsg, whose switch covers each request type
            // sent here.
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, type, this, request));
        }

        /// <summary>
        /// 作废运单（列表中的作废链接，确认后）
        /// </summary>
        private void ConfirmNullify(string consignmentNoteId, string voidBillRemark)
        {
            this.UpdateStateByID(consignmentNoteId, voidBillRemark);
        }

        /// <summary>
        /// 把运单状态改为作废；作废说明记入日志，服务端记作废人
        /// </summary>
        private void UpdateStateByID(string consignmentNoteId, string voidBillRemark)
        {
            // The remark goes only into the log. The request carries just the note ID and the name
            // of whoever voided it.
            StaticDatas.EvveRelLog.InfoFormat("作废运单 {0}：{1}", consignmentNoteId, voidBillRemark);
            // A null or empty staff name falls back to the company user name.
            string invalidBy = string.IsNullOrEmpty(StaticDatas.StaffName) ? StaticDatas.CompanyUserName : StaticDatas.StaffName;
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.InvalidConsignmentNote, this, new object[] { consignmentNoteId, invalidBy }));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            // A reply can arrive after the control is disposed, and is then ignored.
            if (base.IsDisposed)
            {
                return;
            }
            // Any result other than 200 shows the error and skips processing, so the cached lists
            // and grid keep their previous contents.
            if (msg.Resut != 200)
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg, this.FindForm());
                return;
            }
            switch (msg.BussinessType)
            {
                case EnumUIDataType.GetConsignmentNoteListByTodayReceipt:
                    // The reply must be an object array with at least three entries in the order
                    // all, pending, entrusted. An entry that is not a list becomes null through
                    // as, and ShowNotes then shows it as empty.
                    object[] lists = (object[])msg.ContactObj;
                    for (int i = 0; i < this.m_TodayLists.Length; i++)
                    {
                        this.m_TodayLists[i] = lists[i] as List<ConsignmentNoteDTO>;
                    }
                    // The category the user last selected is redisplayed, not always the first
                    // one.
                    this.ShowNotes(this.m_TodayLists[this.m_TodayListIndex]);
                    break;
                case EnumUIDataType.GetConsignmentNoteListByHistoryReceipt:
                case EnumUIDataType.GetInvalidConsignmentNoteList:
                    this.ShowNotes(msg.ContactObj as List<ConsignmentNoteDTO>);
                    break;
                case EnumUIDataType.InvalidConsignmentNote:
                    // No reset here, so current rows stay visible until the new list arrives.
                    this.RefreshData(false);
                    break;
            }
        }

        /// <summary>
        /// 把运单放进当前版式的列表，可作废的运单显示作废链接，再算合计
        /// </summary>
        private void ShowNotes(List<ConsignmentNoteDTO> notes)
        {
            // Null becomes an empty list, so totals and the DTO lookup during binding see no rows
            // instead of a null list.
            this.m_ShownNotes = notes ?? new List<ConsignmentNoteDTO>();
            // The grid is bound to a separate list object, not to m_ShownNotes itself.
            List<ConsignmentNoteDTO> shown = new List<ConsignmentNoteDTO>(this.m_ShownNotes);
            // The state cell is compared as unpadded text. Rows not equal to this value, including
            // rows with a null state, get the void text.
            string invalid = ((int)StateEnum.ConsignmentState.Invalid).ToString();
            if (this.m_LayoutType == EnumFunctionUIType.List)
            {
                this.LAZwHsOLn52.DataSource = shown;
                foreach (DataGridViewRow row in this.LAZwHsOLn52.Rows)
                {
                    if (string.Format("{0}", row.Cells[this.colTodayState.Name].Value) != invalid)
                    {
                        row.Cells[this.colTodayAction.Name].Value = "作废";
                    }
                }
                this.SelectedRowCount();
            }
            else
            {
                this.kSAw74BTjsi.DataSource = shown;
                foreach (DataGridViewRow row in this.kSAw74BTjsi.Rows)
                {
                    if (string.Format("{0}", row.Cells[this.colHistoryState.Name].Value) != invalid)
                    {
                        // The click handler voids only link cells holding this text, so a row
                        // whose action cell became a text cell during binding cannot be voided
                        // through it.
                        row.Cells[this.iBWwHasIRpa.Name].Value = "作废单";
                    }
                }
                this.SetTotalLabelPosition();
                this.DataGridView_CellUpdate();
            }
            // Totals cover every shown note, whether or not it is ticked.
            this.CountQtyData(this.m_ShownNotes);
        }

        /// <summary>
        /// 勾选后按勾选的行数更新全选框和按钮
        /// </summary>
        private void UpdateCheckedState()
        {
            this.SelectedRowCount();
        }

        /// <summary>
        /// 整页列表勾选后：有勾选的行时按钮可用
        /// </summary>
        private void DataGridView_CellUpdate()
        {
            bool anyChecked = false;
            foreach (DataGridViewRow row in this.kSAw74BTjsi.Rows)
            {
                // Only checkbox cells of this type count. Cells replaced with text cells during
                // binding are never counted, so the button is enabled only when at least one real
                // checkbox is ticked.
                if (row.Cells[this.colHistorySelect.Name] is DataGridViewDisableCheckBoxCell && Convert.ToBoolean(row.Cells[this.colHistorySelect.Name].Value))
                {
                    anyChecked = true;
                }
            }
            this.XRawHbBnt2e.Enabled = anyChecked;
        }

        /// <summary>
        /// 取到运单后恢复列表和按钮，打开运单详情
        /// </summary>
        private void OperateConsignmentNotesObj_OnGetConsignmentNoteByIdCompelete(OperateConsignmentNotes sender, CMessage message, ConsignmentNoteDTO consignmentNote)
        {
            // Re-enabling comes before the null check, so the controls disabled before the lookup
            // unlock on both success and failure.
            this.XRawHbBnt2e.Enabled = this.oaew7OLnnAu.Enabled = this.kSAw74BTjsi.Enabled = true;
            if (consignmentNote == null)
            {
                DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut, message, this.FindForm());
                return;
            }
            // The form is opened by the returned note's ID, and using disposes it after the popup
            // returns.
            using (ConsignmentNoteForm form = new ConsignmentNoteForm(consignmentNote.ConsignmentNoteId))
            {
                this.RequestShowPopupForm(form, true);
            }
        }

        private void operateConsignmentNotes_OnGetConsignmentNoteByIdCompelete(OperateConsignmentNotes sender, CMessage message, ConsignmentNoteDTO consignmentNote)
        {
            // Forwards to the shared handler so both subscriptions behave the same.
            this.OperateConsignmentNotesObj_OnGetConsignmentNoteByIdCompelete(sender, message, consignmentNote);
        }

        #region 设计器中的事件
        /// <summary>
        /// 左侧分类（全部、待处理、已委托）：选中该分类并显示它的运单
        /// </summary>
        private void fillPanel_Click(object sender, EventArgs e)
        {
            // A click can land on a category panel or on a control inside it; one parent level is
            // checked.
            XColorPanel selected = sender as XColorPanel ?? ((Control)sender).Parent as XColorPanel;
            if (selected == null)
            {
                return;
            }
            this.SetPanelSelect(selected);
            // fillPanel2 selects index 1 (pending), fillPanel1 selects 2 (entrusted), and any
            // other panel selects 0 (all).
            this.m_TodayListIndex = selected == this.fillPanel2 ? 1 : selected == this.fillPanel1 ? 2 : 0;
            // The cached list is shown without a new request. Before the first reply that entry is
            // null and the grid shows empty.
            this.ShowNotes(this.m_TodayLists[this.m_TodayListIndex]);
        }

        private void refleshBtn_Click(object sender, EventArgs e)
        {
            this.RefreshData(true);
        }

        private void date_ctrl_OnDateTimeSelected(object sender, EventArgs e)
        {
            this.RefreshData(true);
        }

        /// <summary>
        /// 明细列表下的按钮：按当前条件重新取运单
        /// </summary>
        private void btnLandDelivery_Click(object sender, EventArgs e)
        {
            // Refreshes without clearing, so the current rows remain until the reply arrives.
            this.RefreshData(false);
        }

        private void dgvToolStripCombo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Toolbar grid clicks follow the same rules. The handler reads rows of kSAw74BTjsi by
            // index, not of the sender.
            this.dataGridView1_CellContentClick(sender, e);
        }

        private void dgvToolStripCombo_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Only repositions the total label; derived cells are filled by the other binding
            // handler.
            this.SetTotalLabelPosition();
        }

        private void PALblProtectDay_Click(object sender, EventArgs e)
        {
            // RefreshData reads SelectDate, so the date is set first and the query runs for today.
            this.date_ctrl.SelectDate = DateTime.Today;
            this.RefreshData(true);
        }

        private void pnlCenter_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.pnlCenter.ClientRectangle, Color.Silver, ButtonBorderStyle.Solid);
        }

        private void UCConsignmentNotes_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, Color.Silver, ButtonBorderStyle.Solid);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            // The tooltip field is checked for null because the shown code does not create it.
            if (disposing && this.m_AddressToolTip != null)
            {
                this.m_AddressToolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
