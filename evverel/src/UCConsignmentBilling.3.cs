/*
 * Event handlers for the consignment billing control that show, hide, enable and fill groups of
 * input fields as checkboxes, radio buttons and combo boxes change. The delivery-method handler
 * calls rbtnArrivedAtTheMention_CheckedChanged directly, so both paths share one rule for the
 * pick-up options and the station address. Several handlers share fields of the class: X9Fcyi8o78Z
 * and GSbcyfHcBWp are read when not null, and the flags UxecyWKTubg and gaQcXcCthRZ are set here.
 * The tooltip in COucymoR03X is created when the outlet drop-down opens and closed by the outlet
 * button handler. ConvertOrCalculationAmount returns the amount still missing from the total, and
 * txtBillingParameters_Click adds it to the clicked payment box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;
using log4net;

namespace evverel
{
    public partial class UCConsignmentBilling : UserControl
    {
        /// <summary>
        /// 交货方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cmbDeliveryMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the two literal texts are handled, and any other text in s40c8zuKRwi leaves the
            // layout as it is.
            if (this.s40c8zuKRwi.Text == "[交货方式1]")
            {
                if (this.X9Fcyi8o78Z != null)
                {
                    // CombineState is compared as text with the string of Combined's
                    // GetHashCode(), so the outlet picker is opened and shown only when the
                    // record's state is not that value.
                    if (this.X9Fcyi8o78Z.CombineState != StateEnum.CombineState.Combined.GetHashCode().ToString())
                    {
                        // PerformClick runs the outlet control's click handling before it is made
                        // visible.
                        this.cmbArrivalOutlets.PerformClick();
                        this.cmbArrivalOutlets.Visible = this.H8mcyG35KDG.Visible = true;
                    }
                }
                this.rbtnArrivalDelivery.Visible = this.rbtnArrivedAtTheMention.Visible = true;
                // The password-delivery checkbox is shown only while the arrival pick-up radio
                // button is checked.
                this.chbPasswordDelivery.Visible = this.rbtnArrivedAtTheMention.Checked;
                // The pick-up handler is called directly so its enable rules and station address
                // lookup also run when the delivery method changes. That handler does not read its
                // sender.
                rbtnArrivedAtTheMention_CheckedChanged(this.s40c8zuKRwi, new EventArgs());
                SetDeliveryLayout();
            }
            else if (this.s40c8zuKRwi.Text == "[交货方式2]")
            {
                // Both radio buttons are enabled again here, because
                // rbtnArrivedAtTheMention_CheckedChanged may have disabled
                // rbtnArrivedAtTheMention.
                this.rbtnArrivalDelivery.Visible = this.rbtnArrivedAtTheMention.Visible = this.rbtnArrivalDelivery.Enabled = this.rbtnArrivedAtTheMention.Enabled = true;
                // The outlet picker is hidden without clearing its text, so the outlet test in the
                // pick-up handler can still match later.
                this.cmbArrivalOutlets.Visible = this.H8mcyG35KDG.Visible = false;
                this.chbPasswordDelivery.Visible = false;
                SetDeliveryLayout();
            }
        }

        /// <summary>
        /// 到达网点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void rbtnArrivedAtTheMention_CheckedChanged(object sender, EventArgs e)
        {
            // For these two outlet texts, arrival delivery is forced and pick-up is disabled, so
            // the user cannot choose the other option.
            if (cmbArrivalOutlets.Text == "到达自提" || cmbArrivalOutlets.Text == "自提网点")
            {
                this.rbtnArrivalDelivery.Checked = true;
                this.rbtnArrivedAtTheMention.Enabled = false;
            }
            else
            {
                // Pick-up is enabled again only when there is no record or its
                // TotalFreightInsurance is zero or less. A positive value leaves the current
                // enabled state as it is.
                if (!(this.X9Fcyi8o78Z != null && this.X9Fcyi8o78Z.TotalFreightInsurance > 0))
                {
                    this.rbtnArrivedAtTheMention.Enabled = true;
                }
            }
            if (this.rbtnArrivedAtTheMention.Checked)
            {
                // Station details are filled only while STdcy4F401L is false.
                if (this.STdcy4F401L == false)
                {
                    if (StaticDatas.listStation != null)
                    {
                        // Only the first station whose name equals the outlet text exactly is
                        // used. With no match, the address and phone keep their old values.
                        foreach (var station in StaticDatas.listStation)
                        {
                            if (station.StationName == this.cmbArrivalOutlets.Text)
                            {
                                this.txtPickUpAdress.Text = station.StationAddress;
                                this.txtDeliveryPhone.Text = station.StationPhone;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 货物计量单位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cmbChargeMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.GSbcyfHcBWp != null)
            {
                string chageunit = this.np7cyq6qk2m.Text;
                // Other unit texts leave WeightUnit unchanged.
                if (chageunit == "立方") this.GSbcyfHcBWp.WeightUnit = "cube";
                else if (chageunit == "公斤") this.GSbcyfHcBWp.WeightUnit = "kilogram";
            }

        }

        /// <summary>
        /// 修改计费参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void txtBillingParameters_Click(object sender, EventArgs e)
        {
            // A positive result means the total is larger than the payments entered. A zero or
            // negative result leaves the clicked box unchanged.
            if (ConvertOrCalculationAmount() > 0)
            {
                UxecyWKTubg = true;
                // The type is compared exactly, so subclasses of these text boxes are not matched.
                // Each branch passes its own label to ConvertToDecimal. Example: if the difference
                // is 20 and the clicked box holds 30, the box becomes 50.
                if (sender.GetType() == typeof(XTextBox))
                {
                    (sender as XTextBox).Text = (ConvertOrCalculationAmount() + SetControlStyle.ConvertToDecimal("到付金额", this.Name, (sender as Control).Text)).ToString();
                }
                else if (sender.GetType() == typeof(AlphaBlendTextBox))
                {
                    (sender as AlphaBlendTextBox).Text = (ConvertOrCalculationAmount() + SetControlStyle.ConvertToDecimal("每月结算", this.Name, (sender as Control).Text)).ToString();
                }
            }
        }

        /// <summary>
        /// 代收款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void txtCollectionPayment_TextChanged(object sender, EventArgs e)
        {
            // s01cyLWH8oM is enabled only when GKwcy60vidD holds text that is not whitespace.
            this.s01cyLWH8oM.Enabled = string.IsNullOrWhiteSpace(this.GKwcy60vidD.Text) == false;
        }

        /// <summary>
        /// 是否代收款操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void chbCollectionPayment_CheckedChanged(object sender, EventArgs e)
        {
            // A single assignment chain gives the amount boxes and their label the checkbox's
            // Checked value.
            this.GKwcy60vidD.Visible = this.s01cyLWH8oM.Visible = this.lblReturnGoodsPayment.Visible = this.chbCollectionPayment.Checked;
            if (chbCollectionPayment.Checked == false)
            {
                // Unchecking clears both amount boxes, so hidden boxes keep no stale amounts.
                this.s01cyLWH8oM.Text = string.Empty;
                this.GKwcy60vidD.Text = string.Empty;
            }
            else
            {
                this.GKwcy60vidD.Focus();
            }
        }

        /// <summary>
        /// 是否中转费
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void chbIntermediaryFee_CheckedChanged(object sender, EventArgs e)
        {
            // All four fee controls follow the checkbox, and the first input gets focus when they
            // are shown.
            this.label36.Visible = this.zRicyjSfN1S.Visible = this.label29.Visible = this.c5ocyCXEryY.Visible = this.chbIntermediaryFee.Checked;
            if (chbIntermediaryFee.Checked)
            {
                zRicyjSfN1S.Focus();
            }
        }
        /// <summary>
        /// 是否需要发票
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void chbInvoice_CheckedChanged(object sender, EventArgs e)
        {
            // The invoice fields follow the checkbox in the same way, with KYMcyYkbCWD focused
            // when they are shown.
            this.label6.Visible = this.label38.Visible = this.KYMcyYkbCWD.Visible = this.gqxcyhEWPGN.Visible = this.chbInvoice.Checked;
            if (chbInvoice.Checked)
            {
                this.KYMcyYkbCWD.Focus();
            }
        }
        /// <summary>
        /// 请求回单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void chbRequestReceipt1_CheckedChanged(object sender, EventArgs e)
        {
            this.txtCopy.Visible = this.label83.Visible = this.label84.Visible = this.txtReceiptNumber.Visible = this.chbRequestReceipt1.Checked;
            if (this.chbRequestReceipt1.Checked == false)
            {
                // Unchecking clears the copy count and the receipt number.
                this.txtCopy.Text = this.txtReceiptNumber.Text = null;
            }
        }

        /// <summary>
        /// 隐藏提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cmbArrivalOutlets_ButtonOnClick(object sender, EventArgs e)
        {
            // Auto close is turned back on, because cmbArrivalOutlets_OnPopUpBefore turns it off
            // while the tooltip is open.
            this.cmbArrivalOutlets.dropDownAutoClose = true;
            // The null check covers a click before any popup has created a tooltip.
            if (COucymoR03X != null)
            {
                COucymoR03X.Close();
            }
        }

        /// <summary>
        /// 下拉框显示事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cmbArrivalOutlets_OnPopUpBefore(object sender, EventArgs e)
        {
            // Auto close is turned off so the drop-down stays open while the tooltip is shown.
            this.cmbArrivalOutlets.dropDownAutoClose = false;
            COucymoR03X = new XToolTip();
            COucymoR03X.TopLevel = true;
            // The sender is cast to Label, so the handler only works when a Label raises the
            // event.
            COucymoR03X.Text = (sender as Label).Text + "（清空数据即可选择）";
            COucymoR03X.BorderColor = Color.Green;
            COucymoR03X.ForeColor = Color.Black;
            COucymoR03X.BackColor = Color.FromArgb(251, 252, 221);
            COucymoR03X.AutoClose = false;
            // The tooltip is placed at half the label's width and lifted by its own height less 5.
            // Example: a tooltip 30 high is shown at y = -25, just above the label.
            COucymoR03X.Show((sender as Label), ((sender as Label).Width / 2), (-(COucymoR03X.Height) + 5));
        }
        /// <summary>
        /// 快捷键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void isFrist_KeyUp(object sender, KeyEventArgs e)
        {
            // Key up, mouse up and click all run the same routine.
            isfrist_Click();
        }

        /// <summary>
        /// 鼠标事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void isFrist_MouseUp(object sender, MouseEventArgs e)
        {
            isfrist_Click();
        }

        /// <summary>
        /// 点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void isFrist_Click(object sender, EventArgs e)
        {
            isfrist_Click();
        }

        /// <summary>
        /// 点击事件
        /// </summary>
        private void isfrist_Click()
        {
            // UxecyWKTubg is set before textChanged runs.
            this.UxecyWKTubg = true;
            textChanged();
        }

        /// <summary>
        /// 回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void txtReceiptNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key other than Enter or Tab sets gaQcXcCthRZ. Nothing here resets it, so after
            // the first typed key the automatic goods-number text stops.
            if (e.KeyChar != '\r' && e.KeyChar != Convert.ToChar(Keys.Tab))
            {
                this.gaQcXcCthRZ = true;
            }
        }
        /// <summary>
        /// 物品数量
        /// </summary>
        private void txtGoodsNumber_TextChanged()
        {
            // The goods number is written only while gaQcXcCthRZ is false and both objects and a
            // non-blank note number exist.
            if (this.gaQcXcCthRZ == false)
            {
                if (this.GSbcyfHcBWp != null)
                {
                    if (this.X9Fcyi8o78Z != null)
                    {
                        if (!string.IsNullOrWhiteSpace(this.X9Fcyi8o78Z.ConsignmentNoteNumber))
                        {
                            // The text is the note number's last five characters, then "x", then
                            // the quantity. Example: "1234567890" with quantity 3 gives "67890x3",
                            // and "123" gives "123x3".
                            this.txtGoodsNumber.Text = string.Format("{0}x{1}", this.X9Fcyi8o78Z.ConsignmentNoteNumber.Length > 5 ? this.X9Fcyi8o78Z.ConsignmentNoteNumber.Substring(this.X9Fcyi8o78Z.ConsignmentNoteNumber.Length - 5) : this.X9Fcyi8o78Z.ConsignmentNoteNumber, this.GSbcyfHcBWp.Quantity);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 寄件人地址
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void txtSendGoodsDetails_TextChanged(object sender, EventArgs e)
        {
            // The sender can be the wrapper control or its inner textbox, so both are compared
            // before the value is copied into the send-goods field.
            if ((sender == this.txtConsigneeAddress.textbox) || (sender == this.txtConsigneeAddress))
            {
                this.txtSendGoodsAdress.Text = this.txtConsigneeAddress.Text;
            }
            else if ((sender == this.qyLc8JIYGe9.textbox) || (sender == this.qyLc8JIYGe9))
            {
                this.txtSendGoodsContactPerson.Text = this.qyLc8JIYGe9.Text;
            }
            else if ((sender == this.HU9c8L8dyAh.textbox) || (sender == this.HU9c8L8dyAh))
            {
                this.txtSendGoodsMobile.Text = this.HU9c8L8dyAh.Text;
            }
        }   

              
        /// <summary>
        /// 鼠标转到下一个编辑框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GotoNext_KeyPress(object sender, KeyPressEventArgs e)
        {
            // For a CalendarPicker, any key moves focus to txtGoodsNumber and then sends Tab from
            // there, and the key's value is not checked.
            if (sender.GetType() == typeof(CalendarPicker))
            {
                txtGoodsNumber.Focus();
                SendKeys.Send("{tab}");
                return;
            }

            // For other controls, only Enter moves focus on.
            if (e.KeyChar == '\r')
            {
                try
                {
                    // Enter is sent on as a Tab key press. Any failure is shown to the user instead
                    // of being thrown.
                    SendKeys.Send("{tab}");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        #region 计算和转换金额
        /// <summary>
        /// 计算和转换金额
        /// </summary>
        private decimal ConvertOrCalculationAmount()
        {
            decimal paymentAmount = 0;                                                                                                            //支付金额
            decimal number = 0;                                                                                                                   //差额
            // Each amount is read through ConvertToDecimal with its own label, and the payment
            // boxes are folded one by one into paymentAmount by CalculateToDecimal.
            paymentAmount = SetControlStyle.ConvertToDecimal("现付金额", this.Name, this.txtSpotPayment.Text);
            paymentAmount = (decimal)SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("到付金额", this.Name, this.txtToPay.Text), paymentAmount);
            paymentAmount = (decimal)SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("返款金额", this.Name, this.txtPayBack.Text), paymentAmount);
            paymentAmount = (decimal)SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("月结金额", this.Name, this.txtMonthlyStatement.Text), paymentAmount);
            paymentAmount = (decimal)SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("未付", this.Name, this.txtTheUnpaid.Text), paymentAmount);
            // The result is the total in x1yc8PWxoPq minus the combined payments. It is positive
            // when the payments fall short of the total.
            number = SetControlStyle.ConvertToDecimal("总计", this.Name, this.x1yc8PWxoPq.Text) - paymentAmount;
            return number;
        }
        #endregion
    }
}
