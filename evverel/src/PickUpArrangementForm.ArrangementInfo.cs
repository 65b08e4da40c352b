/*
 * Loads a pick-up appointment note into the arrangement form and later writes the edited form back
 * into a note object. SetArrangementInitBll copies the note's fields into pairs of display and
 * edit controls. When isArrange is set, it also fills vehicle and driver details and adds
 * task-time labels. It then checks one of three delivery-type radios and calls
 * PickUpTypeRadio_CheckedChanged for it. GetPickUpAppointmentNoteDtoNew reads those controls back,
 * including ids kept in their Tag properties, into the same note instance. It then stores that
 * instance in m_collectedNote, which SetArrangementInitBll reads for its task states.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;
using Gma.QrCodeNet.Encoding;

#endregion

//*************************************************************
//功能简要说明：揽收安排界面
//*************************************************************

namespace evverel
{
    public partial class PickUpArrangementForm : PopupTipFormBase
    {
        #region 揽收安排信息

        /// <summary>
        /// 获取信息实体，并进行数据解析处理
        /// </summary>
        /// <param name="item">信息实体</param>
        private void SetArrangementInitBll(PickUpAppointmentNoteDTO item)
        {
            // The task button's Click handler runs first, before any of the fields below are
            // filled.
            btnTask.PerformClick();
            // A null or empty consignment number is shown as "无". The copy on the next line takes
            // the label text, so both labels show the same value.
            lblConsignmentNoteNumber.Text = string.IsNullOrEmpty(item.ConsignmentNoteNumber) ? "无" : item.ConsignmentNoteNumber;
            lblConsignmentNoteNumber1.Text = lblConsignmentNoteNumber.Text;
            // The right side is evaluated once and assigned to both labels. It appends
            // ArrivalLocation to label 4's existing text, so the result depends on what label 4
            // held before this call.
            lblConsignmentNoteNumber2.Text = lblConsignmentNoteNumber4.Text = lblConsignmentNoteNumber4.Text + item.ArrivalLocation;
            // Builds the goods summary, for example GoodsName "Box", PackageName "carton",
            // Quantity 3, Weight 12.5, WeightUnit "1" and Volume 0.4 give
            // "Box/carton/3件/12.5kg（0.4大方）". Any WeightUnit other than "1", null included, gives 磅
            // instead of kg.
            lblConsignmentNoteNumber3.Text = lblConsignmentNoteNumber5.Text =
                    item.GoodsName + "/" +
                    item.PackageName + "/" + item.Quantity + "件/" +
                    item.Weight + (item.WeightUnit == "1" ? "kg" : "磅") + "（" + item.Volume + "大方）";

            // AutoSize lets both summary labels grow to fit the long combined text.
            lblConsignmentNoteNumber3.AutoSize = lblConsignmentNoteNumber5.AutoSize = true;
            // The arrange branch sets the time, vehicle, driver and task-time labels. The edit
            // branch below sets only the time.
            if (isArrange) //安排信息
            {
                // The date selector, date label, time picker and hour-minute label all get the
                // same value. When the note has no appointment time,
                // StaticDatas.EnvironmentDateTime is used instead.
                if (item.PickUpAppointmentTime != null)
                {
                    dpSelectTime.SelectDate = item.PickUpAppointmentTime.Value;
                    // The date label shows year, two-digit month and two-digit day with Chinese
                    // markers and a trailing space. The hour and minute appear separately in
                    // lblHonrMni.
                    lblTime.Text = item.PickUpAppointmentTime.Value.ToString("yyyy年MM月dd日 ");
                    dptDate.Value = item.PickUpAppointmentTime.Value;
                    lblHonrMni.Text = item.PickUpAppointmentTime.Value.ToShortTimeString();
                }
                else
                {
                    dpSelectTime.SelectDate = StaticDatas.EnvironmentDateTime;
                    lblTime.Text = StaticDatas.EnvironmentDateTime.ToString("yyyy年MM月dd日 ");
                    dptDate.Value = StaticDatas.EnvironmentDateTime;
                    lblHonrMni.Text = StaticDatas.EnvironmentDateTime.ToShortTimeString();
                }
                // GetPickUpAppointmentNoteDtoNew later parses the vehicle id kept in
                // txtVchVehilceNumber.Tag as a long.
                txtVchVehilceNumber.Text = txtVchVehilceNumber2.Text = item.VehicleNumber;     //车牌号
                txtVchVehilceNumber.Tag = txtVchVehilceNumber2.Tag = item.VehicleId;             //车辆Id
                dtxtVchDriver.Text = txtVchDrivierName2.Text = item.DriverName;      //司机名称
                // The driver id goes into both Tags. GetPickUpAppointmentNoteDtoNew reads it back
                // from dtxtVchDriver.Tag as DriverId.
                string driverId = item.DriverId;
                txtVchDrivierName2.Tag = driverId;
                dtxtVchDriver.Tag = driverId;
                txtvchDriverPhone.Text = txtVchDrivierMobile.Text = item.DriverMobile; //司机电话


                //所有任务时间显示
                if (m_collectedNote.PickUpAppointmentTaskStateList != null)
                {
                    // The task states come from m_collectedNote, not from item. The labels are
                    // stacked top to bottom.
                    ttTaskTime.FlowDirection = FlowDirection.TopDown;
                    // Holds the label texts added during this call, so a text already present is
                    // not added twice. The list is local, so this check covers only this call.
                    List<string> labList1 = new List<string>();
                    // Each state is cast to int, and an int's GetHashCode returns the int itself.
                    // The result is the decimal number as text, which is the form TaskState is
                    // compared in.
                    string HasScheduled = ((int)StateEnum.AppTaskState.跟单指派).GetHashCode().ToString();
                    string HasReceived = ((int)StateEnum.AppTaskState.调度指派).GetHashCode().ToString();
                    string HasPiackUp = ((int)StateEnum.AppTaskState.揽件).GetHashCode().ToString();
                    string HasReturn = ((int)StateEnum.AppTaskState.退货).GetHashCode().ToString();
                    string HasDirect = ((int)StateEnum.AppTaskState.直送).GetHashCode().ToString();
                    string HasCommissioned = ((int)StateEnum.AppTaskState.受托方收件).GetHashCode().ToString();
                    // Find returns the first entry with the state. The same search runs again to
                    // read its time. Each state reads its own field: 跟单指派 reads TaskSendTime, 调度指派
                    // reads TaskTime and 揽件 reads CompletePickUpTime.
                    if (m_collectedNote.PickUpAppointmentTaskStateList.Find(a => a.TaskState == HasScheduled) != null)
                    {
                        Label lbl = new Label(); lbl.AutoSize = true;
                        // If TaskSendTime is null, string.Format leaves nothing after the colon,
                        // and the label is still added.
                        lbl.Text = string.Format("指派任务接收时间：{0}", m_collectedNote.PickUpAppointmentTaskStateList.Find(a => a.TaskState == HasScheduled).TaskSendTime);
                        if (!labList1.Contains((lbl.Text)))
                        {
                            ttTaskTime.Controls.Add(lbl);
                            labList1.Add(lbl.Text);
                        }
                    }
                    if (m_collectedNote.PickUpAppointmentTaskStateList.Find(a => a.TaskState == HasReceived) != null)
                    {
                        Label lbl2 = new Label(); lbl2.AutoSize = true;
                        lbl2.Text = string.Format("指派调度接收任务时间：{0}", m_collectedNote.PickUpAppointmentTaskStateList.Find(a => a.TaskState == HasReceived).TaskTime);
                        if (!labList1.Contains((lbl2.Text)))
                        {
                            ttTaskTime.Controls.Add(lbl2);
                            labList1.Add(lbl2.Text);
                        }
                    }
                    if (m_collectedNote.PickUpAppointmentTaskStateList.Find(a => a.TaskState == HasPiackUp) != null)
                    {
                        Label lbl3 = new Label(); lbl3.AutoSize = true;
                        lbl3.Text = string.Format("揽件完成时间：{0}", m_collectedNote.PickUpAppointmentTaskStateList.Find(a => a.TaskState == HasPiackUp).CompletePickUpTime);
                        if (!labList1.Contains((lbl3.Text)))
                        {
                            ttTaskTime.Controls.Add(lbl3);
                            labList1.Add(lbl3.Text);
                        }
                    }
                    // The return, direct and commissioned states all read CompleteDeliveryTime.
                    if (m_collectedNote.PickUpAppointmentTaskStateList.Find(a => a.TaskState == HasReturn) != null)
                    {
                        Label lbl5 = new Label(); lbl5.AutoSize = true;
                        lbl5.Text = string.Format("退货完成时间：{0}", m_collectedNote.PickUpAppointmentTaskStateList.Find(a => a.TaskState == HasReturn).CompleteDeliveryTime);
                        if (!labList1.Contains((lbl5.Text)))
                        {
                            ttTaskTime.Controls.Add(lbl5);
                            labList1.Add(lbl5.Text);
                        }
                    }
                    if (m_collectedNote.PickUpAppointmentTaskStateList.Find(a => a.TaskState == HasDirect) != null)
                    {
                        Label lbl6 = new Label(); lbl6.AutoSize = true;
                        lbl6.Text = string.Format("直送完成时间：{0}", m_collectedNote.PickUpAppointmentTaskStateList.Find(a => a.TaskState == HasDirect).CompleteDeliveryTime);
                        if (!labList1.Contains((lbl6.Text)))
                        {
                            ttTaskTime.Controls.Add(lbl6);
                            labList1.Add(lbl6.Text);
                        }
                    }
                    if (m_collectedNote.PickUpAppointmentTaskStateList.Find(a => a.TaskState == HasCommissioned) != null)
                    {
                        Label lbl7 = new Label(); lbl7.AutoSize = true;
                        lbl7.Text = string.Format("受托方收件完成时间：{0}", m_collectedNote.PickUpAppointmentTaskStateList.Find(a => a.TaskState == HasCommissioned).CompleteDeliveryTime);
                        if (!labList1.Contains((lbl7.Text)))
                        {
                            ttTaskTime.Controls.Add(lbl7);
                            labList1.Add(lbl7.Text);
                        }
                    }
                }
            }
            else //编辑安排信息
            {
                // When editing, only the appointment time is loaded here. The vehicle, driver and
                // task-time controls are left as they are.
                if (item.PickUpAppointmentTime != null)
                {
                    this.dpSelectTime.SelectDate = item.PickUpAppointmentTime.Value;
                    this.lblTime.Text = item.PickUpAppointmentTime.Value.ToString("yyyy年MM月dd日 ");
                    this.dptDate.Value = item.PickUpAppointmentTime.Value;
                    this.lblHonrMni.Text = item.PickUpAppointmentTime.Value.ToShortTimeString();
                }
                else
                {
                    // The same EnvironmentDateTime fallback as the arrange branch applies when the
                    // note has no appointment time.
                    dpSelectTime.SelectDate = StaticDatas.EnvironmentDateTime;
                    lblTime.Text = StaticDatas.EnvironmentDateTime.ToString("yyyy年MM月dd日 ");
                    dptDate.Value = StaticDatas.EnvironmentDateTime;
                    lblHonrMni.Text = StaticDatas.EnvironmentDateTime.ToShortTimeString();
                }
            }

            // Sender name, contact, phone and address each go into a pair of controls.
            // GetPickUpAppointmentNoteDtoNew reads back only one control of each pair.
            hmtQVchConsignor.Text = txtConsignorName.Text = item.ConsignorName;            //发件人
            txtContactName.Text = txtVchContactName.Text = item.ContactName;               //发件人联系人
            txtContactPhone.Text = txtConsignorContactPhone.Text = item.ContactPhone;      //发件人电话
            textBoxX2.Text = txtConsignorAddress.Text = item.PickUpAddress;                //发件地址
            txtVchTaskDescr.Text = item.AppointmentRemark;                                 //备注信息
            // The remark appears twice: raw in the editable box and prefixed with "备注:" in the
            // display label.
            ltxtVchDescr.Text = string.Format("备注:{0}", item.AppointmentRemark);
            // PlanDeliveryType is compared as the delivery enum's number in text form. A type
            // matching none of the three values, null included, falls to the last else and is
            // shown as direct delivery.
            if (item.PlanDeliveryType == ((int)StateEnum.PlanDeliveryType.直送).GetHashCode().ToString())
            {
                radDirectlyDeliver.Checked = true; ;
                radMessenger.Checked = radCommissioned.Checked = false;
                lblConsigner.Text = "直送中心:";
                txtVchReceviveName2.Text = txtReceivingStation.Text = item.PlanReturnStationName;//名字
                txtVchReceviveName2.Tag = txtReceivingStation.Tag = item.PlanReturnStationId;//编码
                txtVchContactName1.Text =
                txtVchContactName3.Text = item.PlanReturnContactName;//联系人
                txtVchContactPhone1.Text =
                txtVchContactPhone3.Text = item.PlanReturnContactPhone;//电话
                textBoxX19.Text =
                txtVchAddress3.Text = item.PlanReturnAddress;//地址
                // Direct delivery hides the reconsignment fee, storage fee and common-station
                // controls.
                lblService.Visible =
                    txtReconsignmentFee.Visible = lblDelivery.Visible = txtStorageFee.Visible =
                        lblCommon.Visible = textBoxX14.Visible = false;

                // Calling the radio handler directly, with this radio as sender and null event
                // args, runs its layout changes for this delivery type even when Checked was
                // already true and no CheckedChanged event fired.
                PickUpTypeRadio_CheckedChanged(radDirectlyDeliver, null);
            }
            else if (item.PlanDeliveryType == ((int)StateEnum.PlanDeliveryType.派件).GetHashCode().ToString())
            {
                radMessenger.Checked = true;
                radCommissioned.Checked = radDirectlyDeliver.Checked = false;
                lblConsigner.Text = "收件人:";
                lblNomineeTitle.Text = "收件人名称:";
                txtNomineeName.Text = txtVchReceviveName2.Text = item.ConsigneeName;
                txtVchContactName3.Text =
                txtVchContactName1.Text = item.PlanDeliveryContactName;
                txtVchContactPhone3.Text =
                txtVchContactPhone1.Text = item.PlanDeliveryContactPhone;
                txtVchAddress3.Text =
                textBoxX19.Text = item.PlanDeliveryAddress;
                // The service charge is shown with a "元" suffix, so 15 becomes "15元". Storage and
                // delivery charges are kept as properties of txtMoney3, and
                // GetPickUpAppointmentNoteDtoNew reads all three back from it.
                txtMoney3.Text = txtStorageFee.Text = string.Format("{0}元", item.ServiceCharge);
                txtMoney3.StorageFee = item.StorageFee;
                txtMoney3.DeliveryCharges = item.DeliveryCharge;
                textBoxX14.Visible = lblCommon.Visible = lblService.Visible = txtReconsignmentFee.Visible =
                    false;

                PickUpTypeRadio_CheckedChanged(radMessenger, null);
            }
            else if (item.PlanDeliveryType == ((int)StateEnum.PlanDeliveryType.受托方).GetHashCode().ToString())
            {
                radCommissioned.Checked = true;
                radMessenger.Checked = radDirectlyDeliver.Checked = false;
                lblConsigner.Text = "受托方:";
                lblNomineeTitle.Text = "受托方名称:";
                // The commissioned party's name is shown in txtVchNomineeName, and the fee below
                // in txtVchRetreatFee. These two controls are the ones read back for this type.
                txtVchNomineeName.Text = txtVchReceviveName2.Text = item.CarrierPartnerName;
                txtVchRetreatFee.Text = txtReconsignmentFee.Text = string.Format("{0}元", item.PlanReconsignmentFee);
                txtVchContactName3.Text =
                txtVchContactName1.Text = item.PlanCommissionedContactName;
                txtVchContactPhone3.Text =
                txtVchContactPhone1.Text = item.PlanCommissionedContactPhone;
                txtVchAddress3.Text =
                textBoxX19.Text = item.PlanCommissionedAddress;
                // The receiving station name fills both the edit box and lblCommon. Only the
                // storage-fee controls are hidden for this type.
                txtVchReceivingStation.Text = lblCommon.Text = item.ReceiveStationName;
                lblDelivery.Visible = txtStorageFee.Visible = false;

                PickUpTypeRadio_CheckedChanged(radCommissioned, null);
            }
            else
            {
                // In this fallback the direct-delivery station comes from PlanReturnStationName
                // and its id when the name is not blank. Otherwise the note's own StationName and
                // StationId are used.
                radDirectlyDeliver.Checked = true; ;
                radMessenger.Checked = radCommissioned.Checked = false;
                lblConsigner.Text = "直送网点:";
                if (!string.IsNullOrWhiteSpace(item.PlanReturnStationName))
                {
                    txtVchReceviveName2.Text = txtReceivingStation.Text = item.PlanReturnStationName;//名字
                    txtVchReceviveName2.Tag = txtReceivingStation.Tag = item.PlanReturnStationId;//编码
                }
                else
                {
                    txtVchReceviveName2.Text = txtReceivingStation.Text = item.StationName;//名字
                    txtVchReceviveName2.Tag = txtReceivingStation.Tag = item.StationId;//编码
                }
                txtVchContactName1.Text =
                txtVchContactName3.Text = item.PlanReturnContactName;//联系人
                txtVchContactPhone1.Text =
                txtVchContactPhone3.Text = item.PlanReturnContactPhone;//电话
                textBoxX19.Text =
                txtVchAddress3.Text = item.PlanReturnAddress;//地址
                lblService.Visible =
                    txtReconsignmentFee.Visible = lblDelivery.Visible = txtStorageFee.Visible =
                        lblCommon.Visible = textBoxX14.Visible = false;

                PickUpTypeRadio_CheckedChanged(radDirectlyDeliver, null);
            }
        }

     
        /// <summary>
        /// 更新所有任务实体信息
        /// </summary>
        private PickUpAppointmentNoteDTO GetPickUpAppointmentNoteDtoNew(PickUpAppointmentNoteDTO ppointmentNoteDTOs)
        {
            // A null input is returned unchanged and m_collectedNote is left untouched.
            if (ppointmentNoteDTOs != null)
            {
                // The checked radio decides which group of delivery fields is written and which
                // PlanDeliveryType is set. If no radio is checked, none of these fields change and
                // PlanDeliveryType keeps its earlier value.
                if (this.radDirectlyDeliver.Checked)
                {
                    ppointmentNoteDTOs.PlanReturnContactName = txtVchContactName3.Text;//联系人
                    ppointmentNoteDTOs.PlanReturnContactPhone = txtVchContactPhone3.Text;//电话
                    ppointmentNoteDTOs.PlanReturnAddress = txtVchAddress3.Text;//地址
                    ppointmentNoteDTOs.PlanReturnStationName = txtReceivingStation.Text;//名字
                    // Formatting the Tag with "{0}" turns a null Tag into an empty string rather
                    // than null.
                    ppointmentNoteDTOs.PlanReturnStationId = string.Format("{0}", txtReceivingStation.Tag);//编码
                    // InputStationId is compared with the Tag object through Equals. Choosing the
                    // user's own station records the delivery as 退货, and any other station records
                    // it as 直送.
                    if (StaticDatas.InputStationId.Equals(txtReceivingStation.Tag))
                    {
                        ppointmentNoteDTOs.PlanDeliveryType = ((int)StateEnum.PlanDeliveryType.退货).GetHashCode().ToString();;
                    }
                    else
                    {
                        ppointmentNoteDTOs.PlanDeliveryType = ((int)StateEnum.PlanDeliveryType.直送).GetHashCode().ToString(); ;
                    }

                }
                else if (this.radMessenger.Checked)
                {
                    ppointmentNoteDTOs.ConsigneeName = txtNomineeName.Text;//委托人
                    ppointmentNoteDTOs.PlanDeliveryContactName = txtVchContactName3.Text;//联系人
                    ppointmentNoteDTOs.PlanDeliveryContactPhone = txtVchContactPhone3.Text;//电话
                    ppointmentNoteDTOs.PlanDeliveryAddress = txtVchAddress3.Text;
                    ppointmentNoteDTOs.StorageFee = txtMoney3.StorageFee;
                    ppointmentNoteDTOs.DeliveryCharge = txtMoney3.DeliveryCharges;
                    // txtMoney3.Text holds text shaped like "15元" from SetArrangementInitBll. The
                    // form name and field name are passed along with it, and null is the default.
                    ppointmentNoteDTOs.ServiceCharge = SetControlStyle.ConvertToDecimal("ServiceCharge", Name, txtMoney3.Text, default(decimal?));
                    ppointmentNoteDTOs.PlanDeliveryType = ((int)StateEnum.PlanDeliveryType.派件).GetHashCode().ToString();
                }
                else if (this.radCommissioned.Checked)
                {
                    ppointmentNoteDTOs.CarrierPartnerName = txtVchNomineeName.Text;
                    ppointmentNoteDTOs.ReceiveStationName = txtVchReceivingStation.Text;
                    ppointmentNoteDTOs.PlanCommissionedContactName = txtVchContactName3.Text;
                    ppointmentNoteDTOs.PlanCommissionedContactPhone = txtVchContactPhone3.Text;
                    ppointmentNoteDTOs.PlanCommissionedAddress = txtVchAddress3.Text;//受托方相关联字段补填
                    ppointmentNoteDTOs.PlanReconsignmentFee = SetControlStyle.ConvertToDecimal("PlanReconsignmentFee", Name, txtVchRetreatFee.Text, default(decimal?));
                    ppointmentNoteDTOs.PlanDeliveryType = ((int)StateEnum.PlanDeliveryType.受托方).GetHashCode().ToString();;
                }

                // Joins the date from dpSelectTime with the hour and minute from dptDate, and the
                // seconds are set to zero. For example, a dptDate of 14:37:52 gives 14:37:00 on
                // the selected day.
                ppointmentNoteDTOs.PickUpAppointmentTime = new DateTime(this.dpSelectTime.SelectDate.Year, this.dpSelectTime.SelectDate.Month, this.dpSelectTime.SelectDate.Day, dptDate.Value.Hour, dptDate.Value.Minute, 0);  //揽收时间 
                ppointmentNoteDTOs.ContactName = txtContactName.Text;//发件人联系人
                ppointmentNoteDTOs.ContactPhone = txtContactPhone.Text;//发件人电话
                ppointmentNoteDTOs.PickUpAddress = textBoxX2.Text;//发件地址
                ppointmentNoteDTOs.VehicleContactMobile = txtVchDrivierMobile.Text;//司机联系电话
                ppointmentNoteDTOs.VehicleNumber = txtVchVehilceNumber.Text;//车牌号
                ppointmentNoteDTOs.VehicleContactName = dtxtVchDriver.Text; //司机姓名
                // VehicleId is written only when a vehicle Tag exists, so otherwise the note keeps
                // its previous VehicleId. long.Parse throws if the Tag's text is not a whole
                // number.
                if (txtVchVehilceNumber.Tag != null)
                {
                    ppointmentNoteDTOs.VehicleId = long.Parse(string.Format("{0}", txtVchVehilceNumber.Tag)); //选择的车辆Id
                }
                // A null driver Tag becomes an empty DriverId string. Name and mobile are written
                // to both the driver fields and the vehicle-contact fields above.
                ppointmentNoteDTOs.DriverId = string.Format("{0}", dtxtVchDriver.Tag);
                ppointmentNoteDTOs.DriverName = dtxtVchDriver.Text;
                ppointmentNoteDTOs.DriverMobile = txtVchDrivierMobile.Text;
                // The scheduling staff comes from the logged-in session, not from the note.
                ppointmentNoteDTOs.SchedulingStaffId = StaticDatas.StaffId;
                ppointmentNoteDTOs.SchedulingStaffName = StaticDatas.StaffName;
                ppointmentNoteDTOs.AppointmentRemark = txtVchTaskDescr.Text;//备注信息
                // When m_isGroupClientNote is set, the record is stamped as a group-client note. Its
                // consignor is taken from m_collectedNote instead of the consignor text box, and its
                // station, staff and company user come from the logged-in session.
                if (m_isGroupClientNote)
                {
                    ppointmentNoteDTOs.ConsignorName = m_collectedNote.ConsignorName;
                    ppointmentNoteDTOs.PickUpAppointmentNoteType = ((int)StateEnum.PickUpAppointmentNoteType.集团客户端).GetHashCode().ToString();
                    ppointmentNoteDTOs.StationId = StaticDatas.InputStationId;
                    ppointmentNoteDTOs.StationName = StaticDatas.InputStationName;
                    ppointmentNoteDTOs.StaffId = StaticDatas.StaffId;
                    ppointmentNoteDTOs.StaffName = StaticDatas.StaffName;
                    ppointmentNoteDTOs.CompanyUserId = StaticDatas.CompanyUserId;
                }
                else
                {
                    ppointmentNoteDTOs.ConsignorName = hmtQVchConsignor.Text;//发件人
                    ppointmentNoteDTOs.PickUpAppointmentNoteType = ((int)StateEnum.PickUpAppointmentNoteType.普通客户端).GetHashCode().ToString();
                }

                // m_collectedNote is replaced with the edited record, so later reads of m_collectedNote, such as its
                // task state list, see this object.
                m_collectedNote = ppointmentNoteDTOs;
            }

            // The same instance that was passed in is returned, now edited in place, or null if
            // null was passed.
            return ppointmentNoteDTOs;
        }
        #endregion
    }
}
