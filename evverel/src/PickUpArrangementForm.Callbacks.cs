/*
 * Handles the results of the pick-up arrangement form's asynchronous requests. Each handler
 * receives a success flag, a CMessage and usually a payload, and either fills a drop-down, closes
 * the form, switches the form into insuring mode, or prints a liability policy. Successful lookups
 * turn DTO lists into child controls for the drop-down text boxes. Failures pass the CMessage
 * fields to DataProcessing.ShowErrorTips. The print handler replaces m_appointmentNote with the
 * returned note and asks the user to confirm. If the policy is Insured, it moves the policy to
 * Confirmed on the server before printing.
 */
using galdalor.Client.BLL.Operate;
using EvveRel.Application.MainBoundedContext.DTO;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace evverel
{
    /// <summary>
    /// 描述：提货安排窗体类
    /// </summary>
    public partial class PickUpArrangementForm : PopupTipFormBase
    {
        #region 下拉框相关

        /// <summary>
        /// 描述:搜索客户文本改变
        /// 
        /// 创建时间:2014年9月1日 
        /// </summary>
        private void searchTextBoxDropDown_dropDownCommitHandler(bool checkResult, CMessage msg, List<CompanyCarrierDTO> CompanyCarrierDTOlist)
        {
            // The drop-down is closed before it is rebuilt, so the old list is not left open. On
            // failure it stays closed.
            this.txtVchNomineeName.dropDownClose();
            if (checkResult)
            {
                var ControlList = new List<Control>();
                // A null or empty result clears ControlList, so no customers from an earlier
                // search remain listed and the drop-down is not reopened.
                if (CompanyCarrierDTOlist != null && CompanyCarrierDTOlist.Count > 0)
                {
                    CustomerInfoDropDownItemControl control;
                    foreach (var item in CompanyCarrierDTOlist)
                    {
                        control = new CustomerInfoDropDownItemControl();
                        control.CompanyCarrierDto = item;
                        control.Width = 340;
                        control.CanRemove = false;
                        ControlList.Add(control);
                    }

                    // This condition holds whenever the input list had items, so the drop-down
                    // opens once at least one customer came back.
                    this.txtVchNomineeName.ControlList = ControlList;
                    if (ControlList != null && ControlList.Count > 0)
                        this.txtVchNomineeName.dropDownShow();
                }
                else
                {
                    this.txtVchNomineeName.ControlList = null;
                }
            }
            else
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
            }
        }

        /// <summary>
        /// 描述:初始化车牌号下拉框
        /// 
        /// 创建时间:2014年9月1日 
        /// </summary>
        private void InitTextBoxDropDown_VehicleNumber(bool checkResult, CMessage msg, List<VehicleDTO> list)
        {
            if (checkResult)
            {
                //车辆类型为空或普通车的显示，其他类型过滤
                this.m_vehicles = list.FindAll(a => string.IsNullOrEmpty(a.VehicleType) || a.VehicleType == ((int)StateEnum.VehicleType.Common).ToString());

                // m_vehicles keeps only vehicles whose VehicleType is empty or equals the Common
                // enum value as a string. Any other type is left out of both the field and the
                // drop-down.
                var ControlList = new List<Control>();
                if (this.m_vehicles != null)
                {
                    foreach (var item in this.m_vehicles)
                    {
                        // Each label shows the plate number and carries the VehicleId in Tag, so
                        // the visible text and its id stay paired.
                        ControlList.Add(new Label() { Text = item.VehicleNumber, Tag = item.VehicleId });
                    }
                }

                // The drop-down is 20 pixels wider than the text box and 100 pixels tall.
                txtVchVehilceNumber.DropDownSize = new Size(txtVchVehilceNumber.Width + 20, 100);
                // Text and Tag are saved before setItems and restored after it, so a plate number
                // and id already in the box survive the list being replaced.
                string text = txtVchVehilceNumber.Text;
                object tag = txtVchVehilceNumber.Tag;
                txtVchVehilceNumber.setItems(ControlList);
                
                txtVchVehilceNumber.Text = text;
                txtVchVehilceNumber.Tag = tag;
            }
            else
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
            }
        }

        /// <summary>
        /// 描述:初始化司机下拉框
        /// 
        /// 创建时间:2014年6月30日 
        /// </summary>
        private void InitTextBoxDropDown_DriverName(bool checkResult, CMessage msg, List<DriverDTO> list)
        {
            if (checkResult)
            {
                // m_drivers stores the full, unfiltered list. Locked drivers and incomplete
                // entries are skipped only when the labels are built.
                this.m_drivers = list;

                var ControlList = new List<Control>();
                if (this.m_drivers != null)
                {
                    foreach (var item in this.m_drivers)
                    {
                        // Drivers whose MobileState equals the Lock enum value as a string get no
                        // entry.
                        if (item.MobileState == ((int)StateEnum.DriverMobileState.Lock).ToString())
                            continue;

                        // An entry needs both a name and a phone. It is shown as "Name(Phone)",
                        // cut with an ellipsis at the text box width, and carries the DriverId in
                        // Tag.
                        if (string.IsNullOrWhiteSpace(item.DriverName) || string.IsNullOrWhiteSpace(item.ContactPhone)) continue;
                        ControlList.Add(new Label() { Text = string.Format("{0}({1})", item.DriverName, item.ContactPhone), Tag = item.DriverId, AutoEllipsis = true, Width = this.dtxtVchDriver.Width });
                    }
                }

                dtxtVchDriver.DropDownSize = new Size(dtxtVchDriver.Width + 20, 100);
                // dtxtVchDriver_TextChanged is detached while the items and text are replaced, so
                // these programmatic changes do not trigger it. It is reattached before Tag is
                // set.
                this.dtxtVchDriver.TextChanged -= this.dtxtVchDriver_TextChanged;
                dtxtVchDriver.setItems(ControlList);

                // Both driver fields take the name from m_appointmentNote and Tag takes its
                // DriverId. The form therefore shows the note's driver, not any text entered
                // before the reload.
                this.dtxtVchDriver.Text = this.txtVchDrivierName2.Text = m_appointmentNote.DriverName;
                this.dtxtVchDriver.TextChanged += this.dtxtVchDriver_TextChanged;
                this.dtxtVchDriver.Tag = m_appointmentNote.DriverId;
            }
            else
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
            }
        }

        //描述：修改完成后的操作
        private void ModifyForScheduling(bool isSuccessful, CMessage msg)
        {
            // All three buttons are re-enabled whether or not the change succeeded, so a failed
            // call leaves the form usable.
            this.ljAerUT2AB.Enabled = this.btnScheduling.Enabled = this.btnModify.Enabled = true;
            if (isSuccessful)
            {
                // Closing with Yes marks a successful scheduling change. ModifyForSpotChecks
                // closes with Ignore instead, so whoever opened the form can tell the two paths
                // apart.
                DialogResult = DialogResult.Yes;
                Close();
            }
            else
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
            }
        }

        //描述：修改完成后的操作
        private void ModifyForSpotChecks(bool isSuccessful, CMessage msg)
        {
            // Same as ModifyForScheduling except for the DialogResult used on success.
            this.ljAerUT2AB.Enabled = this.btnScheduling.Enabled = this.btnModify.Enabled = true;
            if (isSuccessful)
            {
                DialogResult = DialogResult.Ignore;
                Close();
            }
            else
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
            }
        }

        #endregion

        #region 投保相关

        /// <summary>
        /// 描述:获取责任险保单状态
        /// </summary>
        private void GetLiabilityInsurancePolicyCPIC(bool isSuccessful, CMessage msg, LiabilityInsurancePolicyCPICDTO data)
        {
            // btnModify is re-enabled first, so it is usable on every outcome, including the early
            // return below.
            this.btnModify.Enabled = true;

            if (isSuccessful)
            {
                // On success with a null data object, nothing changes apart from the re-enabled
                // button.
                if (data != null)
                {
                    // 已有保单号或已处于投保状态时不允许重新投保
                    if (!string.IsNullOrWhiteSpace(data.PolicyNumber)
                        || ((int)StateEnum.InsuranceState.Insured).ToString().Equals(data.InsuranceState)
                        || ((int)StateEnum.InsuranceState.Confirmed).ToString().Equals(data.InsuranceState)
                        || ((int)StateEnum.InsuranceState.Printed).ToString().Equals(data.InsuranceState))
                    {
                        // The tip is shown modally and disposed before returning. m_isModifying,
                        // the button text and the arrangement controls stay as they were.
                        OperateTipForm dialog = new OperateTipForm(MultiLanguage.GetLanguageValue("LaBeiJiOrHuaDongCurrentOrderNotAllowExit"), "", false, true);
                        dialog.ShowDialog(this);
                        dialog.Dispose();
                        return;
                    }

                    // Clearing m_isModifying and disabling the arrangement controls puts the form
                    // into insuring mode, and btnModify takes the InsureStar text.
                    this.m_isModifying = false;

                    // 设置投保按键
                    this.SetArrangementEnabled(false);

                    // 设置投保按键文字
                    this.btnModify.Text = MultiLanguage.GetLanguageValue("InsureStar");

                    // m_isModifying was set to false just above, so this comes down to the check on
                    // the scheduling type: xybeiJxnwx is hidden only for quick-book orders.
                    this.xybeiJxnwx.Visible = !this.m_isModifying && this.m_appointmentNote.SchedulingType != ((int)StateEnum.SchedulingType.IsQuickBook).ToString();
                }
            }
            else
            {
                // The error tip gets no contact message and uses this form as its owner.
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, null, this);
            }
        }

        /// <summary>
        /// 描述:获取货运险保单状态
        /// </summary>
        private void GetFreightInsurancePolicyCPIC(bool isSuccessful, CMessage msg, FreightInsurancePolicyCPICDTO data)
        {
            this.btnModify.Enabled = true;

            if (isSuccessful)
            {
                // Unlike the liability handler, this one enters insuring mode even when data is
                // null or a policy already exists. An existing policy only adds the locks further
                // down.
                this.m_isModifying = false;

                // 设置投保按键
                this.SetArrangementEnabled(false);

                // 设置投保按键文字
                this.btnModify.Text = MultiLanguage.GetLanguageValue("InsureStar");

                // Same visibility rule as the liability handler: xybeiJxnwx is hidden only for
                // quick-book orders.
                this.xybeiJxnwx.Visible = this.m_appointmentNote.SchedulingType != ((int)StateEnum.SchedulingType.IsQuickBook).ToString();

                if (data != null
                    && (!string.IsNullOrWhiteSpace(data.PolicyNumber)
                        || ((int)StateEnum.InsuranceState.Insured).ToString().Equals(data.InsuranceState)
                        || ((int)StateEnum.InsuranceState.Confirmed).ToString().Equals(data.InsuranceState)
                        || ((int)StateEnum.InsuranceState.Printed).ToString().Equals(data.InsuranceState)))
                {
                    //已投保时提货安排不可修改
                    this.pnlPlanDeliveryType.Enabled = false;
                    // The vehicle box and pnlPlanDeliveryType are locked only when a policy exists; nothing
                    // in this method unlocks them again.
                    this.txtVchVehilceNumber.Enabled = false;
                }
            }
            else
            {
                // The error tip gets no contact message and uses this form as its owner.
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, null, this);
            }
        }

        /// <summary>
        /// 描述:获取保单打印信息后的处理
        /// </summary>
        private void GetInsurancePrintForCPIC(bool isSuccessful, CMessage msg, LiabilityInsurancePolicyCPICDTO liabilityInsurancePolicyCPICDTO, PayOrderDTO payOrderDTO, PickUpAppointmentNoteDTO pickUpAppointmentNoteDto)
        {
            // All three results must be present; if any is null or the call failed, the processing
            // indicator is closed and the form is left as it was; a failed call shows its error.
            if (isSuccessful && liabilityInsurancePolicyCPICDTO != null && payOrderDTO != null && pickUpAppointmentNoteDto != null)
            {
                // The returned note replaces the form's copy, so later reads of m_appointmentNote see the
                // vehicle and driver data from this response.
                this.m_appointmentNote = pickUpAppointmentNoteDto;
                // The plate number and driver mobile from the returned note are copied into both
                // pairs of fields.
                this.txtVchVehilceNumber.Text = this.txtVchVehilceNumber2.Text = pickUpAppointmentNoteDto.VehicleNumber;
                this.txtVchDrivierMobile.Text = this.txtvchDriverPhone.Text = pickUpAppointmentNoteDto.DriverMobile;
                // SetArrangementInitBll receives the same returned note that now sits in
                // m_appointmentNote.
                this.SetArrangementInitBll(pickUpAppointmentNoteDto);

                // Only the Insured, Confirmed and Printed states lead to a dialog and a print. Any
                // other state ends the method here.
                string insuranceState = liabilityInsurancePolicyCPICDTO.InsuranceState;
                if (insuranceState == ((int)StateEnum.InsuranceState.Insured).ToString())
                {
                    // The processing indicator is closed before the confirmation dialog opens.
                    DataProcessing.CloseDataProcessing();
                    // The state change below runs only when the user presses Yes on this dialog.
                    DialogResult confirmResult = new OperateTipForm(MultiLanguage.GetLanguageValue("ConfirmInsuranceInformationBeforePrint"), null, MultiLanguage.GetLanguageValue("Yes"), MultiLanguage.GetLanguageValue("No"), false).ShowDialog(this);
                    // Both Yes and OK count as confirmation. Any other result, such as closing the
                    // dialog, returns without changing the state.
                    if (confirmResult != DialogResult.Yes && confirmResult != DialogResult.OK)
                        return;

                    // The handler is subscribed before ModifyInsuranceState is called, so the
                    // completion is handled however soon it is raised.
                    OperateInsurance operateInsurance = new OperateInsurance();
                    operateInsurance.OnModifyInsuranceState += (isModified, modifyMsg) =>
                    {
                        if (isModified)
                        {
                            // The lambda captures the liability policy and pay order from this
                            // call, so the print uses the data fetched here.
                            this.PrintLiabilityInsurancePolicy(true, liabilityInsurancePolicyCPICDTO, payOrderDTO);
                        }
                    };
                    // The policy moves from Insured to Confirmed on the server first; PrintLiabilityInsurancePolicy
                    // runs only when that change succeeds, so a failed update prints nothing and
                    // leaves the state unchanged.
                    operateInsurance.ModifyInsuranceState(liabilityInsurancePolicyCPICDTO.LiabilityInsurancePolicyId, ((int)StateEnum.InsuranceState.Confirmed).ToString());
                }
                else if (insuranceState == ((int)StateEnum.InsuranceState.Confirmed).ToString() || insuranceState == ((int)StateEnum.InsuranceState.Printed).ToString())
                {
                    DataProcessing.CloseDataProcessing();
                    // The dialog text tells the user the insurance information is already
                    // confirmed. Yes or OK go on to print, and anything else returns.
                    DialogResult printResult = new OperateTipForm(MultiLanguage.GetLanguageValue("InsuranceInformationAlreadyConfirmed"), null, MultiLanguage.GetLanguageValue("Yes"), MultiLanguage.GetLanguageValue("No"), false).ShowDialog(this);
                    if (printResult != DialogResult.Yes && printResult != DialogResult.OK)
                        return;

                    // A policy that is already Confirmed or Printed skips the state change and
                    // goes straight to PrintLiabilityInsurancePolicy with false instead of true.
                    this.PrintLiabilityInsurancePolicy(false, liabilityInsurancePolicyCPICDTO, payOrderDTO);
                }
            }
            else
            {
                DataProcessing.CloseDataProcessing();
                // When the call succeeded but a payload was null, only the indicator closes and no
                // error tip is shown.
                if (!isSuccessful)
                    DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, null, this);
            }
        }

        #endregion
    }
}
