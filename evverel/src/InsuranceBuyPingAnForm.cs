/*
 * Lists today's consignment notes for the input station, lets the user tick notes, edit their
 * insured amounts and fill in the applicant, then opens one insurance dialog per ticked note. It
 * also hosts a ticket view, a claim view and intro and guide pages. Clicking refresh (also run on
 * load) sends a request through MessageService. The reply arrives in HandleRecievedMsg, which
 * rebuilds the grid, with each row's Tag holding its ConsignmentNoteDTO. Ticking, editing and
 * typing all run RefreshSummary or InputValid, so the totals and the submit button follow the
 * grid. After the dialogs close, the list is requested again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    /// <summary>
    /// 保险中心（财务中心的保险）：本网点今日运单的货运险投保（勾选运单、填投保人与保险金额后逐单进入保险单窗体），
    /// 今日保单（打印保单）、理赔申请（索赔单），及保险介绍与投保指引
    /// </summary>
    public partial class InsuranceBuyPingAnForm : PopupContentForm, IMessageControl
    {
        /// <summary>列：序号、运单号、件数、重量、体积、收货人、货物、标识、包装、声明价值、保单号、保险金额（可改）、勾选</summary>
        private const int ColNumber = 1, ColQuantity = 2, ColWeight = 3, ColVolume = 4, ColConsignee = 5, ColGoods = 6, ColMark = 7, ColPackage = 8, ColDeclared = 9, ColPolicy = 10, ColAmount = 11, ColChecked = 12;

        /// <summary>
        /// Replaced by each successful reply. Its count drives the first summary value and the
        /// empty-list warning.
        /// </summary>
        private List<ConsignmentNoteDTO> m_notes = new List<ConsignmentNoteDTO>();

        public InsuranceBuyPingAnForm()
        {
            this.InitializeComponent();
            // Each tab's index follows its position in the array from ShadowLabelTabs.
            ShadowLabelTabs()[0].Click += delegate { this.ShowTab(this.panelBuy); };
            ShadowLabelTabs()[1].Click += delegate { this.ShowTab(this.panelIntro); };
            ShadowLabelTabs()[2].Click += delegate { this.ShowTab(this.panelGuide); };
            // The ticket view queries again on every click, not only the first time.
            ShadowLabelTabs()[3].Click += delegate { this.ShowTab(this.ucLiabilityInsuranceTicket); this.ucLiabilityInsuranceTicket.Query(); };
            ShadowLabelTabs()[4].Click += delegate { this.ShowTab(this.ucInsuranceApply); };
            // The grid is made editable so the amount column can be changed. CellBeginEdit cancels
            // editing in every other column.
            this.dataGridViewInsurance.ReadOnly = false;
            // Mono 不为选中行发 RowStateChanged：当前行改变时也显示其运单
            this.dataGridViewInsurance.SelectionChanged += delegate { if (this.dataGridViewInsurance.CurrentRow != null) this.ShowNote(this.dataGridViewInsurance.CurrentRow); };
            this.calendarPickerStartDate.SelectDate = DateTime.Today;
            this.ShowTab(this.panelBuy);
        }

        /// <summary>
        /// Builds a new array on each call, and its order fixes which tab each index means.
        /// </summary>
        private ee56ControlLib.ShadowLabel[] ShadowLabelTabs()
        {
            return new ee56ControlLib.ShadowLabel[] { this.shadowLabelTab1, this.shadowLabelTab2, this.shadowLabelTab3, this.shadowLabelTab4, this.shadowLabelTab5 };
        }

        private void ShowTab(Control page)
        {
            // The tab strip is brought forward after the page so it stays above the page just
            // shown.
            page.BringToFront();
            this.panelTabs.BringToFront();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.ButtonRefreshList_Click(this, EventArgs.Empty);
        }

        #region 运单列表

        private void ButtonRefreshList_Click(object sender, EventArgs e)
        {
            // Stays disabled until a reply of this business type reaches HandleRecievedMsg.
            this.buttonRefreshList.Enabled = false;
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetConsignmentNoteListByTodayReceipt, this,
                new object[] { StaticDatas.InputStationId, string.Empty, string.Empty, StaticDatas.CompanyUserId }));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            // Messages for other business types are ignored and leave the button state as it is.
            if (msg.BussinessType != EnumUIDataType.GetConsignmentNoteListByTodayReceipt)
                return;
            this.buttonRefreshList.Enabled = true;
            object[] lists = msg.ContactObj as object[];
            // On a non-200 result or a missing payload, the old rows and m_notes are kept and only
            // an error tip is shown.
            if (msg.Resut != 200 || lists == null)
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg);
                return;
            }
            // If the first payload item is not a note list, the grid is emptied and the warning is
            // shown.
            this.m_notes = (lists[0] as List<ConsignmentNoteDTO>) ?? new List<ConsignmentNoteDTO>();
            this.dataGridViewInsurance.Rows.Clear();
            foreach (ConsignmentNoteDTO note in this.m_notes)
            {
                List<ConsignmentNoteDetailDTO> details = note.ConsignmentNoteDetailList ?? new List<ConsignmentNoteDetailDTO>();
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(this.dataGridViewInsurance);
                row.Tag = note;
                // Rows.Count is read before the row is added, so numbering starts at 1.
                row.Cells[0].Value = this.dataGridViewInsurance.Rows.Count + 1;
                row.Cells[ColNumber].Value = note.ConsignmentNoteNumber;
                // Null quantities count as 0. For example, details with 2, null and 3 give 5.
                row.Cells[ColQuantity].Value = details.Sum(d => d.Quantity ?? 0);
                row.Cells[ColWeight].Value = details.Sum(d => d.Weight ?? 0);
                row.Cells[ColVolume].Value = details.Sum(d => d.Volume ?? 0);
                row.Cells[ColConsignee].Value = note.ConsigneeName;
                // For example, two details with goods A and B give "A/B".
                row.Cells[ColGoods].Value = string.Join("/", details.Select(d => d.GoodsName));
                row.Cells[ColMark].Value = new Bitmap(1, 1);
                row.Cells[ColPackage].Value = string.Join("/", details.Select(d => d.PackageName));
                decimal? declared = details.Sum(d => d.DeclaredValue ?? 0);
                row.Cells[ColDeclared].Value = declared;
                // Takes the first non-empty policy number among the details, or null if none has
                // one.
                string policyNumber = details.Select(d => d.PolicyNumber).FirstOrDefault(p => !string.IsNullOrEmpty(p));
                row.Cells[ColPolicy].Value = policyNumber;
                // The amount starts equal to the declared total, and ButtonReset_Click restores it
                // to that.
                row.Cells[ColAmount].Value = declared;
                // An explicit false keeps the true.Equals test in CheckedRows consistent.
                row.Cells[ColChecked].Value = false;
                this.dataGridViewInsurance.Rows.Add(row);
            }
            this.labelWarning.Text = this.m_notes.Count == 0 ? "今日没有可投保的运单" : string.Empty;
            this.panelWarning.Visible = this.m_notes.Count == 0;
            this.RefreshSummary();
        }

        private IEnumerable<DataGridViewRow> CheckedRows()
        {
            // Lazy: every enumeration re-reads the grid. A null or non-bool value counts as
            // unticked.
            return this.dataGridViewInsurance.Rows.Cast<DataGridViewRow>().Where(r => true.Equals(r.Cells[ColChecked].Value));
        }

        /// <summary>
        /// 汇总：运单数、勾选数、勾选运单的保险金额合计
        /// </summary>
        private void RefreshSummary()
        {
            this.labelSummaryValue1.Text = this.m_notes.Count.ToString();
            this.labelSummaryValue2.Text = this.CheckedRows().Count().ToString();
            // Amounts that do not parse add 0. For example, ticked rows holding 100 and "abc" give
            // 100.
            this.labelSummaryValue3.Text = this.CheckedRows().Sum(r => Amount(r) ?? 0).ToString();
            // Ticking changes whether submitting is allowed, so the button state is recomputed
            // here too.
            this.InputTextBox_TextChanged(this, EventArgs.Empty);
        }

        private static decimal? Amount(DataGridViewRow row)
        {
            decimal amount;
            // Parses with the current culture. A null cell becomes an empty string, so the result
            // is null.
            return decimal.TryParse(Convert.ToString(row.Cells[ColAmount].Value), out amount) ? amount : (decimal?)null;
        }

        private void DataGridViewInsurance_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) and clicks on other columns do nothing.
            if (e.RowIndex < 0 || e.ColumnIndex != ColChecked)
                return;
            DataGridViewCell cell = this.dataGridViewInsurance.Rows[e.RowIndex].Cells[ColChecked];
            // true becomes false, and anything else (false or null) becomes true.
            cell.Value = !true.Equals(cell.Value);
            this.RefreshSummary();
        }

        private void DataGridViewInsurance_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // 只有保险金额可以改
            e.Cancel = e.ColumnIndex != ColAmount;
        }

        private void DataGridViewInsurance_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // An edited amount changes the ticked total.
            this.RefreshSummary();
        }

        private void DataGridViewInsurance_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Stops the grid from throwing for values its cells reject.
            e.ThrowException = false;
        }

        /// <summary>
        /// 选中的运单：左侧显示其资料，投保人默认为发货人
        /// </summary>
        private void DataGridViewInsurance_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // Reacts only when a row becomes selected, not when it is deselected.
            if (e.StateChanged == DataGridViewElementStates.Selected && e.Row.Selected)
                this.ShowNote(e.Row);
        }

        private void ShowNote(DataGridViewRow row)
        {
            // Rows without a note in Tag are ignored.
            if (!(row.Tag is ConsignmentNoteDTO))
                return;
            ConsignmentNoteDTO note = (ConsignmentNoteDTO)row.Tag;
            this.labelValue1.Text = note.ConsignmentNoteNumber;
            this.labelValue2.Text = note.ConsignorName;
            this.labelValue3.Text = note.ConsigneeName;
            this.labelValue4.Text = Convert.ToString(row.Cells[ColGoods].Value);
            this.labelValue5.Text = Convert.ToString(row.Cells[ColQuantity].Value);
            this.labelValue6.Text = Convert.ToString(row.Cells[ColWeight].Value);
            this.labelValue7.Text = Convert.ToString(row.Cells[ColVolume].Value);
            this.labelValue8.Text = Convert.ToString(row.Cells[ColDeclared].Value);
            this.labelValue9.Text = note.DeliveryAddress;
            // Each selection overwrites the name, mobile and amount fields with values from that
            // note and row, replacing anything typed there.
            this.textBoxName.Text = note.ConsignorName;
            this.textBoxMobile.Text = note.AttnMobile;
            this.textBoxAmount.Text = Convert.ToString(row.Cells[ColAmount].Value);
        }

        #endregion

        #region 投保

        /// <summary>
        /// 投保人、手机、保险金额（大于0）都已填、且有勾选的运单时才能投保
        /// </summary>
        private bool InputValid()
        {
            decimal amount;
            // For example, an amount of "0" or "abc" fails, and "12.5" passes if a row is ticked.
            return !string.IsNullOrWhiteSpace(this.textBoxName.Text) && !string.IsNullOrWhiteSpace(this.textBoxMobile.Text)
                && decimal.TryParse(this.textBoxAmount.Text, out amount) && amount > 0 && this.CheckedRows().Any();
        }

        private void InputTextBox_TextChanged(object sender, EventArgs e)
        {
            this.buttonSubmit.Enabled = this.InputValid();
        }

        private void Input_Validating(object sender, CancelEventArgs e)
        {
            // 还没勾选运单时不提示
            if (!this.CheckedRows().Any())
                return;
            Control input = (Control)sender;
            bool empty = string.IsNullOrWhiteSpace(input.Text);
            decimal amount;
            // The number check applies only to the amount box. The other boxes fail only when
            // blank.
            bool wrong = input == this.textBoxAmount && !empty && !(decimal.TryParse(input.Text, out amount) && amount > 0);
            if (empty || wrong)
            {
                this.xToolTipInput.Text = empty ? "必填" : "保险金额须为大于0的数字";
                // The Tag records which input the tip belongs to, so a later valid input closes
                // the tip only if it was shown for that input.
                this.xToolTipInput.Tag = input;
                this.xToolTipInput.Show(input, 30, -this.xToolTipInput.Height);
            }
            else if (this.xToolTipInput.Tag == input)
            {
                this.xToolTipInput.Close();
            }
        }

        /// <summary>
        /// 勾选的运单逐单打开保险单窗体投保；被保险人、保险金额取左侧所填
        /// </summary>
        private void ButtonSubmit_Click(object sender, EventArgs e)
        {
            if (!this.InputValid())
            {
                // Tips the first failing field, checked in the order name, mobile, amount. When
                // the only failure is that no row is ticked, Input_Validating returns at once and
                // no tip appears.
                this.Input_Validating(string.IsNullOrWhiteSpace(this.textBoxName.Text) ? this.textBoxName : string.IsNullOrWhiteSpace(this.textBoxMobile.Text) ? this.textBoxMobile : (Control)this.textBoxAmount, new CancelEventArgs());
                return;
            }
            // Copied to a list before the dialogs open, so the set of rows is fixed for the whole
            // loop.
            foreach (DataGridViewRow row in this.CheckedRows().ToList())
            {
                ConsignmentNoteDTO note = (ConsignmentNoteDTO)row.Tag;
                List<ConsignmentNoteDetailDTO> details = note.ConsignmentNoteDetailList ?? new List<ConsignmentNoteDetailDTO>();
                // Notes with no details get no dialog.
                if (details.Count == 0)
                    continue;
                ConsignmentNoteDetailDTO first = details[0];
                // With exactly one ticked row, the amount comes from the text box, which
                // InputValid has already parsed. Otherwise each row uses its own amount cell,
                // which is null if it does not parse. The value is written into the note's first
                // detail.
                first.DeclaredValue = this.CheckedRows().Count() == 1 ? decimal.Parse(this.textBoxAmount.Text) : Amount(row);
                using (InsuranceFormBase form = new InsuranceFormBase(note, first, details, false))
                {
                    // Modal, so the next note's dialog opens only after this one closes.
                    form.ShowDialog(this);
                }
            }
            // The reply rebuilds every row, which clears all ticks and edited amounts.
            this.ButtonRefreshList_Click(sender, e);
        }

        private void ButtonReset_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in this.dataGridViewInsurance.Rows)
            {
                row.Cells[ColChecked].Value = false;
                // Restores each amount to the declared total it started with.
                row.Cells[ColAmount].Value = row.Cells[ColDeclared].Value;
            }
            this.textBoxName.Text = this.textBoxMobile.Text = this.textBoxAmount.Text = string.Empty;
            this.RefreshSummary();
        }

        private void PictureBoxScrollLeft_Click(object sender, EventArgs e)
        {
            // Moves 100 pixels right but never past 0. For example, -250 becomes -150, and -50
            // becomes 0.
            this.panelSelectedScroll.Left = Math.Min(0, this.panelSelectedScroll.Left + 100);
        }

        private void PictureBoxScrollRight_Click(object sender, EventArgs e)
        {
            // Moves 100 pixels left but no further than the container width minus the panel width.
            // For example, with 400 and 700 the limit is -300, so -250 becomes -300.
            this.panelSelectedScroll.Left = Math.Max(this.panelSelectedContainer.Width - this.panelSelectedScroll.Width, this.panelSelectedScroll.Left - 100);
        }

        #endregion

        #region 介绍与指引

        private void LabelIntroLink1_Click(object sender, EventArgs e)
        {
            using (InsArticleReadForm form = new InsArticleReadForm())
            {
                form.ShowDialog(this);
            }
        }

        private void LabelIntroLink2_Click(object sender, EventArgs e)
        {
            using (NoticeInsForm form = new NoticeInsForm("ServiceItems"))
            {
                form.ShowDialog(this);
            }
        }

        private void LinkLabelGuide1_Click(object sender, EventArgs e)
        {
            // The guide links open the same dialogs as the intro links.
            this.LabelIntroLink1_Click(sender, e);
        }

        private void LinkLabelGuide2_Click(object sender, EventArgs e)
        {
            this.LabelIntroLink2_Click(sender, e);
        }

        private void ButtonGuideFirst_Click(object sender, EventArgs e)
        {
            this.ShowTab(this.panelBuy);
        }

        private void ButtonGuideSecond_Click(object sender, EventArgs e)
        {
            // Does what the fourth tab click does: show the ticket view and query it.
            this.ShowTab(this.ucLiabilityInsuranceTicket);
            this.ucLiabilityInsuranceTicket.Query();
        }

        #endregion
    }
}
