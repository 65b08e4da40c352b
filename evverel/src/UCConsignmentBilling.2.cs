/*
 * Part of the billing control that handles the consignee and sender pickers, form validation and
 * submission, printing of the waybill and its labels, and how the delivery-method fields are
 * shown. Picking a customer from either search box fills that party's fields. It records the
 * customer through InsertConsignmentCustomer only while the other party's name box is still empty.
 * Submit and cancel both run PrivateSave, which checks the form in a fixed order and then calls
 * assemblyModel to refresh the shared note X9Fcyi8o78Z before saving or updating it according to
 * S29cyxYlBh3. The label print path also calls assemblyModel first, and both print paths send the
 * resulting note to PrintManager in an argument dictionary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ee56ControlLib;
using galdalor.Client.BLL.Operate;
using galdalor.Client.Model;
using EvveRel.Application.MainBoundedContext.DTO;
using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;

namespace evverel
{
    /// <summary>
    /// 开单和派送区域控件
    /// </summary>
    public partial class UCConsignmentBilling : UserControl
    {
        /// <summary>
        /// Acts only once vHPcyHdJFoo holds a chosen item; it copies that item into the consignee
        /// fields and then sets IsAuto on the same box.
        /// </summary>
        private void SetExpressNoSn()
        {
            if (vHPcyHdJFoo.ReturnControl != null)
            {
                ShowUnderMouseCustomerMessageLoad(vHPcyHdJFoo);
                vHPcyHdJFoo.IsAuto = true;
            }
        }
        /// <summary>
        /// Same as SetExpressNoSn but for gigcyZh8Z8I and the sender fields; IsAuto is not touched
        /// here.
        /// </summary>
        private void SetKDGDSn()
        {
            if (gigcyZh8Z8I.ReturnControl != null)
            {
                ShowUnderMouseCustomerMessageLoad1(gigcyZh8Z8I);
            }
        }

        /// <summary>
        /// 设置收件人
        /// </summary>
        private void ShowUnderMouseCustomerMessageLoad(SearchTextBoxDropDown obj)
        {
            // A direct cast, so a ReturnControl of any other type throws InvalidCastException
            // here.
            CustomerInfoDropDownItemControl itemControl = (CustomerInfoDropDownItemControl)obj.ReturnControl;
            // The handler is detached so that setting Text on the next line does not fire
            // textBox_Consignee_TextChanged. It is attached again after the fields are filled; if
            // it was never attached, the removal does nothing and one copy ends up attached.
            this.vHPcyHdJFoo.TextChanged -= new EventHandler(this.textBox_Consignee_TextChanged);
            this.vHPcyHdJFoo.Text = itemControl.ShipperName;
            this.qyLc8JIYGe9.Text = itemControl.OperatorName;
            this.HU9c8L8dyAh.Text = itemControl.MobileNumber;
            this.txtConsigneeAddress.Text = itemControl.Adress;
            this.ha8c8hXK11k.Text = itemControl.MailBox;
            this.oQmc866PuJG.Text = itemControl.Phone;
            this.vHPcyHdJFoo.TextChanged += new EventHandler(this.textBox_Consignee_TextChanged);
            // The customer id is kept in Tag alongside the displayed name.
            this.vHPcyHdJFoo.Tag = itemControl.CompanyCustomerId;

            string CustomerId = itemControl.CompanyCustomerId;

            // The consignee is recorded only while the sender box gigcyZh8Z8I is empty. Afterwards
            // gigcyZh8Z8I is flagged IsAuto, which the sender picker does not do in the opposite
            // direction.
            if (string.IsNullOrEmpty(this.gigcyZh8Z8I.Text))
            {
                InsertConsignmentCustomer(EvveRel.Application.MainBoundedContext.DTO.StateEnum.CustomerType.CONSIGNEE,
               CustomerId,
             this.vHPcyHdJFoo.Text,
             this.qyLc8JIYGe9.Text,
               this.HU9c8L8dyAh.Text,
             this.txtConsigneeAddress.Text);
                this.gigcyZh8Z8I.IsAuto = true;
            }
        }
        /// <summary>
        /// 设置发件人
        /// </summary>
        private void ShowUnderMouseCustomerMessageLoad1(SearchTextBoxDropDown obj)
        {

            CustomerInfoDropDownItemControl itemControl = (CustomerInfoDropDownItemControl)obj.ReturnControl;

            // Suppresses textBox_Shipper_TextChanged while the sender name is written, as in the
            // consignee method.
            this.gigcyZh8Z8I.TextChanged -= new EventHandler(this.textBox_Shipper_TextChanged);
            this.gigcyZh8Z8I.Text = itemControl.ShipperName;
            this.txtOperator.Text = itemControl.OperatorName;
            this.NTkcy7oyZsQ.Text = itemControl.MobileNumber;
            this.txtShipperAdress.Text = itemControl.Adress;
            this.PYTcyljdZ4J.Text = itemControl.MailBox;
            this.txtShipperPhone.Text = itemControl.Phone;
            this.gigcyZh8Z8I.Tag = itemControl.CompanyCustomerId;
            gigcyZh8Z8I.TextChanged += new EventHandler(this.textBox_Shipper_TextChanged);

            string CustomerId = itemControl.CompanyCustomerId;

            // This mirrors the consignee case: the sender is recorded with CustomerType.SENDER
            // only while the consignee box vHPcyHdJFoo is empty.
            if (string.IsNullOrEmpty(this.vHPcyHdJFoo.Text))
            {
                InsertConsignmentCustomer(EvveRel.Application.MainBoundedContext.DTO.StateEnum.CustomerType.SENDER,
            CustomerId,
          this.gigcyZh8Z8I.Text,
          this.txtOperator.Text,
          this.NTkcy7oyZsQ.Text,
          this.txtShipperAdress.Text);
            }
        }
        //点击提交,进行开单操作
        private void m_btnSubmit_Click(object sender, EventArgs e)
        {
            // Submit and cancel share PrivateSave and differ only in this flag, which is false for
            // submit and true for cancel.
            aDbcySroJn9 = false;
            PrivateSave();
        }

        //验证
        private void PrivateSave()
        {
            // The checks run in order, and the first one that fails shows its prompt or focuses
            // its field, then returns. The regex test on the note number applies even when that
            // box is hidden.
            if ((this.txtConsignmentNoteNumber.Visible && string.IsNullOrEmpty(this.txtConsignmentNoteNumber.Text)) || !txtConsignmentNoteNumber.IsRegexMatchs)
            {
                OperateEnableTipForm waybillNumber = new OperateEnableTipForm("运单号不允许为空或格式不合法!");
                waybillNumber.ShowDialog(this);
                waybillNumber.Dispose();
                this.txtConsignmentNoteNumber.Focus();
                return;
            }
            else if (GSbcyfHcBWp == null)
                return;
            else if (this.s40c8zuKRwi.Text != "送货上门" && string.IsNullOrEmpty(cmbArrivalOutlets.Text))
            {
                this.cmbArrivalOutlets.PerformClick();
                return;
            }
            else if (!this.HU9c8L8dyAh.ReadOnly && !this.HU9c8L8dyAh.IsRegexMatchs)
            {
                this.HU9c8L8dyAh.ShowErrorTip();
                return;
            }
            else if (!this.ha8c8hXK11k.ReadOnly && !this.ha8c8hXK11k.IsRegexMatchs)
            {
                this.ha8c8hXK11k.ShowErrorTip();
                return;
            }
            else if (string.IsNullOrEmpty(GSbcyfHcBWp.GoodsName))
            {
                OperateTipForm tip = new OperateTipForm("请选择货品！", null, false, false);
                tip.ShowDialog(this);
                return;
            }
            else if (!GSbcyfHcBWp.Quantity.HasValue || GSbcyfHcBWp.Quantity == 0)
            {
                OperateEnableTipForm tip = new OperateEnableTipForm("物品数量为0,开单操作不能继续！");
                tip.ShowDialog(this);
                tip.Dispose();
                return;
            }
            else if (!this.rbtnArrivalDelivery.Checked && !this.rbtnArrivedAtTheMention.Checked)
            {
                OperateEnableTipForm tip = new OperateEnableTipForm("请选择送货方式！");
                tip.ShowDialog(this);
                tip.Dispose();
                return;
            }

            // If the goods model does not report both UCBillingSaveEnabled and IsTextRegex, the
            // method ends silently and nothing is saved.
            if (this.GSbcyfHcBWp.UCBillingSaveEnabled && this.GSbcyfHcBWp.IsTextRegex)
            {
                // The delivery mobile is checked only for door delivery, and only when that box is
                // editable.
                if (this.rbtnArrivalDelivery.Checked && !this.txtSendGoodsMobile.ReadOnly && !this.txtSendGoodsMobile.IsRegexMatchs)
                {
                    this.txtSendGoodsMobile.ShowErrorTip();
                    return;
                }
                // The sign of GetConsigneeTotalPrice decides the path. A positive value asks for
                // confirmation and goes on only on Yes; a negative value shows a notice and stops;
                // zero passes straight through.
                if (this.GetConsigneeTotalPrice() > (decimal)0)
                {
                    OperateTipForm operateTipForm_ = new OperateTipForm("发货人应付款小于0，请确认运费是否正确？", null, "确认", "取消", true);
                    if (operateTipForm_.ShowDialog(this) != System.Windows.Forms.DialogResult.Yes)
                    {
                        return;
                    }
                }
                else if (this.GetConsigneeTotalPrice() < (decimal)0)
                {
                    OperateTipForm operateTipForm_ = new OperateTipForm("提成金额大于运费，请确认运费是否正确？", null, "", "", false);
                    operateTipForm_.ShowDialog(this);
                    return;
                }
                // With no current note nothing is saved. assemblyModel rebuilds the note's fields
                // and writes the consignee number into nTxcy3bawje, which UpdateRecord uses later.
                if (this.X9Fcyi8o78Z != null)
                {
                    this.assemblyModel(out this.nTxcy3bawje);
                    // The operation mode chooses between saving a blank note, making a first save,
                    // and updating an existing note.
                    switch (S29cyxYlBh3)
                    {
                        case ConsignmentNoteForm.PlanNoteOperateEnum.BlankConsignment://点击提交之前已经是提交了的空运单或者是摆卡单进行的操作
                            {
                                this.BlankSaveConsignmentNoteNumberRecord(this.X9Fcyi8o78Z);
                                break;

                            }
                        case ConsignmentNoteForm.PlanNoteOperateEnum.Consignment:
                            // The NumberType is compared as text with SYSTEM's underlying integer.
                            // For example, if SYSTEM's value were 2, a NumberType rendering as "2"
                            // would match. In that case an empty system number takes the
                            // consignment note number.
                            if (string.IsNullOrEmpty(this.X9Fcyi8o78Z.SysNoteNumber)
                                && this.X9Fcyi8o78Z.NumberType.ToString() == ((int)EvveRel.Application.MainBoundedContext.DTO.StateEnum.NumberType.SYSTEM).ToString())
                            {
                                this.X9Fcyi8o78Z.SysNoteNumber = this.X9Fcyi8o78Z.ConsignmentNoteNumber;
                            }
                            SaveConsignmentNoteNumberRecord(this.X9Fcyi8o78Z);
                            break;
                        case ConsignmentNoteForm.PlanNoteOperateEnum.InStorage:
                        case ConsignmentNoteForm.PlanNoteOperateEnum.Outsoring:
                        case ConsignmentNoteForm.PlanNoteOperateEnum.Delivery:
                            // A submit time that is already set marks the note as submitted
                            // before, so it is updated; otherwise it is saved for the first time.
                            if (this.X9Fcyi8o78Z.ConsignmentSubmitTime != null)
                            {//修改
                                UpdateRecord(this.X9Fcyi8o78Z, this.nTxcy3bawje);
                            }
                            else
                            {//保存
                                SaveConsignmentNoteNumberRecord(this.X9Fcyi8o78Z);
                            }
                            break;
                        // For any other mode the note has been reassembled but is neither saved
                        // nor updated.
                        default:
                            break;

                    }


                }
            }
        }

        /// <summary>
        /// Cancel runs the same validation and save path as submit, with the flag set to true.
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)//取消按钮
        {
            aDbcySroJn9 = true;
            PrivateSave();
        }
        //打印运单
        private void PrintConsignmentNote()
        {
            // Builds the data for the waybill print in three parts: a one-item note list, its
            // detail list and one image model. It then prints, previews or first asks for printer
            // setup.
            if (this.X9Fcyi8o78Z != null)
            { 
                PrintManager pManager = new PrintManager();
                Dictionary<string, object> dct = new Dictionary<string, object>();
                Dictionary<string, string> dctImg = new Dictionary<string, string>();

                List<ConsignmentNoteDTO> cnList = new List<ConsignmentNoteDTO>();
                cnList.Add(this.X9Fcyi8o78Z);

                List<ImageModel> list = new List<ImageModel>();
                ImageModel imageModel = new ImageModel();

                Gma.QrCodeNet.Encoding.Windows.Forms.QrCodeImgControl qrc = new Gma.QrCodeNet.Encoding.Windows.Forms.QrCodeImgControl();

                // A QR image is made only when the init parameters hold "QrLinkAddress". Its text
                // is that prefix followed by the note's UniqueCode; without the key,
                // imageModel.bytes stays unset.
                if (StaticDatas.DicInitParams != null && StaticDatas.DicInitParams.ContainsKey("QrLinkAddress"))
                {
                    qrc.Size = new System.Drawing.Size(100, 100);
                    qrc.Text = StaticDatas.DicInitParams["QrLinkAddress"] + this.X9Fcyi8o78Z.UniqueCode;
                    Image img = qrc.Image;
                    imageModel.bytes = PrintManager.ConvertImageToBase64(img, System.Drawing.Imaging.ImageFormat.Png);
                }
                #region 货物组合字符串
                // Turns each detail row into one line of text, with its fields separated by runs
                // of spaces.
                StringBuilder t = new StringBuilder();
                if (this.X9Fcyi8o78Z.ConsignmentNoteDetailList != null)
                {
                    foreach (var v in this.X9Fcyi8o78Z.ConsignmentNoteDetailList)
                    {
                        // A line break goes before every row except the first, so the text never
                        // starts or ends with a blank line.
                        if (t.Length > 0)
                        {
                            t.Append(System.Environment.NewLine);
                        }

                        if (!string.IsNullOrEmpty(v.GoodsName))
                        {
                            // The length is read before the append, so only the very first row
                            // gets the "货名" label, for example "箱子      货名". Later rows get an
                            // empty label because t is already filled.
                            t.Append(string.Format("{0}      {1}", v.GoodsName, t.Length > 0 ? "" : "货名"));
                        }
                        if (!string.IsNullOrEmpty(v.GoodsName))
                        {
                            t.Append(string.Format("      {0}", v.PackageName));
                        }
                        if (v.Quantity != null)
                        {
                            t.Append(string.Format("      {0}", v.Quantity));
                        }
                        if (v.Weight != null)
                        {
                            // Weight is marked "公斤" only when WeightUnit equals KILOGRAM's integer
                            // as text; any other value, null included, shows "公吨".
                            t.Append(string.Format("          {0}{1}", v.Weight, (((int)EvveRel.Application.MainBoundedContext.DTO.StateEnum.WeightUnit.KILOGRAM).ToString().Equals(v.WeightUnit) ? "公斤" : "公吨")));
                        }
                        if (v.Volume != null)
                        {
                            t.Append(string.Format("          {0}", v.Volume));
                        }
                    }
                }
                #endregion
                #region 添加电子面单信息
                imageModel.GoodsName = t.ToString();
                // These built-in values stay in place when the station is not found or its address
                // or phone is empty.
                string m_strStationAddress = "示例省示例市示例路1号";
                string m_strStationTelephone = "000-00000000";
                // The station is looked up in the cached StaticDatas.listStation by the note's
                // StationId.
                StationDTO itemdto = StaticDatas.listStation.FirstOrDefault(i => i.StationId == this.X9Fcyi8o78Z.StationId);
                if (itemdto != null)
                {
                    if (!string.IsNullOrEmpty(itemdto.StationAddress))
                    {
                        m_strStationAddress = itemdto.StationAddress;
                    }
                    if (!string.IsNullOrEmpty(itemdto.StationPhone))
                    {
                        m_strStationTelephone = itemdto.StationPhone;
                    }
                }

                imageModel.Companyeeid = string.Format("订阅此eeid请发送到{0}", OperateSMS.GetCompanyDomainNameAddress());    //二维码信息
                imageModel.StationAddress = m_strStationAddress;
                imageModel.StationPhone = m_strStationTelephone;
                //公司名称 暂时从StaticDatas.CompanyName获取 
                string m_strCompanyName = "示例公司";
                if (!string.IsNullOrEmpty(StaticDatas.CompanyName))
                {
                    m_strCompanyName = StaticDatas.CompanyName;
                }
                imageModel.CompanyName = m_strCompanyName;
                #endregion

                list.Add(imageModel);

                // The print template reads the note, detail and image lists under these ArgsKey
                // entries; dctImg is passed empty.
                dct.Add(ArgsKey.ConsignmentList, cnList);
                dct.Add(ArgsKey.ConsignmentDetailList, this.X9Fcyi8o78Z.ConsignmentNoteDetailList);
                dct.Add(ArgsKey.ImageList, list);

                #region 判断当前打印机是否选择，选择则直接打印，未选择则弹出选择打印界面
                // When no waybill printer is set, the user is asked to set one up, and a preview
                // is shown only when the settings form returns Yes. Closing the first prompt
                // without OK ends the method with nothing printed.
                if (pManager.IsEmptyPrinter(EnumPrintType.ConsignmentBilling))
                {
                    PrintSetTipsForm printSetTipsForm = new PrintSetTipsForm();
                    if (printSetTipsForm.ShowDialog(this) == DialogResult.OK)
                    {
                        PrintWayBillArgsSettingForm printWayBillArgsSettingForm = new PrintWayBillArgsSettingForm(EnumPrintType.ConsignmentBilling);
                        printWayBillArgsSettingForm.StartPosition = FormStartPosition.CenterParent;
                        printWayBillArgsSettingForm.ShowDialog(this);

                        if (printWayBillArgsSettingForm.DialogResult == DialogResult.Yes)
                        {
                            var provPrintForm = new PrintPreviewForm(EnumPrintType.ConsignmentBilling, dct, dctImg);
                            provPrintForm.ShowDialog(this);
                            provPrintForm.Dispose();
                        }

                        printWayBillArgsSettingForm.Dispose();
                        return;
                    }
                }
                else
                {
                    // With a printer set, the saved preview preference decides between a preview
                    // and printing directly.
                    if (pManager.IsPreView(EnumPrintType.ConsignmentBilling))
                    {
                        var provPrintForm = new PrintPreviewForm(EnumPrintType.ConsignmentBilling, dct, dctImg);
                        provPrintForm.ShowDialog(this);
                        provPrintForm.Dispose();
                    }
                    else
                    {
                        pManager.Print(EnumPrintType.ConsignmentBilling, dct, dctImg);
                    }
                }
                #endregion
            }
        }

        // 打印标签事件
        private void button_PrintLable_OnButtonClick(object sender, EventArgs e)
        {
            // The note is reassembled first so the labels reflect the current form; the consignee
            // number written out here is not used.
            string _consigneeNumber;
            this.assemblyModel(out _consigneeNumber);
            ConsignmentNoteDTO saveConsignmentNote = X9Fcyi8o78Z;

            // 输入打印标签数量
            PrintLabelNumForm pfrm = new PrintLabelNumForm(saveConsignmentNote.TotalQuantity);
            pfrm.StartPosition = FormStartPosition.CenterParent;
            pfrm.ShowDialog(this);

            // Any result other than OK from the count dialog prints nothing.
            if (pfrm.DialogResult == DialogResult.OK)
            {
                List<ConsignmentNoteDTO> cnlist = new List<ConsignmentNoteDTO>();
                saveConsignmentNote.StationName = StaticDatas.InputStationName;
                // The first label is the note itself, and its StationName is overwritten with
                // InputStationName before printing.
                cnlist.Add(saveConsignmentNote);//第一笔开单的信息


                // The count includes the original: with PageNum 3 the loop adds two copies, giving
                // three labels. The copies carry only the listed fields. If TotalQuantity is null,
                // one label is printed whatever count was entered.
                if (saveConsignmentNote.TotalQuantity.HasValue)
                {
                    for (int i = 1; i < pfrm.PageNum; i++)
                    {
                        ConsignmentNoteDTO cndto = new ConsignmentNoteDTO();
                        cndto.ConsignmentNoteNumber = saveConsignmentNote.ConsignmentNoteNumber;
                        cndto.TagNumber = saveConsignmentNote.TagNumber;
                        cndto.StationName = saveConsignmentNote.StationName;
                        cndto.TotalQuantity = saveConsignmentNote.TotalQuantity;
                        cndto.StartLocation = saveConsignmentNote.StartLocation;
                        cndto.ArrivalLocation = saveConsignmentNote.ArrivalLocation;
                        cndto.GoodsDeliveryWay = saveConsignmentNote.GoodsDeliveryWay;
                        cndto.ConsignmentDate = saveConsignmentNote.ConsignmentDate;
                        cndto.GoodsName = saveConsignmentNote.GoodsName;
                        cndto.ConsigneeName = saveConsignmentNote.ConsigneeName;
                        cndto.ArrivalStationId = saveConsignmentNote.ArrivalStationId;
                        cndto.ArrivalStationName = saveConsignmentNote.ArrivalStationName;
                        cnlist.Add(cndto);
                    }
                }


                // The barcode text is "CompanyEeid-SysNoteNumber", or empty when there is no
                // system number; the image is rendered in either case.
                string qrCode = string.Empty;
                if (!string.IsNullOrWhiteSpace(saveConsignmentNote.SysNoteNumber))
                {
                    qrCode = string.Format("{0}-{1}", StaticDatas.CompanyEeid, saveConsignmentNote.SysNoteNumber);
                }

                Dictionary<string, string> dctImg = new Dictionary<string, string>();
                // This is a Code128 barcode image, stored in the image model as base64 PNG bytes.
                Image qrimg = GenCode128.Code128Rendering.MakeBarcodeImage(qrCode, 1);

                Dictionary<string, object> dct = new Dictionary<string, object>();

                ImageModel imageModel = new ImageModel();
                imageModel.Companyeeid = qrCode;

                imageModel.CompanyName = StaticDatas.CompanyName;

                #region 站点
                // Here the station comes from OperateStation rather than the cached list, and
                // StationPhone is set only when one is found.
                StationDTO sdto = OperateStation.GetStationByStationId(saveConsignmentNote.StationId);
                if (sdto != null)
                {
                    imageModel.StationPhone = sdto.StationPhone;
                }
                #endregion


                imageModel.bytes = PrintManager.ConvertImageToBase64(qrimg, System.Drawing.Imaging.ImageFormat.Png);
                List<ImageModel> list = new List<ImageModel>();
                list.Add(imageModel);


                dct.Add(ArgsKey.ConsignmentList, cnlist);

                dct.Add(ArgsKey.ImageList, list);

                PrintManager pManager = new PrintManager();
                // The same setup, preview and print flow as for the waybill, using the barcode
                // print type, with the setup dialogs owned by ParentForm.
                if (pManager.IsEmptyPrinter(EnumPrintType.PrintBarcode))
                {
                    PrintSetTipsForm printSetTipsForm = new PrintSetTipsForm();
                    printSetTipsForm.StartPosition = FormStartPosition.CenterParent;
                    printSetTipsForm.ShowDialog(this.ParentForm);
                    if (printSetTipsForm.DialogResult == DialogResult.OK)
                    {
                        PrintLabelArgsSettingForm printLabelArgsSettingForm = new PrintLabelArgsSettingForm();
                        printLabelArgsSettingForm.StartPosition = FormStartPosition.CenterParent;
                        printLabelArgsSettingForm.ShowDialog(this.ParentForm);

                        if (printLabelArgsSettingForm.DialogResult == DialogResult.Yes)
                        {
                            PrintPreviewForm provPrintForm = null;
                            {
                                provPrintForm = new PrintPreviewForm(EnumPrintType.PrintBarcode, dct, dctImg);
                                provPrintForm.ShowDialog(this);
                                provPrintForm.Dispose();
                            }
                        }

                        printLabelArgsSettingForm.Dispose();
                        return;
                    }
                }
                else
                {
                    if (pManager.IsPreView(EnumPrintType.PrintBarcode))
                    {
                        PrintPreviewForm provPrintForm = new PrintPreviewForm(EnumPrintType.PrintBarcode, dct, dctImg);
                        provPrintForm.ShowDialog(this);
                        provPrintForm.Dispose();
                    }
                    else
                    {
                        pManager.Print(EnumPrintType.PrintBarcode, dct, dctImg);
                    }
                }
            }

        }

        private void buttonArgSetting_OnButtonClick(object sender, EventArgs e)
        {
            // One handler serves two buttons: N3scygoi2vl opens the barcode print settings, and
            // any other sender opens the waybill settings.
            PrintArgsSettingForm arg = new PrintArgsSettingForm(true, sender.Equals(this.N3scygoi2vl) ? EnumPrintType.PrintBarcode : EnumPrintType.ConsignmentBilling);
            arg.StartPosition = FormStartPosition.CenterParent;
            arg.ShowDialog(this);
        }

        private void btnCancel_onButtonClick(object sender, EventArgs e)
        {
            // When the control is not hosted in a form, nothing is closed.
            if (this.ParentForm != null)
            {
                this.ParentForm.Close();
            }
        }
        //送货方式
        private void ucShipper_DeliveryMethods1_ModelChanged(object sender, EventArgs e)
        {
            // Field visibility is updated before the fields are filled.
            lblReceiveGoodsTelephone_Shown();
            // For pickup at an outlet, while STdcy4F401L is false, the first station whose name
            // matches the outlet text supplies the pickup address and phone. If no name matches,
            // those fields are left as they were.
            if (this.rbtnArrivedAtTheMention.Checked && !STdcy4F401L)
            {


                //送到网点  并且不是根据网点的主电话和地址自动带入的可能是修改操作的赋值
                if (!string.IsNullOrEmpty(this.cmbArrivalOutlets.Text))
                {
                    foreach (StationDTO stationModel in StaticDatas.listStation)
                    {
                        if (stationModel.StationName == cmbArrivalOutlets.Text)
                        {
                            this.txtPickUpAdress.Text = stationModel.StationAddress;
                            this.txtDeliveryPhone.Text = stationModel.StationPhone;
                            break;
                        }
                    }
                }
            }
            else if (this.rbtnArrivalDelivery.Checked && BVQcyOobZI0)
            {
                if (string.IsNullOrEmpty(this.txtSendGoodsAdress.Text))
                {
                    this.txtSendGoodsAdress.Text = this.txtConsigneeAddress.Text;
                }
            }
        }
        // lblReceiveGoodsTelephone
        private void lblReceiveGoodsTelephone_Shown()
        {
            // The two radio buttons give three layouts. Door delivery shows the delivery address,
            // contact and mobile; outlet pickup shows the pickup address and phone; with neither
            // checked, all of them are hidden.
            if (this.rbtnArrivalDelivery.Checked)//送货上门
            {
                this.lblSendGoodsAdress.Visible = true;
                this.txtSendGoodsAdress.Visible = true;
                this.lblSendGoodsContactPerson.Visible = true;
                this.txtSendGoodsContactPerson.Visible = true;
                this.lblSendGoodsMobile.Visible = true;
                this.txtSendGoodsMobile.Visible = true;
                this.lblDeliveryAdress.Visible = false;
                this.lblDeliveryPhone.Visible = false;
                this.chbPasswordDelivery.Visible = false;//口令妥投
                this.txtPickUpAdress.Visible = false;
                this.txtDeliveryPhone.Visible = false;

                // Each time door delivery is chosen, the contact and mobile are overwritten with
                // qyLc8JIYGe9 and HU9c8L8dyAh.
                this.txtSendGoodsContactPerson.Text = this.qyLc8JIYGe9.Text;
                this.txtSendGoodsMobile.Text = this.HU9c8L8dyAh.Text;
            }
            else if (this.rbtnArrivedAtTheMention.Checked)//送到网点
            {
                this.lblSendGoodsAdress.Visible = false;
                this.txtSendGoodsAdress.Visible = false;
                this.lblSendGoodsContactPerson.Visible = false;
                this.txtSendGoodsContactPerson.Visible = false;
                this.lblSendGoodsMobile.Visible = false;
                this.txtSendGoodsMobile.Visible = false;
                this.lblDeliveryAdress.Visible = true;
                this.lblDeliveryPhone.Visible = true;
                // The delivery-password box appears only when s40c8zuKRwi reads "自由选择目的网点".
                this.chbPasswordDelivery.Visible = this.s40c8zuKRwi.Text == "自由选择目的网点";//口令妥投
                this.txtPickUpAdress.Visible = true;
                this.txtDeliveryPhone.Visible = true;

            }
            else
            {

                this.lblSendGoodsAdress.Visible = false;
                this.txtSendGoodsAdress.Visible = false;
                this.lblSendGoodsContactPerson.Visible = false;
                this.txtSendGoodsContactPerson.Visible = false;
                this.lblSendGoodsMobile.Visible = false;
                this.txtSendGoodsMobile.Visible = false;
                this.lblDeliveryAdress.Visible = false;
                this.lblDeliveryPhone.Visible = false;
                this.chbPasswordDelivery.Visible = false;//口令妥投
                this.txtPickUpAdress.Visible = false;
                this.txtDeliveryPhone.Visible = false;
            }
        }
        private void lblHintReceive_ValueChanged(object sender, EventArgs e)
        {
            // TabStop works as a one-time switch. The first change from a button whose TabStop is
            // false clears the delivery mobile and sets TabStop to true, so later changes leave
            // the mobile as it is.
            if (sender is XRadioButton && !((RadioButton)(sender as XRadioButton)).TabStop)
            {
                this.txtSendGoodsMobile.Text = null;
                ((RadioButton)(sender as XRadioButton)).TabStop = true;
            }
        }
    }
}
