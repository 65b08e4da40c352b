/*
 * Saves a consignment note from the billing control, either as a change to the note already loaded
 * or as a new note. SaveOrModifyConsignmentNote records the mode in isModifyingNote. For a change,
 * it rebuilds currentConsignmentNote from the form and sends it through the formal or the ordinary
 * modify operation; otherwise it hands off to SaveConsignmentNote. When isSaveBill is true, both
 * paths run the same container-fee confirmation; otherwise they stamp ModifyTime. Both then
 * disable the save and print controls and send the request on a new OperateConsignmentNotes, whose
 * completion event carries the result back.
 */
using System;
using System.Windows.Forms;


using ee56ControlLib;
using galdalor;
using EvveRel.Application.MainBoundedContext.DTO;


namespace evverel
{
    public partial class UCBilling : UCContentControl
    {
        #region 方法

        #region 存储托运单
        /// <summary>
        /// 修改已有托运单，或保存新托运单
        /// </summary>
        /// <param name="isModify">是否修改已有托运单</param>
        /// <param name="isSaveBill"></param>
        private void SaveOrModifyConsignmentNote(bool isModify, bool isSaveBill)
        {
            // isModifyingNote is set before any early return, so it keeps the requested mode even
            // when the user cancels the fee prompt below.
            isModifyingNote = isModify;
            if (isModifyingNote)
            {
                // The current note is passed to GetConsignmentNote. The result replaces
                // currentConsignmentNote before the fee prompt, so cancelling still leaves the
                // rebuilt note there.
                currentConsignmentNote = GetConsignmentNote(currentConsignmentNote);
                if (isSaveBill)
                {
                    // Saving a bill clears ModifyTime; the other branch stamps it with the
                    // environment time instead.
                    currentConsignmentNote.ModifyTime = null;
                    //包装容器费重复收费确认
                    if (currentConsignmentNote.ConsignmentTrayDetailList != null
                        && currentConsignmentNote.ConsignmentTrayDetailList.Count > 0)
                    {
                        int paidCount = 0;
                        bool hasReturned = false;
                        // The per-container fee comes from the first tray only, or 0 when that is
                        // null, and every counted container is priced at it.
                        decimal useFee = currentConsignmentNote.ConsignmentTrayDetailList[0].TrayUseFee ?? 0;
                        foreach (var tray in currentConsignmentNote.ConsignmentTrayDetailList)
                        {
                            // A tray counts as already paid when IsPaymentFees differs from the
                            // string of YesOrNo.No's hash code, null included. Any other tray
                            // marks the note as containing returned containers.
                            if (tray.IsPaymentFees != YesOrNo.No.GetHashCode().ToString())
                            {
                                paidCount++;
                            }
                            else
                            {
                                hasReturned = true;
                            }
                        }
                        // Example: three trays where the first has fee 5, two are not marked No
                        // and one is. That gives paidCount 2, hasReturned true and a quoted total
                        // of 10.
                        if (paidCount > 0)//需要提示
                        {
                            string returnedStr = hasReturned ? "包含已返还状态的容器" : "不含已返还状态的容器";
                            OperateTipForm tipFrm = new OperateTipForm("注意包装容器费收费情况", string.Format("主人，客户已在历史托运单中收过{0}【{1}】个容器的包装容器费（¥{2}/每个）{4}该托运单中包含【{1}】个容器、共计：¥{3}，是否仍要继续收费？", returnedStr, paidCount, useFee, (useFee * paidCount), Environment.NewLine), "", true, true);
                            tipFrm.ShowDialog(this);
                            // Only OK or Yes lets the save continue; any other result abandons it
                            // without sending anything.
                            if (tipFrm.DialogResult != DialogResult.OK && tipFrm.DialogResult != DialogResult.Yes)
                            {
                                return;
                            }
                        }
                    }
                }
                else
                {
                    currentConsignmentNote.ModifyTime = StaticDatas.EnvironmentDateTime;
                }
                // The formal modify path returns without showing the processing indicator that the
                // ordinary path shows.
                if (isFormalModify)
                {
                    galdalor.Client.BLL.Operate.OperateConsignmentNotes formalOperate = new galdalor.Client.BLL.Operate.OperateConsignmentNotes();
                    // A new operation object is made per save, so its completion handler is
                    // subscribed once on that object.
                    formalOperate.OnModifyConsignmentNoteNoCopyForFormalCompelete += ModifyConsignmentNoteNoCopyForFormalCompelete;
                    if (GngcHvpdHQC != null)
                    {
                        GngcHvpdHQC.Enabled = false;
                    }
                    // The save and print controls are disabled before the request is sent, and
                    // this method does not re-enable them.
                    this.OnycmkZ88eu.Enabled = this.btnPrintNote.Enabled = false;
                    formalOperate.ModifyConsignmentNoteNoCopyForFormal(currentConsignmentNote, 1);
                    return;
                }
                if (this.ParentForm != null)
                {
                    // The processing indicator is shown only when this control sits on a form.
                    DataProcessing.ShowDataProcessing(StaticDatas.CurrentMainForm);
                }
                galdalor.Client.BLL.Operate.OperateConsignmentNotes modifyOperate = new galdalor.Client.BLL.Operate.OperateConsignmentNotes();
                modifyOperate.OnModifyConsignmentNoteNoCopyCompelete += ModifyConsignmentNoteNoCopyCompelete;
                if (GngcHvpdHQC != null)
                {
                    GngcHvpdHQC.Enabled = false;
                }
                this.OnycmkZ88eu.Enabled = this.btnPrintNote.Enabled = false;
                modifyOperate.ModifyConsignmentNoteNoCopy(currentConsignmentNote);
                return;
            }
            SaveConsignmentNote(isSaveBill);
        }

