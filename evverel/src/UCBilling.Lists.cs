/*
 * Fills the billing screen's drop-down lists and sends its plan bills to the server through the
 * galdalor client operation classes. Each loader creates a new OperateHistory,
 * OperateOutSourcingNote or OperateConsignmentNotes object, subscribes a handler to its completion
 * event and only then starts the request, so the reply reaches the handler even if it is raised
 * during the call. Results come back through those handlers, which build Label or drop-down item
 * controls and hand them to the target control's item list. Save and update disable btnSingleBill
 * until their completion handler runs. The delete handlers remove an item from its visible list
 * before asking the server to delete the matching record.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;
using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;



using galdalor.Client.Model;
using galdalor.Client.BLL.Operate;

namespace evverel
{
    /// <summary>
    /// 单据录入界面。
    /// </summary>
    public partial class UCBilling : UCContentControl
    {
        #region 获取控件的集合

        /// <summary>
        /// 获取网点集合
        /// </summary>
        private void GetStationList()
        {
            Console.WriteLine("------------GetStationList--------");
            OperateHistory operateHistory = new OperateHistory();
            // SaveCallBack receives the station list; this method only starts the request and
            // returns nothing.
            operateHistory.OnGetMsgCompelete += new OperateHistory.GetMsgHandler(SaveCallBack);
            operateHistory.GetArrivalStationList();
        }

        /// <summary>
        /// 根据行政区域获取网点完成后方法
        /// </summary>
        private void setArriveOutletsList(List<StationDTO> dtos, List<string> strs)
        {
            // A null or empty list returns at once, leaving cmbArrivalOutlets with its current
            // items, text and Tag.
            if (dtos != null && dtos.Count > 0)
            {
                // Two lists keep recruited stations ahead of unrecruited ones: listControls holds
                // the selectable entries and disableControlList the greyed ones, which are
                // appended last.
                List<Control> listControls = new List<Control>();
                List<Control> disableControlList = new List<Control>();

                // dtos and strs are read with the same index, so strs[i] is the recruitment flag
                // of dtos[i] and strs must be at least as long as dtos.
                for (int i = 0; i < dtos.Count; i++)
                {
                    //排除本网点及空网点
                    if (dtos[i] != null && dtos[i].StationName != StaticDatas.InputStationName && !string.IsNullOrEmpty(dtos[i].StationId))
                    {
                        // dicStationInfo caches address and phone per station name; the first DTO
                        // for a name wins, later duplicates are ignored, and nothing is cached
                        // when the dictionary is null.
                        if (dicStationInfo != null && !dicStationInfo.ContainsKey(dtos[i].StationName))
                        {
                            dicStationInfo.Add(dtos[i].StationName, new string[] { dtos[i].StationAddress, dtos[i].StationPhone });
                        }

                        //创建控件
                        Label label = new Label();
                        //设置大小
                        label.Size = new System.Drawing.Size(cmbArrivalOutlets.Width, cmbArrivalOutlets.Height);
                        label.Text = dtos[i].StationName;

                        //当该站未招募成功时显示灰色
                        if (strs[i] == "0")
                        {
                            // Flag "0" marks a station not yet recruited: grey text, Tag "x"
                            // instead of a station id, and hover handlers that only these labels
                            // get.
                            label.ForeColor = Color.FromArgb(191, 191, 191);
                            label.Tag = "x";
                            label.MouseEnter += new EventHandler(cmbArrivalOutlets_label_MouseEnter);
                            label.MouseLeave += new EventHandler(cmbArrivalOutlets_label_MouseLeave);

                            disableControlList.Add(label);
                        }
                        else
                        {
                            // Selectable labels carry the StationId in Tag, the same value put on
                            // cmbArrivalOutlets.Tag below when a default station is chosen.
                            label.Tag = dtos[i].StationId;
                            listControls.Add(label);
                        }
                    }
                }

                Label labelTemp;
                // In ConfirmConsignmentNote mode two extra entries go to the top, and inserting 审单
                // second at index 0 puts it before 无需修改. Neither special label has a Tag.
                if (this.functionUIType == EnumFunctionUIType.ConfirmConsignmentNote)
                {
                    labelTemp = new Label();
                    labelTemp.Text = "无需修改";
                    labelTemp.Size = new System.Drawing.Size(cmbArrivalOutlets.Width, cmbArrivalOutlets.Height);
                    listControls.Insert(0, labelTemp);

                    labelTemp = new Label();
                    labelTemp.Text = "审单";
                    labelTemp.Size = new System.Drawing.Size(cmbArrivalOutlets.Width, cmbArrivalOutlets.Height);
                    listControls.Insert(0, labelTemp);
                }
                else
                {
                    // In any other mode the 其他物流网点 entry follows the recruited stations and
                    // precedes the greyed ones.
                    labelTemp = new Label();
                    labelTemp.Text = "其他物流网点";
                    labelTemp.Size = new System.Drawing.Size(cmbArrivalOutlets.Width, cmbArrivalOutlets.Height);
                    listControls.Add(labelTemp);
                }
                // Greyed stations always come last, so the final order is, for example, [审单, 无需修改,
                // A, B, greyed C] or [A, B, 其他物流网点, greyed C].
                listControls.AddRange(disableControlList);
                cmbArrivalOutlets.setItems(listControls);

                #region 设置默认值
                // The default is the first station in dtos order that passes the same filter and
                // also has IsEnabled "1" and flag "1"; a recruited but disabled station is listed
                // but never preselected.
                bool hasFind = false;

                for (int i = 0; i < dtos.Count; i++)
                {
                    if (dtos[i] != null && dtos[i].StationName != StaticDatas.InputStationName && !string.IsNullOrEmpty(dtos[i].StationId)
                        && dtos[i].IsEnabled == "1" && strs[i] == "1")
                    {
                        cmbArrivalOutlets.Text = dtos[i].StationName;
                        cmbArrivalOutlets.Tag = dtos[i].StationId;
                        hasFind = true;
                        break;
                    }
                }

                // With no such station the text falls back to 其他物流网点 and Tag is set to null, so no
                // station id from an earlier selection remains.
                if (!hasFind)
                {
                    cmbArrivalOutlets.Text = "其他物流网点";
                    cmbArrivalOutlets.Tag = null;
                }
                #endregion
            }
        }

        #endregion

        #region 获取托运方式

        /// <summary>
        /// 获取托运方式
        /// </summary>
        /// <param name="cooperationType">转出业务类型</param>
        private void GetConsignmentWayList(string cooperationType)
        {
            // Carriers are loaded only when StaticDatas.ExperienceIdentification is true;
            // otherwise txtStartOutlets keeps its current ControlList.
            if (StaticDatas.ExperienceIdentification)
            {
                //获取配送点列表
                OperateOutSourcingNote os = new OperateOutSourcingNote();
                // The success flag and message are not checked; the handler goes straight to dtos.
                os.OnGetCooperationCarrierList += (bool success, CMessage message, List<CompanyCarrierDTO> dtos) =>
                {
                    List<Control> controlList = new List<Control>();
                    List<Control> disableControlList = new List<Control>();

                    for (int i = 0; i < dtos.Count; i++)
                    {
                        CarrierDropDownItemControl itemControl = new CarrierDropDownItemControl();
                        int carrierState = 1;
                        // Membership comes from receiveConsignmentList matched on DtoId; a carrier
                        // with no entry there keeps carrierState 1 and is listed as a member.
                        var state = this.receiveConsignmentList.FirstOrDefault(p => p.DtoId == dtos[i].CompanyCarrierId);
                        if (state != null)
                        {
                            carrierState = state.IsMember ? 1 : 0;
                        }
                        switch (carrierState)
                        {
                            case 0:
                                itemControl.AccessValue = "0";
                                break;
                            case 1:
                                itemControl.AccessValue = "1";
                                break;
                            case 2:
                                itemControl.AccessValue = "4";
                                break;
                        }
                        itemControl.DtoId = dtos[i].CompanyCarrierId;
                        itemControl.ItemText = dtos[i].CarrierPartnerName;
                        itemControl.FatherScrollPanel = waySearchResultPanel;
                        itemControl.FatherControl = waySearchResultPanel;
                        itemControl.CustomerType = dtos[i].CarrierType;
                        itemControl.OperateVisible = false;
                        itemControl.IsMember = carrierState == 1;

                        // Members go first, and non-members are tagged "x" and appended after
                        // them, the same ordering used for greyed stations.
                        if (carrierState == 1)
                        {
                            controlList.Add(itemControl);
                        }
                        else if (carrierState == 0)
                        {
                            itemControl.Tag = "x";
                            disableControlList.Add(itemControl);
                        }
                    }
                    controlList.AddRange(disableControlList);
                    txtStartOutlets.ControlList = controlList;
                };
                // The empty first argument and cooperationType are passed as they are; the handler
                // above is already attached when the request starts.
                os.GetCooperationCarrierList(string.Empty, cooperationType);
            }

        }

        #endregion

        #region 根据物流单号获取单据

        /// <summary>
        /// 根据物流单号获取单据
        /// </summary>
        /// <param name="consignmentNoteId">指定某一张单据的物流单号</param>
        private void GetBillByIDForModify(string consignmentNoteId)
        {
            OperateConsignmentNotes consignmentNote = new OperateConsignmentNotes();
            // OnGetConsignmentNoteByIdCompelete receives the bill; this method only starts the
            // lookup.
            consignmentNote.OnGetConsignmentNoteByIdCompelete += new OperateConsignmentNotes.GetConsignmentNoteByIdHandler(OnGetConsignmentNoteByIdCompelete);
            consignmentNote.GetConsignmentNoteById(consignmentNoteId);
        }

        #endregion

        #region 获取最近的客户

        /// <summary>
        /// 最近的客户
        /// </summary>
        /// <param name="searchTextBoxDropDown"></param>
        private void GetRecentCompanyCustomer(CustomerType customerType, string customerNameText, string customerPhoneText, string customerCodeText, SearchTextBoxDropDown searchTextBoxDropDown)
        {
            OperateHistory operateHistory = new OperateHistory();
            // One item is built per CompanyCustomerDTO, and records supplies each item's
            // AccessValue by index.
            operateHistory.OnGetCompanyCustomersList += delegate(List<CompanyCustomerDTO> dtos, List<String> records, int totalCount)
            {

                List<Control> controlList = new List<Control>();

                for (int i = 0; i < dtos.Count; i++)
                {

                    CustomerInfoDropDownItemControl itemControl = new CustomerInfoDropDownItemControl();
                    // Guarded so that a records list shorter than dtos does not throw; for example
                    // 3 dtos with 2 records leaves the third AccessValue null.
                    itemControl.AccessValue = records.Count > i ? records[i] : null;
                    itemControl.CompanyCustomerId = dtos[i].CompanyCustomerId.ToString();
                    itemControl.ItemText = dtos[i].CustomerName;
                    itemControl.CustomerType = dtos[i].CustomerType;
                    itemControl.OperatorId = dtos[i].StaffId;
                    itemControl.OperateVisible = true;
                    controlList.Add(itemControl);

                }
                // ShowDetailInfo is turned on only when a full page came back: if pageSize is 20,
                // 20 results show it and 19 hide it.
                if (dtos.Count < AppHelper.GetConfigIntValue("pageSize"))
                {
                    searchTextBoxDropDown.ShowDetailInfo = false;
                }
                else
                {
                    searchTextBoxDropDown.ShowDetailInfo = true;
                }
                //设置客户列表
                searchTextBoxDropDown.ControlList = controlList;
            };
            // The name and phone filters are sent, with 20 as the last argument.
            operateHistory.GetCompanyCustomersList(customerType, null, customerNameText, null, customerPhoneText, null, 20);
        }

        #endregion

        #region 根据来源客户获取货物列表

        /// <summary>
        /// 设置商品列表
        /// </summary>
        private void GetGoodsByCustomer()
        {
            //根据发货客户查询商品
            OperateHistory operateHistory = new OperateHistory();
            operateHistory.OnGetMsgCompelete += UpdateGoodsCallBack;
            // UpdateGoodsCallBack receives the goods. Both customer ids come from the Tag of
            // OaEcHDwrRYx and dVucHGvOaNI, so a null Tag is passed as null and a non-string Tag
            // throws InvalidCastException.
            operateHistory.GetGoodsByCustomer((string)this.OaEcHDwrRYx.Tag, (string)this.dVucHGvOaNI.Tag);
        }

        #endregion

        #region 根据相关联的客户获取

        /// <summary>
        /// 最近的客户2
        /// </summary>
        private void GetRecentCompanyCustomerByRelation(CustomerType customerType, string customerNameText, string customerPhoneText, string customerCodeText, string customerCityText, string customerAddressText)
        {
            OperateHistory operateHistory = new OperateHistory();
            // Items are built as in GetRecentCompanyCustomer, but OperateVisible keeps its
            // default, ShowDetailInfo is not touched and the list always goes to
            // txtDeliveryMobileNo.
            operateHistory.OnGetCompanyCustomersListByRelation += delegate(List<CompanyCustomerDTO> dtos, List<String> records, int totalCount)
            {
                List<Control> controlList = new List<Control>();

                for (int i = 0; i < dtos.Count; i++)
                {

                    CustomerInfoDropDownItemControl itemControl = new CustomerInfoDropDownItemControl();
                    itemControl.AccessValue = records.Count > i ? records[i] : null;
                    itemControl.CompanyCustomerId = dtos[i].CompanyCustomerId.ToString();
                    itemControl.ItemText = dtos[i].CustomerName;
                    itemControl.CustomerType = dtos[i].CustomerType;
                    itemControl.OperatorId = dtos[i].StaffId;
                    controlList.Add(itemControl);

                }

                //设置客户列表
                txtDeliveryMobileNo.ControlList = controlList;
            };
            // The phone, code, city and address filters are sent, with 20 as the last argument.
            operateHistory.GetCompanyCustomersListByRelation(customerType
                                                             , null
                                                             , customerPhoneText
                                                             , customerCodeText
                                                             , customerCityText
                                                             , customerAddressText
                                                             , null
                                                             , 20);
        }

        #endregion

        #region 保存按钮

        /// <summary>
        /// 根据是否验证，进行保存、修改、开单(增加确认操作)的功能。
        /// </summary>
        /// <param name="validate"></param>
        private void SaveBillByPlan(bool validate)
        {
            lpPcHfyruQp.Visible = false;

            // GetConsignmentNote(null) collects the form into a DTO, which is stored in
            // currentConsignmentNote before the plan fields below overwrite parts of it.
            EvveRel.Application.MainBoundedContext.DTO.ConsignmentNoteDTO bill = GetConsignmentNote(null);
            this.currentConsignmentNote = bill;
            // validate true means a new bill, sent without ModifyTime; false stamps it with
            // StaticDatas.EnvironmentDateTime.
            if (validate)
            {
                bill.ModifyTime = null;//新建时不使用ModifyTime
            }
            else
            {
                bill.ModifyTime = StaticDatas.EnvironmentDateTime;
            }

            #region 判断是否不确定单号
            // An uncertain number clears the number and sets NumberType to the enum's numeric
            // value as text, since int.GetHashCode returns the int itself.
            if (this.chbUncertainNumber.Checked)
            {
                //不确定单号
                bill.ConsignmentNoteNumber = null;
                bill.NumberType = ((int)NumberType.UnconfirmedConsignmentNoteNumber).GetHashCode().ToString();//置为不确定单号
            }
            #endregion

            // ConsignmentDate is cleared, and station and staff come from the logged-in
            // StaticDatas values, not from the form.
            bill.ConsignmentDate = null;

            bill.StationId = StaticDatas.InputStationId;
            bill.StationName = StaticDatas.InputStationName;

            bill.StaffId = StaticDatas.StaffId;
            bill.StaffName = StaticDatas.StaffName;

            // Every plan bill is sent in state GoodsLocationNotKnown, as its numeric value in
            // text.
            bill.PlanConsignmentState = ((int)PlanConsignmentState.GoodsLocationNotKnown).GetHashCode().ToString();
            // The date box text and the time box text, such as 09:30, are joined with a space into
            // one string for DateTime.TryParse.
            string refreshTime = this.txtPlanPickUpDate.Text + " " + this.txtPlanPickUpTime.Text;
            DateTime dt = DateTime.Now;
            DateTime.TryParse(refreshTime, out dt);
            bill.PlanPickUpTime = dt;
            bill.PlanPickUpAddress = this.txtPlanPickUpAddress.Text;
            bill.PlanPickUpContactName = this.txtPlanPickUpContactName.Text;
            bill.PlanPickUpContactPhone = this.txtPlanPickUpContactPhone.Text;

            //操作人信息
            EvveRel.Application.MainBoundedContext.DTO.StaffDTO oper = new EvveRel.Application.MainBoundedContext.DTO.StaffDTO();
            // oper describes who performs the save and is built only from the session values in
            // StaticDatas.
            oper.CompanyUserId = StaticDatas.CompanyUserId;
            oper.StaffEeid = StaticDatas.StaffEeId;
            oper.StaffId = StaticDatas.StaffId;
            oper.StaffName = StaticDatas.StaffName;
            oper.StaffPostName = StaticDatas.staffPostName;
            oper.StationId = StaticDatas.InputStationId;
            oper.StationName = StaticDatas.InputStationName;

            OperateConsignmentNotes opNotes = new OperateConsignmentNotes();
            // The completion handler only re-enables btnSingleBill; dto, message and flag are not
            // inspected here.
            opNotes.OnAddConsignmentNoteForPlanCompelete += delegate(EvveRel.Application.MainBoundedContext.DTO.ConsignmentNoteDTO dto, string message, int flag)
            {
                btnSingleBill.Enabled = true;

            };
            // The button is disabled before the request so it cannot be clicked again while the
            // save is pending; the handler above turns it back on.
            this.btnSingleBill.Enabled = false;
            opNotes.AddConsignmentNoteForPlan(bill, oper, 1);


        }

        #endregion

        #region 修改单据
        /// <summary>
        /// 根据是否 修改 单据，和 审核单据 的功能。
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="hasConfirm"></param>
        private void UpdateBill(EvveRel.Application.MainBoundedContext.DTO.ConsignmentNoteDTO dto, int hasConfirm)
        {
            OperateConsignmentNotes opNotes = new OperateConsignmentNotes();
            opNotes.OnModifyConsignmentNoteNoCopyForPlanCompelete += delegate(EvveRel.Application.MainBoundedContext.DTO.ConsignmentNoteDTO bill, string message, int flag)
            {
                btnSingleBill.Enabled = true;
            };
            // The same disable and re-enable pattern as SaveBillByPlan guards the modify request.
            this.btnSingleBill.Enabled = false;
            // The uncertain-number rule from SaveBillByPlan is applied to dto directly before it
            // is sent.
            if (chbUncertainNumber.Checked)
            {
                dto.ConsignmentNoteNumber = null;
                dto.NumberType = ((int)NumberType.UnconfirmedConsignmentNoteNumber).GetHashCode().ToString();//置为不确定单号
            }

            // hasConfirm is passed through unchanged.
            opNotes.ModifyConsignmentNoteNoCopyForPlan(dto, hasConfirm);
        }
        #endregion

        #region 托运方式下拉面板

        /// <summary>
        /// 获取当前托运方式中可选择的获得所有的物流企业--托运方式下拉面板
        /// </summary>
        private void GetSignCompanyList()
        {
            OperateHistory operateHistory = new OperateHistory();
            operateHistory.OnGetMsgCompelete += new OperateHistory.GetMsgHandler(CalcContainerCallBack);
            // CalcContainerCallBack handles the reply, and the lookup key is the text currently in
            // txtStartOutlets.
            operateHistory.GetSignCertificateName(this.txtStartOutlets.Text);
        }

        /// <summary>
        /// 删除客户记录
        /// </summary>
        private void waySearchTextBox_DeleteTransfer(object sender, EventArgs e)
        {
            // sender is the item being removed; the drop-down closes once its list is empty.
            // Nothing is sent to the server, unlike the customer and place deletes.
            var item = sender as Control;
            if (this.txtStartOutlets.ControlList.Contains(item))
            {
                this.txtStartOutlets.ControlList.Remove(item);
                if (this.txtStartOutlets.ControlList == null || this.txtStartOutlets.ControlList.Count == 0)
                {
                    this.txtStartOutlets.dropDownClose();
                }
            }
        }
      #endregion

        #region 客户资料
        /// <summary>
        /// 客户删除
        /// </summary>
        private void searchTextBox_DeleteTransfer(object sender, EventArgs e)
        {
            CustomerInfoDropDownItemControl dropDownItem = sender as CustomerInfoDropDownItemControl;
            // Nothing happens unless the item has both a CompanyCustomerId and a CustomerType.
            if (!string.IsNullOrWhiteSpace(dropDownItem.CompanyCustomerId) && !string.IsNullOrWhiteSpace(dropDownItem.CustomerType))
            {
                // Senders may sit in OaEcHDwrRYx or txtDeliveryMobileNo, and receivers in
                // dVucHGvOaNI or txtConsigneeMobileNo. Only the first list that contains the item
                // is changed, and that list's drop-down closes when it empties.
                switch (dropDownItem.CustomerType)
                {
                    case ClientType.ClientTypeSender:
                        #region 从列表中移除相应项

                        if (this.OaEcHDwrRYx.ControlList != null && this.OaEcHDwrRYx.ControlList.Contains(dropDownItem))
                        {
                            this.OaEcHDwrRYx.ControlList.Remove(dropDownItem);
                            if (this.OaEcHDwrRYx.ControlList == null || this.OaEcHDwrRYx.ControlList.Count == 0)
                            {
                                this.OaEcHDwrRYx.dropDownClose();
                            }
                        }
                        else if (this.txtDeliveryMobileNo.ControlList != null && this.txtDeliveryMobileNo.ControlList.Contains(dropDownItem))
                        {
                            this.txtDeliveryMobileNo.ControlList.Remove(dropDownItem);
                            if (this.txtDeliveryMobileNo.ControlList == null || this.txtDeliveryMobileNo.ControlList.Count == 0)
                            {
                                this.txtDeliveryMobileNo.dropDownClose();
                            }
                        }
                        #endregion
                        break;
                    case ClientType.ClientTypeReceiver:
                        #region 从列表中移除相应项

                        if (this.dVucHGvOaNI.ControlList != null && this.dVucHGvOaNI.ControlList.Contains(dropDownItem))
                        {
                            this.dVucHGvOaNI.ControlList.Remove(dropDownItem);
                            if (this.dVucHGvOaNI.ControlList == null || this.dVucHGvOaNI.ControlList.Count == 0)
                            {
                                this.dVucHGvOaNI.dropDownClose();
                            }
                        }
                        else if (this.txtConsigneeMobileNo.ControlList != null && this.txtConsigneeMobileNo.ControlList.Contains(dropDownItem))
                        {
                            this.txtConsigneeMobileNo.ControlList.Remove(dropDownItem);
                            if (this.txtConsigneeMobileNo.ControlList == null || this.txtConsigneeMobileNo.ControlList.Count == 0)
                            {
                                this.txtConsigneeMobileNo.dropDownClose();
                            }
                        }
                        #endregion
                        break;
                }

                // The server delete runs for any CustomerType, even one matched by neither case,
                // keyed by CustomerType, ShipperName and OperatorName;
                // deleteReceive_ModifyCompanyCustomer handles the reply.
                OperateHistory opHistory = new OperateHistory();
                opHistory.OnGetMsgCompelete += new OperateHistory.GetMsgHandler(deleteReceive_ModifyCompanyCustomer);
                opHistory.ModifyCompanyCustomerForDelete(dropDownItem.CustomerType, null, dropDownItem.ShipperName, dropDownItem.OperatorName, null);
            }

        }
        #endregion

        #region 目的地

        /// <summary>
        /// 删除
        /// </summary>
        private void searchTextBox_DeleteDestinationTransfer(object sender, EventArgs e)
        {
            DropDownItemControl dropDownItem = sender as DropDownItemControl;

            // The item is removed from the visible list first, whether or not a server delete
            // follows.
            this.txtDestination.ControlList.Remove(dropDownItem);
            if (this.txtDestination.ControlList == null || this.txtDestination.ControlList.Count == 0)
            {
                this.txtDestination.dropDownClose();
            }

            // A server record is deleted only for items with a nonzero DtoId and non-empty text;
            // an item with DtoId 0 is only removed from the list.
            if (dropDownItem.DtoId != 0 && !string.IsNullOrEmpty(dropDownItem.ItemText))
            {
                OperateHistory opHistory = new OperateHistory();
                opHistory.OnGetMsgCompelete += new OperateHistory.GetMsgHandler(deleteDestination_DeleteTransportArea);
                // DictionaryDestination selects which dictionary the record is deleted from, and
                // deleteDestination_DeleteTransportArea handles the result.
                opHistory.DeleteTransportArea(DictionaryNameConst.DictionaryDestination, dropDownItem.DtoId);
            }
        }

        #endregion

        #region 始发地
        /// <summary>
        /// 删除
        /// </summary>
        private void searchTextBox_DeleteStartPlaceTransfer(object sender, EventArgs e)
        {

            DropDownItemControl dropDownItem = sender as DropDownItemControl;

            // The same steps as the destination delete apply to ULkcH2A7sBV: the item is removed
            // locally and the drop-down closes when the list is empty.
            this.ULkcH2A7sBV.ControlList.Remove(dropDownItem);
            if (this.ULkcH2A7sBV.ControlList == null || this.ULkcH2A7sBV.ControlList.Count == 0)
            {
                this.ULkcH2A7sBV.dropDownClose();
            }

            if (dropDownItem.DtoId != 0 && !string.IsNullOrEmpty(dropDownItem.ItemText))
            {
                OperateHistory opHistory = new OperateHistory();
                opHistory.OnGetMsgCompelete += new OperateHistory.GetMsgHandler(deleteStartPlace_DeleteTransportArea);
                // DictionaryStartPlace makes the same DeleteTransportArea call remove a
                // start-place record, and deleteStartPlace_DeleteTransportArea handles the result.
                opHistory.DeleteTransportArea(DictionaryNameConst.DictionaryStartPlace, dropDownItem.DtoId);
            }
        }

        #endregion

    }
}
