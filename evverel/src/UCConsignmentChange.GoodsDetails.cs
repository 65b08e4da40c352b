/*
 * Turns up to three goods-entry rows into consignment note detail records, switches which popup
 * panel is shown, checks that visible goods name and quantity fields are filled, and copies a
 * chosen dropdown item into the contact fields. SetConsignmentNoteDetailList depends on
 * editingNote. Each filled row starts from an existing detail of that note, taken in order, and
 * every row takes the note's ConsignmentNoteId. After the list is built, it asks OperateInsurance
 * for goods classifications by name. The completion handler fills GoodsClassify on the same
 * objects the method returned. CboHintItem detaches the TextChanged handler of fRvKYvRNegR while
 * it writes the shipper name, so that write does not raise it.
 */
namespace evverel
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;
    using galdalor.Client.BLL.Operate;
    using System.Collections.Concurrent;
    using ee56ControlLib;

    public partial class UCConsignmentChange : UCContentControl
    {
        /// <summary>
        /// Builds one detail for each goods row that has any of its five fields non-empty, so the
        /// list holds zero to three items and a row with every field empty is skipped. Goods and
        /// package names are taken as typed. Quantity, weight and volume pass through
        /// SetControlStyle converters, each with a log label and null as the last argument. The
        /// weight unit for every row comes from the single cboWeightUnit.
        /// </summary>
        private List<ConsignmentNoteDetailDTO> SetConsignmentNoteDetailList(string type)
        {
            List<ConsignmentNoteDetailDTO> newListDetail = new List<ConsignmentNoteDetailDTO>();
            string strGoodsName = string.Empty, strPackName = string.Empty;
            int? strQuantity = null;
            decimal? strWeight = null, strVolume = null;
            // A row counts as filled when any one of its fields has text; whitespace counts as
            // text here, unlike in CheckControlTextIsEmpty.
            if (!string.IsNullOrEmpty(IkMKYu7MIhw.Text) || !string.IsNullOrEmpty(drpPackageName1.Text)
                       || !string.IsNullOrEmpty(u7bK6Y830gx.Text) || !string.IsNullOrEmpty(txtGoodsWeight1.Text)
                       || !string.IsNullOrEmpty(txtGoodsVolume1.Text))
            {
                ConsignmentNoteDetailDTO consignmentNoteDetailDTO_1 = null;
                // Row 1 can only start from the note's first detail, because nothing has been
                // added to newListDetail yet.
                if (editingNote != null && editingNote.ConsignmentNoteDetailList != null && editingNote.ConsignmentNoteDetailList.Count > 0)
                {
                    consignmentNoteDetailDTO_1 = CopyConsignmentNoteDetailDTO(editingNote.ConsignmentNoteDetailList[0]);
                }
                else
                {
                    consignmentNoteDetailDTO_1 = new ConsignmentNoteDetailDTO();
                }
                consignmentNoteDetailDTO_1.GoodsName = IkMKYu7MIhw.Text;
                consignmentNoteDetailDTO_1.PackageName = drpPackageName1.Text;
                consignmentNoteDetailDTO_1.Quantity = SetControlStyle.ConvertToInt("收货单位(日志id:698340) ", this.Name, u7bK6Y830gx.Text, null);
                consignmentNoteDetailDTO_1.Weight = SetControlStyle.ConvertToDecimal("收货地址(日志id:698376) ", this.Name, txtGoodsWeight1.Text, null);
                // The unit is kg only when the combo text equals that exact label; any other text,
                // including an empty one, gives g.
                consignmentNoteDetailDTO_1.WeightUnit = cboWeightUnit.Text == "公斤" ? "kg" : "g";
                consignmentNoteDetailDTO_1.Volume = SetControlStyle.ConvertToDecimal("发货信息地址(日志id:698430) ", this.Name, txtGoodsVolume1.Text, null);
                // This reads editingNote without the null check used above it, so a note must be
                // loaded before this runs.
                consignmentNoteDetailDTO_1.ConsignmentNoteId = editingNote.ConsignmentNoteId;
                newListDetail.Add(consignmentNoteDetailDTO_1);
                strGoodsName += consignmentNoteDetailDTO_1.GoodsName + "，";
                strPackName += consignmentNoteDetailDTO_1.PackageName + "，";
                // The filled row's quantity, weight and volume are combined with the running
                // values through SetControlStyle.
                strQuantity = SetControlStyle.CalculateToInt(consignmentNoteDetailDTO_1.Quantity, strQuantity);
                strWeight = SetControlStyle.CalculateToDecimal(consignmentNoteDetailDTO_1.Weight, strWeight);
                strVolume = SetControlStyle.CalculateToDecimal(consignmentNoteDetailDTO_1.Volume, strVolume);

            }
            if (!string.IsNullOrEmpty(drpGoodsName2.Text) || !string.IsNullOrEmpty(drpPackageName2.Text)
                    || !string.IsNullOrEmpty(txtGoodsQuantity2.Text) || !string.IsNullOrEmpty(txtGoodsWeight2.Text)
                    || !string.IsNullOrEmpty(txtGoodsVolume2.Text))
            {
                ConsignmentNoteDetailDTO consignmentNoteDetailDTO_2 = null;
                // Existing details are used in the order of filled rows, not by row position.
                // Example: the note has two details and row 1 is blank, so newListDetail is empty
                // and row 2 starts from detail 0. If row 1 was filled, row 2 starts from detail 1,
                // or from a new DTO when the note has only one detail.
                if (editingNote != null && editingNote.ConsignmentNoteDetailList != null)
                {
                    if (newListDetail.Count == 0 && editingNote.ConsignmentNoteDetailList.Count > 0)
                    {
                        consignmentNoteDetailDTO_2 = CopyConsignmentNoteDetailDTO(editingNote.ConsignmentNoteDetailList[0]);
                    }
                    else if (editingNote.ConsignmentNoteDetailList.Count > 1)
                    {
                        consignmentNoteDetailDTO_2 = CopyConsignmentNoteDetailDTO(editingNote.ConsignmentNoteDetailList[1]);
                    }
                    else
                    {
                        consignmentNoteDetailDTO_2 = new ConsignmentNoteDetailDTO();
                    }
                }
                else
                {
                    consignmentNoteDetailDTO_2 = new ConsignmentNoteDetailDTO();
                }
                consignmentNoteDetailDTO_2.GoodsName = drpGoodsName2.Text;
                consignmentNoteDetailDTO_2.PackageName = drpPackageName2.Text;
                consignmentNoteDetailDTO_2.Quantity = SetControlStyle.ConvertToInt("收货城市(日志id:698478) ", this.Name, txtGoodsQuantity2.Text, null);
                consignmentNoteDetailDTO_2.Weight = SetControlStyle.ConvertToDecimal("发货单位(日志id:698514) ", this.Name, txtGoodsWeight2.Text, null);
                consignmentNoteDetailDTO_2.WeightUnit = cboWeightUnit.Text == "公斤" ? "kg" : "g";
                consignmentNoteDetailDTO_2.Volume = SetControlStyle.ConvertToDecimal("收货人(日志id:698568) ", this.Name, txtGoodsVolume2.Text, null);
                consignmentNoteDetailDTO_2.ConsignmentNoteId = editingNote.ConsignmentNoteId;
                newListDetail.Add(consignmentNoteDetailDTO_2);
                strGoodsName += consignmentNoteDetailDTO_2.GoodsName + "，";
                strPackName += consignmentNoteDetailDTO_2.PackageName + "，";
                strQuantity = SetControlStyle.CalculateToInt(consignmentNoteDetailDTO_2.Quantity, strQuantity);
                strWeight = SetControlStyle.CalculateToDecimal(consignmentNoteDetailDTO_2.Weight, strWeight);
                strVolume = SetControlStyle.CalculateToDecimal(consignmentNoteDetailDTO_2.Volume, strVolume);
            }
            if (!string.IsNullOrEmpty(drpGoodsName3.Text) || !string.IsNullOrEmpty(drpPackageName3.Text)
                      || !string.IsNullOrEmpty(txtGoodsQuantity3.Text) || !string.IsNullOrEmpty(txtGoodsWeight3.Text)
                      || !string.IsNullOrEmpty(txtGoodsVolume3.Text))
            {
                ConsignmentNoteDetailDTO consignmentNoteDetailDTO_3 = null;
                if (editingNote != null && editingNote.ConsignmentNoteDetailList != null)
                {
                    // Row 3 follows the same rule, where the number of rows already added picks
                    // the detail index. Example: rows 1 and 3 are filled and the note has three
                    // details, so newListDetail.Count is 1 and row 3 starts from detail 1, leaving
                    // detail 2 unused.
                    if (newListDetail.Count == 0 && editingNote.ConsignmentNoteDetailList.Count > 0)
                    {
                        consignmentNoteDetailDTO_3 = CopyConsignmentNoteDetailDTO(editingNote.ConsignmentNoteDetailList[0]);
                    }
                    else if (newListDetail.Count == 1 && editingNote.ConsignmentNoteDetailList.Count > 1)
                    {
                        consignmentNoteDetailDTO_3 = CopyConsignmentNoteDetailDTO(editingNote.ConsignmentNoteDetailList[1]);
                    }
                    else if (editingNote.ConsignmentNoteDetailList.Count > 2)
                    {
                        consignmentNoteDetailDTO_3 = CopyConsignmentNoteDetailDTO(editingNote.ConsignmentNoteDetailList[2]);
                    }
                    else
                    {
                        consignmentNoteDetailDTO_3 = new ConsignmentNoteDetailDTO();
                    }
                }
                else
                {
                    consignmentNoteDetailDTO_3 = new ConsignmentNoteDetailDTO();
                }
                consignmentNoteDetailDTO_3.GoodsName = drpGoodsName3.Text;
                consignmentNoteDetailDTO_3.PackageName = drpPackageName3.Text;
                consignmentNoteDetailDTO_3.Quantity = SetControlStyle.ConvertToInt("配载城市(日志id:698616) ", this.Name, txtGoodsQuantity3.Text, null);
                consignmentNoteDetailDTO_3.Weight = SetControlStyle.ConvertToDecimal("始发点(日志id:698652) ", this.Name, txtGoodsWeight3.Text, null);
                consignmentNoteDetailDTO_3.WeightUnit = cboWeightUnit.Text == "公斤" ? "kg" : "g";
                consignmentNoteDetailDTO_3.Volume = SetControlStyle.ConvertToDecimal("配载单位(日志id:698706) ", this.Name, txtGoodsVolume3.Text, null);
                consignmentNoteDetailDTO_3.ConsignmentNoteId = editingNote.ConsignmentNoteId;
                newListDetail.Add(consignmentNoteDetailDTO_3);
                strGoodsName += consignmentNoteDetailDTO_3.GoodsName + "，";
                strPackName += consignmentNoteDetailDTO_3.PackageName + "，";
                strQuantity = SetControlStyle.CalculateToInt(consignmentNoteDetailDTO_3.Quantity, strQuantity);
                strWeight = SetControlStyle.CalculateToDecimal(consignmentNoteDetailDTO_3.Weight, strWeight);
                strVolume = SetControlStyle.CalculateToDecimal(consignmentNoteDetailDTO_3.Volume, strVolume);
            }

            // The handler is attached before GetGoodsClassifyByGoodsNameList is called, so a
            // completion raised during that call is still caught. Because it captures
            // newListDetail, its writes reach the same objects the caller received, even if it
            // runs after the method returns.
            OperateInsurance OperateIns = new OperateInsurance();
            OperateIns.OnGetGoodsClassifyByGoodsNameListCompelete += delegate(List<GoodsNameClassificationDTO> goodsClassifyList)
            {
                SetControlStyle.BingDataToEndPoint(goodsClassifyList, this, OperateStatus.货类信息, s =>
                {
                });

                if (newListDetail != null)
                {
                    foreach (var item in goodsClassifyList)
                    {
                        foreach (var item1 in newListDetail)
                        {
                            // A classification is written only into a detail that has none, so a
                            // value carried over from an existing detail stays. When
                            // goodsClassifyList holds the same name twice, the first match wins.
                            if (item1.GoodsName == item.GoodsName && string.IsNullOrEmpty(item1.GoodsClassify))
                            {
                                item1.GoodsClassify = item.GoodsNameClassifyId;
                            }
                        }
                    }
                }
            };
            if (newListDetail != null)
            {
                // Names go out in row order and may include empty strings or duplicates when rows
                // leave the name blank or share one.
                List<string> strGoodsNameList = new List<string>();
                foreach (var item in newListDetail)
                {
                    strGoodsNameList.Add(item.GoodsName);
                }
                OperateIns.GetGoodsClassifyByGoodsNameList(strGoodsNameList);
            }

            return newListDetail;
        }

        /// <summary>
        /// Shows the given popup panel and hides every other known popup panel among the
        /// container's panels. It then sizes and places pnlButtons under pnlTransport at the
        /// panel's left edge.
        /// </summary>
        private void ShowPan(Size size, Panel pan)
        {
            currentSection = pan.Name;
            // Only panels whose names appear in this list are hidden; any other Panel in pnlTabs
            // keeps its current visibility.
            string[] ControlNameList = new string[] { "pan_bg", "pan_dtmc", "pan_ysfs", "panBaoXian_xx", "pan_dtzt", "pan_kunBGContainer", "pan_shengPan" };
            // The target panel is made visible even when it is not a child of pnlTabs or its name
            // is not in the list.
            pan.Visible = true;
            // OfType<Panel> limits the loop to direct Panel children of pnlTabs, and the
            // comparison with pan.Name keeps the target panel from being hidden.
            foreach (Panel ctrl in pnlTabs.Controls.OfType<Panel>())
            {
                for (int j = 0; j < ControlNameList.Length; j++)
                {
                    if (ControlNameList[j].Equals(ctrl.Name) && ctrl.Name != pan.Name)
                    {
                        ctrl.Visible = false;
                    }
                }
            }

            // For example, with pan.Height = 30 and pnlTransport.Top = 100, the top of pnlButtons
            // is set to 130.
            pnlButtons.Size = size;
            pnlButtons.Location = new Point(pan.Left, pnlTransport.Top + pan.Height);
        }

        /// <summary>
        /// Returns true when any visible goods name or quantity field in the three rows is empty or
        /// whitespace only. Because &amp;&amp; binds tighter than ||, each field pairs with its own
        /// Visible flag, so hidden fields are ignored. Weight and volume fields are not checked.
        /// Example: with row 2 shown and drpGoodsName2.Text set to a single space, the result is
        /// true.
        /// </summary>
        private bool CheckControlTextIsEmpty()
        {
            bool isShow = false;
            if (IkMKYu7MIhw.Visible && string.IsNullOrWhiteSpace(IkMKYu7MIhw.Text) || drpGoodsName2.Visible && string.IsNullOrWhiteSpace(drpGoodsName2.Text) ||
                drpGoodsName3.Visible && string.IsNullOrWhiteSpace(drpGoodsName3.Text) || u7bK6Y830gx.Visible && string.IsNullOrWhiteSpace(u7bK6Y830gx.Text) ||
                txtGoodsQuantity2.Visible && string.IsNullOrWhiteSpace(txtGoodsQuantity2.Text) || txtGoodsQuantity3.Visible && string.IsNullOrWhiteSpace(txtGoodsQuantity3.Text))
            {
                // The four action buttons are disabled before the modal ShowDialog. They stay
                // disabled after the dialog closes until a later call finds every visible field
                // filled.
                btnSave.Enabled = btnUploadPhoto.Enabled = btnReturn.Enabled = btnTerminate.Enabled = false;
                OperateTipForm operateTipForm = new OperateTipForm("列信息不能为空，请输入后继续添加！", null, false, false);
                operateTipForm.ShowDialog(this);
                isShow = true;
            }
            else
            {
                isShow = false;
                btnSave.Enabled = btnUploadPhoto.Enabled = btnReturn.Enabled = btnTerminate.Enabled = true;
            }
            return isShow;
        }

        private void ConsignerHintSelected()
        {
            // Nothing happens until a dropdown item has been chosen, and IsAuto is set only after
            // the fields are filled.
            if (fRvKYvRNegR.ReturnControl != null)
            {
                CboHintItem(fRvKYvRNegR);
                fRvKYvRNegR.IsAuto = true;
            }
        }

        private void CboHintItem(SearchTextBoxDropDown control)
        {
            // The cast throws InvalidCastException if ReturnControl holds any other control type.
            // The parameter only supplies the item, and every write below goes to fRvKYvRNegR and
            // the named contact fields.
            var item = ((CustomerInfoDropDownItemControl)control.ReturnControl);
            // Detaching txb_Comsigner_TextChanged around the assignment keeps the new shipper name
            // from raising that handler, and the handler is reattached right after.
            this.fRvKYvRNegR.TextChanged -= new System.EventHandler(this.txb_Comsigner_TextChanged);
            this.fRvKYvRNegR.Text = item.ShipperName;
            this.fRvKYvRNegR.TextChanged += new System.EventHandler(this.txb_Comsigner_TextChanged);
            this.JIHKL6cPBTR.Text = item.OperatorName;
            this.XJ7KLLTsxi4.Text = item.MobileNumber;
            this.txtConsigneeAddress.Text = item.Adress;
            this.txtConsigneePhone.Text = item.Phone;
            // Tag keeps the chosen CompanyCustomerId next to the displayed name.
            this.fRvKYvRNegR.Tag = item.CompanyCustomerId;
        }
    }
}
