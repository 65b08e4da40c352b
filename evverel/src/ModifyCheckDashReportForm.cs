/*
 * Shows a borderless two-box dialog for editing a pair of fee values and writes the edited values
 * back into a list of station DTOs. The list-taking constructor picks rows by NoteStationType and
 * fills the boxes from the fields that match the title. While filling, it detaches the TextChanged
 * handler, so only user edits reach TurnCheckValue and enable confirm. On confirm,
 * btnConfirm_Click runs the same type checks again and stores the parsed text into the rows' Check
 * fields, which changes the caller's own list objects. It then sets DialogResult to OK, or to
 * Cancel when no list was given.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// <Para>摘要:修改数值面板(确认单->收入确认报表)</Para>
    /// <Para>项目名:EvveRel</Para>
    /// <Para>命名空间:evverel</Para>
    /// </summary>
    public partial class ModifyCheckDashReportForm : UIForm
    {
        //错误提示框
        private XToolTip _errorTip;

        //按下后是哪个按钮的类型
        private StateEnum.CheckType _clickType = StateEnum.CheckType.Out;

        #region 公共属性

        //对象
        private object _objList;

        //合计费用
        private decimal? _totalFee = 0;

        //一费用
        private decimal? _feeOne = 0;

        //二费用
        private decimal? _feeTwo = 0;

        /// <summary>
        /// 合计费用
        /// </summary>
        public decimal? TotalFee
        {
            // Parses both boxes again on every read and combines the two values with
            // CalculateToDecimal. The backing field is overwritten each time, so the result always
            // reflects the current text, not the value the form was opened with.
            get { return _totalFee = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("刷新时转换(修改)刷卡", Name, txtFeeOne.Text, 0), SetControlStyle.ConvertToDecimal("刷新时转换(修改)刷卡", Name, txtFeeTwo.Text, 0)); }
        }

        /// <summary>
        /// 次输入框中的固定费用
        /// </summary>
        public decimal? EditTextFeeTwo
        {
            // Nothing is cached; each read parses whatever txtFeeTwo holds at that moment.
            get { return (SetControlStyle.ConvertToDecimal("刷新时转换(修改)固定费用", Name, txtFeeTwo.Text, 0)); }
        }

        /// <summary>
        /// 一输入框中的固定费用
        /// </summary>
        public decimal? EditTextFeeOne
        {
            // Same live parse as EditTextFeeTwo, applied to txtFeeOne.
            get { return (SetControlStyle.ConvertToDecimal("刷新时转换(修改)固定费用", Name, txtFeeOne.Text, 0)); }
        }
        #endregion

        /// <summary>
        /// 无参构造
        /// </summary>
        public ModifyCheckDashReportForm()
        {
            // InitializeComponent must run first, because every later step uses the controls it
            // creates; the font loop only reaches Labels added directly to the form's Controls.
            InitializeComponent();
            //设置所有控件字体
            foreach (Label tempL in Controls.OfType<Label>())
                tempL.Font = FontManager.CommonFont;

            //数值文本框设置为正数
            SetControlStyle.SetTextRegexFloat(txtFeeOne, 2, 6);
            // Each box gets the float rule first and then the nullable rule; both boxes are set up
            // the same way.
            SetControlStyle.SetTextRegexNullable(txtFeeOne);
            SetControlStyle.SetTextRegexFloat(txtFeeTwo, 2, 6);
            SetControlStyle.SetTextRegexNullable(txtFeeTwo);
            //设置确认按钮样式
            SetControlStyle.SetNewBlueButtonStyle(btnConfirm, false);
            //设置取消按钮样式
            SetControlStyle.SetNewBlueButtonStyle(btnCancel, false);

            // From here on, any text change enables confirm. The other constructors chain to this
            // one, so they must detach these handlers before filling in starting values.
            txtFeeOne.TextChanged += new EventHandler(TurnCheckValue);
            txtFeeTwo.TextChanged += new EventHandler(TurnCheckValue);
        }

        /// <summary>
        /// 有参构造(共用:修改收货合计费用，修改送货合计费用)
        /// </summary>
        /// <param name="fee1">一费用(收货)</param>
        /// <param name="fee2">二费用(送货)</param>
        /// <param name="title">标题，表示是修改的收货或送货</param>
        /// <param name="time1">一费用所在要改变的DTO的修改时间（收）</param>
        /// <param name="time2">二费用所在要改变的DTO的修改时间（送）</param>
        /// <param name="fee1Name">一费用名（运输费）</param>
        /// <param name="fee2Name">二费用名（付款）</param>
        public ModifyCheckDashReportForm(string fee1, string fee2, string title, DateTime? time1, DateTime? time2, string fee1Name, string fee2Name)
            : this()
        {
            // Detaching and reattaching around the assignment keeps the preset value from counting
            // as an edit, so confirm stays as it was until the user types.
            txtFeeOne.TextChanged -= TurnCheckValue;
            txtFeeOne.Text = fee1;
            txtFeeOne.TextChanged += TurnCheckValue;

            txtFeeTwo.TextChanged -= TurnCheckValue;
            txtFeeTwo.Text = fee2;
            txtFeeTwo.TextChanged += TurnCheckValue;

            // _objList stays null in this path, so btnConfirm_Click ends with DialogResult.Cancel
            // and writes nothing back.
            lbTitle.Text = title;
        }

        /// <summary>
        /// (审核 共用:修改收入合计费用，修改应付货款，修改代收货款，修改外发费用)
        /// </summary>
        /// <param name="objList">要修改的数据列表</param>
        /// <param name="clickType">按下的按钮类型</param>
        /// <param name="title">标题，表示修改的费用</param>
        public ModifyCheckDashReportForm(object objList, StateEnum.CheckType clickType, string title)
            : this()
        {
            // Both values are kept for btnConfirm_Click, which repeats the same type and title
            // checks to know which DTO fields to write.
            _clickType = clickType;
            _objList = objList;
            if (objList != null)
            {
                txtFeeOne.TextChanged -= TurnCheckValue;
                txtFeeTwo.TextChanged -= TurnCheckValue;
                // The check uses the exact runtime type, so a derived list or any other collection
                // fills nothing, and the handlers are still reattached afterwards.
                if (clickType == StateEnum.CheckType.Collection && objList.GetType() == typeof(List<StationReconsignmentDataDTO>))
                {
                    List<StationReconsignmentDataDTO> tempStationReconsignmentDatasList = objList as List<StationReconsignmentDataDTO>;

                    lbTitle.Text = title;

                    // Rows are applied in list order, so when several rows target the same box the
                    // last one wins; for example, a Delivery row followed by a TerminationComplete
                    // row leaves the termination value in box two.
                    foreach (var item in tempStationReconsignmentDatasList)
                    {
                        // The title string chooses which DTO fields are shown; a title matching
                        // none of the three cases leaves every box and label at its designer text.
                        if (title.Equals("到货签收"))
                        {
                            lblResultFee1.Text = title;
                            // NoteStationType is stored as text and compared with the enum
                            // member's hash code as a string, which for an int-based enum is its
                            // underlying number, e.g. a member with value 2 matches "2".
                            if (item.NoteStationType == StateEnum.NoteStationType.DepartAfterCollection.GetHashCode().ToString()) //预计出发
                            {
                                // string.Format turns a null nullable fee into an empty string, so
                                // a missing value shows as a blank box.
                                txtFeeOne.Text = string.Format("{0}", item.ReconsignmentFeePaid);
                                this.lbTitleTime1.Text = string.Format("{0}", item.DataTime);
                            }
                            else if (item.NoteStationType == StateEnum.NoteStationType.Delivery.GetHashCode().ToString()) //预计派送
                            {
                                lblResultFee2.Text = title;
                                txtFeeTwo.Text = string.Format("{0}", item.DeliveryReconsignmentFeePaid);
                                this.lbTitleTime2.Text = string.Format("{0}", item.DataTime);
                            }
                            else if (item.NoteStationType == StateEnum.NoteStationType.TerminationComplete.GetHashCode().ToString()) //完成终止
                            {
                                // A termination row relabels the second line, so box two then
                                // means the termination fee rather than the titled fee.
                                lblResultFee2.Text = "终止运费";
                                txtFeeTwo.Text = string.Format("{0}", item.TerminationFreightFee);
                                this.lbTitleTime2.Text = string.Format("{0}", item.DataTime);
                            }
                        }
                        else if (title.Equals("实际收取费用"))
                        {
                            lblResultFee1.Text = title;
                            if (item.NoteStationType == StateEnum.NoteStationType.DepartAfterCollection.GetHashCode().ToString()) //预计出发
                            {
                                txtFeeOne.Text = string.Format("{0}", item.OutsetPickUpPay);
                                this.lbTitleTime1.Text = string.Format("{0}", item.DataTime);
                            }
                            else if (item.NoteStationType == StateEnum.NoteStationType.Delivery.GetHashCode().ToString()) //预计派送
                            {
                                lblResultFee2.Text = title;
                                txtFeeTwo.Text = string.Format("{0}", item.PickUpPayReceived);
                                this.lbTitleTime2.Text = string.Format("{0}", item.DataTime);
                            }
                            else if (item.NoteStationType == StateEnum.NoteStationType.TerminationComplete.GetHashCode().ToString()) //完成终止
                            {
                                lblResultFee2.Text = "终止收取费用";
                                txtFeeTwo.Text = string.Format("{0}", item.TerminationPickUpFee);
                                this.lbTitleTime2.Text = string.Format("{0}", item.DataTime);
                            }
                        }
                        else if (title.Equals("收取转账货款"))
                        {
                            lblResultFee1.Text = title;
                            if (item.NoteStationType == StateEnum.NoteStationType.DepartAfterCollection.GetHashCode().ToString()) //预计出发
                            {
                                txtFeeOne.Text = string.Format("{0}", item.OutsetCollectionGoodsPayment);
                                this.lbTitleTime1.Text = string.Format("{0}", item.DataTime);
                            }
                            else if (item.NoteStationType == StateEnum.NoteStationType.Delivery.GetHashCode().ToString()) //预计派送
                            {
                                lblResultFee2.Text = title;
                                txtFeeTwo.Text = string.Format("{0}", item.CollectionGoodsPaymentReceived);
                                this.lbTitleTime2.Text = string.Format("{0}", item.DataTime);
                            }
                            else if (item.NoteStationType == StateEnum.NoteStationType.TerminationComplete.GetHashCode().ToString()) //完成终止
                            {
                                lblResultFee2.Text = "终止代收货款";
                                txtFeeTwo.Text = string.Format("{0}", item.TerminationGoodsPayment);
                                this.lbTitleTime2.Text = string.Format("{0}", item.DataTime);
                            }
                        }
                    }
                }
                else if (clickType == StateEnum.CheckType.Out && objList.GetType() == typeof(List<StationOutsourcingDataDTO>))
                {
                    List<StationOutsourcingDataDTO> tempStationOutsourcingDatasList = objList as List<StationOutsourcingDataDTO>;
                    //修改理论外发费用
                    foreach (var item in tempStationOutsourcingDatasList)
                    {
                        // Only DepartAfterSend rows feed box one and only SendTerminationComplete
                        // rows feed box two; rows of any other type are ignored.
                        if (item.NoteStationType == StateEnum.NoteStationType.DepartAfterSend.GetHashCode().ToString())
                        {
                            lblResultFee1.Text = title;
                            this.lbTitleTime1.Text = string.Format("{0}", item.DataTime);
                            txtFeeOne.Text = string.Format("{0}", item.DeparturePayOutsourcingFee);
                        }
                        else if (item.NoteStationType == StateEnum.NoteStationType.SendTerminationComplete.GetHashCode().ToString())
                        {
                            lblResultFee2.Text = "终止运费";
                            this.lbTitleTime2.Text = string.Format("{0}", item.DataTime);
                            txtFeeTwo.Text = string.Format("{0}", item.TerminationFreightFee);
                        }
                    }
                }
                // Reattached only inside the non-null branch; when objList is null the handlers
                // were never detached, so they are attached either way.
                txtFeeOne.TextChanged += TurnCheckValue;
                txtFeeTwo.TextChanged += TurnCheckValue;
            }
        }

        /// <summary>
        /// 界面绘制
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The base paint runs first so the lines and border are drawn on top of the normal
            // background.
            base.OnPaint(e);
            using (Pen tempP = new Pen(ColorManager.UcBillingForm_MainColor))
            {
                //费用上方线条
                e.Graphics.DrawLine(tempP, new Point(6, lbTitle.Bottom + 3), new Point(txtFeeOne.Right, lbTitle.Bottom + 3));
                //费用下方线条
                e.Graphics.DrawLine(tempP, new Point(6, btnConfirm.Top - 6), new Point(txtFeeOne.Right, btnConfirm.Top - 6));

                // Width - 1 and Height - 1 keep the right and bottom edges inside the client area,
                // since the rectangle outline covers one pixel past its size.
                e.Graphics.DrawRectangle(tempP, new Rectangle(0, 0, Width - 1, Height - 1));
            }
        }

        /// <summary>
        /// 取消按钮关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult.
            Close();
        }

        /// <summary>
        /// 窗體關閉事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ModifyTotalFeeForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Hands focus back to the owning window, if there is one, once this dialog closes.
            if (Owner != null)
                Owner.Activate();
        }

        /// <summary>
        /// 更新窗體信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TurnCheckValue(object sender, EventArgs e)
        {
            // Any change enables confirm, even one that restores the original text; it is never
            // disabled again.
            btnConfirm.Enabled = true;
        }

        /// <summary>
        /// 确认，修改相应数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // With no list (the string constructor), confirm only returns Cancel.
            if (_objList != null)
            {
                if (_clickType == StateEnum.CheckType.Collection && _objList.GetType() == typeof(List<StationReconsignmentDataDTO>))
                {
                    //修改新增确认单 里面 成本确认明细 到货签收 参数
                    List<StationReconsignmentDataDTO> tempStationReconsignmentDatasList = _objList as List<StationReconsignmentDataDTO>;
                    foreach (var item in tempStationReconsignmentDatasList)
                    {
                        // Branches on lbTitle.Text, which only the list constructor's Collection
                        // path sets from the title.
                        if (lbTitle.Text.Equals("到货签收"))
                        {
                            // Unlike the constructor, which checks three row types, every row that
                            // is not DepartAfterCollection takes box two here, whatever its type.
                            if (item.NoteStationType == StateEnum.NoteStationType.DepartAfterCollection.GetHashCode().ToString()) //预计出发
                                item.ReconsignmentFeePaidCheck = SetControlStyle.ConvertToDecimal("刷新时转换(修改)应付运费", Name, txtFeeOne.Text, 0);
                            else
                                item.ReconsignmentFeePaidCheck = SetControlStyle.ConvertToDecimal("刷新时转换(修改)应付运费", Name, txtFeeTwo.Text, 0);
                        }
                        else if (lbTitle.Text.Equals("实际收取费用"))
                        {
                            // Same split as above: DepartAfterCollection rows get box one and all
                            // other rows get box two.
                            if (item.NoteStationType == StateEnum.NoteStationType.DepartAfterCollection.GetHashCode().ToString()) //预计出发
                                item.PickUpPayReceivedCheck = SetControlStyle.ConvertToDecimal("刷新时转换(修改)C端签收运费", Name, txtFeeOne.Text, 0);
                            else
                                item.PickUpPayReceivedCheck = SetControlStyle.ConvertToDecimal("刷新时转换(修改)C端签收运费", Name, txtFeeTwo.Text, 0);
                        }
                        else if (lbTitle.Text.Equals("收取转账货款"))
                        {
                            // Same split again, applied to the collection payment check field.
                            if (item.NoteStationType == StateEnum.NoteStationType.DepartAfterCollection.GetHashCode().ToString()) //预计出发
                                item.CollectionGoodsPaymentCheck = SetControlStyle.ConvertToDecimal("刷新时转换(修改)预计派送应付运费", Name, txtFeeOne.Text, 0);
                            else
                                item.CollectionGoodsPaymentCheck = SetControlStyle.ConvertToDecimal("刷新时转换(修改)预计派送应付运费", Name, txtFeeTwo.Text, 0);
                        }
                    }
                }
                else if (_clickType == StateEnum.CheckType.Out && _objList.GetType() == typeof(List<StationOutsourcingDataDTO>))
                {
                    //修改新增确认单 里面 成本确认明细 外发费用 参数
                    List<StationOutsourcingDataDTO> tempStationOutsourcingDatasList = _objList as List<StationOutsourcingDataDTO>;

                    // Box two must not exceed box one. For example, one "100" and two "120" shows
                    // the tip and returns, so nothing is written and the form stays open; equal
                    // values pass.
                    if (SetControlStyle.ConvertToDecimal("刷新时转换(修改)预计出发应付外发费用外发费用", Name, txtFeeTwo.Text, 0) > SetControlStyle.ConvertToDecimal("刷新时转换(修改)预计出发应付外发费用外发费用", Name, txtFeeOne.Text, 0))
                    {
                        // The tooltip is created once on the first failure and then reused on
                        // later failures.
                        if (_errorTip == null)
                        {
                            _errorTip = new XToolTip();
                            _errorTip.ForeColor = Color.Red;
                            _errorTip.BorderColor = Color.Black;
                            _errorTip.Direction = XToolTip.DisPalyDirection.LeftDown;
                            _errorTip.AutoSize = true;
                            _errorTip.AutoClose = true;
                        }
                        // The direction set at creation is overwritten before every show.
                        _errorTip.Direction = XToolTip.DisPalyDirection.LeftUp;   //显示方向
                        _errorTip.Text = "终止费用填写错误，应不大于理论应补外发费用。";
                        // The tip is anchored to txtFeeTwo, using a fixed offset from that box's
                        // location.
                        _errorTip.Show(txtFeeTwo, new Point(txtFeeTwo.Location.X - 460, txtFeeTwo.Location.Y - 61), ToolStripDropDownDirection.AboveRight);
                        // Also flags the box itself, alongside the floating tip.
                        txtFeeTwo.ShowErrorTip();
                        return;
                    }

                    // Both boxes write into the same DepartureOutsourcingPaidCheck field; the row
                    // type decides which box's value each row receives.
                    foreach (var item in tempStationOutsourcingDatasList)
                    {
                        if (item.NoteStationType == StateEnum.NoteStationType.DepartAfterSend.GetHashCode().ToString())
                        {
                            // Box one goes to the departure row.
                            item.DepartureOutsourcingPaidCheck = SetControlStyle.ConvertToDecimal("刷新时转换(修改)预计出发应付外发费用外发费用", Name, txtFeeOne.Text, 0);
                        }
                        else if (item.NoteStationType == StateEnum.NoteStationType.SendTerminationComplete.GetHashCode().ToString())
                        {
                            // Box two goes to the termination row.
                            item.DepartureOutsourcingPaidCheck = SetControlStyle.ConvertToDecimal("刷新时转换(修改)终止完成运费外发费用", Name, txtFeeTwo.Text, 0);
                        }
                    }
                }
                // Reached only after the validation passes or on the Collection path; setting
                // DialogResult on a modal form also closes it.
                DialogResult = DialogResult.OK;
            }
            else
            {
                // No list to update, so the caller is told nothing changed.
                DialogResult = DialogResult.Cancel;
            }
        }
    }
}
