/*
 * WinForms user control for the goods part of a consignment note: three rows of five fields (name,
 * package, quantity, weight, volume), with rows two and three shown only when expanded, plus fee
 * and declared-value boxes. InputControls supplies one fixed list of the 22 inputs that the
 * border, billing-style, validation and clearing members all walk. ListConsignmentDetailDTO moves
 * goods between DTOs and the boxes and keeps the assigned list as m_BackupDetailList, which the
 * modify-remark and insurance paths compare against. Text changes fan out through AllTextChanged
 * to the save-check and content-change events, and goods-name search results fill the dropdown of
 * m_SearchingGoodsNameBox.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    /// <summary>
    /// 货物行（开单界面）：最多三条货物（名称、包装、件数、重量、体积），费用只记在第一条
    /// </summary>
    public partial class GoodsListItem : UserControl
    {
        #region 字段

        /// <summary>运费、提货费、送货费、其它费之和</summary>
        private decimal m_TotalTranFee;
        /// <summary>货物合计（再加保价与保险费）</summary>
        private decimal m_GoodsSubtotal;
        /// <summary>保价</summary>
        private decimal? m_TransportInsurance;
        /// <summary>保险费</summary>
        private decimal? m_GoodsInsurance;
        /// <summary>是否合单</summary>
        private bool m_IsCombineNote;
        /// <summary>是否改单状态（改单时不能在货物行上买保险）</summary>
        private bool m_IsChangeState;
        /// <summary>能否买保险</summary>
        private bool m_CanBuyInsurance;
        /// <summary>第二、三条货物是否展开</summary>
        private bool m_IsExpanded;
        /// <summary>是否填了货物名称</summary>
        private bool m_HasGoodsName;
        /// <summary>是否只读</summary>
        private bool m_IsReadonly;
        /// <summary>改单样式：字颜色标出改过的值，不恢复成黑色</summary>
        private bool m_IsChangeNoteStyle;
        /// <summary>合单：不能展开，保险费框置灰</summary>
        private bool m_IsCombineNoteStyle;
        /// <summary>
        /// Stored by FunctionUIType, whose setter calls PackLevel after the assignment.
        /// </summary>
        private EnumFunctionUIType m_FunctionUIType;
        /// <summary>重量单位</summary>
        private string m_WeightUnit;
        /// <summary>上次收集的货物（带保险信息）</summary>
        private List<ConsignmentNoteDetailDTO> m_BackupDetailList;
        /// <summary>货物修改说明</summary>
        private string m_GoodsModifyDescription;
        /// <summary>保险公司的标准包装名称</summary>
        private List<string> m_StandardPackNames = new List<string>();
        /// <summary>正在查询的货物名称框</summary>
        private SearchTextBoxDropDown m_SearchingGoodsNameBox;
        /// <summary>展开、收起按钮的图片</summary>
        private Image m_UpImage;
        /// <summary>
        /// PerformExpend shows m_UpImage on pbExpand when expanded and m_DownImage when collapsed,
        /// and neither while read-only.
        /// </summary>
        private Image m_DownImage;
        /// <summary>
        /// Mirrors IsUcBilling; the setter also pushes the value to msaScCboOtherFee and to each
        /// AlphaBlendTextBox or XTextBox input.
        /// </summary>
        private bool m_IsUcBilling;
        /// <summary>
        /// Starts true; SetTextRegexShowErrorTip overwrites it together with the flags on the input
        /// boxes.
        /// </summary>
        private bool m_IsTextRegexShowErrorTip = true;

        #endregion

        #region 事件

        public event ChangeFeesDelegate changefeesEventHandler;
        public event ChangeGoodsNumber changeGoodsLabelNumber;
        /// <summary>
        /// AllTextChanged raises CheckSaveEnableEventHandler first and this event second, each only
        /// if it has subscribers.
        /// </summary>
        public event ChangeContentNoticeDelegate changeContentNoticeEventHandler;
        public event CheckSaveEnable CheckSaveEnableEventHandler;

        /// <summary>货物名称改变</summary>
        public event DelIsChangedGoodsName IsChangedGoodsNameHandler
        {
            add { m_IsChangedGoodsNameHandler += value; }
            remove { m_IsChangedGoodsNameHandler -= value; }
        }
        /// <summary>
        /// Backing delegate for the explicit add and remove accessors; only code inside the class
        /// can invoke it.
        /// </summary>
        private DelIsChangedGoodsName m_IsChangedGoodsNameHandler;

        /// <summary>购买保险</summary>
        public event BuyInsuranceDelegate OnBuyInsurance
        {
            add { m_BuyInsuranceHandler += value; }
            remove { m_BuyInsuranceHandler -= value; }
        }
        /// <summary>
        /// Invoked, when subscribed, by both classification callbacks with m_StandardPackNames and
        /// a null goods-classify list.
        /// </summary>
        private BuyInsuranceDelegate m_BuyInsuranceHandler;

        #endregion

        /// <summary>
        /// 货物行：下拉框的滚动条图片（上、下、滑块、背景），其它费下拉的表头颜色，展开按钮的图片
        /// </summary>
        public GoodsListItem(Image up, Image down, Image thumb, Image background, Color toolStripHeaderColor, Image dropDownImage)
        {
            // InitializeComponent must run first because it creates every box used below. The six
            // skinned boxes are the goods-name and package boxes of the three rows.
            // PerformExpend(false) then hides rows two and three and sets Height to 24 before
            // AlignTextBoxes runs.
            InitializeComponent();
            this.m_UpImage = up;
            this.m_DownImage = down;
            foreach (SearchTextBoxDropDown box in new[] { whGc6sB4qpH, PSfc6BDQ954, NrBc6DFjk4S, kYjc652IJOA, txtPackage2, txtPackage3 })
            {
                box.SetSkin(up, down, thumb, background);
                box.DropdownImage = dropDownImage;
            }
            this.msaScCboOtherFee.ToolStriptHeaderColor = toolStripHeaderColor;
            this.PerformExpend(false);
            this.AlignTextBoxes();
        }

        #region 属性

        /// <summary>
        /// These appearance properties keep no state of their own; each forwards to the matching
        /// property of the add-row picture box, the delete-row picture box or msaScCboOtherFee.
        /// </summary>
        public Image AddItemImage
        {
            get { return ucScrPicBoxAddGoodsRow.Image; }
            set { ucScrPicBoxAddGoodsRow.Image = value; }
        }

        public Image DeleteItemImage
        {
            get { return uoScPicBoxDelGoodsRow.Image; }
            set { uoScPicBoxDelGoodsRow.Image = value; }
        }

        public Image OtherFeeDropDownButtonImage
        {
            get { return msaScCboOtherFee.DropDownButtonImage; }
            set { msaScCboOtherFee.DropDownButtonImage = value; }
        }

        public Image OtherFeeToolStripAddItemImage
        {
            get { return msaScCboOtherFee.ToolStriptAddItemImage; }
            set { msaScCboOtherFee.ToolStriptAddItemImage = value; }
        }

        public Image OtherFeeToolStripDeleteItemImage
        {
            get { return msaScCboOtherFee.ToolStriptDeleteItemImage; }
            set { msaScCboOtherFee.ToolStriptDeleteItemImage = value; }
        }

        public Color OtherFeeToolStripDeleteHeaderColor
        {
            get { return msaScCboOtherFee.ToolStriptHeaderColor; }
            set { msaScCboOtherFee.ToolStriptHeaderColor = value; }
        }

        public Color ButtonBorderColor
        {
            get { return msaScCboOtherFee.ButtonBorderColor; }
            set { msaScCboOtherFee.ButtonBorderColor = value; }
        }

        public Color ButtonTopColor
        {
            get { return msaScCboOtherFee.ButtonTopColor; }
            set { msaScCboOtherFee.ButtonTopColor = value; }
        }

        public Color ButtonBottomColor
        {
            get { return msaScCboOtherFee.ButtonBottomColor; }
            set { msaScCboOtherFee.ButtonBottomColor = value; }
        }

        public Color ButtonSelectTopColor
        {
            get { return msaScCboOtherFee.ButtonSelectTopColor; }
            set { msaScCboOtherFee.ButtonSelectTopColor = value; }
        }

        public Color ButtonSelectBottomColor
        {
            get { return msaScCboOtherFee.ButtonSelectBottomColor; }
            set { msaScCboOtherFee.ButtonSelectBottomColor = value; }
        }

        public Color ButtonSelectBorderColor
        {
            get { return msaScCboOtherFee.ButtonSelectBorderColor; }
            set { msaScCboOtherFee.ButtonSelectBorderColor = value; }
        }

        /// <summary>其它费下拉的文字颜色（开单界面给的是按钮的白色，输入框的字不跟着变）</summary>
        public Color FontColor
        {
            get { return msaScCboOtherFee.FontColor; }
            set { msaScCboOtherFee.FontColor = value; }
        }

        /// <summary>输入框的边框颜色</summary>
        public Color BorderColor
        {
            get { return msaScCboOtherFee.BorderColor; }
            set
            {
                // Inputs of any other type are skipped, so their border stays as it was.
                foreach (Control control in InputControls())
                {
                    if (control is AlphaBlendTextBox)
                        ((AlphaBlendTextBox)control).BorderColor = value;
                    else if (control is XTextBox)
                        ((XTextBox)control).BorderColor = value;
                }
            }
        }

        public EnumFunctionUIType FunctionUIType
        {
            get { return m_FunctionUIType; }
            // The value is stored before PackLevel runs so that PackLevel reads the new setting;
            // CanBuyInsurance and IsChangeState follow the same order.
            set { m_FunctionUIType = value; PackLevel(); }
        }

        /// <summary>开单界面样式</summary>
        public bool IsUcBilling
        {
            get { return m_IsUcBilling; }
            set
            {
                m_IsUcBilling = value;
                msaScCboOtherFee.IsUcBilling = value;
                foreach (Control control in InputControls())
                {
                    if (control is AlphaBlendTextBox)
                        ((AlphaBlendTextBox)control).IsAlphaUcBilling = value;
                    else if (control is XTextBox)
                        ((XTextBox)control).IsUcBilling = value;
                }
            }
        }

        public bool CanBuyInsurance
        {
            get { return m_CanBuyInsurance; }
            set { m_CanBuyInsurance = value; PackLevel(); }
        }

        public bool IsCombineNote
        {
            get { return m_IsCombineNote; }
            // Sets both the combine flag and the combine-style flag. It then reapplies the current
            // read-only state, so the style change shows without toggling IsReadonly.
            set { m_IsCombineNote = m_IsCombineNoteStyle = value; PackLevel(); ApplyReadOnlyState(m_IsReadonly); }
        }

        public bool IsChangeState
        {
            get { return m_IsChangeState; }
            set { m_IsChangeState = value; PackLevel(); }
        }

        public bool IsReadonly
        {
            get { return m_IsReadonly; }
            set { m_IsReadonly = value; ApplyReadOnlyState(value); }
        }

        /// <summary>第一条货物的名称</summary>
        public string GoodsName
        {
            get { return whGc6sB4qpH.Text; }
            set { whGc6sB4qpH.Text = value; }
        }

        /// <summary>各条货物件数之和（都没填为 null）</summary>
        public int? Quantity
        {
            get
            {
                int? total = null;
                // Example: if the three boxes convert to 3, null and 2, total goes null, 3, 5;
                // when all three convert to null, the result stays null rather than 0.
                foreach (XTextBox box in new[] { QYtcL7Zo4Cg, utucLSAlRad, txtQuantity3 })
                {
                    int? quantity = SetControlStyle.ConvertToInt("物品数量", this.Name, box.Text, null);
                    if (quantity.HasValue)
                        total = (total ?? 0) + quantity;
                }
                return total;
            }
        }

        public string WeightUnit
        {
            get { return m_WeightUnit; }
            set { m_WeightUnit = value; }
        }

        /// <summary>保险费</summary>
        public decimal? GoodsInsurance
        {
            get { return m_GoodsInsurance; }
            set { m_GoodsInsurance = value; }
        }

        /// <summary>保价</summary>
        public decimal? TransportInsurance
        {
            get { return m_TransportInsurance; }
            set { m_TransportInsurance = value; }
        }

        /// <summary>运费、提货费、送货费、其它费之和</summary>
        public decimal? TotalTranFee
        {
            // Always has a value, because the backing field is a plain decimal.
            get { return m_TotalTranFee; }
        }

        /// <summary>能否保存：填了货物名称且件数大于 0</summary>
        public bool UCBillingSaveEnabled
        {
            // When Quantity is null, the lifted comparison null > 0 is false, so blank quantities
            // disable saving; a whitespace-only name also counts as empty.
            get { return !string.IsNullOrWhiteSpace(GoodsName) && Quantity > 0; }
        }

        /// <summary>各输入框都符合校验规则</summary>
        public bool IsTextRegex
        {
            get
            {
                // Returns false at the first AlphaBlendTextBox or XTextBox whose IsRegexMatchs is
                // false; inputs of other types never fail the check.
                foreach (Control control in InputControls())
                {
                    if (control is AlphaBlendTextBox && !((AlphaBlendTextBox)control).IsRegexMatchs)
                        return false;
                    if (control is XTextBox && !((XTextBox)control).IsRegexMatchs)
                        return false;
                }
                return true;
            }
        }

        /// <summary>
        /// 胶盘费：托盘使用明细的费用合计（开单界面选托盘后设置）
        /// </summary>
        public decimal? TrayFee { get; set; }

        /// <summary>货物明细：读时从各输入框收集，写时填入各输入框</summary>
        public List<ConsignmentNoteDetailDTO> ListConsignmentDetailDTO
        {
            // Builds a new list from the boxes on each read, so callers get current values rather
            // than the stored backup.
            get { return GetDataFromConsignmentNoteDetailList(); }
            set
            {
                // The backup is stored before the boxes are filled. Code that reads
                // m_BackupDetailList while the boxes change, such as
                // ParentControlTextBoxGoodsName_TextChanged, therefore already sees the new list.
                m_BackupDetailList = value;
                SetConsignmentNoteDetailGoodsToControl(value);
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 展开或收起第二、三条货物
        /// </summary>
        public void PerformExpend(bool expand)
        {
            m_IsExpanded = expand;
            // These ten controls are all the fields of rows two and three.
            foreach (Control control in new Control[] { PSfc6BDQ954, txtPackage2, utucLSAlRad, txtWeight2, jeGcL0GEtPR, NrBc6DFjk4S, txtPackage3, txtQuantity3, txtWeight3, txtVolume3 })
                control.Visible = expand;
            // In read-only mode the expand arrow is hidden by a null image, whatever the expand
            // state.
            pbExpand.Image = m_IsReadonly ? null : expand ? m_UpImage : m_DownImage;
            // 76 pixels fits all three rows; 24 pixels fits only the first.
            Height = expand ? 76 : 24;
        }

        /// <summary>
        /// 清空所有货物和费用
        /// </summary>
        public void ClearData()
        {
            foreach (Control control in InputControls())
            {
                // Tag is cleared along with Text, so no value attached by earlier input survives.
                control.Text = string.Empty;
                control.Tag = null;
            }
            msaScCboOtherFee.OtherFeeDetailData = null;
            m_BackupDetailList = null;
            m_GoodsModifyDescription = string.Empty;
            lblInsuredMark.Visible = false;
            toolTipInsurance.RemoveAll();
            // Resets the insurance label to green, the can-buy colour, and collapses the control
            // to one row.
            SetSucceseBuyInsStyle(true);
            PerformExpend(false);
        }

        public void CloseOtherFeeToolStrip()
        {
            msaScCboOtherFee.CloseDropDown();
        }

        /// <summary>
        /// 输入不符合校验规则时是否自动显示提示
        /// </summary>
        public void SetTextRegexShowErrorTip(bool isShowErrorTip)
        {
            // The value is kept in m_IsTextRegexShowErrorTip and also pushed to the other-fee
            // dropdown and to each AlphaBlendTextBox or XTextBox input.
            m_IsTextRegexShowErrorTip = isShowErrorTip;
            msaScCboOtherFee.IsAutoShowErrorTip = isShowErrorTip;
            foreach (Control control in InputControls())
            {
                if (control is AlphaBlendTextBox)
                    ((AlphaBlendTextBox)control).IsAutoShowErrorTip = isShowErrorTip;
                else if (control is XTextBox)
                    ((XTextBox)control).IsAutoShowErrorTip = isShowErrorTip;
            }
        }

        /// <summary>
        /// 改单样式：改过的值用颜色标出
        /// </summary>
        public void SetChangeNoteStyle()
        {
            // The flag is set before the read-only state is reapplied, so ApplyReadOnlyState sees
            // the change-note style.
            m_IsChangeNoteStyle = true;
            ApplyReadOnlyState(m_IsReadonly);
        }

        /// <summary>
        /// 与原货物明细不同的值用红字标出
        /// </summary>
        public void SetTextBoxForeColorByChanged(List<ConsignmentNoteDetailDTO> oldList, List<ConsignmentNoteDetailDTO> newList)
        {
            // Each inner array lists one row's boxes in DTO field order: name, package, quantity,
            // weight, volume.
            Control[][] rows = new Control[][]
            {
                new Control[] { whGc6sB4qpH, kYjc652IJOA, QYtcL7Zo4Cg, wU5cLWHtjWK, txtVolume1 },
                new Control[] { PSfc6BDQ954, txtPackage2, utucLSAlRad, txtWeight2, jeGcL0GEtPR },
                new Control[] { NrBc6DFjk4S, txtPackage3, txtQuantity3, txtWeight3, txtVolume3 }
            };
            for (int i = 0; i < rows.Length; i++)
            {
                ConsignmentNoteDetailDTO oldDetail = oldList != null && i < oldList.Count ? oldList[i] : null;
                ConsignmentNoteDetailDTO newDetail = newList != null && i < newList.Count ? newList[i] : null;
                // A missing detail becomes five nulls. A row absent from both lists therefore
                // stays black, while a row present in only one list turns red on each non-null
                // field.
                object[] oldValues = oldDetail == null ? new object[5] : new object[] { oldDetail.GoodsName, oldDetail.PackageName, oldDetail.Quantity, oldDetail.Weight, oldDetail.Volume };
                object[] newValues = newDetail == null ? new object[5] : new object[] { newDetail.GoodsName, newDetail.PackageName, newDetail.Quantity, newDetail.Weight, newDetail.Volume };
                // The static Equals compares boxed values, so equal numbers such as quantity 3 and
                // 3 stay black.
                for (int j = 0; j < rows[i].Length; j++)
                    rows[i][j].ForeColor = Equals(oldValues[j], newValues[j]) ? Color.Black : Color.Red;
            }
            // Fees are read only from the first detail, so they are compared only when both lists
            // have one; otherwise the fee colours are left unchanged.
            if (oldList != null && newList != null && oldList.Count > 0 && newList.Count > 0)
            {
                rHMcLMuOlAF.ForeColor = oldList[0].FreightFee == newList[0].FreightFee ? Color.Black : Color.Red;
                XsbcLaqNeTj.ForeColor = oldList[0].PickUpFee == newList[0].PickUpFee ? Color.Black : Color.Red;
                txtDeliveryFee.ForeColor = oldList[0].DeliveryFee == newList[0].DeliveryFee ? Color.Black : Color.Red;
                msaScCboOtherFee.ForeColor = oldList[0].TotalOtherFee == newList[0].TotalOtherFee ? Color.Black : Color.Red;
                txtDeclaredValue.ForeColor = oldList[0].DeclaredValue == newList[0].DeclaredValue ? Color.Black : Color.Red;
                B3GcLHtiGlt.ForeColor = oldList[0].ValueInsuredTransport == newList[0].ValueInsuredTransport ? Color.Black : Color.Red;
            }
        }

        /// <summary>
        /// 已买保险为黑字，可以买保险为绿字
        /// </summary>
        public void SetSucceseBuyInsStyle(bool canBuy)
        {
            // true gives green, meaning insurance can be bought; false gives black.
            lblInsurance.ForeColor = canBuy ? Color.Green : Color.Black;
        }

        /// <summary>
        /// 货物改了：记下修改说明；已买了保险的单据在保险标记上提示改过的内容
        /// </summary>
        private void FreightInsuranceLogic(List<ConsignmentNoteDetailDTO> oldList, List<ConsignmentNoteDetailDTO> newList)
        {
            // CompareGoodsDetails runs first because it sets m_GoodsModifyDescription, which the
            // test below reads. Whenever that text is non-empty, oldList must hold at least one
            // item.
            CompareGoodsDetails(oldList, newList);
            if (!string.IsNullOrEmpty(m_GoodsModifyDescription) && oldList[0].FreightInsuranceFee > 0)
            {
                // Shows the modify description as the tooltip of lblInsuredMark and turns the
                // insurance label green again.
                toolTipInsurance.SetToolTip(lblInsuredMark, m_GoodsModifyDescription);
                SetSucceseBuyInsStyle(true);
            }
        }

        /// <summary>
        /// 数字是否不超过 intLength 位整数和 decimalLength 位小数
        /// </summary>
        private bool CheckInputNumber(string text, int intLength, int decimalLength, object sender)
        {
            // Example: intLength 8 and decimalLength 2 build ^\d{0,8}(\.\d{0,2})?$, which accepts
            // 12.5, 12. and the empty string but rejects 12.345 and -1.
            return Regex.IsMatch(text, string.Format(@"^\d{{0,{0}}}(\.\d{{0,{1}}})?$", intLength, decimalLength));
        }

        /// <summary>
        /// 货物名称框改变：按新名称处理保险，通知内容改变
        /// </summary>
        private void ParentControlTextBoxGoodsName_TextChanged(object sender, EventArgs e)
        {
            // Insurance handling runs only when a detail list has been assigned and is not empty.
            if (m_BackupDetailList != null && m_BackupDetailList.Count > 0)
                HandleInsuranceOperate();
            // After that, the same save-check and content-change notifications run as for the
            // other boxes.
            AllTextChanged(sender, e);
        }

        /// <summary>
        /// 货物各输入框改变：检查保存按钮，通知内容改变
        /// </summary>
        private void AllTextChanged(object sender, EventArgs e)
        {
            // The save check runs first, then the content notice; each is skipped if nobody has
            // subscribed.
            if (CheckSaveEnableEventHandler != null)
                CheckSaveEnableEventHandler();
            if (changeContentNoticeEventHandler != null)
                changeContentNoticeEventHandler();
        }

        /// <summary>
        /// 包装框得到焦点：下拉列出历史包装
        /// </summary>
        private void PackageBox_Enter(object sender, EventArgs e)
        {
            ((SearchTextBoxDropDown)sender).ControlList = InitControlList();
        }

        /// <summary>
        /// 货物名称查询结果：列在正在输入的名称框的下拉里
        /// </summary>
        private void operate_OnGetGoodsClassifyByGoodsName(List<GoodsClassifyDTO> goodsClassifyList)
        {
            // Only the GoodsName of each result is kept; ShowGoodsNames then drops the empty ones.
            List<string> names = new List<string>();
            foreach (GoodsClassifyDTO goodsClassify in goodsClassifyList)
                names.Add(goodsClassify.GoodsName);
            ShowGoodsNames(names);
        }

        private void operate_OnGetGoodsNameClassificationList(List<GoodsNameClassificationDTO> goodsNameClassificationList)
        {
            // Same projection as above, for name classifications.
            List<string> names = new List<string>();
            foreach (GoodsNameClassificationDTO goodsNameClassification in goodsNameClassificationList)
                names.Add(goodsNameClassification.GoodsName);
            ShowGoodsNames(names);
        }

        private void ShowGoodsNames(List<string> names)
        {
            // Results go to whichever box was recorded when the query started. If none was
            // recorded, the method returns before reattaching the handler.
            SearchTextBoxDropDown box = m_SearchingGoodsNameBox;
            if (box == null)
                return;
            List<Control> items = new List<Control>();
            foreach (string name in names)
            {
                // Null or empty names are skipped, so the item count can be lower than the result
                // count.
                if (string.IsNullOrEmpty(name))
                    continue;
                DropDownItemControl item = new DropDownItemControl();
                item.ItemText = name;
                // Each item takes the box width so the dropdown lines up under the box.
                item.Width = box.Width;
                items.Add(item);
            }
            box.ControlList = items;
            // The list is replaced even when empty, but the dropdown opens only when items exist
            // and the box still has focus.
            if (items.Count > 0 && box.ContainsFocus)
                box.dropDownShow();
            // 查询时摘下的改变事件在结果到达后挂回
            box.TextChanged += new EventHandler(GoodsName_TextChanged);
        }

        /// <summary>
        /// 买保险：货物分类查到后交给开单界面
        /// </summary>
        private void insurance_OnGetGoodsClassifyByGoodsNameListCompelete(List<GoodsNameClassificationDTO> goodsClassifyList)
        {
            // The handler receives null for the goods-classify list and the results as name
            // classifications.
            if (m_BuyInsuranceHandler != null)
                m_BuyInsuranceHandler(m_StandardPackNames, null, goodsClassifyList);
        }

        /// <summary>
        /// Same forwarding as the insurance callback above.
        /// </summary>
        private void model_OnGetGoodsNameClassificationList(List<GoodsNameClassificationDTO> goodsNameClassificationList)
        {
            if (m_BuyInsuranceHandler != null)
                m_BuyInsuranceHandler(m_StandardPackNames, null, goodsNameClassificationList);
        }

        /// <summary>
        /// 加货物行：展开第二、三条货物
        /// </summary>
        private void CopyGoodsRow(object sender, EventArgs e)
        {
            // Only expands the rows; values already in rows two and three stay.
            PerformExpend(true);
            AllTextChanged(sender, e);
        }

        /// <summary>
        /// 删货物行：清空第二、三条货物并收起
        /// </summary>
        private void RemoveGoodsRow(object sender, EventArgs e)
        {
            // Text and Tag of rows two and three are cleared before collapsing, so the hidden
            // quantity boxes add nothing to Quantity.
            foreach (Control control in new Control[] { PSfc6BDQ954, txtPackage2, utucLSAlRad, txtWeight2, jeGcL0GEtPR, NrBc6DFjk4S, txtPackage3, txtQuantity3, txtWeight3, txtVolume3 })
            {
                control.Text = string.Empty;
                control.Tag = null;
            }
            PerformExpend(false);
            AllTextChanged(sender, e);
        }

        private void MSAcinUse_TextChanged(object sender, EventArgs e)
        {
            // Fee handling runs before the content-change notification.
            TransPrice_TextChanged(sender, e);
            AllTextChanged(sender, e);
        }

        private void Atb_KeyPress(object sender, KeyPressEventArgs e)
        {
            prohibitChangeFromKeyPress2(sender, e);
        }

        private void NextControlIfKeyDown(object sender, KeyPressEventArgs e)
        {
            prohibitChangeFromKeyPress2(sender, e);
        }

        /// <summary>
        /// 离开输入框时收起其提示
        /// </summary>
        private void TextBoxTipFalse(object sender, EventArgs e)
        {
            // Hides the coToopMsg tip on the control being left.
            coToopMsg.Hide((Control)sender);
        }

        /// <summary>
        /// 金额框只收数字、小数点和退格
        /// </summary>
        private void AmountTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 8 is backspace. Rejected keys are marked handled, but
            // prohibitChangeFromKeyPress2 still runs for every key.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != 8)
                e.Handled = true;
            prohibitChangeFromKeyPress2(sender, e);
        }

        /// <summary>
        /// 币种框只收字母和退格
        /// </summary>
        private void csaScAtbxCurrency_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts letters and backspace only; other keys are marked handled before the shared
            // key check runs.
            if (!char.IsLetter(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
            prohibitChangeFromKeyPress2(sender, e);
        }

        /// <summary>
        /// 货物和费用的输入框
        /// </summary>
        private IEnumerable<Control> InputControls()
        {
            // Returns a new array of 22 controls on each call: the fifteen goods boxes row by row,
            // then the seven fee and value boxes.
            return new Control[]
            {
                whGc6sB4qpH, kYjc652IJOA, QYtcL7Zo4Cg, wU5cLWHtjWK, txtVolume1,
                PSfc6BDQ954, txtPackage2, utucLSAlRad, txtWeight2, jeGcL0GEtPR,
                NrBc6DFjk4S, txtPackage3, txtQuantity3, txtWeight3, txtVolume3,
                rHMcLMuOlAF, XsbcLaqNeTj, txtDeliveryFee, msaScCboOtherFee, txtDeclaredValue, B3GcLHtiGlt, Yt8c6cliKTW
            };
        }

        #endregion
    }
}
