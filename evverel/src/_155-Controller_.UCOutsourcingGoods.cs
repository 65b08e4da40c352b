/*
 * Drives a goods-outsourcing screen with four step tabs: two entry steps (outsourcing departure
 * via lblTab1, reconsignment departure via lblTab3) and two record lists (lblTab2, lblTab4). A tab
 * click re-lays out the detail panel, orders grid columns from stored config, raises StepChanged
 * and loads that step's data. The save and print buttons branch on the selected tab and isEditMode
 * to save, modify, depart or print a note. Waiting-goods pages come from pageCache or from
 * LoadWaitingGoods, keyed by currentStationId and columnConfigValue. Station labels in flpFilter
 * change that station and reset paging first.
 */
namespace evverel
{
    using EvveRel.Application.MainBoundedContext;
    using EvveRel.Application.MainBoundedContext.DTO;
    using DBOperatorLib;//配置表
    using log4net;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using galdalor.Client.BLL;
    using galdalor.Client.BLL.Operate;//OperateConsignmentNote
    using galdalor.Client.Model;
    using ee56ControlLib;
    using StringProtection;
    using Microsoft.Reporting.WinForms;
    
    public partial class UCOutsourcingGoods : UCContentControl, IMessageControl
    {
        // Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lblTab_Click(object a, EventArgs b)
        {
            // Every tab click first scrolls the chat panel back to its start offset and hides it,
            // along with any open colour hint.
            this.chatPanel.PointY = -20;
            this.pnlChat.Visible = false;
            if ((this.pnlColorHint != null) && this.pnlColorHint.Visible)
            {
                this.pnlColorHint.Visible = false;
            }
            // In edit mode, a false IsModifying result sends the click back to lblTab1 and returns
            // at once. Paging, the input boxes and currentStepLabel are then left exactly as they
            // were.
            if (this.isEditMode)
            {
                bool flag = this.IsModifying();
                if (!flag)
                {
                    this.lblTab1.OnItemClicked();
                    return;
                }
            }
            // Paging is reset for any tab change that gets past the edit check, including a click
            // on the tab already selected.
            this.ResetPaging();
            if (this.chkOption.Checked)
            {
                this.chkOption.Checked = false;
            }
            (a as Control).Focus();
            // Inputs are cleared only when a different tab is chosen. textChangedEnabled is false
            // while the six boxes are emptied in one chained assignment, then set back to true
            // before the outsourcing note is reset.
            if (!a.Equals(this.currentStepLabel))
            {
                this.textChangedEnabled = false;
                this.txtRow1Right.Text = this.txtValue2.Text = this.txtRow3A.Text = this.txtRow3B.Text = this.txtValue1.Text = this.txtRow2.Text = string.Empty;
                this.textChangedEnabled = true;
                this.ResetOutsourcingNote();
            }
            // Reconsignment departure layout: the item list control replaces dgvDetail, the second
            // value box and colGoods06 are shown, colGoods05 and the number search controls are
            // hidden.
            if (a == this.lblTab3)
            {
                if (this.StepChanged != null)
                {
                    this.StepChanged(EnumProcedureStepType.ReconsignmentDeparture);
                }
                this.btnSave.Text = StringDecoder.Decode(0x1a674);
                this.ucDgvList.ClearControl();
                this.pnlQuery.Visible = false;
                this.pnlDetailBottom.Visible = true;
                this.ucDgvList.Visible = true;
                this.dgvDetail.Visible = false;
                this.txtValue2.Visible = this.lblValue2.Visible = true;
                this.colGoods06.Visible = true;
                this.colGoods05.Visible = false;
                this.lblDetailTitle.Text = StringDecoder.Decode(0x1a680);
                // The input panel grows to 0xfc = 252 px high and starts at y = 0x83 = 131. The
                // outsourcing tab uses 137 px at y = 33 instead.
                this.pnlDetailInput.Height = 0xfc;
                this.pnlDetailInput.Location = new Point(1, 0x83);
                this.btnSave.Width = 50;
                this.btnSave.Text = StringDecoder.Decode(0x1a68c);
                this.lblSearchNumber.Visible = this.picDetailSearch.Visible = this.txtDetailSearch.Visible = this.lblSearchTip.Visible = false;
                this.splitMain.BringToFront();
                // The Default entry's value becomes columnConfigValue, which the paging handlers
                // later pass to LoadWaitingGoods. A missing entry yields an empty string rather
                // than keeping the previous tab's value.
                ConfigOther other = new ConfigOther();
                OtherCfg other2 = other.GetConfigByName(OtherConfigName.Default.ToString());
                if (other2 != null)
                {
                    this.columnConfigValue = other2.configValue;
                }
                else
                {
                    this.columnConfigValue = string.Empty;
                }
                // A stored LNR2L entry decides the column order. Without one, the first three
                // display slots are fixed, colGoods06 is frozen instead of colGoods05, and a
                // built-in order string is applied.
                OtherCfg other3 = other.GetConfigByName(OtherConfigName.LNR2L.ToString());
                if (other3 != null)
                {
                    string itemOrder = other3.configValue;
                    this.ApplyColumnOrder(itemOrder);
                }
                else
                {
                    this.colGoods02.DisplayIndex = 0;
                    this.colGoods03.DisplayIndex = 1;
                    this.colGoods06.DisplayIndex = 2;
                    this.colGoods05.Frozen = false;
                    this.colGoods06.Frozen = true;
                    this.ApplyColumnOrder(StringDecoder.Decode(0x1a694));
                }
                // The reconsignment view is initialised before the arrival stations are fetched.
                // The panel is invalidated last so its Paint handler redraws with the new size.
                this.InitReconsignmentView();
                this.GetArrivalStationListByStartStationId();
                this.pnlDetailInput.Invalidate();
            }
            else if (a == this.lblTab1)
            {
                // Outsourcing departure layout: the narrower Save button, the number search row
                // and colGoods05 are shown. The item list, the second value box and colGoods06 are
                // hidden.
                if (this.StepChanged != null)
                {
                    this.StepChanged(EnumProcedureStepType.OutsourcingDeparture);
                }
                this.btnSave.Text = StringDecoder.Decode(0x1a6e8);
                this.pnlDetailInput.Height = 0x89;
                this.pnlDetailInput.Location = new Point(1, 0x21);
                this.btnSave.Width = 0x5d;
                this.btnSave.Text = StringDecoder.Decode(0x1a6f4);
                this.lblSearchNumber.Visible = this.lblSearchTip.Visible = this.picDetailSearch.Visible = this.txtDetailSearch.Visible = true;
                this.splitMain.BringToFront();
                // Binding an empty list clears any detail rows left from an earlier station or
                // note.
                this.dgvDetail.DataSource = new List<object>();
                this.pnlQuery.Visible = false;
                this.pnlDetailBottom.Visible = true;
                this.ucDgvList.Visible = false;
                this.txtValue2.Visible = this.lblValue2.Visible = false;
                this.colGoods06.Visible = false;
                this.colGoods05.Visible = true;
                this.lblSearchNumber.Text = StringDecoder.Decode(0x1a706);
                this.lblDetailTitle.Text = StringDecoder.Decode(0x1a71a);
                // Same config pattern as the reconsignment tab, but with the LR2L and RR2L
                // entries. The fallback freezes colGoods05 and puts it in the third display slot.
                ConfigOther other4 = new ConfigOther();
                OtherCfg other5 = other4.GetConfigByName(OtherConfigName.LR2L.ToString());
                if (other5 != null)
                {
                    this.columnConfigValue = other5.configValue;
                }
                else
                {
                    this.columnConfigValue = string.Empty;
                }
                OtherCfg other6 = other4.GetConfigByName(OtherConfigName.RR2L.ToString());
                if (other6 != null)
                {
                    string str2 = other6.configValue;
                    this.ApplyColumnOrder(str2);
                }
                else
                {
                    this.colGoods02.DisplayIndex = 0;
                    this.colGoods03.DisplayIndex = 1;
                    this.colGoods05.DisplayIndex = 2;
                    this.colGoods06.Frozen = false;
                    this.colGoods05.Frozen = true;
                    this.ApplyColumnOrder(StringDecoder.Decode(0x1a74a));
                }
                this.GetArrivalStationListByStartStationId();
                this.pnlDetailInput.Invalidate();
            }
            else if (a == this.lblTab4)
            {
                // Reconsignment record view: the query panel and record grid are brought forward
                // and the bottom detail bar is hidden.
                if (this.StepChanged != null)
                {
                    this.StepChanged(EnumProcedureStepType.ReconsignmentRecord);
                }
                // The record grid's previous binding is replaced before page 1 of the records is
                // queried below.
                this.dgvReconsignmentRecord.DataSource = new object();
                // The exact-type check means the help link changes only when the parent form is a
                // WorkForm itself, not a subclass of it.
                if ((this.ParentForm != null) && (this.ParentForm.GetType() == typeof(WorkForm)))
                {
                    (this.ParentForm as WorkForm).LinkHelpChange(EnumLinkHelpType.LoadingFlashGrid);
                }
                this.pnlRecordQuery.BringToFront();
                this.pnlDetailBottom.Visible = false;
                this.txtRecordSearch.Text = string.Empty;
                this.txtRecordSearch.TextTips = StringDecoder.Decode(0x1a79e);
                this.pnlQuery.Visible = true;
                this.dgvReconsignmentRecord.BringToFront();
                // Record views always restart at page 1 on tab entry, and the search box is
                // emptied first so the query runs unfiltered.
                this.QueryReconsignmentRecords(1);
            }
            else if (a == this.lblTab2)
            {
                if (this.StepChanged != null)
                {
                    this.StepChanged(EnumProcedureStepType.OutsourcingRecord);
                }
                this.dgvOutsourcingRecord.DataSource = new object();
                if ((this.ParentForm != null) && (this.ParentForm.GetType() == typeof(WorkForm)))
                {
                    (this.ParentForm as WorkForm).LinkHelpChange(EnumLinkHelpType.LoadingFlashGrid);
                }
                this.pnlQuery.Visible = true;
                this.dgvOutsourcingRecord.BringToFront();
                this.pnlRecordQuery.BringToFront();
                this.pnlDetailBottom.Visible = false;
                this.txtRecordSearch.Text = string.Empty;
                this.txtRecordSearch.TextTips = StringDecoder.Decode(0x1a7d0);
                // The outsourcing record query is started with page 1 and a second argument of 1.
                this.QueryOutsourcingRecords(1, 1);
            }
            // Stored last, so after the edit-mode early return it still names the previous tab. A
            // sender that is not a ClickChangedLabel stores null.
            this.currentStepLabel = a as ClickChangedLabel;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSave_Click(object a, EventArgs b)
        {
            // Nothing is saved unless CheckInput passes.
            if (!this.CheckInput())
            {
                return;
            }
            // Runs when not busy, or when editing on the outsourcing step. That second case lets a
            // modify save go through even while isBusy is set. The outsourcing step counts as
            // active if lblTab1 is selected or is the remembered currentStepLabel.
            if (!this.isBusy || ((this.lblTab1.IsSelected || this.currentStepLabel.Equals(this.lblTab1)) && this.isEditMode))
            {
                // The flag is cleared so this path is a plain save; btnPrint_Click sets it to true
                // for save-and-print.
                this.printAfterDepart = false;
                if (this.lblTab1.IsSelected || this.currentStepLabel.Equals(this.lblTab1))
                {
                    // A new note is saved. An edited note with at least one detail is stamped with
                    // the current staff and modified by its number. An edited note that is null or
                    // has no details goes to HandleEmptyOutsourcingNote.
                    if (!this.isEditMode)
                    {
                        this.SaveOutsourcingNote();
                    }
                    else if ((this.currentOutsourcingNote != null) && ((this.currentOutsourcingNote.OutsourcingNoteDetailList != null) && (this.currentOutsourcingNote.OutsourcingNoteDetailList.Count > 0)))
                    {
                        this.currentOutsourcingNote.StaffId = StaticDatas.StaffId;
                        this.currentOutsourcingNote.StaffName = StaticDatas.StaffName;
                        this.ModifyOutsourcingNote(this.currentOutsourcingNote.OutsourcingNoteNumber);
                    }
                    else
                    {
                        this.HandleEmptyOutsourcingNote();
                    }
                }
                else if (this.lblTab3.IsSelected)
                {
                    // On the reconsignment step, chkConfirm chooses between saving the note and
                    // departing it.
                    if (!this.chkConfirm.Checked)
                    {
                        this.SaveReconsignmentNote();
                    }
                    else
                    {
                        this.DepartReconsignmentNote();
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DepartReconsignmentNote()
        {
            // Builds a one-entry id list and a rate map keyed by the same note id for the
            // departure request.
            List<string> item = new List<string>();
            Dictionary<string, Dictionary<string, object>> tempTFSFRateDic = new Dictionary<string, Dictionary<string, object>>();
            string reconsignmentNoteId = string.Empty;
            if (this.ucDgvList.GetControls().Count > 0)
            {
                // Only the last list item that carries a DTO supplies the note id. Earlier items
                // are overwritten.
                foreach (Control control in this.ucDgvList.GetControls())
                {
                    if ((control as UCReconsignmentDetailItem).ReconsignmentNoteDto != null)
                    {
                        reconsignmentNoteId = (control as UCReconsignmentDetailItem).ReconsignmentNoteDto.ReconsignmentNoteId;
                    }
                }
            }
            // The trimmed second value box is converted to a nullable decimal, which becomes the
            // single entry of the per-note dictionary.
            decimal? nullable = SetControlStyle.ConvertToDecimal(StringDecoder.Decode(0x1a7f8), StringDecoder.Decode(0x1a87c), this.txtValue2.Text.Trim(), null);
            item.Add(reconsignmentNoteId);
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add(StringDecoder.Decode(0x1a8b6), nullable);
            if (!tempTFSFRateDic.ContainsKey(reconsignmentNoteId))
            {
                tempTFSFRateDic.Add(reconsignmentNoteId, dictionary);
            }
            OperateReconsignmentNote note = new OperateReconsignmentNote();
            // The result arrives through OnModifyReconsignmentDeparture, so the handler is
            // attached before the request is issued.
            note.OnModifyReconsignmentNoteListForDeparture += new OperateReconsignmentNote.RequestHandler(this.OnModifyReconsignmentDeparture);
            // Save and Print are disabled before the request is sent; this method does not
            // re-enable them.
            this.btnPrint.Enabled = this.btnSave.Enabled = false;
            note.ModifyReconsignmentNoteListForDeparture(item, tempTFSFRateDic, 1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pnlChat_Paint(object a, EventArgs b)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrintReconsignmentFromItems()
        {
            // As in the departure path, the last item holding a DTO is the one printed.
            EvveRel.Application.MainBoundedContext.DTO.ReconsignmentNoteDTO todoR2LNote = null;
            foreach (Control control in this.ucDgvList.GetControls())
            {
                if ((control.GetType() == typeof(UCReconsignmentDetailItem)) && ((control as UCReconsignmentDetailItem).ReconsignmentNoteDto != null))
                {
                    todoR2LNote = (control as UCReconsignmentDetailItem).ReconsignmentNoteDto;
                }
            }
            if (todoR2LNote != null)
            {
                // The first detail's consignment number is passed along with the whole note.
                this.PrintReconsignmentNote(todoR2LNote.ReconsignmentNoteDetailList[0].ConsignmentNoteNumber, todoR2LNote);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnPrint_Click(object a, EventArgs b)
        {
            if (this.pnlColorHint != null && this.pnlColorHint.Visible)
            {
                this.pnlColorHint.Visible = false;
            }
            // Printing validates only txtValue1's pattern, not CheckInput as saving does; a
            // mismatch shows the box's error tip and stops.
            if (!this.txtValue1.IsRegexMatchs)
            {
                this.txtValue1.ShowErrorTip();
                return;
            }
            // Same busy/edit gate as saving. printAfterDepart is set to true so the save path also
            // prints.
            if (!this.isBusy || ((this.lblTab1.IsSelected || this.currentStepLabel.Equals(this.lblTab1)) && this.isEditMode))
            {
                this.printAfterDepart = true;
                if (this.lblTab1.IsSelected || this.currentStepLabel.Equals(this.lblTab1))
                {
                    // Staff are stamped only when a note exists, but SaveAndPrintOutsourcingNote
                    // is called either way.
                    if (this.currentOutsourcingNote != null)
                    {
                        this.currentOutsourcingNote.StaffId = StaticDatas.StaffId;
                        this.currentOutsourcingNote.StaffName = StaticDatas.StaffName;
                    }
                    this.SaveAndPrintOutsourcingNote();
                }
                else if (this.lblTab3.IsSelected)
                {
                    // On the reconsignment step, Print only prints the listed note; chkConfirm is
                    // not consulted and no departure is sent.
                    this.PrintReconsignmentFromItems();
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnPrint_OnPictureBoxClicked(object a, EventArgs b)
        {
            // Only lblTab1 selects the outsourcing print type; every other tab opens the
            // reconsignment print settings.
            EnumPrintType context = this.lblTab1.IsSelected ? EnumPrintType.R2LOutsourcingR2LNote : EnumPrintType.R2LReconsignmentNote;
            new PrintArgsSettingForm(true, context) { StartPosition = FormStartPosition.CenterParent }.ShowDialog(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pnlDetailInput_Paint(object a, EventArgs b)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lblPrev_Click(object a, EventArgs b)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtSearchNumber_KeyDown(object a, KeyEventArgs b)
        {
            // Enter runs the detail search only while its search icon is enabled. Null sender and
            // args are passed because the handler reads neither.
            if ((b.KeyCode == Keys.Return) && this.picDetailSearch.Enabled)
            {
                this.picDetailSearch_Click(null, null);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtConsignmentNumber_KeyDown(object a, KeyEventArgs b)
        {
            if ((b.KeyCode == Keys.Return) && this.picGoodsSearch.Enabled)
            {
                this.picGoodsSearch_Click(null, null);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void picGoodsSearch_Click(object a, EventArgs b)
        {
            // Ignored while busy or when the goods number box is blank or whitespace.
            if (!this.isBusy && !string.IsNullOrWhiteSpace(this.txtGoodsSearch.Text))
            {
                this.AddGoodsByNumber();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void picDetailSearch_Click(object a, EventArgs b)
        {
            if (!this.isBusy && !string.IsNullOrWhiteSpace(this.txtDetailSearch.Text))
            {
                List<EvveRel.Application.MainBoundedContext.DTO.OutsourcingNoteDetailDTO> list;
                string str;
                OperateTipForm form;
                ReconsignmentNoteDetailDTO dTO;
                OperateTipForm form2;
                // On the outsourcing step, each detail is matched on its SplitNumber, or on its
                // ConsignmentNoteNumber when SplitNumber is empty. string.Contains does a
                // case-sensitive substring test, so "123" matches "A1234".
                if (this.lblTab1.IsSelected && (this.currentOutsourcingNote != null))
                {
                    list = new List<EvveRel.Application.MainBoundedContext.DTO.OutsourcingNoteDetailDTO>();
                    if ((this.currentOutsourcingNote.OutsourcingNoteDetailList != null) && (this.currentOutsourcingNote.OutsourcingNoteDetailList.Count > 0))
                    {
                        foreach (EvveRel.Application.MainBoundedContext.DTO.OutsourcingNoteDetailDTO dto in this.currentOutsourcingNote.OutsourcingNoteDetailList)
                        {
                            str = string.IsNullOrEmpty(dto.SplitNumber) ? dto.ConsignmentNoteNumber : dto.SplitNumber;
                            if (str.Contains(this.txtDetailSearch.Text))
                            {
                                list.Add(dto);
                            }
                        }
                    }
                    // With no match, a tip dialog is shown and the search text is kept. Otherwise
                    // the chooser opens modally and the box is emptied after it closes.
                    if (list.Count == 0)
                    {
                        form = new OperateTipForm(StringDecoder.Decode(0x1a8e2), StringDecoder.Decode(0x1a8f6), false, true);
                        form.ShowDialog(this);
                    }
                    else
                    {
                        // The chooser is kept in a field and given this control along with the
                        // matched details.
                        this.chooseLoadingGoodsForm = new ChooseLoadingGoodsForm(ChooseLoadingGoodsForm.ChooseLoadingType.OutsourcingR2L, list, this);
                        this.chooseLoadingGoodsForm.ShowDialog(this);
                        this.txtDetailSearch.Text = string.Empty;
                    }
                }
                else if (this.lblTab3.IsSelected)
                {
                    // On the reconsignment step, only the first detail of each listed note is
                    // tested. dTO is assigned inside the condition, so it holds the last item that
                    // reached that test.
                    List<ReconsignmentNoteDetailDTO> todoLoadingGoodsList = new List<ReconsignmentNoteDetailDTO>();
                    foreach (Control control in this.ucDgvList.GetControls())
                    {
                        if ((((control.GetType() == typeof(UCReconsignmentDetailItem)) && ((control as UCReconsignmentDetailItem).ReconsignmentNoteDto != null)) && (((control as UCReconsignmentDetailItem).ReconsignmentNoteDto.ReconsignmentNoteDetailList != null) && ((control as UCReconsignmentDetailItem).ReconsignmentNoteDto.ReconsignmentNoteDetailList.Count > 0))) && (dTO = (control as UCReconsignmentDetailItem).ReconsignmentNoteDto.ReconsignmentNoteDetailList[0]).ConsignmentNoteNumber.Contains(this.txtDetailSearch.Text))
                        {
                            todoLoadingGoodsList.Add((control as UCReconsignmentDetailItem).ReconsignmentNoteDto.ReconsignmentNoteDetailList[0]);
                        }
                    }
                    if (todoLoadingGoodsList.Count == 0)
                    {
                        form2 = new OperateTipForm(StringDecoder.Decode(0x1a91c), StringDecoder.Decode(0x1a930), false, true);
                        form2.ShowDialog(this);
                    }
                    else
                    {
                        this.chooseLoadingGoodsForm = new ChooseLoadingGoodsForm(ChooseLoadingGoodsForm.ChooseLoadingType.ReconsignmentR2L, todoLoadingGoodsList, this);
                        this.chooseLoadingGoodsForm.ShowDialog(this);
                        this.txtDetailSearch.Text = string.Empty;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Pager_FirstPageClick(object a, object b, int c)
        {
            // A page is served from cache only if its key exists and its entry is not null.
            // Binding an empty list first makes the grid rebind even when the cached list is the
            // object already bound.
            if (this.pageCache.ContainsKey(c) && (this.pageCache[c] != null))
            {
                this.ucPaging.CurrentPage = c;
                this.currentPageData = this.pageCache[c];
                this.dgvGoods.DataSource = new List<object>();
                this.dgvGoods.DataSource = this.currentPageData;
            }
            else
            {
                // Pages not cached are fetched. It is assumed the load sets the ucPaging and cache
                // itself, since the current page is not set here.
                this.LoadWaitingGoods(this.currentStationId, c, this.columnConfigValue);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Pager_PreviousPageClick(object a, object b, int c)
        {
            // Same cache-or-load logic as the first-page button: the current page changes here
            // only on a cache hit.
            if (this.pageCache.ContainsKey(c) && (this.pageCache[c] != null))
            {
                this.ucPaging.CurrentPage = c;
                this.currentPageData = this.pageCache[c];
                this.dgvGoods.DataSource = new List<object>();
                this.dgvGoods.DataSource = this.currentPageData;
            }
            else
            {
                this.LoadWaitingGoods(this.currentStationId, c, this.columnConfigValue);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Pager_PageIndexClick(object a, object b, int c)
        {
            // Unlike the other ucPaging buttons, the current page is set before the cache check, so
            // it also changes on the load path.
            this.ucPaging.CurrentPage = c;
            // Cache hit: only the grid binding changes, since the page number was already set
            // above.
            if (this.pageCache.ContainsKey(c) && (this.pageCache[c] != null))
            {
                this.currentPageData = this.pageCache[c];
                this.dgvGoods.DataSource = new List<object>();
                this.dgvGoods.DataSource = this.currentPageData;
            }
            else
            {
                this.LoadWaitingGoods(this.currentStationId, c, this.columnConfigValue);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Pager_NextPageClick(object a, object b, int c)
        {
            // Same cache-or-load logic as the first and previous buttons.
            if (this.pageCache.ContainsKey(c) && (this.pageCache[c] != null))
            {
                this.ucPaging.CurrentPage = c;
                this.currentPageData = this.pageCache[c];
                this.dgvGoods.DataSource = new List<object>();
                this.dgvGoods.DataSource = this.currentPageData;
            }
            else
            {
                this.LoadWaitingGoods(this.currentStationId, c, this.columnConfigValue);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Pager_GoPageClick(object a, object b, int c)
        {
            // A typed page jump clears the paging state and always loads from LoadWaitingGoods,
            // never from pageCache.
            this.ResetPaging();
            this.LoadWaitingGoods(this.currentStationId, c, this.columnConfigValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lblGoodsStat10_MouseEnter(object a, EventArgs b)
        {
            // The two-line tip is placed above the label by offsetting it up by its own height,
            // and it closes by itself.
            if ((a is Label) && (this.helpToolTip != null))
            {
                this.helpToolTip.Direction = XToolTip.DisPalyDirection.FirstLeft_Downward;
                this.helpToolTip.Text = StringDecoder.Decode(0x1a956) + Environment.NewLine + StringDecoder.Decode(0x1a97c);
                this.helpToolTip.AutoClose = true;
                this.helpToolTip.Show(a as Label, 0, -this.helpToolTip.Height);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lblGoodsStat10_MouseLeave(object a, EventArgs b)
        {
            // Closes the tooltip only if its text contains this marker, so a tooltip opened by
            // other controls with different text stays open.
            if (((this.helpToolTip != null) && this.helpToolTip.Visible) && this.helpToolTip.Text.Contains(StringDecoder.Decode(0x1a998)))
            {
                this.helpToolTip.Close();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private ClickChangedLabel CreateStationLabel(string text, string tag)
        {
            // The Tag holds the station id that StationLabel_Click reads back and uses as the load
            // key.
            ClickChangedLabel label = new ClickChangedLabel
            {
                Text = text,
                Tag = tag,
                TextAlign = ContentAlignment.MiddleCenter,
                Cursor = Cursors.Hand
            };
            label.Click += new EventHandler(this.StationLabel_Click);
            label.Margin = new Padding(3, 1, 3, 3);
            label.Font = FontManager.GetDefineFont(12f);
            label.ForeColorClicked = ColorManager.Common_StatisticsAndOperateFontColor;
            label.ForeColorUnClick = Color.Black;
            this.flpFilter.Controls.Add(label);
            // Checked after each label is added: the right scroll arrow appears only once the
            // labels overflow the panel horizontally.
            this.picFilterRight.Visible = this.flpFilter.HorizontalScroll.Visible;
            return label;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void StationLabel_Click(object a, EventArgs b)
        {
            // In edit mode without pending changes, the previous station label is re-selected and
            // nothing is loaded.
            if (this.isEditMode && !this.IsModifying())
            {
                if (this.lastSelectedLabel != null)
                {
                    this.lastSelectedLabel.OnItemClicked();
                }
            }
            else
            {
                ClickChangedLabel label = a as ClickChangedLabel;
                if ((label != null) && (label.Tag != null))
                {
                    this.ResetPaging();
                    string tag = label.Tag.ToString();
                    // The outsourcing note is discarded only on the outsourcing step and only when
                    // a different station is picked, compared before currentStationId can change.
                    if (this.lblTab1.IsSelected && !tag.Equals(this.currentStationId))
                    {
                        this.ResetOutsourcingNote();
                    }
                    // Goods load for page 1 of the new station before currentStation is updated.
                    // On the outsourcing step the station display is refreshed afterwards.
                    this.LoadWaitingGoods(tag, 1, this.columnConfigValue);
                    this.currentStation.StationId = tag;
                    this.currentStation.StationName = label.Text;
                    if (this.lblTab1.IsSelected)
                    {
                        this.RefreshOutsourcingStation();
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void picFilterLeft_Click(object a, EventArgs b)
        {
            Point point2;
            // AutoScrollPosition reads back negative offsets but is set with positive ones, so X
            // is negated first. For example, a reading of -212 becomes 212, then 106 after the
            // step of -106.
            Point p = this.flpFilter.AutoScrollPosition;
            point2 = new Point(-p.X, 0);
            point2.Offset(-106, 0);
            this.flpFilter.AutoScrollPosition = point2;
            // The left arrow is hidden once the panel is back at its origin.
            this.picFilterLeft.Visible = this.flpFilter.AutoScrollPosition.X != 0;
            this.picFilterRight.Visible = this.flpFilter.AutoScrollPosition.X < this.flpFilter.HorizontalScroll.Maximum;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void picFilterRight_Click(object a, EventArgs b)
        {
            Point point2;
            Point p = this.flpFilter.AutoScrollPosition;
            point2 = new Point(-p.X, 0);
            // Steps right by 0x6a = 106 px, the same width the left button moves: a reading of
            // -106 becomes 106 + 106 = 212.
            point2.Offset(0x6a, 0);
            this.flpFilter.AutoScrollPosition = point2;
            this.picFilterLeft.Visible = this.flpFilter.AutoScrollPosition.X != 0;
            // The right arrow stays visible while the scrolled distance is less than the scroll
            // maximum minus the panel's own width.
            this.picFilterRight.Visible = -this.flpFilter.AutoScrollPosition.X < (this.flpFilter.HorizontalScroll.Maximum - this.flpFilter.Width);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lblNext_Click(object a, EventArgs b)
        {
        }
    }
}
