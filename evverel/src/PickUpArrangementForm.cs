/*
 * Handles the events of the pickup-arrangement popup, where a vehicle and a driver are assigned to
 * the pickup appointment note held in m_appointmentNote. The Save and notify-or-schedule handlers
 * both check the vehicle number and driver text, copy the form into the note through
 * GetPickUpAppointmentNoteDtoNew, and end in SchedulePickUpNote with a scheduling-type code
 * string. For a note that is already scheduled, CanRefreshFreightInsurance may start a liability
 * insurance purchase and then resume scheduling from that purchase's callback. The printing,
 * modify and radio handlers read and write the same note together with the m_isScheduled,
 * m_isNoteScheduled and m_isModifying flags of this partial class.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using galdalor.Client.BLL.Operate;
using galdalor.Client.BLL;
using galdalor;

namespace evverel
{
    /// <summary>
    /// 预约提货通知详情
    /// </summary>
    public partial class PickUpArrangementForm : PopupTipFormBase
    {
        #region 事件处理

        /// <summary>
        /// 增加司机事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddDriverButton_Click(object sender, EventArgs e)
        {
            // Opens the driver dialog in Add mode. The driver list is reloaded only when the
            // dialog returns Yes, so cancelling leaves the current driver choices as they are.
            DriverManagementForm driverManagementForm = new DriverManagementForm(DriverManagementTypes.Add, null);
            {
                driverManagementForm.StartPosition = FormStartPosition.CenterParent;
                driverManagementForm.ShowDialog(this);
            }
            if (driverManagementForm.DialogResult == DialogResult.Yes)
            {
                LoadDrivers();
            }
            // A form shown with ShowDialog is hidden rather than disposed when it closes, so it is
            // disposed here by hand.
            driverManagementForm.Dispose();
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // The note is refreshed from the form before any check runs, so input that fails the
            // checks below has already been copied into m_appointmentNote.
            m_appointmentNote = GetPickUpAppointmentNoteDtoNew(m_appointmentNote);
            // An empty or whitespace-only vehicle number shows the common input-error tip next to
            // that box and stops the save.
            if (string.IsNullOrWhiteSpace(txtVchVehilceNumber.Text))
            {
                ShowTip(txtVchVehilceNumber, UIWordHelper.SearchUIWord(UIWordHelper.CommonInputErrWordKey));
                return;
            }
            if (string.IsNullOrWhiteSpace(dtxtVchDriver.Text))
            {
                ShowTip(dtxtVchDriver, UIWordHelper.SearchUIWord(UIWordHelper.CommonInputErrWordKey));
                return;
            }
            // Only the retreat-fee box is checked here, and only while it is visible.
            if (!ValidateText())
            {
                return;
            }
            // While m_isNoteScheduled is set, Save only prints the self-pickup note and never
            // reaches SchedulePickUpNote.
            if (m_isNoteScheduled)
            {
                PrintSelfPickUpNote();
                return;
            }
            // An already scheduled note goes through the insurance check first. False means either
            // the user aborted or a purchase was started whose callback does the scheduling, so
            // returning here avoids scheduling twice.
            if (m_isScheduled)
            {
                if (!CanRefreshFreightInsurance(null, StateEnum.SchedulingType.Modify, true))
                {
                    return;
                }
            }
            // For an int-backed enum, GetHashCode gives its numeric value, so the Modify member is
            // passed as its number in text form. The print flag is true only on this Save path.
            SchedulePickUpNote(m_appointmentNote, null, StateEnum.SchedulingType.Modify.GetHashCode().ToString(), true);
        }


        /// <summary>
        /// 判断是否有保价费情况下可以通知 true是可以　false是不可以
        /// </summary>
        /// <returns>保价费情况</returns>
        bool CanRefreshFreightInsurance(List<SmsRecordDTO> smsRecordDTOList, StateEnum.SchedulingType schedulingType, bool isPrint = false)
        {
            // Returns true, meaning the caller may go on, unless the account can buy insurance and
            // all four conditions hold: a positive TotalFreightInsurance, a set selectBx equal to
            // the chosen InsuranceCompany member, and no policy id on the note yet.
            if (OperateAccount.CanBuyInsurance())
            {
                if (m_appointmentNote.TotalFreightInsurance.HasValue && 
                    m_appointmentNote.TotalFreightInsurance > 0 &&
                    null != StaticDatas.selectBx && StaticDatas.selectBx == StateEnum.InsuranceCompany.TaiPing.GetHashCode() &&
                    string.IsNullOrWhiteSpace(m_appointmentNote.LiabilityInsurancePolicyId))
                {
                    InsuranceBuyTipForm ibtf = new InsuranceBuyTipForm(m_appointmentNote, true);
                    ibtf.ShowDialog(this);
                    // OK starts a purchase, No skips insurance and falls through to return true,
                    // and any other result, such as closing the dialog, aborts.
                    if (ibtf.DialogResult == DialogResult.OK)
                    {


                        // With no insurance account the call aborts before any buttons are
                        // disabled.
                        if (!HasInsuranceAccount())
                        {
                            return false;
                        }
                        OperatePickUpNote op = new OperatePickUpNote();
                        // The action buttons are disabled while the asynchronous purchase is
                        // pending, so the user cannot start a second purchase or schedule. The
                        // callback re-enables them only when the result is null.
                        btnSave.Enabled = ljAerUT2AB.Enabled = btnScheduling.Enabled = btnModify.Enabled = false;
                        // The handler is attached before AddPickUpAppointmentNote is called, so
                        // the result cannot arrive before anyone is listening.
                        op.OnAddPickUpAppointmentNote += (vh_nl) =>
                            {
                                if (null != vh_nl)
                                {
                                    // Copies the new policy id and fee into the note, then resumes
                                    // scheduling with the SMS list, scheduling type and print flag
                                    // captured from this call's arguments.
                                    m_appointmentNote.LiabilityInsurancePolicyId = vh_nl.LiabilityInsurancePolicyId;
                                    m_appointmentNote.LiabilityInsuranceFee = vh_nl.LiabilityInsuranceFee;
                                    SchedulePickUpNote(m_appointmentNote, smsRecordDTOList, schedulingType.GetHashCode().ToString(), isPrint);
                                }
                                else
                                {
                                    btnSave.Enabled = ljAerUT2AB.Enabled = btnScheduling.Enabled = btnModify.Enabled = true;
                                }
                            };
                        op.AddPickUpAppointmentNote(m_appointmentNote);
                        // Returns false even though a purchase is under way, because scheduling
                        // now happens in the callback. The caller must not schedule as well.
                        return false;
                    }
                    else if (ibtf.DialogResult == DialogResult.No)
                    {
                        //取消保险
                    }
                    else
                    {
                        return false;
                    }

                }
            }
            return true;
        }

        /// <summary>
        /// 自派提货单打印
        /// </summary>
        private void PrintSelfPickUpNote()
        {
            // The retreat-fee check runs again because this method can be reached from paths other
            // than Save.
            if (!ValidateText())
            {
                return;
            }
            // The print data holds a one-item list containing the current note under the key
            // "PickUpNote". The print settings dictionary is passed empty.
            PrintManager printManager = new PrintManager();
            EnumPrintType printType = EnumPrintType.自派提货单;
            Dictionary<string, string> printSetInfo = new Dictionary<string, string>();
            Dictionary<string, object> printData = new Dictionary<string, object>();
            List<PickUpAppointmentNoteDTO> pickUpAppointmentNoteDTOList = new List<PickUpAppointmentNoteDTO>();
            pickUpAppointmentNoteDTOList.Add(m_appointmentNote);

            printData.Add("PickUpNote", pickUpAppointmentNoteDTOList);
            // When no printer is set up, the user is asked first. Only after the tips form returns
            // OK and the settings form returns Yes is a preview shown. No direct print happens on
            // this branch, and declining the tips form does nothing.
            if (printManager.IsEmptyPrinter(printType))
            {
                //如果没有使用打印机
                if (new PrintSetTipsForm().ShowDialog(this) == DialogResult.OK)
                {
                    PrintArgsSettingForm printArgsSettingForm = new PrintArgsSettingForm(false, printType);
                    printArgsSettingForm.StartPosition = FormStartPosition.CenterParent;
                    printArgsSettingForm.ShowDialog(this);
                    if (printArgsSettingForm.DialogResult == DialogResult.Yes)
                    {
                        PrintPreviewForm frmPrintPreview = null;
                        frmPrintPreview = new PrintPreviewForm(printType, printData, printSetInfo);
                        frmPrintPreview.ShowDialog(this);
                        frmPrintPreview.Dispose();
                    }
                    printArgsSettingForm.Dispose();
                    return;
                }
            }
            else
            {              
                // With a printer set up, the preview setting decides between showing a preview and
                // printing straight away.
                if (printManager.IsPreView(printType))
                {
                    PrintPreviewForm frmPrintPreview = null;
                    frmPrintPreview = new PrintPreviewForm(printType, printData, printSetInfo);
                    frmPrintPreview.ShowDialog(this);
                    frmPrintPreview.Dispose();
                    return;
                }
                printManager.Print(printType, printData, printSetInfo);
            }
        }
        /// <summary>
        /// 自派提货单打印设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelfPrintSettingButton_Click(object sender, EventArgs e)
        {
            // Opens the same settings form as the print path but with true as its first argument.
            // It is owned by ParentForm rather than by this popup.
            PrintArgsSettingForm printArgsSettingForm = new PrintArgsSettingForm(true, EnumPrintType.自派提货单);
            printArgsSettingForm.StartPosition = FormStartPosition.CenterParent;
            printArgsSettingForm.ShowDialog(this.ParentForm);
        }

        /// <summary>
        /// 输入校验
        /// </summary>
        /// <returns>bool true可继续操作　　false不可继续操作</returns>
        private bool ValidateText()
        {
            // While the retreat-fee box is hidden, its content is ignored, so leftover text there
            // cannot block other actions.
            if (txtVchRetreatFee.Visible && !txtVchRetreatFee.IsRegexMatchs)
            {
                txtVchRetreatFee.ShowErrorTip();
                return false;
            }            
            return true;
        }

        /// <summary>
        /// 通知客户、调度安排
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NoticeOrSchedulingButton_Click(object sender, EventArgs e)
        {
            // The notify button (ljAerUT2AB) and btnScheduling share this handler, and sender
            // selects the branch after the common checks.
            if (string.IsNullOrWhiteSpace(txtVchVehilceNumber.Text))
            {
                ShowTip(txtVchVehilceNumber, UIWordHelper.SearchUIWord(UIWordHelper.CommonInputErrWordKey));
                return;
            }
            // A missing driver returns here without a tip, unlike the Save path.
            if (string.IsNullOrWhiteSpace(dtxtVchDriver.Text))
            {
                return;
            }
            // A note with CompleteDeliveryTime and no RefuseTime counts as signed for and is
            // blocked. A refused note may still be handled even when it has a delivery time.
            if (!m_appointmentNote.RefuseTime.HasValue && m_appointmentNote.CompleteDeliveryTime.HasValue)
            {
                DataProcessing.ShowErrorTips("运单已签收，不能再操作！", EnumUIDataType.DataBaseOpera, 400, null);
                return;
            }
            if (!ValidateText())
            {
                return;
            }
            //通知客户
            if (sender == ljAerUT2AB)
            {
                List<SmsRecordDTO> smrList = null;
                m_appointmentNote = GetPickUpAppointmentNoteDtoNew(m_appointmentNote);
                // The SMS selection dialog must return Yes to supply ListSendSMS. Any other result
                // aborts before any insurance check or scheduling.
                SendShortMessageSelectedForm ssmsf = new SendShortMessageSelectedForm(SMSType.预约提货短信, m_appointmentNote);
                ssmsf.ShowDialog(this);
                if (ssmsf.DialogResult == DialogResult.Yes)
                {
                    smrList = ssmsf.ListSendSMS; 
                }
                else
                {
                    return;
                }
                // Only scheduled notes go through the insurance check on this path, with the
                // chosen SMS list passed on so that a purchase callback can still send it. The
                // print flag is false.
                if (m_isScheduled && !CanRefreshFreightInsurance(smrList, StateEnum.SchedulingType.Sms, false))
                {
                    return;
                }
                SchedulePickUpNote(m_appointmentNote, smrList, StateEnum.SchedulingType.Sms.GetHashCode().ToString(), false);
                return;
            }
            if (sender == btnScheduling)
            {
                // Two static flags must both be true before dispatch is allowed, and each has its
                // own message. The second message adds a second line to the first.
                if (!StaticDatas.CanUseTLCompany)
                {
                    OperateTipForm otf = new OperateTipForm(UIWordHelper.SearchUIWord("InitializeSetSaveFrom_DispatchNotUsed"),"",false,true);
                    otf.ShowDialog(this);
                    otf.Dispose(); 
                    return;
                }
                if (!StaticDatas.ExperienceIdentification)
                {
                    OperateTipForm otf = new OperateTipForm(UIWordHelper.SearchUIWord("InitializeSetSaveFrom_DispatchNotUsed") + System.Environment.NewLine + UIWordHelper.SearchUIWord("ExperenceIsNotOut"), "", false, true);
                    otf.ShowDialog(this);
                    otf.Dispose(); 
                    return;
                }
                // The OnLine state as its numeric value in text form, because driver.MobileState
                // is compared as a string.
                string driverOnLine = ((int)StateEnum.DriverMobileState.OnLine).GetHashCode().ToString();
                // Looks up the selected driver in m_drivers by SelectID. A driver that is found
                // but offline and a driver that is not found get different tips.
                var driver = this.m_drivers.Find(vh => vh.DriverId == dtxtVchDriver.SelectID);
                if(null !=driver && driver.MobileState != driverOnLine)
                {
                    ShowTip(dtxtVchDriver, UIWordHelper.SearchUIWord("FreightNoteDetail_DriverLeaveLine"));
                    return;
                }
                if (null == driver)
                {
                    ShowTip(dtxtVchDriver, "客户端未找到司机选项请稍候重试！");
                    return;
                }
                #region 调度
                m_appointmentNote = GetPickUpAppointmentNoteDtoNew(m_appointmentNote);
                // The confirmation shows the consignment note number and the driver text and
                // mobile joined by a comma.
                SchedulingPickUpTipForm schedulingPickUpTipForm = new SchedulingPickUpTipForm(m_appointmentNote
                    .ConsignmentNoteNumber, this.dtxtVchDriver.Text + ","
                    + this.txtVchDrivierMobile.Text);
                    if (schedulingPickUpTipForm.ShowDialog(this) == DialogResult.OK)
                    {
                        // A scheduled note reuses CanRefreshFreightInsurance, which may buy
                        // insurance asynchronously. An unscheduled note buys insurance
                        // synchronously through InsuranceBuyForm below.
                        if (m_isScheduled)
                        {
                            if (!CanRefreshFreightInsurance(null, StateEnum.SchedulingType.Scheduling))
                            {
                                return;
                            }
                        }
                        //覆盖当前的保价单号和保价费
                        else if (OperateAccount.CanBuyInsurance())
                        {
                            // Insurance is offered only for an uncompleted note that has either a
                            // positive TotalFreightInsurance or a LogisticsLabel longer than one
                            // character starting with "Y". For example, "Y1" qualifies but "Y"
                            // alone does not. The selectBx company must also match and no policy
                            // id may be present yet.
                            if (!m_appointmentNote.CompleteTime.HasValue && ((m_appointmentNote.TotalFreightInsurance.HasValue && m_appointmentNote.TotalFreightInsurance > 0) || (!string.IsNullOrWhiteSpace(m_appointmentNote.LogisticsLabel) && m_appointmentNote.LogisticsLabel.Length > 1 && m_appointmentNote.LogisticsLabel.Substring(0, 1) == "Y")) &&
                                (null != StaticDatas.selectBx && StaticDatas.selectBx == StateEnum.InsuranceCompany.TaiPing.GetHashCode() &&
                                string.IsNullOrWhiteSpace(m_appointmentNote.LiabilityInsurancePolicyId)))
                            {
                                InsuranceBuyTipForm ibtf = new InsuranceBuyTipForm(m_appointmentNote,false);
                                ibtf.ShowDialog(this);
                                if (ibtf.DialogResult == DialogResult.OK)
                                {
                                    if (!HasInsuranceAccount())
                                    {
                                        return;
                                    }
                                    InsuranceBuyForm ibf = new InsuranceBuyForm(m_appointmentNote, false);
                                    ibf.StartPosition = FormStartPosition.CenterParent;
                                    ibf.ShowDialog(this);
                                    // If the purchase form does not return OK, the user must
                                    // confirm with Yes to schedule without insurance. Any other
                                    // answer aborts.
                                    if (System.Windows.Forms.DialogResult.OK != ibf.DialogResult)
                                    {
                                        OperateTipForm operateTipForm = new OperateTipForm(UIWordHelper.SearchUIWord("ModifyDispatchFinishedForm_ProceedWithoutInsurance"), "", UIWordHelper.SearchUIWord("ModifyDispatchFinishedForm_Ok"), UIWordHelper.SearchUIWord("ModifyDispatchFinishedForm_NoBack"));
                                        operateTipForm.ShowDialog(this);
                                        if (operateTipForm.DialogResult != DialogResult.Yes)
                                        {
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // On success, the policy id and the form's Total_premium
                                        // overwrite the note's policy and fee before scheduling.
                                        m_appointmentNote.LiabilityInsurancePolicyId = ibf.LiabilityInsurancePolicyId;
                                        m_appointmentNote.LiabilityInsuranceFee = ibf.Total_premium;
                                    }

                                }
                                else if (ibtf.DialogResult == DialogResult.No)
                                {
                                    //取消保险
                                }
                                else
                                {
                                    return;
                                }

                            }                       
                        }
                        // Reached after an OK confirmation unless an insurance step aborted. Those
                        // aborts return before the Dispose below.
                        SchedulePickUpNote(m_appointmentNote, null, StateEnum.SchedulingType.Scheduling.GetHashCode().ToString(), false);
                    }
                    schedulingPickUpTipForm.Dispose();
                #endregion
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ModifyButton_Click(object sender, EventArgs e)
        {
            if (!ValidateText())
            {
                return;
            }
            // The button text works as the mode flag. With the modify label showing, the click
            // sends the refreshed note straight to ModifyPickUpNote. With the save label showing,
            // the click toggles the edit mode below.
            if (btnModify.Text == FormUITextHelper.GetButtonTextValue("NodeDetails_btnModify"))
            {
                m_appointmentNote = GetPickUpAppointmentNoteDtoNew(m_appointmentNote);
                ModifyPickUpNote(m_appointmentNote);
                return; 
            }
            if (btnModify.Text == FormUITextHelper.GetButtonTextValue("NodeDetails_btnSave"))
            {
                if (m_isModifying)
                {
                    if (null != m_appointmentNote )
                    {
                        // When leaving edit mode on a note with nonzero freight insurance, both a
                        // policy id and a policy number are required before the controls are
                        // locked. Otherwise the policy is queried and the form stays in edit mode.
                        if(m_appointmentNote.TotalFreightInsurance.GetValueOrDefault()!=0){
                            if (!string.IsNullOrWhiteSpace(m_appointmentNote.LiabilityInsurancePolicyId) && !string.IsNullOrWhiteSpace(m_appointmentNote.PolicyNumber))
                            {
                                // Locks the arrangement controls, the delivery-type panel and the
                                // vehicle number, and restores the modify label.
                                m_isModifying = false;
                                SetArrangementEnabled(false);
                                btnModify.Text = FormUITextHelper.GetButtonTextValue("NodeDetails_btnModify");
                                this.pnlPlanDeliveryType.Enabled = false;
                                this.txtVchVehilceNumber.Enabled = false;
                                return;
                            }
                            else
                            {
                                QueryLiabilityInsurancePolicy(null, m_appointmentNote.ConsignmentNoteNumber, null);
                                return;
                            }
                        }
                        else
                        {
                            // Without freight insurance, edit mode ends at once. The delivery-type
                            // panel and the vehicle box are not touched here.
                            m_isModifying = false;
                            SetArrangementEnabled(false);
                            btnModify.Text = FormUITextHelper.GetButtonTextValue("NodeDetails_btnModify");

                        }
                        
                    }
                }
                else
                {
                    // Enters edit mode and switches the button to the save label, so the next
                    // click takes the branch above.
                    m_isModifying = true;
                    SetArrangementEnabled(true);
                    btnModify.Text = FormUITextHelper.GetButtonTextValue("NodeDetails_btnSave");
                }
                // xybeiJxnwx is shown only outside edit mode and when the note's SchedulingType
                // differs from the Modify code. This line is reached from the 387 and 397
                // branches, because the other branches return first.
                xybeiJxnwx.Visible =!m_isModifying && m_appointmentNote.SchedulingType != StateEnum.SchedulingType.Modify.GetHashCode().ToString();
                
            }
           
        }

        /// <summary>
        /// 关闭　调用父类的关闭方法　用于关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 界面改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PickUpTypeRadio_CheckedChanged(object sender, EventArgs e)
        {
            // Each delivery mode shows its own set of controls, moves the shared contact controls
            // to fixed coordinates, and fills them from a different group of plan fields on the
            // note.
            if (sender == radDirectlyDeliver)
            {
                this.lblContactTitle.Text = FormUITextHelper.GetLabelTextValue("FreightNoteDetail_PickupContact");
                this.txtNomineeName.Visible =
                    this.txtVchNomineeName.Visible= this.lblReceivingStation.Visible = txtVchReceivingStation.Visible =
                    lblServiceFee.Visible = txtMoney3.Visible =
                    txtVchRetreatFee.Visible = txtVchRetreatFee.Visible= this.lblRetreatFee.Visible = false;
                this.txtReceivingStation.Visible = true;

                // These contact positions are the same in all three modes. Only the visible
                // extras, such as the receiving station, service fee or retreat fee, differ.
                this.lblContactName.Location = new System.Drawing.Point(486, 79);
                this.txtVchContactName3.Location = new System.Drawing.Point(544, 74);
                this.lblContactPhone.Location = new System.Drawing.Point(681, 79);
                txtVchContactPhone3.Location = new System.Drawing.Point(726, 74);

                this.lblAddress.Location = new System.Drawing.Point(486, 113);
                this.txtVchAddress3.Location = new System.Drawing.Point(544, 108);
                // Direct delivery fills the contact boxes from the PlanReturn fields.
                this.txtVchContactName3.Text = m_appointmentNote.PlanReturnContactName;
                this.txtVchAddress3.Text = m_appointmentNote.PlanReturnAddress;
                txtVchContactPhone3.Text = m_appointmentNote.PlanReturnContactPhone;
            }
            else if (sender == radMessenger)
            {
                this.lblContactTitle.Text = FormUITextHelper.GetLabelTextValue("FreightNoteDetail_DelivereContact");
                this.txtReceivingStation.Visible = this.txtVchNomineeName.Visible= this.lblReceivingStation.Visible = txtVchReceivingStation.Visible = this.txtVchRetreatFee.Visible= this.lblRetreatFee.Visible = false;
                this.txtNomineeName.Visible = txtMoney3.Visible = lblServiceFee.Visible = true;
                this.lblContactName.Location = new System.Drawing.Point(486, 79);
                this.txtVchContactName3.Location = new System.Drawing.Point(544, 74);
                this.lblContactPhone.Location = new System.Drawing.Point(681, 79);
                this.txtVchContactPhone3.Location = new System.Drawing.Point(726, 74);
                this.lblAddress.Location = new System.Drawing.Point(486, 113);
                this.txtVchAddress3.Location = new System.Drawing.Point(544, 108);
                this.lblServiceFee.Location = new System.Drawing.Point(486, 172);
                this.txtMoney3.Location = new System.Drawing.Point(544, 168);
                // Messenger mode shows the consignee name and fills the contacts from the
                // PlanDelivery fields.
                this.txtNomineeName.Text = m_appointmentNote.ConsigneeName;
                this.txtVchContactName3.Text = m_appointmentNote.PlanDeliveryContactName;
                this.txtVchContactPhone3.Text = m_appointmentNote.PlanDeliveryContactPhone;
                this.txtVchAddress3.Text = m_appointmentNote.PlanDeliveryAddress;
                // The note's ServiceCharge is inserted into the arrival-station service label
                // through its format text.
                this.lblArrivalStationService.Text = string.Format(FormUITextHelper.GetLabelTextValue("FreightNoteDetail_ArrivalStationService"), m_appointmentNote.ServiceCharge);            
            }
            else if (sender == radCommissioned)
            {
                // Commissioned mode places the receiving station and the retreat fee on the lower
                // row, at y 168 for the boxes and 172 for the labels.
                this.lblReceivingStation.Location = new System.Drawing.Point(486, 172);
                this.txtVchReceivingStation.Location = new System.Drawing.Point(544, 168);
                this.lblRetreatFee.Location = new System.Drawing.Point(681, 172);
                this.txtVchRetreatFee.Location = new System.Drawing.Point(760, 168);
                this.lblContactName.Location = new System.Drawing.Point(486, 79);
                this.txtVchContactName3.Location = new System.Drawing.Point(544, 74);
                this.lblContactPhone.Location = new System.Drawing.Point(681, 79);
                this.txtVchContactPhone3.Location = new System.Drawing.Point(726, 74);
                lblContactTitle.Text = FormUITextHelper.GetLabelTextValue("FreightNoteDetail_TransitContact");
                this.txtReceivingStation.Visible = this.lblServiceFee.Visible = this.txtMoney3.Visible = false;
                this.txtNomineeName.Visible = false;
            	// This is the only mode that shows txtVchRetreatFee, so ValidateText enforces its
            	// pattern only while commissioned is selected.
            	this.txtVchNomineeName.Visible=this.lblReceivingStation.Visible = this.txtVchReceivingStation.Visible = this.lblRetreatFee.Visible = this.lblReceivingStation.Visible = this.txtVchReceivingStation.Visible = this.lblRetreatFee.Visible =
            	this.txtVchRetreatFee.Visible = this.txtVchRetreatFee.Visible=true;
            	this.txtVchNomineeName.Text = m_appointmentNote.CarrierPartnerName;
                // The retreat-fee box is prefilled with PlanReconsignmentFee inserted into the
                // start-station service format text.
                txtVchRetreatFee.Text = string.Format(FormUITextHelper.GetLabelTextValue("FreightNoteDetail_StartStationService"), m_appointmentNote.PlanReconsignmentFee); 
                this.txtVchContactName3.Text = m_appointmentNote.PlanCommissionedContactName;
                this.txtVchContactPhone3.Text = m_appointmentNote.PlanCommissionedContactPhone;
                this.txtVchAddress3.Text = m_appointmentNote.PlanCommissionedAddress;
                this.txtVchReceivingStation.Text = m_appointmentNote.ReceiveStationName;
            }
        }
        #endregion
    }
}
