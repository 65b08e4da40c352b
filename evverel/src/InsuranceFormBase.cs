/*
 * Windows Forms popup for shipment insurance, built either from a consignment note and its goods
 * lines or from an existing insurance policy with its pay order. Every constructor chains to
 * this() first, so all controls exist before any text, visibility or position is set. The
 * note-based constructor fills sender, receiver and address fields, picks the goods line that
 * drives the insurance rate, and builds a multi-line goods summary. The policy-based constructors
 * jump to the payment or policy step and then hand off to _InitForm. The paint handlers draw
 * separator lines and frames in lineColor, and the Shown, closing and link handlers set focus and
 * the dialog result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using galdalor.Client.PublicResource.Properties;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;
using galdalor.Client.Communication;
using Gma.QrCodeNet.Encoding;
using Gma.QrCodeNet.Encoding.Windows.Forms;
using galdalor.Client.PublicResource;
namespace evverel
{
    public partial class InsuranceFormBase : PopupContentForm, IMessageControl
    {
        /// <summary>
        /// Builds the insurance view from a consignment note. The insurer-specific layout is
        /// applied first, then the booking or normal-shipment labels, then the note's data is
        /// filled in. Labels like btnStepFill and btnStepPay are set in both branches, so the
        /// later branch decides their final text.
        /// </summary>
        public InsuranceFormBase(ConsignmentNoteDTO consignmentNoteDTO, ConsignmentNoteDetailDTO consignmentNoteDetailDTO, List<ConsignmentNoteDetailDTO> listConsignmentNoteDetail, bool isAppointment)
            : this()
        {
            // The four arguments are stored in fields before any branch runs, because the later
            // address, rate and summary code reads the fields rather than the parameters.
            YWgcphg2NPL = consignmentNoteDTO;
            consignmentNoteDetail = consignmentNoteDetailDTO;
            consignmentNoteDetails = listConsignmentNoteDetail;
            isAppointmentNote = isAppointment;
            // Only the CPIC insurer gets its logos, goods-value labels and tips here.
            if (((int)StateEnum.InsuranceCompany.CPIC).GetHashCode() == StaticDatas.selectBx)
            {
                this.mR0cltPxDdX.Image = galdalor.Client.PublicResource.Properties.Resources.ico_insurance_smjz;
                this.Y5CcPzqqyJX.Image = galdalor.Client.PublicResource.Properties.Resources.ico_insurance_smjz_2;
                // Chained assignment: both image boxes become visible together, and each gets the
                // image set just above.
                this.mR0cltPxDdX.Visible = this.Y5CcPzqqyJX.Visible = true;
                this.eHjclcVyFxS.Visible = this.xd8clF2wQxO.Visible = true;
                this.lblConfirmGoodsInfo.Location = new System.Drawing.Point(95, 55);
                this.lblConfirmGoodsInfo.Height = 51;
                this.lblGoodsInfo.Size = new System.Drawing.Size(685, 68);
                this.lblGoodsType.Visible = false;
                this.FCKcP41Wxgs.Visible = this.k36cPOyddvT.Visible = true;
                this.t_insurance_lblPayNow.Visible = this.HoHcEb115wc.Visible = false;
                this.pCWcE7UEnKZ.Location = new System.Drawing.Point(95, 405);
                // The three tips are joined with Environment.NewLine, so the label shows one tip
                // per line.
                this.pCWcE7UEnKZ.Text = "1、为保证保单的准确性，请仔细检查投保单信息！" + Environment.NewLine + "2、请确认客户投保金额是否充足，正确投保可免赔最坏损失！" + Environment.NewLine + "3、请尽量不要变更保险公司默认保险单路径，否则可能造成保险单无法生成！";
            }
            if (isAppointment)
            {
                this.lblNoteNumberCaption.Text = "预约单号：";
                this.btnStepFill.Text = "预约单号：";
                this.btnStepPay.Text = "目的网点：";
                this.btnStepPolicy.Text = "开单站点：";
                this.odacPfruyJU.Visible = this.MmicPWmaTr2.Visible = this.vTkcP36QV4U.Visible = true;
                this.lblInsuredAmountTip.Text = "预约单号：";
                this.lblInsuredAmountTip.ForeColor = System.Drawing.Color.Red;
                this.VBUcPi2hkyO.Visible = true;
                this.aiZcPm8o3ag.Visible = this.kbgcEoc6WVU.Visible = false;
                this.aZ3cEQpeG31.Location = new System.Drawing.Point(140, 264);
                this.mUpclTxI4G1.Visible = true;
                // The same three-line text is assigned to both ydvcPxe5IG7 and PupcPS6Sc3s through
                // a chained assignment.
                this.ydvcPxe5IG7.Text = this.PupcPS6Sc3s.Text = "1、为确保发件资料正确无误，请务必仔细检查，并确保被保险人有对此预约单投保的权利。" + Environment.NewLine + "2、请确认客户投保金额是否充足，正确投保可免赔最坏损失" + Environment.NewLine +" 3、请告知客户在预约运输的24小时内取消预约，以免产生重复投保。";
            }
            else
            {
                this.btnStepFill.Text = "运费支付方式：";
                this.btnStepPay.Text = "保           费：";
                this.btnStepPolicy.Text = "保    险     费：";
                this.odacPfruyJU.Visible = this.MmicPWmaTr2.Visible = this.vTkcP36QV4U.Visible = false;
                this.VBUcPi2hkyO.Visible = false;
                this.k36cPOyddvT.Text = "投保";
                this.FCKcP41Wxgs.Text = "取消";
                this.aiZcPm8o3ag.Visible = this.kbgcEoc6WVU.Visible = true;
                this.ydvcPxe5IG7.Text = "运输保险单暂时无法脱机打印！";
                // The quote characters inside this text are escaped so they show as literal quotes
                // around the restricted-goods phrase.
                this.PupcPS6Sc3s.Text = "1、不接受订单运输保险预约时间为24小时。详情与网点财务确认；" + Environment.NewLine + "2、凡属\"限运物品\"及\"客户自愿放弃购买保险\"的托运物品，都不在承保范围；" + Environment.NewLine + "3、为确保发件资料正确无误，请务必仔细检查。";
           
            }
            //回写数据
            if (YWgcphg2NPL != null)
            {
                // A null, empty or whitespace-only note number is shown as the placeholder text
                // instead of a blank label.
                lblConsignmentNoteNumber.Text = string.IsNullOrWhiteSpace(YWgcphg2NPL.ConsignmentNoteNumber) ? "【系统生成】" : YWgcphg2NPL.ConsignmentNoteNumber;
                lblConsignorName.Text = YWgcphg2NPL.ConsignorName;
                lblAttnName.Text = YWgcphg2NPL.AttnName;
                // Concatenating with a null mobile or address leaves just the prefix text, because
                // C# treats null as an empty string when concatenating.
                lblAttnMobile.Text = "手机：" + YWgcphg2NPL.AttnMobile;
                lblAttnAddress.Text = "地址：" + YWgcphg2NPL.AttnAddress;

                // For a booking, the origin is the planned pickup address. Otherwise it is the
                // address of the station whose id matches StaticDatas.InputStationId. If no
                // station matches, startAddress keeps its earlier value.
                if (isAppointmentNote)
                    startAddress =  YWgcphg2NPL.PlanPickUpAddress;
                else if (StaticDatas.listStation != null)
                {
                    // The loop breaks at the first match, so the first station with this id wins
                    // if duplicates exist.
                    foreach (StationDTO stationDTO in StaticDatas.listStation)
                    {
                        if (stationDTO.StationId == StaticDatas.InputStationId)
                        {
                            startAddress = stationDTO.StationAddress;
                            break;
                        }
                    }
                }
                // Only the exact string "1" selects the self-delivery text; null or any other
                // value shows the door-pickup text.
                lblDeliveryWay.Text = "提货方式：" + (YWgcphg2NPL.GoodsDeliveryWay == "1" ? "自送" : "上门提货");

                lblConsigneeName.Text = "收件人：" + YWgcphg2NPL.ConsigneeName;
                lblContactName.Text = "收货人：" + YWgcphg2NPL.ContactName;
                lblContactMobile.Text = "手机：" + YWgcphg2NPL.ContactMobile;
                lblContactAddress.Text = "地址：" + YWgcphg2NPL.ContactAddress;

                // This uses the same "1" test as the label above: "1" takes PickUpAddress,
                // anything else, including null, takes DeliveryAddress.
                endAddress = "1".Equals(YWgcphg2NPL.GoodsDeliveryWay) ? YWgcphg2NPL.PickUpAddress : YWgcphg2NPL.DeliveryAddress;

                // Casting the enum to int and calling GetHashCode gives the int value itself, so
                // this compares the enum's number with StaticDatas.selectBx.
                if (((int)StateEnum.InsuranceCompany.CPIC).GetHashCode() != StaticDatas.selectBx)
                {
                    lblStartAddress.Text = "起运地址：" + startAddress;
                    lblEndAddress.Text = "目的地址：" + endAddress;
                }
                else
                {
                    // For the configured insurer the addresses go into editable fields, with
                    // province lists, instead of read-only labels. Both paths still copy the
                    // addresses into txtStartAddress and txtEndAddress below.
                    txtEndAddress.Visible = xddlEndProvince.Visible = txtStartAddress.Visible = xddlStartProvince.Visible = true;
                    // One province list feeds both drop-downs, so start and end offer the same
                    // choices.
                    List<string> listProvince = CityListManager.GetProvinceList();
                    xddlStartProvince.setItems(listProvince);
                    xddlEndProvince.setItems(listProvince);
                }
                txtStartAddress.Text = startAddress;
                txtEndAddress.Text = endAddress;
                // The choice list holds the consignor first and the consignee second.
                pEqcPn4UpV7.setItems(new string[] { YWgcphg2NPL.ConsignorName, YWgcphg2NPL.ConsigneeName });

            }


            if (listConsignmentNoteDetail != null && listConsignmentNoteDetail.Count > 0)
            {

                // The rate object is rebuilt on every call. If the detail list is null or empty,
                // topRateGoodsClassify is not created here.
                topRateGoodsClassify = new GoodsClassifyDTO();
                string _strlabels = "";

                #region 开单改造
                if (((int)StateEnum.InsuranceCompany.CPIC).GetHashCode() == StaticDatas.selectBx)
                {
                    // 0.0005 is the starting rate. The loop below can only raise it to 0.002 and
                    // never lowers it again.
                    topRateGoodsClassify.FreightInsuranceRate = 0.0005m;
                    foreach (ConsignmentNoteDetailDTO gDto in listConsignmentNoteDetail)
                    {
                        // An "--" package, or a third SpecialAttribute flag of "1", clears
                        // isImmediatelyEffective. Nothing in this loop sets it back, so one such line is
                        // enough.
                        if ("--".Equals(gDto.PackageName) || string.Format("{0}", gDto.SpecialAttribute).Length > 2 && gDto.SpecialAttribute.Substring(2, 1) == "1")
                            isImmediatelyEffective = false;
                        // Only the first two flags of a SpecialAttribute of at least three
                        // characters count here. Example: "010" sets rate 0.002 and takes this
                        // line's type code, attribute and package; "1" alone is too short and is
                        // ignored. A later flagged line overwrites an earlier one.
                        if (!string.IsNullOrEmpty(gDto.SpecialAttribute) && gDto.SpecialAttribute.Length > 2 && (gDto.SpecialAttribute.Substring(0, 1) == "1" || gDto.SpecialAttribute.Substring(1, 1) == "1"))
                        {
                            topRateGoodsClassify.FreightInsuranceRate = 0.002m;
                            topRateGoodsClassify.GoodsTypeCode = gDto.GoodsTypeCode;
                            goodsSpecialAttribute = gDto.SpecialAttribute;
                            goodsPackageName = gDto.PackageName;
                        }
                        else if (string.IsNullOrEmpty(goodsPackageName))
                        {
                            goodsPackageName = gDto.PackageName;
                            goodsSpecialAttribute = gDto.SpecialAttribute;
                            topRateGoodsClassify.GoodsTypeCode = gDto.GoodsTypeCode;
                        }
                        // A newline goes before every entry except the first, so the summary has
                        // no leading blank line.
                        if (!String.IsNullOrEmpty(_strlabels))
                        {
                            _strlabels += System.Environment.NewLine;
                        }
                        // The marker shows only the first set flag in order sensitive,
                        // fragile-easy, breakable: "110" shows 【敏】 and "001" shows 【碎】.
                        // SpecialAttribute null or shorter than three characters shows no marker.
                        // The unit reads "KG" only when WeightUnit equals the KG enum number
                        // written as text.
                        _strlabels = _strlabels + String.Format("{0} {1}{2} 数量{3}  [.{4}]{5} [.{6}] ", (gDto.GoodsName),
                       string.IsNullOrEmpty(gDto.SpecialAttribute)||gDto.SpecialAttribute.Length<3?"":
                       gDto.SpecialAttribute.Substring(0, 1) == "1" ? "【敏】" : gDto.SpecialAttribute.Substring(1, 1) == "1" ? "【易】" : gDto.SpecialAttribute.Substring(2,1)=="1"?"【碎】":""
                            , gDto.PackageName, gDto.Quantity, gDto.Weight, (((int)StateEnum.WeightUnit.KG)).GetHashCode().ToString().Equals(gDto.WeightUnit) ? "KG" : "字", gDto.Volume);
                    }
                    // This dereferences consignmentNoteDetail without a null check, unlike the other branch.
                    this.eHjclcVyFxS.Text = this.xd8clF2wQxO.Text = string.Format("货物价值:{0}元", consignmentNoteDetail.DeclaredValue);
                }
                else
                {
                    // The header text is also the marker for "nothing added yet": the check below
                    // compares against it to skip the separator before the first goods line.
                    _strlabels = "货物名称、类型、包装数量及体积重量*=>";

                    //解析货物名称，类型，包装编码，重量，体积

                    foreach (ConsignmentNoteDetailDTO gDto in listConsignmentNoteDetail)
                    {
                        // Strict greater-than keeps the earlier line on ties. Example: rates
                        // 0.001, 0.003, 0.003 pick the second line. A null rate on the new object
                        // counts as 0, so lines with null, zero or negative rates are never
                        // picked.
                        if (gDto.FreightInsuranceRate !=null && gDto.FreightInsuranceRate > (topRateGoodsClassify.FreightInsuranceRate??0))
                        {
                            // The cast is safe here because the null check above has already
                            // passed.
                            topRateGoodsClassify.FreightInsuranceRate = (decimal)gDto.FreightInsuranceRate;
                            topRateGoodsClassify.GoodsTypeCode = gDto.GoodsTypeCode;
                            goodsPackageName = gDto.PackageName;
                        }
                        if (!"货物名称、类型、包装数量及体积重量*=>".Equals(_strlabels))
                        {
                            _strlabels = _strlabels + System.Environment.NewLine + "                           * * *";
                        }
                        // Each entry has the form name(type,package)*quantity,weight+unit,volume
                        // m3, and the unit text is KG or g.
                        _strlabels = _strlabels + String.Format("{0}({1},{2})*{3},{4}{5},{6}m3", (gDto.GoodsName), gDto.GoodsTypeCode, gDto.PackageName, gDto.Quantity, gDto.Weight, (((int)StateEnum.WeightUnit.KG)).GetHashCode().ToString().Equals(gDto.WeightUnit) ? "KG" : "g", gDto.Volume);
                    }

                    // The declared value is appended only when a detail object was passed;
                    // otherwise the summary ends with the last goods line.
                    if (consignmentNoteDetail != null)
                        _strlabels += System.Environment.NewLine + String.Format("                 声明价值:{0}元", consignmentNoteDetail.DeclaredValue);
                }
                // The label gets the whole multi-line summary at once, after the loop has
                // finished.
                this.lblGoodsInfo.Text = _strlabels;
                #endregion
            }
            // This runs even when there is no detail list, and it expects consignmentNoteDetail to be
            // non-null.
            if (consignmentNoteDetail.DeclaredValue != null)
                fvucErxENWY.Text = consignmentNoteDetail.DeclaredValue.Value.ToString();
            // The summary is built after the declared value has been filled in.
            if (YWgcphg2NPL != null && !isAppointmentNote)
                lblInsuredAmountTip.Text = string.Format("托运单号：{0}  货物价值:{1}元 +免赔金额:{2}元", lblConsignmentNoteNumber.Text, consignmentNoteDetail.DeclaredValue, fvucErxENWY.Text);
            // The note-based constructor passes step 1 to RefreshActionTextView2, while the
            // policy-based constructors pass 3 or 4.
            RefreshActionTextView2(1);
        }


        public InsuranceFormBase(bool isException, FreightInsurancePolicyDTO fDto, PayOrderDTO pDto)
            : this()
        {
            // The policy and pay order are kept in fields before the step switch, so handlers
            // fired by PerformClick below can already read them.
            jiGcp3b1w1Y = fDto;
            insurancePayOrder = pDto;
            // true opens on the payment step and false on the policy step. Each path sets the step
            // view, runs the step button's Click handlers, then brings that step's panel to the
            // front.
            if (isException)
            {
                RefreshActionTextView2(3);
                btnStepPay.PerformClick();
                pnlPay.BringToFront();
            }
            else
            {
                RefreshActionTextView2(4);
                btnStepPolicy.PerformClick();
                pnlPolicy.BringToFront();
            }
            // _InitForm runs after the step is chosen and gets the same flag and objects that the
            // fields now hold.
            _InitForm(isException, fDto, pDto);
        }

        /// <summary>
        /// This overload takes the CPIC policy type, and isAppointment defaults to false when it is
        /// left out.
        /// </summary>
        public InsuranceFormBase(bool isException, FreightInsurancePolicyCPICDTO fDto, PayOrderDTO pDto, bool isAppointment = false)
            : this()
        {
            policyCPIC = fDto;
            insurancePayOrder = pDto;
            // isAppointmentNote is set before the step switch and _InitForm, so they see the
            // booking flag when they run.
            this.isAppointmentNote = isAppointment;
            if (isException)
            {
                RefreshActionTextView2(3);
                btnStepPay.PerformClick();
                pnlPay.BringToFront();
            }
            else
            {
                RefreshActionTextView2(4);
                btnStepPolicy.PerformClick();
                pnlPolicy.BringToFront();
            }
            _InitForm(isException, fDto, pDto);
        }
        #region 事件处理

        private void x_Shown(object sender, EventArgs e)
        {
            // The TextChanged handler is attached only when the form is first shown, so the
            // constructor's own write to fvucErxENWY.Text does not trigger textBox3_TextChanged.
            fvucErxENWY.TextChanged += new EventHandler(textBox3_TextChanged);
            fvucErxENWY.Focus();
        }

        private void InsuranceFormBase_FormClosing(object sender, CancelEventArgs e)
        {
            // Any non-empty jywcp7bw9Y4 makes the result OK, replacing an earlier result such as
            // the Abort from linkLabel1_LinkClicked if this runs after it.
            if (!string.IsNullOrEmpty(jywcp7bw9Y4))
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void refreshViewPanel4_Paint_1(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Pen pen = new Pen(lineColor, 1);
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            // A one-pixel solid line at y = 1, spanning the width of GjNcEfU7rVU rather than the
            // panel being painted.
            g.DrawLine(pen, 0, 1, GjNcEfU7rVU.Width, 1);
        }

        private void refreshViewPanel2_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            Pen pen = new Pen(lineColor, 1);
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            // Setting DashPattern makes the pen use a custom pattern of 4 units drawn and 1 unit
            // gap, measured in multiples of the pen width.
            pen.DashPattern = new float[] { 4, 1 };
           
            // Fixed pixel coordinates: dashed lines at the top (y 1), inside (y 147) and at the
            // bottom (y 458), which do not change if the panel is resized.
            g.DrawLine(pen, 11, 1, 957, 1);
            g.DrawLine(pen, 23, 147, 940, 147);
            g.DrawLine(pen, 11, 458, 957, 458);
            // A new pen is built for the solid rectangle instead of changing the dashed one.
            pen = new Pen(lineColor, 1);
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            Rectangle rectangle1 = new Rectangle(11, 14, 945, 385); //画出矩形
            g.DrawRectangle(pen, rectangle1);
            
        }

        private void refreshViewPanel5_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Pen pen = new Pen(lineColor, 1);
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            pen.DashPattern = new float[] { 4, 1 };
            g.DrawLine(pen, 8, 1, 957, 1);
            g.DrawLine(pen, 8, 465, 957, 465);
            // The same pen is switched to solid, so the rectangle below is drawn without dashes.
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            Rectangle rectangle1 = new Rectangle(8, 45, 945, 360); //画出矩形
            g.DrawRectangle(pen, rectangle1);
            
        }


        private void gbSendInfo_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            Pen pen = new Pen(lineColor, 1);
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            pen.DashPattern = new float[] { 4, 1 };
            Point _point1 = new Point(15, 1);
            Point _point2 = new Point(950, 1);
            // Top dashed rule from x 15 to 950. The same pattern is repeated at y 465 below,
            // matching gbFaHuoTiHuoInfo_Paint.
            g.DrawLine(pen, _point1, _point2);

            _point1 = new Point(15, 465);
            _point2 = new Point(950, 465);
            g.DrawLine(pen, _point1, _point2);
        }

        private void gbFaHuoTiHuoInfo_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            Pen pen = new Pen(lineColor, 1);
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            pen.DashPattern = new float[] { 4, 1 };
            Point _point1 = new Point(15, 1);
            Point _point2 = new Point(950, 1);
            g.DrawLine(pen, _point1, _point2);

            _point1 = new Point(15, 465);
            _point2 = new Point(950, 465);
            g.DrawLine(pen, _point1, _point2);
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Abort lets the code that opened the form tell this exit apart from an OK result.
            this.DialogResult = DialogResult.Abort;
            this.Close();
        }
        #endregion

    }
}