        /// <summary>
        /// 保存托运单
        /// </summary>
        /// <param name="isSaveBill"></param>
        public void SaveConsignmentNote(bool isSaveBill)
        {
            // While WwdcH4cLVuV is empty, nothing is saved and no message is shown.
            if (this.WwdcH4cLVuV.Text != "")
            {
                this.lpPcHfyruQp.Visible = false;
                ConsignmentNoteDTO newCn = GetConsignmentNote(null);
                if (isSaveBill)
                {
                    // Same container-fee confirmation as the modify path, applied to the newly
                    // built note.
                    newCn.ModifyTime = null;
                    //包装容器费重复收费确认
                    if (newCn.ConsignmentTrayDetailList != null
                        && newCn.ConsignmentTrayDetailList.Count > 0)
                    {
                        int repeateCount = 0;
                        bool isIncludeBack = false;
                        decimal trayUseFee = newCn.ConsignmentTrayDetailList[0].TrayUseFee ?? 0;
                        foreach (var item in newCn.ConsignmentTrayDetailList)
                        {
                            if (item.IsPaymentFees != YesOrNo.No.GetHashCode().ToString())
                            {
                                repeateCount++;
                            }
                            else
                            {
                                isIncludeBack = true;
                            }
                        }
                        if (repeateCount > 0)//需要提示
                        {
                            string tipStr = isIncludeBack ? "包含已返还状态的容器" : "不含已返还状态的容器";
                            OperateTipForm operateTipFrm = new OperateTipForm("注意包装容器费收费情况", string.Format("主人，客户已在历史托运单中收过{0}【{1}】个容器的包装容器费（¥{2}/每个）{4}该托运单中包含【{1}】个容器、共计：¥{3}，是否仍要继续收费？", tipStr, repeateCount, trayUseFee, (trayUseFee * repeateCount), Environment.NewLine), "", true, true);
                            operateTipFrm.ShowDialog(this);
                            if (operateTipFrm.DialogResult != DialogResult.OK && operateTipFrm.DialogResult != DialogResult.Yes)
                            {
                                return;
                            }
                        }

                    }

                }
                else
                {
                    newCn.ModifyTime = StaticDatas.EnvironmentDateTime;
                }
                // currentConsignmentNote is replaced only after the confirmation passes, so a
                // cancelled prompt leaves the previous note in place.
                currentConsignmentNote = newCn;
                // Staff and station fields are filled from the session values held in StaticDatas.
                currentConsignmentNote.StaffName = StaticDatas.StaffName;
                currentConsignmentNote.StationName = StaticDatas.InputStationName;
                currentConsignmentNote.StaffId = StaticDatas.StaffId;
                currentConsignmentNote.StationId = StaticDatas.InputStationId;
                // Detaches BTN_Save_Enter from txtDestination's Enter event, so entering that
                // field no longer calls it once the save is sent.
                txtDestination.Enter -= new EventHandler(BTN_Save_Enter);
                galdalor.Client.BLL.Operate.OperateConsignmentNotes operateConsignmentNotes = new galdalor.Client.BLL.Operate.OperateConsignmentNotes();
                operateConsignmentNotes.OnAddConsignmentNote02Compelete += AddConsignmentNote02Compelete;
                if (GngcHvpdHQC != null)
                {
                    GngcHvpdHQC.Enabled = false;
                }
                this.OnycmkZ88eu.Enabled = this.btnPrintNote.Enabled = false;

                // The outcome arrives through AddConsignmentNote02Compelete. The second argument
                // is 1, as in the formal modify call.
                operateConsignmentNotes.AddConsignmentNote02(newCn, 1);
            }
        }
        #endregion
        #endregion
    }

}
