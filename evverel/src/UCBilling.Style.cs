/*
 * Styles and keeps up to date a billing entry control that is one of several children stacked in a
 * parent container. On load it sizes itself, may re-initialise the station lists, subscribes to
 * the parent's Layout event and to the static station-dispatch event, and recolours its direct
 * child inputs red. The Layout handler turns automatic error tips on only while this control is
 * the front child (index 0) of its parent. The station-dispatch handler resets station data and
 * clears the note when the control is in front. Paint handlers draw a framed 1024 by 475 work area
 * over a sliced background image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;

using EvveRel.Application;

namespace evverel
{
    public partial class UCBilling : UCContentControl
    {
        /// <summary>
        /// Load-time setup, in order: size, optional station initialisation, event subscriptions,
        /// then the red recolouring.
        /// </summary>
        private void UCBilling_LoadStyle(object sender, EventArgs e)
        {
            this.AutoSetSize();
            // When the ExperienceIdentification flag is set, stations are loaded with the
            // InvalidCoo enum value's hash code passed as a string. ChangeStationRefresh repeats
            // the same call after clearing the lists.
            if (StaticDatas.ExperienceIdentification)
            {
                this.InitStation(EvveRel.Application.MainBoundedContext.DTO.StateEnum.CooperationType.InvalidCoo.GetHashCode().ToString());
            }
            if (this.Parent != null)
            {
                // From now on the parent's layout passes drive ParentPanel_Layout, which enables
                // or disables error tips. With no parent at load time, no such handler is
                // attached.
                this.Parent.Layout += new LayoutEventHandler(ParentPanel_Layout);
            }
            AlphaBlendTextBox abtb;
            XTextBox xtb;
            Panel panel;
            XCheckBox chbox;
            XRadioButton radbtn;
            ScrollableMultiLineTextBox smltb;
            // Only direct children are visited. Inputs nested inside other containers are reached
            // only through the XColorPanel branch. Each test compares the exact runtime type, so
            // subclasses of these control types fall through every branch unchanged.
            foreach (Object obj in this.Controls)
            {
                // SearchTextBoxDropDown and AlphaBlendTextBox share this branch and are both
                // handled through an AlphaBlendTextBox reference.
                if (obj.GetType() == typeof(SearchTextBoxDropDown) || obj.GetType() == typeof(AlphaBlendTextBox))
                {
                    abtb = obj as AlphaBlendTextBox;
                    abtb.ForeColor = Color.Red;
                }
                else if (obj.GetType() == typeof(XTextBox))
                {
                    xtb = obj as XTextBox;
                    xtb.ForeColor = Color.Red;
                }
                else if (obj.GetType() == typeof(XColorPanel))
                {
                    // An XColorPanel is handled as a plain Panel, and its own child controls are
                    // recoloured by SetPanelControlsForeColorRed.
                    panel = obj as Panel;
                    SetPanelControlsForeColorRed(panel);
                }
                else if (obj.GetType() == typeof(XCheckBox))
                {
                    chbox = obj as XCheckBox;
                    // Check boxes and radio buttons get a red colour for their checked state
                    // instead of a red ForeColor, and only after their change-colour switch is
                    // turned on.
                    chbox.IsChangeForeColor = true;
                    chbox.SetCheckedForeColor = Color.Red;
                }
                else if (obj.GetType() == typeof(XRadioButton))
                {
                    radbtn = obj as XRadioButton;
                    radbtn.IsChangedColor = true;
                    radbtn.SetCheckedColor = Color.Red;
                }
                else if (obj.GetType() == typeof(ScrollableMultiLineTextBox))
                {
                    smltb = obj as ScrollableMultiLineTextBox;
                    smltb.ForeColor = Color.Red;
                }
            }
            // Static event: ChangeStationRefresh runs every time StaticEventManager raises
            // OnStationDispatch, whether or not this control is visible.
            StaticEventManager.OnStationDispatch += new StaticEventManager.StationDispatch(ChangeStationRefresh);
        }



        /// <summary>
        /// Runs on station dispatch and does nothing while StaticDatas.InputStationId is null,
        /// empty or whitespace.
        /// </summary>
        private void ChangeStationRefresh()
        {
            if (!string.IsNullOrWhiteSpace(StaticDatas.InputStationId))
            {
                this.AutoSetSize();
                if (StaticDatas.ExperienceIdentification)
                {
                    // Under ExperienceIdentification, the four carrier and station drop-downs and
                    // the cooperation carrier list are emptied before InitStation refills them.
                    // The combine-note check box is unchecked and disabled as part of this reset.
                    xddlTransportCompany.clearItems();
                    xddlTransportStation.clearItems();
                    xddlArrivalCompany.clearItems();
                    xddlArrivalStation.clearItems();
                    if (listCooperationCarrier != null)
                    {
                        listCooperationCarrier.Clear();
                    }
                    chbCombineNote.Checked = false;
                    chbCombineNote.Enabled = false;
                    this.InitStation(EvveRel.Application.MainBoundedContext.DTO.StateEnum.CooperationType.InvalidCoo.GetHashCode().ToString());
                }
                // GetChildIndex returning 0 means this control is first in the parent's Controls
                // collection, which is the top of the z-order. Only then is the current note's
                // data cleared.
                if (this.Parent != null && this.Parent.Controls.GetChildIndex(this) == 0)//运单新增
                {
                    this.ClearConsignmentNoteData();
                }
            }
        }

        private void UCBilling_Paint(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        /// <summary>
        /// Called on every layout pass of the parent. The front child shows error tips, while any
        /// other position hides them and closes the goods rows' other-fee tool strips.
        /// </summary>
        void ParentPanel_Layout(object sender, LayoutEventArgs e)
        {
            // Skips parents that are being disposed or are already disposed, because layout events
            // can still arrive while the parent is torn down.
            if (this.Parent != null && !this.Parent.Disposing && !this.Parent.IsDisposed)
            {
                // Front child: only the general tips are switched on. The arrival tips are left as
                // they are.
                if (this.Parent.Controls.GetChildIndex(this) == 0)//运单新增
                {
                    SetAutoShowErrorTip(true);
                    return;
                }
                SetAutoArrivalShowErrorTip(false);
                SetAutoShowErrorTip(false);
                // The foreach casts every control in panelGoodsList to GoodsListItem, so any other
                // control type placed in that panel would throw InvalidCastException here and in
                // SetAutoShowErrorTip.
                foreach (GoodsListItem gli in panelGoodsList.Controls)
                {
                    gli.CloseOtherFeeToolStrip();
                }
            }
        }

        /// <summary>
        /// Draws nothing unless panelContainer is wider than 1024 or taller than 475. Beyond that
        /// size, the extra space is filled, the background image is sliced into it, and the white
        /// framed work area is drawn last, on top.
        /// </summary>
        void panelMain_Paint(object sender, PaintEventArgs e)
        {
            // The frame sits 22 px left of label7 and 20 px above label1, with size 1027 by 480.
            // For example, with label7.Left 30 and label1.Top 40, rect is (8, 20, 1027, 480).
            Rectangle rect = new Rectangle(label7.Left - 22, label1.Top - 20, 1024 + 3, 475 + 5);

            if (panelContainer.Width > 1024 || panelContainer.Height > 475)
            {
                // A strip that does not apply stays Rectangle.Empty, which has zero size, so
                // filling and drawing it has no visible effect.
                Rectangle rRight = Rectangle.Empty, rBottom = Rectangle.Empty, rMiddle = Rectangle.Empty;

                // Strip below the work area, starting 461 px under label1 and 1015 px wide. With
                // label1.Top 40 and a container height of 600, its height is 600 - 40 - 461 = 99.
                if (panelContainer.Height > 475)
                    rBottom = new Rectangle(label7.Left - 14, label1.Top + 461, 1015, panelContainer.Height - label1.Top - 461);
                if (panelContainer.Width > 1024)
                {
                    // The strip named rRight actually lies at x = 0, left of the work area, with
                    // width label7.Left - 14. With label7.Left 30 and height 600 it is (0, 21, 16,
                    // 579).
                    rRight = new Rectangle(0, label1.Top - 19, label7.Left - 14, panelContainer.Height - label1.Top + 19);
                    // Strip right of the work area, starting at 1001 + label7.Left. With a
                    // container width of 1200 and label7.Left 30 it is (1031, 21, 201, 579).
                    rMiddle = new Rectangle(1001 + label7.Left, label1.Top - 19, panelContainer.Width - 1029 + label7.Left, panelContainer.Height - label1.Top + 19);
                }
                using (
                    SolidBrush sb = new SolidBrush(ColorManager.UcBillingBackColor))
                {
                    e.Graphics.FillRectangles(sb, new Rectangle[] { rBottom, rRight, rMiddle });
                }
                // The image is split into horizontal slices. Columns 0 to 321 go to the left
                // strip, the next rBottom.Width columns go under the frame, and the remainder goes
                // to the right strip. Every slice is aligned to the container's bottom edge.
                using (Image leftImage = ExtendResourceManager.GetResource(559230.OxS()))
                {
                    try
                    {

                        if (leftImage != null)
                        {
                            // The first 322 image columns are drawn so that they end at the left
                            // strip's right edge.
                            if (rRight.Width > 0)
                                e.Graphics.DrawImage(leftImage, new Rectangle(rRight.Right - 322, panelContainer.Height - leftImage.Height, 322, leftImage.Height), 0, 0, 322, leftImage.Height, GraphicsUnit.Pixel);
                            if (rMiddle.Width > 0)
                                e.Graphics.DrawImage(leftImage, new Rectangle(rBottom.Right, panelContainer.Height - leftImage.Height, leftImage.Width - 322 - rBottom.Width, leftImage.Height), 322 + rBottom.Width, 0, leftImage.Width - 322 - rBottom.Width, leftImage.Height, GraphicsUnit.Pixel);
                            // The bottom strip takes the lowest rBottom.Height rows of the image,
                            // starting at source column 322.
                            if (rBottom.Height > 0)
                                e.Graphics.DrawImage(leftImage, rBottom, 322, leftImage.Height - rBottom.Height, rBottom.Width, rBottom.Height, GraphicsUnit.Pixel);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Drawing failures are logged rather than rethrown, so the white frame and
                        // border below are still painted.
                        StaticDatas.EvveRelLog.ErrorFormat(559282.OxS(), ex);
                    }
                }
                // The white fill and border are drawn after the image so they cover anything drawn
                // across the frame area.
                using (SolidBrush sb = new SolidBrush(Color.White))
                {
                    e.Graphics.FillRectangle(sb, rect);
                }
                using (Pen p = new Pen(ColorManager.UcBillingForm_MainColor))
                {
                    e.Graphics.DrawRectangle(p, rect);
                }
            }
        }

        /// <summary>
        /// Draws two silver lines, at y = 0 and y = xColorPanel2.Height, spanning
        /// xColorPanel2.Width. The lines are drawn in label7's own coordinates, so they line up
        /// only while the two controls share those dimensions.
        /// </summary>
        void label7_Paint(object sender, PaintEventArgs e)
        {
            Pen p = new Pen(Color.Silver);

            Point pntLeftTop = new Point(0, 0);
            Point pntRightTop = new Point(xColorPanel2.Width, 0);
            e.Graphics.DrawLine(p, pntLeftTop, pntRightTop);

            //画xColorPanel2的底部线条
            pntLeftTop = new Point(0, xColorPanel2.Height);
            pntRightTop = new Point(xColorPanel2.Width, xColorPanel2.Height);
            e.Graphics.DrawLine(p, pntLeftTop, pntRightTop);
        }

        /// <summary>
        /// Outlines panelGoodsList in the border colour of xTableLayoutPanel1 so the goods list
        /// matches the table around it.
        /// </summary>
        private void flpGoods_Paint(object sender, PaintEventArgs e)
        {
            using (Pen p = new Pen(xTableLayoutPanel1.BorderColor))
            {
                // Width - 1 and Height - 1 are used because DrawRectangle includes its right and
                // bottom edges. Without them, those edges would fall outside the visible area.
                e.Graphics.DrawRectangle(p, 0, 0, panelGoodsList.Width - 1, panelGoodsList.Height - 1);
            }
        }

        /// <summary>
        /// First attaches a format or length rule to each field, then marks fields nullable in a
        /// second pass. txtDeliveryMobileNo and txtConsigneeMobileNo appear only in the nullable
        /// pass.
        /// </summary>
        private void SetTextRegexRules()
        {
            SetControlStyle.SetTextRegexMaxLength(txtDestination, 10);
            SetControlStyle.SetTextRegexMaxLength(ULkcH2A7sBV, 10);
            SetControlStyle.SetTextRegexMaxLength(txtNoteNumberSuffix, 12);
            SetControlStyle.SetTextRegexMaxLength(OaEcHDwrRYx, 30);
            SetControlStyle.SetTextRegexMaxLength(txtAttnName, 10);
            SetControlStyle.SetTextRegexTel(OQEcHSh47KH);
            SetControlStyle.SetTextRegexMaxLength(l1HcH0vdK7C, 30);
            SetControlStyle.SetTextRegexEmail(qJCcmtR4S5H);
            SetControlStyle.SetTextRegexMaxLength(dVucHGvOaNI, 30);
            SetControlStyle.SetTextRegexMaxLength(txtConsigneePhone, 10);
            SetControlStyle.SetTextRegexTel(toEcHxXVQJL);
            SetControlStyle.SetTextRegexMaxLength(wfkcHzx61oZ, 30);
            SetControlStyle.SetTextRegexEmail(OnucHOvFufV);
            SetControlStyle.SetTextRegexMaxLength(txtConsigneeAddress, 30);
            SetControlStyle.SetTextRegexMaxLength(txtPickUpAddress, 30);
            SetControlStyle.SetTextRegexPhone(dCXcm8XaDd8);
            SetControlStyle.SetTextRegexMobile(kXJcmyRBZMg);
            SetControlStyle.SetTextRegexMaxLength(cwdcmIe3LEf, 10);
            // Integer-range rules: this field accepts 1 to 999, while GYucmdFPe2x and LvmcmUVSTIb
            // below accept 0 to 999999.
            SetControlStyle.SetTextRegexIntRange(RfVcmKYTJi3, 1, 999);
            SetControlStyle.SetTextRegexMaxLength(oMFcmcwFGRa, 12);
            SetControlStyle.SetTextRegexMaxLength(txtStartOutlets, 10);
            SetControlStyle.SetTextRegexMaxLength(Dr3cmwj2h5u, 30);
            SetControlStyle.SetTextRegexFloat(txtSpotPayment, 2, 6);
            SetControlStyle.SetTextRegexFloat(txtToPay, 2, 6);
            SetControlStyle.SetTextRegexFloat(txtPayBack, 2, 6);
            SetControlStyle.SetTextRegexFloat(txtMonthlyStatement, 2, 6);
            SetControlStyle.SetTextRegexFloat(txtTheUnpaid, 2, 6);
            SetControlStyle.SetTextRegexFloat(txtCollectionPayment, 2, 6);
            SetControlStyle.SetTextRegexFloat(XSPcmPjAk9l, 2, 6);
            SetControlStyle.SetTextRegexIntRange(GYucmdFPe2x, 0, 999999);
            SetControlStyle.SetTextRegexIntRange(LvmcmUVSTIb, 0, 999999);
            SetControlStyle.SetTextRegexFloat(txtInvoiceAmount, 2, 6);
            SetControlStyle.SetTextRegexMaxLength(TBNcmvLD00O, 30);
            SetControlStyle.SetTextRegexMaxLength(s66cmeFKnYM, 10);
            SetControlStyle.SetTextRegexMaxLength(t4RcmqXR3kt, 10);
            // Nullable marking covers every field given a rule above plus the two mobile-number
            // fields, so those fields may also be left empty.
            SetControlStyle.SetTextRegexNullable(txtDestination);
            SetControlStyle.SetTextRegexNullable(ULkcH2A7sBV);
            SetControlStyle.SetTextRegexNullable(txtNoteNumberSuffix);
            SetControlStyle.SetTextRegexNullable(OaEcHDwrRYx);
            SetControlStyle.SetTextRegexNullable(txtAttnName);
            SetControlStyle.SetTextRegexNullable(txtDeliveryMobileNo);
            SetControlStyle.SetTextRegexNullable(OQEcHSh47KH);
            SetControlStyle.SetTextRegexNullable(l1HcH0vdK7C);
            SetControlStyle.SetTextRegexNullable(qJCcmtR4S5H);
            SetControlStyle.SetTextRegexNullable(dVucHGvOaNI);
            SetControlStyle.SetTextRegexNullable(txtConsigneePhone);
            SetControlStyle.SetTextRegexNullable(txtConsigneeMobileNo);
            SetControlStyle.SetTextRegexNullable(toEcHxXVQJL);
            SetControlStyle.SetTextRegexNullable(wfkcHzx61oZ);
            SetControlStyle.SetTextRegexNullable(OnucHOvFufV);
            SetControlStyle.SetTextRegexNullable(txtConsigneeAddress);
            SetControlStyle.SetTextRegexNullable(txtPickUpAddress);
            SetControlStyle.SetTextRegexNullable(dCXcm8XaDd8);
            SetControlStyle.SetTextRegexNullable(kXJcmyRBZMg);
            SetControlStyle.SetTextRegexNullable(cwdcmIe3LEf);
            SetControlStyle.SetTextRegexNullable(RfVcmKYTJi3);
            SetControlStyle.SetTextRegexNullable(oMFcmcwFGRa);
            SetControlStyle.SetTextRegexNullable(txtStartOutlets);
            SetControlStyle.SetTextRegexNullable(Dr3cmwj2h5u);
            SetControlStyle.SetTextRegexNullable(txtSpotPayment);
            SetControlStyle.SetTextRegexNullable(txtToPay);
            SetControlStyle.SetTextRegexNullable(txtPayBack);
            SetControlStyle.SetTextRegexNullable(txtMonthlyStatement);
            SetControlStyle.SetTextRegexNullable(txtTheUnpaid);
            SetControlStyle.SetTextRegexNullable(txtCollectionPayment);
            SetControlStyle.SetTextRegexNullable(XSPcmPjAk9l);
            SetControlStyle.SetTextRegexNullable(GYucmdFPe2x);
            SetControlStyle.SetTextRegexNullable(LvmcmUVSTIb);
            SetControlStyle.SetTextRegexNullable(txtInvoiceAmount);
            SetControlStyle.SetTextRegexNullable(TBNcmvLD00O);
            SetControlStyle.SetTextRegexNullable(s66cmeFKnYM);
            SetControlStyle.SetTextRegexNullable(t4RcmqXR3kt);
        }
        /// <summary>
        /// Switches automatic error tips for the listed fields and for every goods row. This list
        /// is maintained separately from SetTextRegexRules, so a new field must be added to both.
        /// </summary>
        private void SetAutoShowErrorTip(bool isShowErrorTip)
        {
            WwdcH4cLVuV.IsAutoShowErrorTip = isShowErrorTip;
            txtDestination.IsAutoShowErrorTip = isShowErrorTip;
            ULkcH2A7sBV.IsAutoShowErrorTip = isShowErrorTip;
            txtNoteNumberSuffix.IsAutoShowErrorTip = isShowErrorTip;
            OaEcHDwrRYx.IsAutoShowErrorTip = isShowErrorTip;
            txtAttnName.IsAutoShowErrorTip = isShowErrorTip;
            OQEcHSh47KH.IsAutoShowErrorTip = isShowErrorTip;
            l1HcH0vdK7C.IsAutoShowErrorTip = isShowErrorTip;
            qJCcmtR4S5H.IsAutoShowErrorTip = isShowErrorTip;
            dVucHGvOaNI.IsAutoShowErrorTip = isShowErrorTip;
            txtConsigneePhone.IsAutoShowErrorTip = isShowErrorTip;
            toEcHxXVQJL.IsAutoShowErrorTip = isShowErrorTip;
            wfkcHzx61oZ.IsAutoShowErrorTip = isShowErrorTip;
            OnucHOvFufV.IsAutoShowErrorTip = isShowErrorTip;
            txtConsigneeAddress.IsAutoShowErrorTip = isShowErrorTip;
            txtPickUpAddress.IsAutoShowErrorTip = isShowErrorTip;
            dCXcm8XaDd8.IsAutoShowErrorTip = isShowErrorTip;
            kXJcmyRBZMg.IsAutoShowErrorTip = isShowErrorTip;
            cwdcmIe3LEf.IsAutoShowErrorTip = isShowErrorTip;
            RfVcmKYTJi3.IsAutoShowErrorTip = isShowErrorTip;
            oMFcmcwFGRa.IsAutoShowErrorTip = isShowErrorTip;
            txtStartOutlets.IsAutoShowErrorTip = isShowErrorTip;
            Dr3cmwj2h5u.IsAutoShowErrorTip = isShowErrorTip;
            txtSpotPayment.IsAutoShowErrorTip = isShowErrorTip;
            txtToPay.IsAutoShowErrorTip = isShowErrorTip;
            txtPayBack.IsAutoShowErrorTip = isShowErrorTip;
            txtMonthlyStatement.IsAutoShowErrorTip = isShowErrorTip;
            txtTheUnpaid.IsAutoShowErrorTip = isShowErrorTip;
            txtCollectionPayment.IsAutoShowErrorTip = isShowErrorTip;
            GYucmdFPe2x.IsAutoShowErrorTip = isShowErrorTip;
            LvmcmUVSTIb.IsAutoShowErrorTip = isShowErrorTip;
            txtInvoiceAmount.IsAutoShowErrorTip = isShowErrorTip;
            TBNcmvLD00O.IsAutoShowErrorTip = isShowErrorTip;
            s66cmeFKnYM.IsAutoShowErrorTip = isShowErrorTip;
            t4RcmqXR3kt.IsAutoShowErrorTip = isShowErrorTip;
            // Goods rows are set through their own SetTextRegexShowErrorTip, so rows added later
            // do not get the current setting until this method runs again.
            foreach (GoodsListItem gli in panelGoodsList.Controls)
            {
                gli.SetTextRegexShowErrorTip(isShowErrorTip);
            }
        }
    }
}
