/*
 * Shows online orders waiting for re-consignment as a paged column of clickable tiles, and a
 * details panel for the picked order whose layout depends on its merge state. RefreshData asks
 * OperateOnlineOrder for the whole list. The reply is cached in onlineNoteDtoListInit, and
 * SetChildList1 and SetChildList cut it into pages of PAGE_SIZE tiles. Clicking a tile queries
 * that one order by relation id, and the reply becomes onlineNoteDTOThis, which fills the one-row
 * grid and either the planning or the merge sub-panel. Void and pass-on both act on
 * onlineNoteDTOThis, and a successful void reloads the list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using galdalor.Client.BLL.Operate;
using galdalor.Client.BLL.Util;
using galdalor.Client.Communication;
using galdalor.Client.PublicResource.Properties;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;
using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;
using System.Collections.Generic;
using System.Drawing.Drawing2D;

namespace evverel
{
    /// <summary>
    /// Screen that lists online orders waiting for re-consignment in pages of six on the left, and
    /// shows the merge details of the picked order on the right.
    /// </summary>
    public class UCOnlineReconsignment : UCContentControl
    {
        #region 变量定义

        //每页显示的子Panel数
        const int PAGE_SIZE = 6;

        //子Panel当前页码
        int panelPage = 0;

        //点击补录单事件
        public delegate void FillOnlineNoteConsignmentHandler(OnlineConsignmentNoteDTO dto);
        /// <summary>
        /// Raised with the picked order when the user passes it on for completion.
        /// </summary>
        public event FillOnlineNoteConsignmentHandler OnFillConsigmentByReconsignment;

        //最新的在线预约订单DTO
        private OnlineConsignmentNoteDTO onlineNoteDTOThis;
        //首页加载时获取的在线预约订单集合
        List<OnlineConsignmentNoteDTO> onlineNoteDtoListInit;


        #endregion

        #region 构造方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public UCOnlineReconsignment()
        {
            // Designer setup has to run first, because every statement below reads or restyles
            // controls that it creates.
            InitializeComponent();

            // Only direct children get the common font and colour. Controls nested inside
            // panelAboutOrder keep their own, and the labels set further down override this loop.
            foreach (Control control in this.Controls)
            {
                control.Font = FontManager.CommonFont;
                control.ForeColor = ColorManager.DataGridView_ForeColor;
            }

            SetControlStyle.SetBlueLineButtonStyle(btnVoid);
            SetControlStyle.SetBlueLineButtonStyle(btnReconsignment);
            SetControlStyle.SetNewBlueButtonStyle(btnClose, false);
            // Later assignments win, so the font, header colour and header height set next replace
            // any values the shared grid style applies.
            SetControlStyle.SetCommonDataGridViewStyle2014(dataGridViewBase2);
            dataGridViewBase2.Font = FontManager.GetDefineFont(12f);
            dataGridViewBase2.ColumnHeaderColor = Color.FromArgb(240, 240, 240);
            dataGridViewBase2.ColumnHeadersHeight = 32;
            // A blank 1x1 image replaces the image column's default placeholder, so rows that have
            // no flag string show nothing.
            dataGridViewImageColumn1.Image = new Bitmap(1, 1);

            labelHead.Font = FontManager.GetDefineFont(15f);
            labelNoData.Font = FontManager.GetDefineFont(14f);
            labelTips.Font = FontManager.CommonFont;
            labelTips.ForeColor = ColorManager.Common_StatisticsAndOperateFontColor;

            // The paging buttons switch between the bright image when enabled and the plain one
            // when disabled. SetChildList and SetChildList1 change Enabled.
            btnPrePage.EnabledImage = Resources.btn_prePageLinght;
            btnNextPage.EnabledImage = Resources.btn_nextPageLinght;
            btnPrePage.UnEnabledImage = Resources.btn_prePage;
            btnNextPage.UnEnabledImage = Resources.btn_nextPage;

            // An empty DataPropertyName leaves a column unbound, so the grid does not fill it from
            // a DTO property of that name.
            dataGridViewTextBoxColumn8.DataPropertyName = "";
            dataGridViewTextBoxColumn9.DataPropertyName = "";
            dataGridViewTextBoxColumn3.DataPropertyName = "";
            dataGridViewTextBoxColumn6.DataPropertyName = "";
            dataGridViewTextBoxColumn7.DataPropertyName = "";
            dataGridViewTextBoxColumn10.DataPropertyName = "";
            dataGridViewTextBoxColumn13.DataPropertyName = "";
            dataGridViewTextBoxColumn15.DataPropertyName = "";
            dataGridViewTextBoxColumn14.DataPropertyName = "";
            dataGridViewTextBoxColumn11.DataPropertyName = "";
            dataGridViewTextBoxColumn4.DataPropertyName = "";
            dataGridViewTextBoxColumn5.DataPropertyName = "";
            dataGridViewTextBoxColumn12.DataPropertyName = "";

            // The list is first fetched only when the base control reports that loading is
            // finished, not in the constructor.
            this.OnLoadedCompelete += UCOnlineReconsignment_OnLoadedCompelete;
            this.SizeChanged += UCOnlineReconsignment_SizeChanged;

            // Both paint handlers draw by hand the bands, lines and border that the designer
            // layout does not supply.
            this.Paint += UCOnlineReconsignment_Paint;
            this.panelAboutOrder.Paint += panelAboutOrder_Paint;
            dataGridViewBase2.DataBindingComplete += dataGridViewBase2_DataBindingComplete;
        }

        #endregion

        #region 方法定义

        /// <summary>
        /// Fetches the list first and only then subscribes to the static dispatch event.
        /// </summary>
        private void UCOnlineReconsignment_OnLoadedCompelete(object sender, EventArgs e)
        {
            RefreshData();

            // Dispatch events refresh the list from now on. This handler is removed again in
            // Dispose.
            StaticEventManager.OnStationDispatch += StaticEventManager_OnSystemToday;

        }

        /// <summary>
        /// Subscribed to StaticEventManager.OnStationDispatch once the control has loaded.
        /// </summary>
        void StaticEventManager_OnSystemToday()
        {
            // A hidden screen skips the refresh. It loads fresh data when it is shown and used
            // again.
            if (this.Visible)
            {
                RefreshData();
            }
        }

        private void UCOnlineReconsignment_SizeChanged(object sender, EventArgs e)
        {
            // The details panel's painting depends on its size, so it is redrawn on every resize.
            panelAboutOrder.Invalidate();
        }

        /// <summary>
        /// 方法：数据绑定完成后发生
        /// </summary>
        private void dataGridViewBase2_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after each DataSource assignment in GetOrderInfoByReconsignId. Both of those
            // bind a one-item list and user-added rows are off, so this loop normally sees a
            // single row.
            foreach (DataGridViewRow item in this.dataGridViewBase2.Rows)
            {
                // The visible first column joins two hidden columns as "a(b)".
                item.Cells[dataGridViewTextBoxColumn1.Name].Value = (String.Format("{0}({1})", item.Cells[dataGridViewTextBoxColumn8.Name].Value, item.Cells[dataGridViewTextBoxColumn9.Name].Value));

                // A null flag cell leaves the image column at the blank 1x1 default set in the
                // constructor.
                if (item.Cells[dataGridViewTextBoxColumn11.Name].Value != null)
                {
                    // The flag text needs at least five characters. Each of the first five is read
                    // as one flag, and "1" means the flag is set.
                    string str = item.Cells[dataGridViewTextBoxColumn11.Name].Value.ToString();
                    string[] strArr = new string[5];
                    for (int j = 0; j < 5; j++)
                    {
                        strArr[j] = str.Substring(j, 1);
                    }
                    // Example: the text "10010" sets pack and invoice and clears send receipt,
                    // proposal and pick-up.
                    bool isPack = strArr[0] == "1";
                    bool isSendReceipt = strArr[1] == "1";
                    bool isProposal = strArr[2] == "1";
                    bool isInvoice = strArr[3] == "1";
                    bool isPickUp = strArr[4] == "1";

                    // The flags in order are pack, send receipt, proposal, invoice and pick-up.
                    // They are drawn as one image in the label column.
                    item.Cells[dataGridViewImageColumn1.Name].Value = DrawManager.GetLabelSet(isPack, isSendReceipt, isProposal, isInvoice, isPickUp, 0);
                }
                //补录标记的行，拼接补录单号与异常状态
                if (ProcessingType.ReconsignSign.Equals(item.Cells[dataGridViewTextBoxColumn12.Name].Value))
                {
                    // Builds "number(state)". Either part is skipped when its cell is null, so a
                    // row that has only a state shows "(state)", and one with neither shows an
                    // empty string.
                    StringBuilder strReconsignSignNumber = new StringBuilder();
                    if (item.Cells[dataGridViewTextBoxColumn5.Name].Value != null)
                    {
                        strReconsignSignNumber.Append(item.Cells[dataGridViewTextBoxColumn5.Name].Value);//补录单号
                    }
                    if (item.Cells[dataGridViewTextBoxColumn4.Name].Value != null)
                    {
                        strReconsignSignNumber.Append(string.Format("({0})", item.Cells[dataGridViewTextBoxColumn4.Name].Value));//异常状态
                    }
                    // Only rows with the re-consign sign get column 2 written here. Other rows
                    // keep whatever value the grid already gave it.
                    item.Cells[dataGridViewTextBoxColumn2.Name].Value = strReconsignSignNumber.ToString();
                }
            }
        }

        void panelAboutOrder_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // The brushes, pens and resource image are wrapped in using blocks, so each GDI object
            // is disposed at the end of its block within one paint.
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(224, 242, 255)))
            {
                // 30-pixel header band behind the lamp icon and the departure line.
                g.FillRectangle(brush, 0, 0, panelAboutOrder.Width, 30);
            }
            // This grey is used only for the dashed line under the grid.
            Color borderColor = Color.FromArgb(170, 170, 170);

            // The image is disposed after drawing, so the resource property is read again on every
            // paint.
            using (Image imgAdmin = Resources.ico_Regist_Lamp)
            {
                g.DrawImage(imgAdmin, 10, 5, imgAdmin.Width, imgAdmin.Height);
            }

            using (Pen pen = new Pen(borderColor))
            {
                pen.DashStyle = DashStyle.Dash;
                pen.DashPattern = new float[] { 3f, 3f };
                // The grid is a child of panelAboutOrder, so its Left, Right and Bottom are
                // already in the panel's coordinates and the dash sits right under the grid.
                g.DrawLine(pen, this.dataGridViewBase2.Left, this.dataGridViewBase2.Bottom, this.dataGridViewBase2.Right, this.dataGridViewBase2.Bottom);
            }

            using (SolidBrush collectionOperation = new SolidBrush(Color.FromArgb(239, 244, 250)))
            {
                // 50-pixel footer band behind the tips and the action buttons.
                g.FillRectangle(collectionOperation, 0, this.panelAboutOrder.Height - 50, this.panelAboutOrder.Width, 50);
            }

            using (Pen borderColor1 = new Pen(Color.FromArgb(211, 214, 219)))
            {
                borderColor1.DashStyle = DashStyle.Solid;
                // This solid line runs along the footer band's top edge. At the designer height of
                // 499 both are placed at y = 449, and they move with the panel when it resizes.
                g.DrawLine(borderColor1, 0, this.panelAboutOrder.Height - 50, this.panelAboutOrder.Width, this.panelAboutOrder.Height - 50);
            }

        }

        #region UCOnlineReconsignment
        private void UCOnlineReconsignment_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // With the designer layout the list ends at x = 168 and the panel spans 170 to 1017
            // across and 2 to 501 down. The rectangle therefore runs from (169, 1) to (1019, 502).
            using (Pen borderInfoColor = new Pen(Color.FromArgb(211, 214, 219)))
            {
                borderInfoColor.DashStyle = DashStyle.Solid;
                // Border around the details panel, drawn one pixel outside it and just right of
                // the list.
                g.DrawRectangle(borderInfoColor, this.flowLayoutPanel1.Right + 1, this.panelAboutOrder.Top - 1, this.panelAboutOrder.Width + 3, this.panelAboutOrder.Height + 2);
            }
        }
        #endregion

        #region panelChild
        /// <summary>
        /// 子面板点击事件
        /// </summary>
        private void panelChild_Click(object sender, EventArgs e)
        {
            // Tag holds the ConsignmentRelationId set in CreateItemPanel. A tile without a tag
            // skips the query but still opens the details panel below.
            TabItemButton panelChild = sender as TabItemButton;

            if (panelChild != null && panelChild.Tag != null)
            {
                // A non-empty id makes the query fetch one order for the details instead of the
                // whole list.
                GetOrderInfoByReconsignId((string)panelChild.Tag);
            }

            // While details are shown, the control is sized to the work form less fixed margins
            // and also anchored to the right. RefreshData takes the right anchor away again.
            if (StaticDatas.CurrentMainForm != null && StaticDatas.CurrentMainForm.GetType() == typeof(WorkForm))
            {
                // Example: a work form of 1280 by 800 gives this control 1278 by 546.
                this.Size = new Size((StaticDatas.CurrentMainForm as WorkForm).Size.Width - 2, (StaticDatas.CurrentMainForm as WorkForm).Size.Height - 254);
                this.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            }

            // The details panel starts hidden in the designer and is hidden again after a
            // successful void. The next tile click shows it.
            if (this.panelAboutOrder.Visible == false)
            {
                this.panelAboutOrder.Visible = true;
            }
        }

        #endregion

        #region linkLeft
        /// <summary>
        /// 左分页点击事件
        /// </summary>
        private void linkLeft_Click(object sender, EventArgs e)
        {
            // Pages start at 1, so on the first page a click does nothing.
            if (panelPage > 1)
            {
                SetChildList(panelPage - 1);
            }
        }

        #endregion

        #region linkRight
        /// <summary>
        /// 右分页点击事件
        /// </summary>
        private void linkRight_Click(object sender, EventArgs e)
        {
            // Same page count as SetChildList. The literal 6 has to stay equal to PAGE_SIZE.
            if (this.onlineNoteDtoListInit != null && panelPage < ((this.onlineNoteDtoListInit.Count - 1) / 6 + 1))
            {
                SetChildList(panelPage + 1);
            }
        }

        #endregion

        #region btnVoid
        /// <summary>
        /// btnVoid的方法
        /// </summary>
        private void btnVoid_Click(object sender, EventArgs e)
        {
            // Without a picked order the dialog never opens.
            if (this.onlineNoteDTOThis != null)
            {
                // The remark typed into this dialog becomes the reason sent with the void request.
                NullifyOperationForm void_form = new NullifyOperationForm(ProcessingType.ConsignmentVoid_Reconsignment, string.Empty, "");

                void_form.ShowDialog(this);

                // Only a Yes result from the dialog voids the note. Closing the dialog any other
                // way does nothing.
                if (void_form.DialogResult == DialogResult.Yes)
                {
                    this.VoidConsign(void_form.VoidBillRemark);
                }
            }

        }

        #endregion

        #region btnReconsignment
        /// <summary>
        /// 服务端处理的执行结果
        /// </summary>
        private void UCOnlineReconsignment_Resut(bool isSuceess, CMessage cMessage)
        {
            // Void was disabled when the request was sent, to stop repeat submits. It is enabled
            // again whatever the outcome.
            this.btnVoid.Enabled = true;
            // On failure the details panel and the cached order stay as they were, and the error
            // details from cMessage are shown.
            if (isSuceess)
            {
                // After a successful void the details are hidden and the list is reloaded, because
                // the order has left the queue.
                this.panelAboutOrder.Visible = false;
                RefreshData();

                // Tells the notification monitor to fetch the order count again.
                NotificationManager.GetInstance().SetMonitorGetOrderCount(true);
            }
            else
            {
                DataProcessing.ShowErrorTips(cMessage.ErrorTips, cMessage.BussinessType, cMessage.Resut, cMessage.ContactMsg);

            }

        }
        /// <summary>
        /// btnReconsignment的方法
        /// </summary>
        private void btnReconsignment_Click(object sender, EventArgs e)
        {
            // Nothing happens unless a host has subscribed and an order is picked.
            if (this.OnFillConsigmentByReconsignment != null && this.onlineNoteDTOThis != null)
            {
                // The host receives the same DTO instance that is kept here. For a merged note
                // this includes the totals overwritten in GetOrderInfoByReconsignId.
                this.OnFillConsigmentByReconsignment(this.onlineNoteDTOThis);
            }
        }
        #endregion

        #region btnClose
        /// <summary>
        /// btnClose的方法
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the whole control. Its data stays cached until the next refresh.
            this.Visible = false;

        }

        #endregion

        #region 分页
        /// <summary>
        /// 显示指定页的子面板
        /// </summary>
        private void SetChildList(int page)
        {
            // A null list means no list reply has arrived yet, so the tiles are left untouched.
            if (this.onlineNoteDtoListInit == null)
            {
                return;
            }

            // Integer division rounds up to whole pages: 13 orders give 12/6+1 = 3 pages. An empty
            // list gives -1/6+1 = 1 because C# division truncates toward zero.
            int pageCount = (this.onlineNoteDtoListInit.Count - 1) / PAGE_SIZE + 1;
            // Out-of-range pages are clamped. Asking for page 5 of 3 shows page 3, and page 0
            // shows page 1.
            if (page < 1)
            {
                page = 1;
            }
            else if (page > pageCount)
            {
                page = pageCount;
            }

            // The old tiles are removed first, because AddBtntoPanel numbers each new tile by the
            // panel's current control count.
            DisposeManager.ClearChildControls(this.flowLayoutPanel1);
            // panelPage has to be set before AddBtntoPanel, because the ordinal numbers are built
            // from it.
            panelPage = page;

            List<OnlineConsignmentNoteDTO> pageList = new List<OnlineConsignmentNoteDTO>();
            // Takes the slice for the page and stops early at the end of the list. Page 3 of 13
            // orders takes index 12 only.
            for (int i = PAGE_SIZE * (page - 1); i < PAGE_SIZE * page && i < this.onlineNoteDtoListInit.Count; i++)
            {
                pageList.Add(this.onlineNoteDtoListInit[i]);
            }
            AddBtntoPanel(pageList);

            // The text link and the image button for each direction always share one enabled
            // state.
            linkLeft.Enabled = btnPrePage.Enabled = page > 1;
            btnNextPage.Enabled = linkRight.Enabled = page < pageCount;
        }

        /// <summary>
        /// 初始化子面板列表，无数据时显示提示
        /// </summary>
        private void SetChildList1()
        {
            // All four paging controls start disabled. SetChildList then enables the ones that
            // apply to the chosen page.
            DisposeManager.ClearChildControls(this.flowLayoutPanel1);
            linkLeft.Enabled = btnPrePage.Enabled = btnNextPage.Enabled = linkRight.Enabled = false;

            if (this.onlineNoteDtoListInit != null && this.onlineNoteDtoListInit.Count > 0)
            {
                SetChildList(1);
                return;
            }

            DisposeManager.ClearChildControls(this.flowLayoutPanel1);
            // Shown only when the fetched list is null or empty.
            this.labelNoData.Visible = true;
        }
        #endregion

        #region 下单次数按钮组
        /// <summary>
        /// 添加按钮到panel上
        /// </summary>
        public void AddBtntoPanel(List<OnlineConsignmentNoteDTO> onlineNoteDTOList)
        {
            // Each tile's text has five lines: its number and time, a fixed caption, the company
            // id, the note number and the consignor. The number is (panelPage - 1) * 6 + current
            // tile count + 1, so on page 2 the third tile is #9. The literal 6 has to stay equal
            // to PAGE_SIZE.
            TabItemButton panelChild;
            foreach (OnlineConsignmentNoteDTO dto in onlineNoteDTOList)
            {
                panelChild = CreateItemPanel(
                    string.Format("#{2}.{0}{1}并单{1}{3}{1}{4}{1}{5}", dto.OnlineDataTime,
                        Environment.NewLine, (panelPage - 1) * 6 + this.flowLayoutPanel1.Controls.Count + 1, dto.CompanyEeid,
                        dto.NoteNumber, dto.ConsignorNameChange), dto.ConsignmentRelationId);

                // After paging or a refresh, the order that was picked before is clicked again.
                // This highlights it and reloads its details.
                if (this.onlineNoteDTOThis != null && this.onlineNoteDTOThis.ConsignmentRelationId == dto.ConsignmentRelationId)
                {
                    panelChild.OnItemClick();
                }
            }
        }
        #endregion

        #region 创建选项


        /// <summary>
        /// 创建新的选项
        /// </summary>
        private TabItemButton CreateItemPanel(string text, string tag)
        {
            // Tiles are as wide as flowLayoutPanel1 (167) and have zero margin, so they stack edge
            // to edge in the top-down list.
            TabItemButton panelChild = new TabItemButton();
            panelChild.Text = text;
            panelChild.Tag = tag;
            panelChild.Size = new Size(167, 80);
            panelChild.Cursor = Cursors.Hand;

            // The selected and unselected borders share one colour, so only the background marks
            // the selection.
            panelChild.SelectedBackgroundColor = Color.FromArgb(255, 228, 185);
            panelChild.UnSelectedBorderColor = Color.FromArgb(215, 218, 223);
            panelChild.SelectedBorderColor = Color.FromArgb(215, 218, 223);
            panelChild.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            panelChild.Margin = new Padding(0);
            panelChild.Padding = new Padding(5);
            panelChild.IsRightAngel = true;
            panelChild.Visible = true;
            panelChild.TextAlign = ContentAlignment.MiddleLeft;

            // The handler is attached before the tile joins the panel, because AddBtntoPanel may
            // click the tile right after this method returns.
            panelChild.Click += panelChild_Click;

            // Adding the tile here, and not in the caller, is what raises the control count used
            // to number the next tile.
            this.flowLayoutPanel1.Controls.Add(panelChild);
            return panelChild;
        }

        #endregion

        #region 获取数据，RefreshData刷新数据
        /// <summary>
        /// 刷新数据
        /// </summary>
        public void RefreshData()
        {
            // The no-data label and the old tiles are both removed at once. The list reply decides
            // whether tiles or the label come back.
            this.labelNoData.Visible = false;
            DisposeManager.ClearChildControls(this.flowLayoutPanel1);

            // In list-only mode the control does not stretch to the right.
            this.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            // An empty id selects the whole-list query. The details panel and onlineNoteDTOThis
            // are left as they are, so a picked order is highlighted again when its tile is
            // rebuilt.
            GetOrderInfoByReconsignId(string.Empty);
        }

        #endregion

        #region 根据ConsignmentRelationId查询
        /// <summary>
        /// 查询在线预约开单实体类
        /// </summary>
        private void GetOrderInfoByReconsignId(string relationId)
        {
            // A new operation object is made for each query. The callback captures relationId, and
            // that value decides whether a reply fills the list or the details.
            OperateOnlineOrder searchOnline = new OperateOnlineOrder();

            // The handler is in place before GetOnlineNoteInfo is called, so it is subscribed
            // however soon the reply comes.
            searchOnline.OnGetOnlineNoteInfo += (isSuccessful, msg, onlineNoteDtoList) =>
            {
                if (isSuccessful)
                {
                    // An empty id means the whole list was requested. Only the cached list and the
                    // left panels are replaced here, so the details on the right stay as they
                    // were.
                    if (string.IsNullOrEmpty(relationId))
                    {
                        this.onlineNoteDtoListInit = onlineNoteDtoList;
                        SetChildList1();
                        return;
                    }

                    // For a single-order query, a null or empty reply changes nothing, and the
                    // previous details stay shown.
                    if (onlineNoteDtoList != null && onlineNoteDtoList.Count > 0)
                    {
                        // Only the first result is used. The DTO is kept as the current selection,
                        // so void, pass-on and re-highlighting after a refresh all act on it.
                        this.onlineNoteDTOThis = onlineNoteDtoList[0];
                        // A DTO without a re-consignment note is still stored as the current
                        // selection, but the panel, grid and labels are not updated.
                        ReconsignmentNoteDTO reconsignDto = this.onlineNoteDTOThis.ReconsignmentNote;
                        // CombineState arrives as text, so it is compared with the enum's number
                        // written as a string. A state that matches neither value leaves the
                        // details as they were.
                        if (reconsignDto != null)
                        {
                            //补录单状态合并中
                            if (reconsignDto.CombineState == ((int)CombineState.Combine).ToString())
                            {
                                // In the merging state, columns 15, 14 and 2 are hidden, void is
                                // offered, and the planning sub-panel is shown in place of the
                                // merge one.
                                labelHead.Text = "需合并的补录单信息：";
                                dataGridViewTextBoxColumn15.Visible = dataGridViewTextBoxColumn14.Visible = dataGridViewTextBoxColumn2.Visible = false;
                                btnVoid.Visible = true;
                                // The caption changes with the state, but a click always does the
                                // same thing: it raises OnFillConsigmentByReconsignment.
                                this.btnReconsignment.Text = "拒绝合并";
                                this.panelPlanning.Visible = true;
                                this.panelMerge.Visible = false;

                                this.labelDeparture.Text = string.Format("出发：{0}  装车员：{1}  订单员电话：{2}",
                                    reconsignDto.DepartureTime,
                                    reconsignDto.DepartureStaffName,
                                    this.onlineNoteDTOThis.AttnPhoneChange);

                                this.labelTips.Text = "（补录单状态为合并中，属于同一零担托运人的补录单将合并成一单，请与托运人确认后再处理。若有疑问请联系订单员；或者您可以点击【拒绝合并】，将补录单改为正常状态。）";
                                this.labelCarrierPartner1.Text = string.Format("承运部：{0}", reconsignDto.CarrierPartnerName);
                                this.labelReceiveStation1.Text = string.Format("到达部：{0}", reconsignDto.ReceiveStationName);
                                this.labelContact1.Text = string.Format("提货联系人：{0} {1} {2}", reconsignDto.ContactName, reconsignDto.ContactMobile, reconsignDto.ContactPhone);
                                this.labelContactAddress1.Text = string.Format("提货地址：{0}", reconsignDto.ContactAddress);
                                this.labelDistributionStation1.Text = string.Format("配送部：{0}", reconsignDto.DistributionStationName);
                                this.labelDistributionContact1.Text = string.Format("配送联系人：{0} {1} {2}", reconsignDto.DistributionContactName, reconsignDto.DistributionContactMobile, reconsignDto.DistributionContactPhone);
                                this.labelDistributionAddress1.Text = string.Format("配送地址：{0}", reconsignDto.DistributionContactAddress);
                                this.labelPlanFee1.Text = string.Format("预计配送费：{0}", reconsignDto.PlanReconsignmentFee);
                                this.labelCombineRemark.Text = string.Format("特殊说明：{0}", reconsignDto.CombineRemark);

                                // A new one-item list is bound each time. This raises
                                // DataBindingComplete, which rebuilds the computed cells.
                                this.dataGridViewBase2.DataSource = new List<OnlineConsignmentNoteDTO> { this.onlineNoteDTOThis };
                            }
                            else if (reconsignDto.CombineState == ((int)CombineState.Combined).ToString())
                            {
                                // In the merged state, columns 15, 14 and 2 come back, void is
                                // hidden, and the merge sub-panel replaces the planning one.
                                labelHead.Text = "合单后的补录单信息：";
                                dataGridViewTextBoxColumn15.Visible = dataGridViewTextBoxColumn14.Visible = dataGridViewTextBoxColumn2.Visible = true;
                                btnVoid.Visible = false;
                                this.btnReconsignment.Text = "拒绝合单";
                                this.panelPlanning.Visible = false;
                                this.panelMerge.Visible = true;


                                this.labelDeparture.Text = string.Format("出发：{0}  装车员：{1}  订单员电话：{2}",
                                    reconsignDto.DepartureTime,
                                    reconsignDto.DepartureStaffName,
                                    this.onlineNoteDTOThis.AttnPhoneChange);

                                this.labelTips.Text = "合单后的补录单信息（单号以合并状态的补录单号为准）";

                                this.labelCarrierPartner2.Text = string.Format("承运部：{0}", reconsignDto.CarrierPartnerName);
                                this.labelReceiveStation2.Text = string.Format("到达部：{0}", reconsignDto.ReceiveStationName);
                                this.labelContact2.Text = string.Format("提货联系人：{0} {1} {2}", reconsignDto.ContactName, reconsignDto.ContactMobile, reconsignDto.ContactPhone);
                                this.labelPlanFee2.Text = string.Format("预计配送费：{0}", reconsignDto.PlanReconsignmentFee);
                                this.labelContactAddress2.Text = string.Format("提货地址：{0}", reconsignDto.ContactAddress);

                                // Unlike the other labels, this one is shown without a caption
                                // prefix.
                                this.labelDistributionCompany2.Text = reconsignDto.DistributionCompanyName;
                                this.labelDistributionContact2.Text = string.Format("配送联系人：{0} {1} {2}", reconsignDto.DistributionContactName, reconsignDto.DistributionContactMobile, reconsignDto.DistributionContactPhone);
                                this.labelDistributionAddress2.Text = string.Format("配送地址：{0}", reconsignDto.DistributionContactAddress);
                                // The consignee fields come from the order itself, not from the
                                // re-consignment note.
                                this.labelConsigneeName2.Text = string.Format("收货人：{0}", onlineNoteDTOThis.ConsigneeName);
                                this.labelConsigneeContact2.Text = string.Format("收货联系人：{0} {1} {2}", onlineNoteDTOThis.ContactName, onlineNoteDTOThis.ContactMobile, onlineNoteDTOThis.ContactPhone);

                                this.labelConsigneeDestination2.Text = string.Format("收货目的地：{0}", onlineNoteDTOThis.ContactAddress);

                                // The merged note's totals are written back into the cached DTO so
                                // the grid shows the merged quantity, weight and volume. The DTO
                                // keeps these values until it is fetched again.
                                onlineNoteDTOThis.TotalQuantity = (int?)reconsignDto.TotalQuantity;
                                onlineNoteDTOThis.TotalWeight = reconsignDto.TotalWeight;
                                onlineNoteDTOThis.TotalVolume = reconsignDto.TotalVolume;
                                this.dataGridViewBase2.DataSource = new List<OnlineConsignmentNoteDTO> { this.onlineNoteDTOThis };
                            }
                        }
                    }
                }
                else
                {
                    // No contact text is passed here, unlike the void result handler, which passes
                    // cMessage.ContactMsg.
                    DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, null);
                }
            };

            // The second argument is the number of ids in the list: null with 0 asks for all
            // pending orders, and a one-item list with 1 asks for a single order.
            if (string.IsNullOrEmpty(relationId))
            {
                searchOnline.GetOnlineNoteInfo(null, 0);
                return;
            }

            List<string> list = new List<string>();
            list.Add(relationId);
            searchOnline.GetOnlineNoteInfo(list, 1);
        }
        #endregion

        #region 作废补录单
        /// <summary>
        /// Only called after the void dialog returns Yes, and only when onlineNoteDTOThis is
        /// non-null, which btnVoid_Click checks.
        /// </summary>
        private void VoidConsign(string voidReason)
        {
            // Without a re-consignment note there is nothing to void, so the click is ignored.
            if (this.onlineNoteDTOThis.ReconsignmentNote != null)
            {
                // A new operation object is made for each void. Its result handler is attached
                // before the request is sent.
                OperateReconsignmentNote opn = new OperateReconsignmentNote();
                opn.OnRefuseOnlineNoteForTransport +=
                    new OperateReconsignmentNote.RequestHandler(
                        UCOnlineReconsignment_Resut);
                // Stays disabled until UCOnlineReconsignment_Resut runs.
                btnVoid.Enabled = false;

                // Sends the company user, the consignment note id and number, the re-consignment
                // note id and the dialog's remark.
                opn.RefuseOnlineNoteForTransport(this.onlineNoteDTOThis.CompanyUserId,
                    this.onlineNoteDTOThis.ConsignmentNoteId, this.onlineNoteDTOThis.ConsignmentNoteNumber, this.onlineNoteDTOThis.ReconsignmentNote.ReconsignmentNoteId, voidReason);
            }

        }
        #endregion

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    // Clears host handlers so the host and this control no longer hold references to
                    // each other.
                    this.OnFillConsigmentByReconsignment = null;
                    DisposeManager.ClearChildControls(this.flowLayoutPanel1);
                    // The static event would otherwise keep this control alive and keep refreshing it
                    // after it is disposed.
                    StaticEventManager.OnStationDispatch -= StaticEventManager_OnSystemToday;
                }
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
                // Stops the finalizer below from calling Dispose(false) again after an explicit
                // Dispose.
                GC.SuppressFinalize(this);
            }
            catch (Exception ex)
            {
                // Failures while releasing resources are logged and not rethrown.
                StaticDatas.EvveRelLog.ErrorFormat("释放控件资源异常:{0}", ex);
            }
        }

        /// <summary>
        /// 析构方法
        /// </summary>
        ~UCOnlineReconsignment()
        {
            // With disposing false, the block that clears host handlers and the static
            // subscription is skipped, and only base.Dispose runs.
            Dispose(false);
        }

        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// Holds designer components. Dispose releases it only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer layout uses fixed pixel positions on a 1020 by 503 surface. AutoScaleMode
        /// is None, so nothing rescales with font or DPI. Resizing is handled by the anchors, the
        /// footer drawn from Height - 50, and the explicit sizing in panelChild_Click.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.linkLeft = new Label();
            this.btnPrePage = new ImageEnableButton();
            this.btnNextPage = new ImageEnableButton();
            this.linkRight = new Label();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.panelAboutOrder = new XColorPanel();
            this.labelDeparture = new Label();
            this.dataGridViewBase2 = new XDataGridViewBase();
            this.labelHead = new Label();
            this.labelTips = new Label();
            this.btnClose = new XShadowButton();
            this.btnVoid = new XShadowButton();
            this.btnReconsignment = new XShadowButton();
            this.panelMerge = new Panel();
            this.labelReceiveStation2 = new Label();
            this.labelConsigneeCaption = new Label();
            this.labelDistributionCaption = new Label();
            this.labelConsigneeDestination2 = new Label();
            this.labelDistributionAddress2 = new Label();
            this.labelContactAddress2 = new Label();
            this.labelPlanFee2 = new Label();
            this.labelConsigneeContact2 = new Label();
            this.labelConsigneeName2 = new Label();
            this.labelDistributionContact2 = new Label();
            this.labelDistributionCompany2 = new Label();
            this.labelContact2 = new Label();
            this.labelCarrierPartner2 = new Label();
            this.panelPlanning = new Panel();
            this.panelRemark = new XColorPanel();
            this.labelCombineRemark = new Label();
            this.labelPlanFee1 = new Label();
            this.labelDistributionAddress1 = new Label();
            this.labelContactAddress1 = new Label();
            this.labelDistributionContact1 = new Label();
            this.labelDistributionStation1 = new Label();
            this.labelContact1 = new Label();
            this.labelReceiveStation1 = new Label();
            this.labelCarrierPartner1 = new Label();
            this.labelNoData = new Label();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrePage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPage)).BeginInit();
            this.panelAboutOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBase2)).BeginInit();
            this.panelMerge.SuspendLayout();
            this.panelPlanning.SuspendLayout();
            this.panelRemark.SuspendLayout();
            this.SuspendLayout();
            // 
            // linkLeft
            // 
            this.linkLeft.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.linkLeft.AutoSize = true;
            this.linkLeft.Cursor = Cursors.Hand;
            this.linkLeft.Enabled = false;
            this.linkLeft.Location = new Point(20, 481);
            this.linkLeft.Name = "linkLeft";
            this.linkLeft.Size = new Size(41, 16);
            this.linkLeft.TabIndex = 188;
            this.linkLeft.Text = "";
            this.linkLeft.Click += new EventHandler(this.linkLeft_Click);
            // 
            // btnPrePage
            // 
            this.btnPrePage.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnPrePage.BackColor = Color.Transparent;
            this.btnPrePage.Cursor = Cursors.Hand;
            this.btnPrePage.Enabled = false;
            this.btnPrePage.EnabledImage = null;
            this.btnPrePage.Location = new Point(69, 481);
            this.btnPrePage.Name = "btnPrePage";
            this.btnPrePage.Size = new Size(11, 13);
            this.btnPrePage.SizeMode = PictureBoxSizeMode.AutoSize;
            this.btnPrePage.TabIndex = 190;
            this.btnPrePage.TabStop = false;
            this.btnPrePage.UnEnabledImage = null;
            this.btnPrePage.Click += new EventHandler(this.linkLeft_Click);
            // 
            // btnNextPage
            // 
            this.btnNextPage.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnNextPage.BackColor = Color.Transparent;
            this.btnNextPage.Cursor = Cursors.Hand;
            this.btnNextPage.Enabled = false;
            this.btnNextPage.EnabledImage = null;
            this.btnNextPage.Location = new Point(88, 481);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new Size(11, 13);
            this.btnNextPage.SizeMode = PictureBoxSizeMode.AutoSize;
            this.btnNextPage.TabIndex = 191;
            this.btnNextPage.TabStop = false;
            this.btnNextPage.UnEnabledImage = null;
            this.btnNextPage.Click += new EventHandler(this.linkRight_Click);
            // 
            // linkRight
            // 
            this.linkRight.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.linkRight.AutoSize = true;
            this.linkRight.Cursor = Cursors.Hand;
            this.linkRight.Enabled = false;
            this.linkRight.Location = new Point(107, 481);
            this.linkRight.Name = "linkRight";
            this.linkRight.Size = new Size(41, 16);
            this.linkRight.TabIndex = 189;
            this.linkRight.Text = "";
            this.linkRight.Click += new EventHandler(this.linkRight_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.flowLayoutPanel1.BackColor = Color.White;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new Point(1, 1);
            this.flowLayoutPanel1.Margin = new Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(167, 476);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // panelAboutOrder
            // 
            this.panelAboutOrder.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panelAboutOrder.Angle = 90;
            this.panelAboutOrder.BackColor = Color.White;
            this.panelAboutOrder.BelowColor = Color.Empty;
            this.panelAboutOrder.BorderColor = Color.Empty;
            this.panelAboutOrder.Controls.Add(this.labelDeparture);
            this.panelAboutOrder.Controls.Add(this.dataGridViewBase2);
            this.panelAboutOrder.Controls.Add(this.labelHead);
            this.panelAboutOrder.Controls.Add(this.labelTips);
            this.panelAboutOrder.Controls.Add(this.btnClose);
            this.panelAboutOrder.Controls.Add(this.btnVoid);
            this.panelAboutOrder.Controls.Add(this.btnReconsignment);
            this.panelAboutOrder.Controls.Add(this.panelMerge);
            this.panelAboutOrder.Controls.Add(this.panelPlanning);
            this.panelAboutOrder.isMouseWheelEnabled = true;
            this.panelAboutOrder.IsTopBorderDraw = true;
            this.panelAboutOrder.Location = new Point(170, 2);
            this.panelAboutOrder.Margin = new Padding(0);
            this.panelAboutOrder.Name = "panelAboutOrder";
            this.panelAboutOrder.Radius = 0;
            this.panelAboutOrder.Size = new Size(847, 499);
            this.panelAboutOrder.TabIndex = 3;
            this.panelAboutOrder.TopColor = Color.Empty;
            this.panelAboutOrder.Visible = false;
            // 
            // labelDeparture
            // 
            this.labelDeparture.AutoSize = true;
            this.labelDeparture.BackColor = Color.Transparent;
            this.labelDeparture.Location = new Point(31, 7);
            this.labelDeparture.Name = "labelDeparture";
            this.labelDeparture.Size = new Size(66, 16);
            this.labelDeparture.TabIndex = 10;
            this.labelDeparture.Text = "";
            // 
            // dataGridViewBase2
            // 
            this.dataGridViewBase2.AllowUserToAddRows = false;
            this.dataGridViewBase2.AllowUserToDeleteRows = false;
            this.dataGridViewBase2.AllowUserToResizeRows = false;
            this.dataGridViewBase2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewBase2.BackgroundColor = Color.White;
            this.dataGridViewBase2.BorderStyle = BorderStyle.None;
            this.dataGridViewBase2.CellBackColor = Color.FromArgb(254, 248, 188);
            this.dataGridViewBase2.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dataGridViewBase2.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.dataGridViewBase2.ColumnHeaderBottomLineColor = Color.FromArgb(153, 204, 207);
            this.dataGridViewBase2.ColumnHeaderColor = Color.White;
            this.dataGridViewBase2.ColumnHeaderHoverColor = Color.Empty;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridViewBase2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewBase2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewBase2.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewImageColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9});
            this.dataGridViewBase2.ColumnSplitLineColor = Color.Empty;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(235, 241, 218);
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridViewBase2.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewBase2.EnableHeadersVisualStyles = false;
            this.dataGridViewBase2.GridViewLineColor = Color.FromArgb(191, 241, 240);
            this.dataGridViewBase2.GroupRowColor = Color.LightGray;
            this.dataGridViewBase2.IsDescendingSorted = false;
            this.dataGridViewBase2.IsDisplayBackgroundImage = false;
            this.dataGridViewBase2.IsRowSeparate = false;
            this.dataGridViewBase2.IsSelectFullRow = false;
            this.dataGridViewBase2.IsShowAsSimpleStyle = false;
            this.dataGridViewBase2.IsShowEmptyTip = false;
            this.dataGridViewBase2.IsShowLoading = false;
            this.dataGridViewBase2.IsSplitColumnContent = false;
            this.dataGridViewBase2.ListGroupRow = null;
            this.dataGridViewBase2.Location = new Point(18, 80);
            this.dataGridViewBase2.Name = "dataGridViewBase2";
            this.dataGridViewBase2.ReadOnly = true;
            this.dataGridViewBase2.RowHeadersVisible = false;
            this.dataGridViewBase2.RowTemplate.Height = 23;
            this.dataGridViewBase2.ScrollBars = ScrollBars.None;
            this.dataGridViewBase2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewBase2.SelectionRowsBackColor = Color.FromArgb(235, 241, 218);
            this.dataGridViewBase2.Size = new Size(805, 82);
            this.dataGridViewBase2.SortedColumnIndex = -1;
            this.dataGridViewBase2.TabIndex = 7;
            // 
            // labelHead
            // 
            this.labelHead.AutoSize = true;
            this.labelHead.Location = new Point(15, 41);
            this.labelHead.Name = "labelHead";
            this.labelHead.Size = new Size(39, 16);
            this.labelHead.TabIndex = 6;
            this.labelHead.Text = "";
            // 
            // labelTips
            // 
            this.labelTips.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelTips.AutoSize = true;
            this.labelTips.BackColor = Color.Transparent;
            this.labelTips.Location = new Point(19, 469);
            this.labelTips.Name = "labelTips";
            this.labelTips.Size = new Size(481, 16);
            this.labelTips.TabIndex = 5;
            this.labelTips.Text = "";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.BorderColor = Color.FromArgb(131, 204, 210);
            this.btnClose.BottomColor = Color.FromArgb(188, 226, 232);
            this.btnClose.ButtonImage = null;
            this.btnClose.EnableBorderColor = Color.Empty;
            this.btnClose.EnabledBottomColor = Color.Empty;
            this.btnClose.EnabledTopColor = Color.Empty;
            this.btnClose.IsAllBtnEnabled = true;
            this.btnClose.IsRightAngle = false;
            this.btnClose.LeftOrRight = false;
            this.btnClose.Location = new Point(757, 464);
            this.btnClose.Name = "btnClose";
            this.btnClose.SelectBorderColor = Color.FromArgb(155, 237, 243);
            this.btnClose.SelectBottomColor = Color.FromArgb(230, 248, 251);
            this.btnClose.SelectFontColor = Color.Empty;
            this.btnClose.SelectTopColor = Color.FromArgb(255, 255, 255);
            this.btnClose.Size = new Size(66, 26);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "";
            this.btnClose.TopColor = Color.FromArgb(255, 255, 255);
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnVoid
            // 
            this.btnVoid.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnVoid.BorderColor = Color.FromArgb(131, 204, 210);
            this.btnVoid.BottomColor = Color.FromArgb(188, 226, 232);
            this.btnVoid.ButtonImage = null;
            this.btnVoid.EnableBorderColor = Color.Empty;
            this.btnVoid.EnabledBottomColor = Color.Empty;
            this.btnVoid.EnabledTopColor = Color.Empty;
            this.btnVoid.IsAllBtnEnabled = true;
            this.btnVoid.IsRightAngle = false;
            this.btnVoid.LeftOrRight = false;
            this.btnVoid.Location = new Point(590, 464);
            this.btnVoid.Name = "btnVoid";
            this.btnVoid.SelectBorderColor = Color.FromArgb(131, 204, 210);
            this.btnVoid.SelectBottomColor = Color.FromArgb(188, 226, 232);
            this.btnVoid.SelectFontColor = Color.Empty;
            this.btnVoid.SelectTopColor = Color.FromArgb(255, 255, 255);
            this.btnVoid.Size = new Size(71, 26);
            this.btnVoid.TabIndex = 2;
            this.btnVoid.Text = "";
            this.btnVoid.TopColor = Color.FromArgb(255, 255, 255);
            this.btnVoid.UseVisualStyleBackColor = true;
            this.btnVoid.Click += new EventHandler(this.btnVoid_Click);
            // 
            // btnReconsignment
            // 
            this.btnReconsignment.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnReconsignment.BorderColor = Color.FromArgb(131, 204, 210);
            this.btnReconsignment.BottomColor = Color.FromArgb(188, 226, 232);
            this.btnReconsignment.ButtonImage = null;
            this.btnReconsignment.EnableBorderColor = Color.Empty;
            this.btnReconsignment.EnabledBottomColor = Color.Empty;
            this.btnReconsignment.EnabledTopColor = Color.Empty;
            this.btnReconsignment.IsAllBtnEnabled = true;
            this.btnReconsignment.IsRightAngle = false;
            this.btnReconsignment.LeftOrRight = false;
            this.btnReconsignment.Location = new Point(669, 464);
            this.btnReconsignment.Name = "btnReconsignment";
            this.btnReconsignment.SelectBorderColor = Color.FromArgb(131, 204, 210);
            this.btnReconsignment.SelectBottomColor = Color.FromArgb(188, 226, 232);
            this.btnReconsignment.SelectFontColor = Color.Empty;
            this.btnReconsignment.SelectTopColor = Color.FromArgb(255, 255, 255);
            this.btnReconsignment.Size = new Size(80, 26);
            this.btnReconsignment.TabIndex = 1;
            this.btnReconsignment.Text = "";
            this.btnReconsignment.TopColor = Color.FromArgb(255, 255, 255);
            this.btnReconsignment.UseVisualStyleBackColor = true;
            this.btnReconsignment.Click += new EventHandler(this.btnReconsignment_Click);
            // 
            // panelMerge
            // 
            this.panelMerge.Controls.Add(this.labelReceiveStation2);
            this.panelMerge.Controls.Add(this.labelConsigneeCaption);
            this.panelMerge.Controls.Add(this.labelDistributionCaption);
            this.panelMerge.Controls.Add(this.labelConsigneeDestination2);
            this.panelMerge.Controls.Add(this.labelDistributionAddress2);
            this.panelMerge.Controls.Add(this.labelContactAddress2);
            this.panelMerge.Controls.Add(this.labelPlanFee2);
            this.panelMerge.Controls.Add(this.labelConsigneeContact2);
            this.panelMerge.Controls.Add(this.labelConsigneeName2);
            this.panelMerge.Controls.Add(this.labelDistributionContact2);
            this.panelMerge.Controls.Add(this.labelDistributionCompany2);
            this.panelMerge.Controls.Add(this.labelContact2);
            this.panelMerge.Controls.Add(this.labelCarrierPartner2);
            this.panelMerge.Location = new Point(18, 168);
            this.panelMerge.Name = "panelMerge";
            this.panelMerge.Size = new Size(805, 261);
            this.panelMerge.TabIndex = 8;
            // 
            // labelReceiveStation2
            // 
            this.labelReceiveStation2.AutoSize = true;
            this.labelReceiveStation2.Location = new Point(345, 19);
            this.labelReceiveStation2.Name = "labelReceiveStation2";
            this.labelReceiveStation2.Size = new Size(96, 16);
            this.labelReceiveStation2.TabIndex = 0;
            this.labelReceiveStation2.Text = "";
            // 
            // labelConsigneeCaption
            // 
            this.labelConsigneeCaption.AutoSize = true;
            this.labelConsigneeCaption.Location = new Point(392, 115);
            this.labelConsigneeCaption.Name = "labelConsigneeCaption";
            this.labelConsigneeCaption.Size = new Size(52, 16);
            this.labelConsigneeCaption.TabIndex = 0;
            this.labelConsigneeCaption.Text = "";
            // 
            // labelDistributionCaption
            // 
            this.labelDistributionCaption.AutoSize = true;
            this.labelDistributionCaption.Location = new Point(24, 115);
            this.labelDistributionCaption.Name = "labelDistributionCaption";
            this.labelDistributionCaption.Size = new Size(52, 16);
            this.labelDistributionCaption.TabIndex = 0;
            this.labelDistributionCaption.Text = "";
            // 
            // labelConsigneeDestination2
            // 
            this.labelConsigneeDestination2.AutoEllipsis = true;
            this.labelConsigneeDestination2.Location = new Point(392, 208);
            this.labelConsigneeDestination2.Name = "labelConsigneeDestination2";
            this.labelConsigneeDestination2.Size = new Size(402, 20);
            this.labelConsigneeDestination2.TabIndex = 0;
            this.labelConsigneeDestination2.Text = "";
            // 
            // labelDistributionAddress2
            // 
            this.labelDistributionAddress2.AutoEllipsis = true;
            this.labelDistributionAddress2.Location = new Point(24, 208);
            this.labelDistributionAddress2.Name = "labelDistributionAddress2";
            this.labelDistributionAddress2.Size = new Size(349, 20);
            this.labelDistributionAddress2.TabIndex = 0;
            this.labelDistributionAddress2.Text = "";
            // 
            // labelContactAddress2
            // 
            this.labelContactAddress2.AutoEllipsis = true;
            this.labelContactAddress2.Location = new Point(24, 79);
            this.labelContactAddress2.Name = "labelContactAddress2";
            this.labelContactAddress2.Size = new Size(734, 20);
            this.labelContactAddress2.TabIndex = 0;
            this.labelContactAddress2.Text = "";
            // 
            // labelPlanFee2
            // 
            this.labelPlanFee2.AutoEllipsis = true;
            this.labelPlanFee2.Location = new Point(443, 50);
            this.labelPlanFee2.Name = "labelPlanFee2";
            this.labelPlanFee2.Size = new Size(351, 20);
            this.labelPlanFee2.TabIndex = 0;
            this.labelPlanFee2.Text = "";
            // 
            // labelConsigneeContact2
            // 
            this.labelConsigneeContact2.AutoEllipsis = true;
            this.labelConsigneeContact2.Location = new Point(392, 179);
            this.labelConsigneeContact2.Name = "labelConsigneeContact2";
            this.labelConsigneeContact2.Size = new Size(402, 20);
            this.labelConsigneeContact2.TabIndex = 0;
            this.labelConsigneeContact2.Text = "";
            // 
            // labelConsigneeName2
            // 
            this.labelConsigneeName2.AutoEllipsis = true;
            this.labelConsigneeName2.Location = new Point(392, 148);
            this.labelConsigneeName2.Name = "labelConsigneeName2";
            this.labelConsigneeName2.Size = new Size(402, 20);
            this.labelConsigneeName2.TabIndex = 0;
            this.labelConsigneeName2.Text = "";
            // 
            // labelDistributionContact2
            // 
            this.labelDistributionContact2.AutoEllipsis = true;
            this.labelDistributionContact2.Location = new Point(24, 179);
            this.labelDistributionContact2.Name = "labelDistributionContact2";
            this.labelDistributionContact2.Size = new Size(349, 20);
            this.labelDistributionContact2.TabIndex = 0;
            this.labelDistributionContact2.Text = "";
            // 
            // labelDistributionCompany2
            // 
            this.labelDistributionCompany2.AutoEllipsis = true;
            this.labelDistributionCompany2.Location = new Point(24, 148);
            this.labelDistributionCompany2.Name = "labelDistributionCompany2";
            this.labelDistributionCompany2.Size = new Size(349, 20);
            this.labelDistributionCompany2.TabIndex = 0;
            this.labelDistributionCompany2.Text = "";
            // 
            // labelContact2
            // 
            this.labelContact2.AutoEllipsis = true;
            this.labelContact2.Location = new Point(24, 50);
            this.labelContact2.Name = "labelContact2";
            this.labelContact2.Size = new Size(362, 20);
            this.labelContact2.TabIndex = 0;
            this.labelContact2.Text = "";
            // 
            // labelCarrierPartner2
            // 
            this.labelCarrierPartner2.AutoEllipsis = true;
            this.labelCarrierPartner2.Location = new Point(24, 19);
            this.labelCarrierPartner2.Name = "labelCarrierPartner2";
            this.labelCarrierPartner2.Size = new Size(315, 20);
            this.labelCarrierPartner2.TabIndex = 0;
            this.labelCarrierPartner2.Text = "";
            // 
            // panelPlanning
            // 
            this.panelPlanning.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panelPlanning.Controls.Add(this.panelRemark);
            this.panelPlanning.Controls.Add(this.labelPlanFee1);
            this.panelPlanning.Controls.Add(this.labelDistributionAddress1);
            this.panelPlanning.Controls.Add(this.labelContactAddress1);
            this.panelPlanning.Controls.Add(this.labelDistributionContact1);
            this.panelPlanning.Controls.Add(this.labelDistributionStation1);
            this.panelPlanning.Controls.Add(this.labelContact1);
            this.panelPlanning.Controls.Add(this.labelReceiveStation1);
            this.panelPlanning.Controls.Add(this.labelCarrierPartner1);
            this.panelPlanning.Location = new Point(18, 168);
            this.panelPlanning.Name = "panelPlanning";
            this.panelPlanning.Size = new Size(805, 261);
            this.panelPlanning.TabIndex = 9;
            // 
            // panelRemark
            // 
            this.panelRemark.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panelRemark.Angle = 90;
            this.panelRemark.BackColor = Color.FromArgb(249, 244, 212);
            this.panelRemark.BelowColor = Color.Empty;
            this.panelRemark.BorderColor = Color.FromArgb(238, 218, 168);
            this.panelRemark.Controls.Add(this.labelCombineRemark);
            this.panelRemark.isMouseWheelEnabled = true;
            this.panelRemark.IsTopBorderDraw = true;
            this.panelRemark.Location = new Point(27, 179);
            this.panelRemark.Name = "panelRemark";
            this.panelRemark.Radius = 0;
            this.panelRemark.Size = new Size(767, 37);
            this.panelRemark.TabIndex = 8;
            this.panelRemark.TopColor = Color.Empty;
            // 
            // labelCombineRemark
            // 
            this.labelCombineRemark.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.labelCombineRemark.AutoEllipsis = true;
            this.labelCombineRemark.Location = new Point(3, 8);
            this.labelCombineRemark.Name = "labelCombineRemark";
            this.labelCombineRemark.Size = new Size(761, 22);
            this.labelCombineRemark.TabIndex = 1;
            this.labelCombineRemark.Text = "";
            // 
            // labelPlanFee1
            // 
            this.labelPlanFee1.AutoSize = true;
            this.labelPlanFee1.Location = new Point(24, 138);
            this.labelPlanFee1.Name = "labelPlanFee1";
            this.labelPlanFee1.Size = new Size(66, 16);
            this.labelPlanFee1.TabIndex = 7;
            this.labelPlanFee1.Text = "";
            // 
            // labelDistributionAddress1
            // 
            this.labelDistributionAddress1.AutoEllipsis = true;
            this.labelDistributionAddress1.Location = new Point(392, 110);
            this.labelDistributionAddress1.Name = "labelDistributionAddress1";
            this.labelDistributionAddress1.Size = new Size(402, 20);
            this.labelDistributionAddress1.TabIndex = 0;
            this.labelDistributionAddress1.Text = "";
            // 
            // labelContactAddress1
            // 
            this.labelContactAddress1.AutoEllipsis = true;
            this.labelContactAddress1.Location = new Point(24, 110);
            this.labelContactAddress1.Name = "labelContactAddress1";
            this.labelContactAddress1.Size = new Size(349, 20);
            this.labelContactAddress1.TabIndex = 0;
            this.labelContactAddress1.Text = "";
            // 
            // labelDistributionContact1
            // 
            this.labelDistributionContact1.AutoEllipsis = true;
            this.labelDistributionContact1.Location = new Point(392, 81);
            this.labelDistributionContact1.Name = "labelDistributionContact1";
            this.labelDistributionContact1.Size = new Size(402, 20);
            this.labelDistributionContact1.TabIndex = 0;
            this.labelDistributionContact1.Text = "";
            // 
            // labelDistributionStation1
            // 
            this.labelDistributionStation1.AutoEllipsis = true;
            this.labelDistributionStation1.Location = new Point(392, 50);
            this.labelDistributionStation1.Name = "labelDistributionStation1";
            this.labelDistributionStation1.Size = new Size(402, 20);
            this.labelDistributionStation1.TabIndex = 0;
            this.labelDistributionStation1.Text = "";
            // 
            // labelContact1
            // 
            this.labelContact1.AutoEllipsis = true;
            this.labelContact1.Location = new Point(24, 81);
            this.labelContact1.Name = "labelContact1";
            this.labelContact1.Size = new Size(349, 20);
            this.labelContact1.TabIndex = 0;
            this.labelContact1.Text = "";
            // 
            // labelReceiveStation1
            // 
            this.labelReceiveStation1.AutoEllipsis = true;
            this.labelReceiveStation1.Location = new Point(24, 50);
            this.labelReceiveStation1.Name = "labelReceiveStation1";
            this.labelReceiveStation1.Size = new Size(349, 20);
            this.labelReceiveStation1.TabIndex = 0;
            this.labelReceiveStation1.Text = "";
            // 
            // labelCarrierPartner1
            // 
            this.labelCarrierPartner1.AutoEllipsis = true;
            this.labelCarrierPartner1.Location = new Point(24, 19);
            this.labelCarrierPartner1.Name = "labelCarrierPartner1";
            this.labelCarrierPartner1.Size = new Size(226, 20);
            this.labelCarrierPartner1.TabIndex = 0;
            this.labelCarrierPartner1.Text = "";
            // 
            // labelNoData
            // 
            this.labelNoData.AutoSize = true;
            this.labelNoData.BackColor = Color.White;
            this.labelNoData.Location = new Point(20, 150);
            this.labelNoData.Name = "labelNoData";
            this.labelNoData.Size = new Size(52, 16);
            this.labelNoData.TabIndex = 11;
            this.labelNoData.Text = "";
            this.labelNoData.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.HeaderText = "";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 140;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.HeaderText = "";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 80;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn6.HeaderText = "";
            this.dataGridViewTextBoxColumn6.MinimumWidth = 70;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn7.HeaderText = "";
            this.dataGridViewTextBoxColumn7.MinimumWidth = 60;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn10.HeaderText = "";
            this.dataGridViewTextBoxColumn10.MinimumWidth = 80;
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn13.HeaderText = "";
            this.dataGridViewTextBoxColumn13.MinimumWidth = 80;
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn14.HeaderText = "";
            this.dataGridViewTextBoxColumn14.MinimumWidth = 60;
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn15.HeaderText = "";
            this.dataGridViewTextBoxColumn15.MinimumWidth = 60;
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.MinimumWidth = 90;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn1.Width = 90;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.HeaderText = "";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 60;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.HeaderText = "";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Visible = false;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Visible = false;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.HeaderText = "";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Visible = false;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Visible = false;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Visible = false;
            // 
            // UCOnlineReconsignment
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.linkLeft);
            this.Controls.Add(this.btnPrePage);
            this.Controls.Add(this.btnNextPage);
            this.Controls.Add(this.linkRight);
            this.Controls.Add(this.labelNoData);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panelAboutOrder);
            this.Name = "UCOnlineReconsignment";
            this.Size = new Size(1020, 503);
            ((System.ComponentModel.ISupportInitialize)(this.btnPrePage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPage)).EndInit();
            this.panelAboutOrder.ResumeLayout(false);
            this.panelAboutOrder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBase2)).EndInit();
            this.panelMerge.ResumeLayout(false);
            this.panelMerge.PerformLayout();
            this.panelPlanning.ResumeLayout(false);
            this.panelPlanning.PerformLayout();
            this.panelRemark.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Declared protected, unlike the other controls, so a derived control can reach the
        /// details panel.
        /// </summary>
        protected XColorPanel panelAboutOrder;
        /// <summary>
        /// Holds the current page's tiles. Its children are cleared before each rebuild and in
        /// Dispose.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanel1;
        private XShadowButton btnClose;
        private XShadowButton btnVoid;
        private XShadowButton btnReconsignment;
        private Label linkLeft;
        private ImageEnableButton btnPrePage;
        private ImageEnableButton btnNextPage;
        private Label linkRight;
        private Label labelTips;
        /// <summary>
        /// Always bound to a one-item list holding the current order. Computed cells are rewritten
        /// in DataBindingComplete.
        /// </summary>
        private XDataGridViewBase dataGridViewBase2;
        private Label labelHead;
        /// <summary>
        /// The planning and merge sub-panels share location (18, 168) and size 805 by 261. Each
        /// state branch makes one of them visible and hides the other.
        /// </summary>
        private Panel panelPlanning;
        private XColorPanel panelRemark;
        private Label labelCombineRemark;
        private Label labelPlanFee1;
        private Label labelDistributionAddress1;
        private Label labelContactAddress1;
        private Label labelDistributionContact1;
        private Label labelDistributionStation1;
        private Label labelContact1;
        private Label labelReceiveStation1;
        private Label labelCarrierPartner1;
        private Panel panelMerge;
        private Label labelReceiveStation2;
        private Label labelConsigneeCaption;
        private Label labelDistributionCaption;
        private Label labelConsigneeDestination2;
        private Label labelDistributionAddress2;
        private Label labelContactAddress2;
        private Label labelPlanFee2;
        private Label labelConsigneeContact2;
        private Label labelConsigneeName2;
        private Label labelDistributionContact2;
        private Label labelDistributionCompany2;
        private Label labelContact2;
        private Label labelCarrierPartner2;
        private Label labelDeparture;
        /// <summary>
        /// Hidden again at the start of every RefreshData.
        /// </summary>
        private Label labelNoData;
        /// <summary>
        /// The visible first column, filled in DataBindingComplete from the hidden columns 8 and 9.
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        /// <summary>
        /// Shows the flag image drawn from column 11's text.
        /// </summary>
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        /// <summary>
        /// Hidden source columns: 11 holds the flag text, 12 the processing type, and 5 and 4 the
        /// number and state joined into column 2.
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;

        #endregion
    }
}
