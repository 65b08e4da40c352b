/*
 * A collapsible list item that shows outsourcing or reconsignment goods grouped by carrier, for
 * one of four states set through OutsourcingGoodsType. Clicking the title calls PerformExpand, and
 * expanding calls RefreshData, which queues a load request through MessageService.
 * HandleRecievedMsg takes the reply, updates the carrier and note counts, raises OnRefreshCount,
 * rebuilds the rows in panelContent, and then requests an occupation lock. The lock reply
 * collapses sibling items, sizes this item to fill its parent, and then either stores the lock id
 * or shows who holds the lock. Collapsing sends a request to release a stored lock id, so
 * _isExpand and _occupiedId must change together with these calls.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using galdalor.Client.BLL.Util;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;

#endregion

namespace evverel
{
    /// <summary>
    /// Each request sets this control as the message's MsgControl, and replies are handled in
    /// HandleRecievedMsg.
    /// </summary>
    public class UCOutsourcingGoodsItem : UserControl, IMessageControl
    {
        #region 事件

        /// <summary>
        /// Raised with null EventArgs after a successful load reply, once CountNote and
        /// CountCarrier already hold the new values.
        /// </summary>
        public event EventHandler OnRefreshCount;


        /// <summary>
        ///     返单  编辑    代理委托
        /// </summary>
        public event UCOutsourcingDownSubItem.ReturnAndEditingDelegate OnReturnAndEditing;

        #endregion 

        /// <summary>
        /// Height of the title bar. It is used for the collapsed height, for the top of
        /// panelContent and for the scroll bar, and three times over in RefreshExpand.
        /// </summary>
        private const int UCIntefaceBaseHeight = 38;

        private IContainer components = null;
        private XColorPanel xColorPanelTitle;
        private PictureBox pictureBoxv;
        private FlowLayoutPanel panelContent;
        private XVScrollBar scrollPanelContent;
        private Label label1;
        private Label label3;
        private PictureBox pictureBoxLock;

        private Color _lineColor = Color.FromArgb(174, 178, 177);
        private bool _isExpand = false;
        /// <summary>
        /// Id of the lock this item holds. An empty string means no lock is held, and UnLockPartner
        /// sends a release only when this is not blank.
        /// </summary>
        private string _occupiedId = string.Empty;
        private bool _currentInputFocus = true;
        /// <summary>
        /// Created on first use in SetOccupiedToolTip and reused afterwards. It is disposed in
        /// Dispose.
        /// </summary>
        private XToolTip _xtToolTip;
        private OutsourcingGoodsType _outsourcingGoodsType = OutsourcingGoodsType.OutsourcingGoodsReconsignment;
        /// <summary>
        /// Backing fields for CountCarrier and CountNote. Each setter rebuilds label1 from both of
        /// them.
        /// </summary>
        private int _countCarrier = 0;
        private int _countNote = 0;

        /// <summary>
        /// The designer-style layout puts the title bar at the top and panelContent directly below
        /// it, with the custom scroll bar on the right edge over the content. The control's own
        /// height is only UCIntefaceBaseHeight, so it starts collapsed with just the title showing.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof (UCOutsourcingGoodsItem));
            this.xColorPanelTitle = new XColorPanel();
            this.pictureBoxLock = new PictureBox();
            this.label1 = new Label();
            this.label3 = new Label();
            this.pictureBoxv = new PictureBox();
            this.panelContent = new FlowLayoutPanel();
            this.scrollPanelContent = new XVScrollBar();
            this.xColorPanelTitle.SuspendLayout();
            ((ISupportInitialize) (this.pictureBoxLock)).BeginInit();
            ((ISupportInitialize) (this.pictureBoxv)).BeginInit();
            this.SuspendLayout();
            // 
            // xColorPanelTitle
            // 
            this.xColorPanelTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.xColorPanelTitle.Angle = 90;
            this.xColorPanelTitle.BelowColor = Color.Empty;
            this.xColorPanelTitle.BorderColor = Color.Empty;
            this.xColorPanelTitle.Controls.Add(this.pictureBoxLock);
            this.xColorPanelTitle.Controls.Add(this.label1);
            this.xColorPanelTitle.Controls.Add(this.label3);
            this.xColorPanelTitle.Controls.Add(this.pictureBoxv);
            this.xColorPanelTitle.Cursor = Cursors.Hand;
            this.xColorPanelTitle.isMouseWheelEnabled = true;
            this.xColorPanelTitle.IsTopBorderDraw = true;
            this.xColorPanelTitle.Location = new Point(0, 0);
            this.xColorPanelTitle.Name = "xColorPanelTitle";
            this.xColorPanelTitle.Radius = 0;
            this.xColorPanelTitle.Size = new Size(1012, UCIntefaceBaseHeight);
            this.xColorPanelTitle.TabIndex = 0;
            this.xColorPanelTitle.TopColor = Color.Empty;
            this.xColorPanelTitle.Click += this.PressTitle;
            // 
            // pictureBoxLock
            // 
            this.pictureBoxLock.Cursor = Cursors.Arrow;
            this.pictureBoxLock.Image = ((Image) (resources.GetObject("pictureBoxLock.Image")));
            this.pictureBoxLock.Location = new Point(155, 6);
            this.pictureBoxLock.Name = "pictureBoxLock";
            this.pictureBoxLock.Size = new Size(14, 15);
            this.pictureBoxLock.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBoxLock.TabIndex = 140;
            this.pictureBoxLock.TabStop = false;
            this.pictureBoxLock.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("微软雅黑", 10F);
            this.label1.Location = new Point(225, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(111, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "0位承运人 0票";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("微软雅黑", 10F);
            this.label3.Location = new Point(37, 9);
            this.label3.Name = "label3";
            this.label3.Size = new Size(121, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "发往";
            // 
            // pictureBoxv
            // 
            this.pictureBoxv.Cursor = Cursors.Hand;
            this.pictureBoxv.Image = ((Image) (resources.GetObject("pictureBoxv.Image")));
            this.pictureBoxv.Location = new Point(14, 12);
            this.pictureBoxv.Name = "pictureBoxv";
            this.pictureBoxv.Size = new Size(12, 15);
            this.pictureBoxv.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBoxv.TabIndex = 1;
            this.pictureBoxv.TabStop = false;
            // 
            // panelContent
            // 
            this.panelContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panelContent.AutoScroll = true;
            this.panelContent.FlowDirection = FlowDirection.TopDown;
            this.panelContent.Location = new Point(0, UCIntefaceBaseHeight);
            this.panelContent.Margin = new Padding(0);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new Size(1036, 290);
            this.panelContent.TabIndex = 1;
            this.panelContent.WrapContents = false;
            // 
            // scrollPanelContent
            // 
            this.scrollPanelContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.scrollPanelContent.BackColor = Color.White;
            this.scrollPanelContent.ContacControl = null;
            this.scrollPanelContent.ImageTextureBackground =
                ((Image) (resources.GetObject("scrollPanelContent.ImageTextureBackground")));
            this.scrollPanelContent.IsAlwaysScrollToBottom = false;
            this.scrollPanelContent.IsShowUpAndDown = true;
            this.scrollPanelContent.Location = new Point(995, UCIntefaceBaseHeight);
            this.scrollPanelContent.MaximumSize = new Size(17, 700);
            this.scrollPanelContent.Name = "scrollPanelContent";
            this.scrollPanelContent.Size = new Size(17, 290);
            this.scrollPanelContent.SmallChange = 20;
            this.scrollPanelContent.TabIndex = 0;
            this.scrollPanelContent.ThrumbBackgroundColor = Color.Empty;
            // 
            // UCOutsourcingGoodsItem
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.scrollPanelContent);
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.xColorPanelTitle);
            this.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            this.Name = "UCOutsourcingGoodsItem";
            this.Size = new Size(1012, UCIntefaceBaseHeight);
            this.xColorPanelTitle.ResumeLayout(false);
            this.xColorPanelTitle.PerformLayout();
            ((ISupportInitialize) (this.pictureBoxLock)).EndInit();
            ((ISupportInitialize) (this.pictureBoxv)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        ///     类型
        /// </summary>
        public OutsourcingGoodsType OutsourcingGoodsType
        {
            get { return this._outsourcingGoodsType; }
            set
            {
                // The type drives the caption here, the request chosen in RefreshData and the
                // resource number in LockPartner. A value outside the four cases leaves label3
                // unchanged.
                this._outsourcingGoodsType = value;
                switch (this._outsourcingGoodsType)
                {
                    // Reconsignment and OutsourcingToSend share the same caption.
                    case OutsourcingGoodsType.OutsourcingGoodsReconsignment:
                        label3.Text = @"发往";
                        break;
                    case OutsourcingGoodsType.OutsourcingGoodsReconsignmented:
                        label3.Text = @"回单";
                        break;
                    case OutsourcingGoodsType.OutsourcingGoodsOutsourcingToSend:
                        label3.Text = @"发往";
                        break;
                    case OutsourcingGoodsType.OutsourcingGoodsOutsourcingSent:
                        label3.Text = @"已发";
                        break;
                }
            }
        }


        [Description("承运人数")]
        // ReSharper disable ConvertToAutoProperty
        public int CountCarrier
        // ReSharper restore ConvertToAutoProperty
        {
            get { return this._countCarrier; }
            set
            {
                this._countCarrier = value;

                // The text uses the current value of the other count. In HandleRecievedMsg
                // CountNote is set before CountCarrier, so the label briefly pairs the new note
                // count with the old carrier count before the second setter fixes it.
                this.label1.Text = String.Format(@"{0}位承运人 {1}票", this._countCarrier, this._countNote);
            }
        }

        [Description("票数")]
        // ReSharper disable ConvertToAutoProperty
        public int CountNote
        // ReSharper restore ConvertToAutoProperty
        {
            get { return this._countNote; }
            set
            {
                this._countNote = value;
                this.label1.Text = String.Format(@"{0}位承运人 {1}票", this._countCarrier, this._countNote);
            }
        }

        /// <summary>
        /// Read-only from outside. Only PerformExpand changes the flag.
        /// </summary>
        [Description("该控件是否张开")]
        // ReSharper disable once ConvertToAutoProperty
        public bool IsExpand
        {
            get { return this._isExpand; }
        }

        public UCOutsourcingGoodsItem()
        {
            InitializeComponent();
            // Double buffering with user paint avoids flicker from the custom border lines drawn
            // in the Paint handlers.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            SetControlStyle.SetScrollBarBarSkinStyle(
                this.scrollPanelContent,
                EnumDataGirdScrollBarType.VerticalScrollBarType);
            // Binds the custom scroll bar to panelContent so that it scrolls that panel.
            this.scrollPanelContent.ContacControl = this.panelContent;
            this.Paint += UCOutsourcingGoodsItem_Paint;
            this.xColorPanelTitle.Paint += XColorPanel1Paint;
            this.xColorPanelTitle.MouseEnter += XColorPanel1MouseEnter;
            this.xColorPanelTitle.MouseLeave += xColorPanel1_MouseLeave;
            this.panelContent.Resize += this.UCReconsignmentGoodsItem_Resize;

            // Wires the click on every PictureBox or Label in the title, so a click anywhere on
            // the title toggles the item. The type check is exact, so subclasses are skipped.
            // pictureBoxLock is a PictureBox as well, so it also toggles, and its designer Arrow
            // cursor is replaced with Hand.
            foreach (
                Control c in
                    this.xColorPanelTitle.Controls
                ) // ReSharper disable once PossibleNullReferenceException
            {
                if (c.GetType() == typeof (PictureBox) || c.GetType() == typeof (Label))
                {
                    c.Click += this.PressTitle;
                    c.Cursor = Cursors.Hand;
                }
            }
        }

        /// <summary>
        /// The resize is skipped when the control has no parent form or that form is minimized.
        /// </summary>
        private void UCReconsignmentGoodsItem_Resize(object sender, EventArgs e)
        {
            if (this.ParentForm == null || this.ParentForm.WindowState == FormWindowState.Minimized)
            {
                return;
            }
            // Only the first row is widened. Later rows are anchored Left and Right, and in a
            // top-down FlowLayoutPanel such rows stretch to the widest control in the column, so
            // they follow this first row's width.
            if (this.panelContent.Controls.Count > 0)
            {
                this.panelContent.Controls[0].Width = this.Width;
            }
        }


        /// <summary>
        /// MouseLeave also fires when the pointer moves onto a child label or picture. The bounds
        /// check keeps the highlight while the pointer is still over the title. Both the bounds and
        /// PointToClient are in this control's coordinates.
        /// </summary>
        private void xColorPanel1_MouseLeave(object sender, EventArgs e)
        {
            //如果不在panel1控件有效范围内
            if (!this.xColorPanelTitle.Bounds.Contains(PointToClient(Control.MousePosition)))
            {
                this.xColorPanelTitle.BackColor = Color.White;
            }
        }

        private void XColorPanel1MouseEnter(object sender, EventArgs e)
        {
            this.xColorPanelTitle.BackColor = Color.FromArgb(252, 248, 239);
        }

        /// <summary>
        /// Draws a one-pixel separator on the last pixel row of the whole control, which is Height
        /// - 1.
        /// </summary>
        private void UCOutsourcingGoodsItem_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            var pen1 = new Pen(this._lineColor);
            g.DrawLine(pen1, 0, Height - 1, Width - 1, Height - 1);
        }

        /// <summary>
        /// Draws the same kind of separator along the bottom of the title bar.
        /// </summary>
        private void XColorPanel1Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            var pen1 = new Pen(this._lineColor);
            g.DrawLine(pen1, 0, this.xColorPanelTitle.Height - 1, this.xColorPanelTitle.Width - 1,
                       this.xColorPanelTitle.Height - 1);
        }

        /// <summary>
        /// Focus is taken first, and then the expanded state is toggled. Expanding starts an
        /// asynchronous load and does not resize the control straight away.
        /// </summary>
        private void PressTitle(object sender, EventArgs e)
        {
            Focus();
            this.PerformExpand(!this._isExpand);
        }


        /// <summary>
        /// Builds one header row with fixed column captions and two empty sub-rows. The second
        /// sub-row is marked as the last one.
        /// </summary>
        private void SetItemNomal()
        {
            UCOutsourcingDownItem ucitem = new UCOutsourcingDownItem();
            ucitem.Padding = new Padding(0);
            ucitem.SetLabelText(@"姓名", @"联系电话", @"车牌号", @"计费重量");
            this.panelContent.Controls.Add(ucitem);

            for (int i = 0; i < 2; i++)
            {
                UCOutsourcingDownSubItem subitom = new UCOutsourcingDownSubItem();
                subitom.OnReturnAndEditing += i_OnReturnAndEditing;
                subitom.OnRefreshCount += this.refreshEvent;
                subitom.Padding = new Padding(0);
                subitom.IsLastItem = i == 1;
                this.panelContent.Controls.Add(subitom);
            }
        }


        /// <summary>
        /// Forwards a child row's return or edit request to this control's subscribers. Nothing
        /// happens when there are no subscribers.
        /// </summary>
        private void i_OnReturnAndEditing(OutsourcingNoteDTO s)
        {
            if (this.OnReturnAndEditing != null)
            {
                this.OnReturnAndEditing(s);
            }
        }

        //族数据填充
        private void ReloadOutsoureItems(List<BatchOutsourcingDTO> list)
        {
            // Every existing row is disposed first, so this is a full rebuild. A null list leaves
            // the panel empty.
            DisposeManager.ClearChildControls(this.panelContent);
            if (list != null)
            {
                foreach (BatchOutsourcingDTO item in list)
                {
                    // A batch with a null or empty note list gets no header row, so the number of
                    // headers can be lower than the number of batches.
                    if (item.OutsourcingNoteList != null && item.OutsourcingNoteList.Count > 0)
                    {
                        UCOutsourcingDownItem ucitem = new UCOutsourcingDownItem();
                        // The first control added is anchored Left and Top and takes its width in
                        // UCReconsignmentGoodsItem_Resize. Every later control is anchored Left
                        // and Right so that it stretches to match.
                        if (this.panelContent.Controls.Count == 0)
                        {
                            ucitem.Anchor = AnchorStyles.Left | AnchorStyles.Top;
                        }
                        else
                        {
                            ucitem.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                        }
                        ucitem.Padding = new Padding(0);
                        // Null totals show as 0, so a batch with 5 pieces and no weight or volume
                        // reads 5, 0 and 0 in the summary.
                        ucitem.SetLabelText(item.CarrierPartnerName, item.ContactName,
                                            item.ContactPhone,
                                            String.Format("{0}件,{1}公斤,{2}立方", item.TotalQuantity ?? 0,
                                                          item.TotalWeight ?? 0, item.TotalVolume ?? 0));
                        this.panelContent.Controls.Add(ucitem);

                        for (int i = 0; i < item.OutsourcingNoteList.Count; i++)
                        {
                            OutsourcingNoteDTO noteDTO = item.OutsourcingNoteList[i];
                            var subitom = new UCOutsourcingDownSubItem();
                            subitom.OnReturnAndEditing += i_OnReturnAndEditing;
                            subitom.OnRefreshCount += this.refreshEvent;
                            subitom.Padding = new Padding(0);
                            // Numbering inside a batch starts at 1. A batch with 3 notes gets
                            // SubIndex 1, 2 and 3, and IsLastItem is true only on the third.
                            subitom.IsLastItem = i == item.OutsourcingNoteList.Count - 1;
                            subitom.SubIndex = i+1;
                            subitom.OutsourcingNoteDto = noteDTO;
                            subitom.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                            this.panelContent.Controls.Add(subitom);

                            // Focus is requested on the first row of every batch, not only of the
                            // first batch.
                            if (i == 0)
                            {
                                subitom.Focus();
                            }
                        }
                    }
                }
            }
        }

        //分发数据
        private void ReloadReceiptedItem(List<BatchReconsignmentDTO> list)

        {
            // A null or empty list clears the panel. Otherwise the existing rows are reconciled
            // with the new data instead of being rebuilt.
            if (list != null && list.Count > 0)
            {
                var reloadItem = new Dictionary<string, List<ReconsignmentNoteDTO>>();
                foreach (BatchReconsignmentDTO item in list)
                {
                    if (item.ReconsignmentNoteList != null && item.ReconsignmentNoteList.Count > 0)
                    {
                        // Rows are keyed by a fixed prefix plus the carrier name, so batches with
                        // the same carrier name merge into one row.
                        string key = String.Format("承运人_{0}", item.CarrierPartnerName);
                        if (reloadItem.ContainsKey(key))
                        {
                            // The first batch's list object is stored as the value, and each later
                            // batch for the same carrier is appended to that same list.
                            reloadItem[key].AddRange(item.ReconsignmentNoteList);
                        }
                        else
                        {
                            reloadItem.Add(key, item.ReconsignmentNoteList);
                        }
                    }
                }

                var addednodes = new List<String>();

                // The loop walks backwards so that removing a row does not shift the indices still
                // to be visited. Controls of any other type are left in place.
                for (int i = this.panelContent.Controls.Count - 1; i >= 0; i--)
                {
                    if (this.panelContent.Controls[i].GetType() == typeof (UCReconsignmentDownSubItem))
                    {
                        var ucitem = this.panelContent.Controls[i] as UCReconsignmentDownSubItem;
                        // An existing row's CarrierPartnerName holds the full prefixed key, set
                        // when the row was created below. For example, with existing rows for A
                        // and B and new data for B and C, A is removed, B is rebound and C is
                        // appended.
                        if (reloadItem.ContainsKey(ucitem.CarrierPartnerName))
                        {
                            addednodes.Add(ucitem.CarrierPartnerName);
                            ucitem.DataBind(reloadItem[ucitem.CarrierPartnerName]);
                        }
                        else
                        {
                            DisposeManager.RemoveChildControl(this.panelContent, ucitem);
                        }
                    }
                }

                // Keys that were not matched to an existing row get a new row. Each new row uses
                // the same anchoring rule as in ReloadOutsoureItems.
                foreach (var item in reloadItem)
                {
                    if (!addednodes.Contains(item.Key))
                    {
                        var reconitem = new UCReconsignmentDownSubItem();
                        reconitem.Padding = new Padding(0);
                        reconitem.Margin = new Padding(0);
                        reconitem.CarrierPartnerName = item.Key;
                        reconitem.OnRefreshCount += this.refreshEvent;
                        if (this.panelContent.Controls.Count == 0)
                        {
                            reconitem.Anchor = AnchorStyles.Left | AnchorStyles.Top;
                        }
                        else
                        {
                            reconitem.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                        }
                        reconitem.DataBind(item.Value);
                        this.panelContent.Controls.Add(reconitem);
                    }
                }
            }
            else
            {
                DisposeManager.ClearChildControls(this.panelContent);
            }
        }


        /// <summary>
        ///     刷新数据
        /// </summary>
        private void refreshEvent(object sender, EventArgs e)
        {
            this.RefreshData();
        }

        /// <summary>
        ///     带申请握的权提示
        /// </summary>
        /// <param name="occupiedName"></param>
        private void SetOccupiedToolTip(string occupiedName)
        {
            // The tooltip closes itself and sizes to its text. It is created once and reused.
            if (this._xtToolTip == null)
            {
                this._xtToolTip = new XToolTip();
                this._xtToolTip.AutoClose = true;
                this._xtToolTip.AutoSize = true;
            }
            this._xtToolTip.Direction = XToolTip.DisPalyDirection.Up;
            this._xtToolTip.Text = occupiedName;
            // A negative y offset of the tooltip's height places it just above the lock icon.
            this._xtToolTip.Show(this.pictureBoxLock, 0, -this._xtToolTip.Height);
        }

        /// <summary>
        /// The parameter is copied to IsLock on every row of the two sub-row types.
        /// HandleRecievedMsg passes false when this user got the lock and true when another user
        /// holds it.
        /// </summary>
        private void SetAllSubItemControlCanUse(bool canuse)
        {
            this._currentInputFocus = canuse;
            foreach (Control control in this.panelContent.Controls)
            {
                if (control.GetType() == typeof (UCReconsignmentDownSubItem))
                {
                    (control as UCReconsignmentDownSubItem).IsLock = canuse;
                }
                else if (control.GetType() == typeof (UCOutsourcingDownSubItem))
                {
                    (control as UCOutsourcingDownSubItem).IsLock = canuse;
                }
            }
        }


        public void RefreshData()
        {
            // The two reconsignment types load through LoadToSend and the two outsourcing types
            // through LoadSent. Any other value sends nothing.
            if (this._outsourcingGoodsType == OutsourcingGoodsType.OutsourcingGoodsReconsignment ||
                this._outsourcingGoodsType == OutsourcingGoodsType.OutsourcingGoodsReconsignmented)
            {
                this.LoadToSend();
            }
            else if (this._outsourcingGoodsType == OutsourcingGoodsType.OutsourcingGoodsOutsourcingToSend ||
                     this._outsourcingGoodsType == OutsourcingGoodsType.OutsourcingGoodsOutsourcingSent)
            {
                this.LoadSent();
            }
        }

        /// <summary>
        /// Expanding sets the flag and requests data, and it reloads even when the item is already
        /// expanded. The arrow and the new height are applied only when the lock reply arrives.
        /// </summary>
        public void PerformExpand(bool expend)
        {
            if (expend)
            {
                this._isExpand = expend;
                this.RefreshData();
            }
            else
            {
                if (this._isExpand)
                {
                    // Nested reconsignment rows are collapsed only when this item was expanded,
                    // before the flag is cleared.
                    for (int i = this.panelContent.Controls.Count - 1; i >= 0; i--)
                    {
                        if (this.panelContent.Controls[i].GetType() == typeof (UCReconsignmentDownSubItem))
                        {
                            var ucitem = this.panelContent.Controls[i] as UCReconsignmentDownSubItem;
                            ucitem.PerformExpand(false);
                        }
                    }
                }

                this._isExpand = expend;

                // The lock is released on every collapse. This includes the collapse of siblings
                // triggered by another item's lock reply.
                this.UnLockPartner();
                pictureBoxv.Image = galdalor.Client.PublicResource.Properties.Resources.btn_Triangle_Gray_Right;
                this.Height = UCIntefaceBaseHeight;
                this.pictureBoxLock.Visible = false;
            }
        }


        public void RefreshExpand()
        {
            // The height is adjusted only when the parent is exactly a FlowLayoutPanel. For
            // example, a parent 600 high gives 600 - 114 - 1 = 485 for this control, and 485 - 38
            // - 1 = 446 for panelContent and the scroll bar, set through the chained assignment.
            if (this.Parent != null && this.Parent.GetType() == typeof (FlowLayoutPanel))
            {
                this.Height = this.Parent.Height - UCIntefaceBaseHeight * 3 - 1;
                this.scrollPanelContent.Height = this.panelContent.Height = this.Height - UCIntefaceBaseHeight - 1;
            }
        }

        private void LoadToSend()
        {
            // This loading overlay is closed only in the BatchReconsignmentByPartnerIdBuss branch
            // of HandleRecievedMsg. SendMessageCore also shows the processing overlay.
            DataProcessing.ShowDataLoading(StaticDatas.CurrentMainForm, @"正在获取信息,请稍候");
            // The arguments are the company user id, the input station id and a code chosen by
            // type, followed by two fixed numbers.
            object[] orgs = new object[]
            {
                StaticDatas.CompanyUserId,
                StaticDatas.InputStationId,
                _outsourcingGoodsType == OutsourcingGoodsType.OutsourcingGoodsReconsignment ? "1" : "3",
                1,
                0
            };
            this.SendMessageCore(EnumUIDataType.BatchReconsignmentByPartnerIdBuss, orgs);
        }

        private void LoadSent()
        {
            // Unlike LoadToSend, this shows no loading overlay. Its arguments differ in the type
            // code and in the final element.
            object[] orgs = new object[]
            {
                StaticDatas.CompanyUserId,
                StaticDatas.InputStationId,
                _outsourcingGoodsType == OutsourcingGoodsType.OutsourcingGoodsOutsourcingToSend ? "2" : "4",
                1,
                1
            };
            this.SendMessageCore(EnumUIDataType.BatchOutsourcingByPartnerIdBuss, orgs);
        }

        private void LockPartner()
        {
            // The resource number is chosen by type and sent as the string of the enum's hash
            // code. An unknown type sends an empty string.
            String occupiedType = String.Empty;
            if (this._outsourcingGoodsType == OutsourcingGoodsType.OutsourcingGoodsReconsignment)
            {
                occupiedType = StateEnum.PermissionsResourceNumber.PERInReturnOrder.GetHashCode().ToString();
            }
            else if (this._outsourcingGoodsType == OutsourcingGoodsType.OutsourcingGoodsReconsignmented)
            {
                occupiedType = StateEnum.PermissionsResourceNumber.PERInReturnedOrder.GetHashCode().ToString();
            }
            else if (this._outsourcingGoodsType == OutsourcingGoodsType.OutsourcingGoodsOutsourcingToSend)
            {
                occupiedType = StateEnum.PermissionsResourceNumber.PEROutToOrder.GetHashCode().ToString();
            }
            else if (this._outsourcingGoodsType == OutsourcingGoodsType.OutsourcingGoodsOutsourcingSent)
            {
                occupiedType = StateEnum.PermissionsResourceNumber.PEROutBeenOrder.GetHashCode().ToString();
            }
            object[] orgs = new object[]
            {
                StaticDatas.CompanyUserId,
                StaticDatas.InputStationId,
                occupiedType,
                string.Empty,
                StaticDatas.StaffId,
                StaticDatas.StaffName,
                (short) StateEnum.OccupiedType.Lock.GetHashCode()
            };

            // The reply is handled in the OccupiedLockBuss branch, which stores the lock id or
            // shows the current holder.
            this.SendMessageCore(EnumUIDataType.OccupiedLockBuss, orgs);
        }

        private void UnLockPartner()
        {
            // The release is sent without the processing overlay. The id is cleared straight away
            // without waiting for the reply, so a second collapse sends nothing.
            if (!string.IsNullOrWhiteSpace(this._occupiedId))
            {
                this.SendMessageCore(EnumUIDataType.DelOccupied, this._occupiedId, false);
                this._occupiedId = string.Empty;
            }
        }

        private void SendMessageCore(EnumUIDataType bussinessType, object contactObj, bool showProcessing = true)
        {
            // The processing overlay is shown only when this control is hosted in a form. It is
            // closed at the start of HandleRecievedMsg.
            if (showProcessing)
            {
                if (this.ParentForm != null)
                {
                    DataProcessing.ShowDataProcessing(StaticDatas.CurrentMainForm);
                }
            }

            var cMessage = new CMessage(EnumMsgType.REQ); //请求消息
            cMessage.MsgControl = this;
            cMessage.ContactObj = contactObj;
            cMessage.BussinessType = bussinessType;
            // Only the request is queued here. Its result comes back later through
            // HandleRecievedMsg on this control.
            MessageService.GetInstant().PutMessage(cMessage);
        }


        /*异步返回*/

        /// <summary>
        ///     处理service返回的消息
        /// </summary>
        /// <param name="msg"></param>
        public void HandleRecievedMsg(CMessage msg)
        {
            try
            {
                // The processing overlay is closed for every reply type before the reply is
                // examined.
                DataProcessing.CloseDataProcessing();
                object[] pereitems = msg.ContactObj as object[];
                switch (msg.BussinessType)
                {
                    case EnumUIDataType.BatchReconsignmentByPartnerIdBuss: //回单
                        // A load reply counts as successful only with status 200 and a
                        // three-element array holding the rows, the carrier count and the note
                        // count. Unboxing a count that is not an int throws, and the catch below
                        // logs it.
                        if (pereitems != null && pereitems.Length == 3 && msg.Resut == 200)
                        {
                            this.CountNote = (int) pereitems[2];
                            this.CountCarrier = (int) pereitems[1];

                            if (this.OnRefreshCount != null)
                            {
                                this.OnRefreshCount(this, null);
                            }

                            var list = pereitems[0] as List<BatchReconsignmentDTO>;

                            this.ReloadReceiptedItem(list);
                            // The lock is requested only after a successful load, so expanding
                            // runs load first, then lock, then resize.
                            this.LockPartner();
                        }
                        else
                        {
                            DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
                        }

                        // The loading overlay from LoadToSend is closed whether the load succeeded
                        // or failed.
                        DataProcessing.CloseDataLoading();

                        break;
                    case EnumUIDataType.BatchOutsourcingByPartnerIdBuss: //出族
                        if (pereitems != null && pereitems.Length == 3 && msg.Resut == 200)
                        {
                            this.CountNote = (int) pereitems[2];
                            this.CountCarrier = (int) pereitems[1];

                            if (this.OnRefreshCount != null)
                            {
                                this.OnRefreshCount(this, null);
                            }

                            var list = pereitems[0] as List<BatchOutsourcingDTO>;

                            this.ReloadOutsoureItems(list);
                            this.LockPartner();
                        }
                        else
                        {
                            DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
                        }

                        break;
                    case EnumUIDataType.OccupiedLockBuss:

                        var resourcesOccupiedDto = msg.ContactObj as ResourcesOccupiedDTO;

                        // Statuses 200, 401 and 409 all expand the item. Any other status, or a
                        // reply without a ResourcesOccupiedDTO, shows an error and leaves the item
                        // at the title height.
                        if (resourcesOccupiedDto != null &&
                            (msg.Resut == 200 || msg.Resut == 401 || msg.Resut == 409))
                        {
                            if (this.Parent != null)
                            {
                                // Every sibling of exactly this type is collapsed, and each one
                                // releases its own lock. Among siblings, only the item that got
                                // this reply stays open.
                                foreach (Control item in this.Parent.Controls)
                                {
                                    if (item != this && item.GetType() == typeof (UCOutsourcingGoodsItem))
                                    {
                                        (item as UCOutsourcingGoodsItem).PerformExpand(false);
                                    }
                                }
                            }

                            this.pictureBoxv.Image = galdalor.Client.PublicResource.Properties.Resources.btn_Triangle_Gray_Bottom;
                            RefreshExpand();

                            // Status 200 means this user holds the lock, and the id is kept for
                            // UnLockPartner. With 401 or 409 the lock icon and tooltip show the
                            // holder's station and staff name.
                            if (msg.Resut == 200)
                            {
                                this.SetAllSubItemControlCanUse(false);
                                this.pictureBoxLock.Visible = false;
                                this._occupiedId = resourcesOccupiedDto.ResourcesOccupiedId;
                            }
                            else if (msg.Resut == 401 || msg.Resut == 409)
                            {
                                this.pictureBoxLock.Visible = true;
                                this.SetAllSubItemControlCanUse(true);
                                this.SetOccupiedToolTip(String.Format("{0}({1})", resourcesOccupiedDto.StationName,
                                                                      resourcesOccupiedDto.StaffName));
                            }
                        }
                        else
                        {
                            DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
                        }

                        break;
                    case EnumUIDataType.DelOccupied:
                        // Only failures of a release are reported. A successful release changes
                        // nothing, since the id was already cleared.
                        if (msg.Resut != 200)
                        {
                            DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, so the UI can be left with only part of
                // a reply applied.
                StaticDatas.EvveRelLog.ErrorFormat("转货单管理出错信息：{0}", ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // Subscribers are detached and the child rows and tooltip are disposed only on an
                // explicit Dispose. Any exception is logged and swallowed.
                if (disposing)
                {
                    this.OnRefreshCount = null;
                    this.OnReturnAndEditing = null;
                    this.Paint -= this.UCOutsourcingGoodsItem_Paint;
                    DisposeManager.ClearChildControls(this.panelContent);

                    if (this._xtToolTip != null)
                    {
                        this._xtToolTip.Dispose();
                        this._xtToolTip = null;
                    }
                }

                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
                base.Dispose(disposing);
                // Suppressing finalization stops the finalizer from running again after an
                // explicit Dispose.
                GC.SuppressFinalize(this);
            }
            catch (Exception ex)
            {
                StaticDatas.EvveRelLog.ErrorFormat("转货列表释放内存出错信息：{0}", ex);
            }
        }

        /// <summary>
        /// The finalizer passes false, so only the base cleanup runs and events and child controls
        /// are left alone.
        /// </summary>
        ~UCOutsourcingGoodsItem()
        {
            Dispose(false);
        }
    }
}
