/*
 * Shows online orders or consignment notes in a grid, with a detail panel and paging, and hands a
 * chosen order or note to other screens through two events. The constructor styles the grids,
 * binds the bottom goods columns and builds a four-column table. Once loading completes, the data
 * is refreshed, the status tabs are loaded and a platform dispatch notice is subscribed to.
 * IsDisplayOrder picks the mode: status tabs, weight formatting after binding and the print button
 * all branch on it. The control folds into a 170-pixel strip with a clipped outline, or widens to
 * fill the main form when details are shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using galdalor.Client.BLL.Operate;
using galdalor.Client.PublicResource.Properties;
using EvveRel.Application.MainBoundedContext;
using EvveRel.Application.MainBoundedContext.DTO;
using galdalor;
using ee56ControlLib;

namespace evverel
{
    public partial class UCOnlineOrders : UCContentControl
    {
        /// <summary>
        /// 合并托运单
        /// </summary>
        public delegate void FillConsignmentHandler(OnlineOrderDTO[] onlineOrder);
        /// <summary>
        /// Explicit add and remove accessors store subscribers in the NRPKkSmoYm5 delegate field,
        /// so code in this class can raise it directly.
        /// </summary>
        public event FillConsignmentHandler OnFillConsignment
        {
            add { NRPKkSmoYm5 += value; }
            remove { NRPKkSmoYm5 -= value; }
        }

        /// <summary>
        /// 生成托运单
        /// </summary>
        public delegate void FillOnlineNoteConsignmentHandler(OnlineConsignmentNoteDTO naive);
        /// <summary>
        /// Subscribers are kept in M0ZKkxx9vhK, which btnPrint_Click invokes with the current note
        /// when the control is not showing orders.
        /// </summary>
        public event FillOnlineNoteConsignmentHandler OnFillConsigmentByReconsignment
        {
            add { M0ZKkxx9vhK += value; }
            remove { M0ZKkxx9vhK -= value; }
        }

        /// <summary>
        /// 显示订单 或 托运单
        /// </summary>
        bool IsDisplayOrder = true;

        /// <summary>
        /// 当前显示状态
        /// </summary>
        string currentQuery;

        /// <summary>
        /// 当前页码
        /// </summary>
        int pageNumber;

        /// <summary>
        /// 当前选中状态按钮
        /// </summary>
        Control currentSelectButton;

        /// <summary>
        /// Read-only view of the mode flag, so outside code can tell whether orders (true) or
        /// consignment notes (false) are on screen.
        /// </summary>
        public bool IsOnlineOrder
        {
            get
            {
                return IsDisplayOrder;
            }
        }

        DataTable dt;

        public UCOnlineOrders()
        {
            InitializeComponent();
            // Starts on the 未处理 status, stored as the enum's integer text because tab Tags and
            // loaders work with status strings.
            currentQuery = ((int)OnlineOrderDTO.StatusEnum.未处理).ToString();

            SetControlStyle.SetBasicDataGridViewStyle(tkiKkUtxcTh);
            //每个控件样式、字体设置
            foreach (Control ctl in this.Controls)
            {
                ctl.Font = FontManager.CommonFont;
                ctl.ForeColor = ColorManager.DataGridView_ForeColor;
            }
            tkiKkUtxcTh.DefaultCellStyle.SelectionBackColor = Color.White;
            tkiKkUtxcTh.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(192, 192, 192);

            SetControlStyle.SetBasicDataGridViewStyle(XbuKkCUD99u);
            XbuKkCUD99u.DefaultCellStyle.SelectionBackColor = Color.White;

            SetControlStyle.SetBlueLineButtonStyle(BpFKkXRn18r);
            SetControlStyle.SetBlueLineButtonStyle(MhcKkbY37JA);

            SetControlStyle.SetNewBlueButtonStyle(btnPrint);
            SetControlStyle.SetNewBlueButtonStyle(IDrKky7IS14);

            DO8KkinSfEq.EnabledImage = Resources.btn_prePageLinght;
            eRgKk41W4Zq.EnabledImage = Resources.btn_nextPageLinght;
            DO8KkinSfEq.UnEnabledImage = Resources.btn_prePage;
            eRgKk41W4Zq.UnEnabledImage = Resources.btn_nextPage;
            
            // Links the MBNKkjedXy5 control to the bottom goods grid.
            MBNKkjedXy5.ConnectDatagrid = XbuKkCUD99u;

            #region 底部订单数据
            DnXKkA3mV1r.DataPropertyName = "GoodsName";
            KYEKkrYSKuc.DataPropertyName = "Weight";
            aiBKkNV1ZBg.DataPropertyName = "Volume";
            qrdKkpfkqKF.DataPropertyName = "Number";
            #endregion

            // Columns are added without a type, so each holds string values.
            dt = new DataTable();
            dt.Columns.Add("NO");//名称
            dt.Columns.Add("FromWhere");//始发地
            dt.Columns.Add("ToWhere");//目的地
            dt.Columns.Add("CreateTime");//录入时间

            // Data loading waits for OnLoadedCompelete rather than running in the constructor, so
            // it happens after the control has been set up.
            this.OnLoadedCompelete += new EventHandler(UCOnlineOrders_OnLoadedCompelete);
            this.SizeChanged += new EventHandler(UCOnlineOrders_SizeChanged);
            this.tkiKkUtxcTh.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(dgvBill_DataBindingComplete);
        }


        void UCOnlineOrders_OnLoadedCompelete(object sender, EventArgs e)
        {
            // 刷新数据
            RefreshData();
            // 加载 tab 标签状态
            LoadQueryTabItems();

            // 注册平台通知
            StaticEventManager.OnStationDispatch += new StaticEventManager.StationDispatch(StaticEventManager_OnStationDispatch);
        }

        /// <summary>
        /// Refreshes only while the control is visible, so hidden instances do not reload on each
        /// platform notice.
        /// </summary>
        void StaticEventManager_OnStationDispatch()
        {
            if (this.Visible)
            {
                RefreshPageByHavingNewOrderRemind();
            }
        }

        #region 生成运单所操作及其显示的列相关属性

        
        /// <summary>
        /// Runs after every rebind of the grid and writes the display weight column from the
        /// E5GKk7jgL7c column.
        /// </summary>
        void dgvBill_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {

            if (IsDisplayOrder)
            {
                // The unit comes from the first order alone, so every row shares one header.
                // With no orders, the ton header is used.
                if (cohKk0ZrJ9o != null && cohKk0ZrJ9o.Any() && cohKk0ZrJ9o[0].Unit != StateEnum.WeightUnit.吨.ToString())
                {
                    jHLKkMT327Y.HeaderText = "重量(" + StateEnum.WeightUnit.吨.ToString() + ")";
                    foreach (DataGridViewRow row in this.tkiKkUtxcTh.Rows)
                    {
                        if (row.Cells[E5GKk7jgL7c.Name].Value != null)
                        {
                            // Example: a cell holding 2500 is written as 2.5 in the weight column,
                            // since the value is divided by 1000.
                            row.Cells[jHLKkMT327Y.Name].Value = decimal.Parse(row.Cells[E5GKk7jgL7c.Name].Value.ToString()) / 1000;
                        }
                    }
                }
                else
                {
                    jHLKkMT327Y.HeaderText = "重量(" + StateEnum.WeightUnit.吨.ToString() + ")";
                    foreach (DataGridViewRow row in this.tkiKkUtxcTh.Rows)
                    {
                        if (row.Cells[E5GKk7jgL7c.Name].Value != null)
                        {
                            row.Cells[jHLKkMT327Y.Name].Value = decimal.Parse(row.Cells[E5GKk7jgL7c.Name].Value.ToString());
                        }
                    }
                }
            }
            else
            {
                if (ao8KRcRAa4s != null && ao8KRcRAa4s.ConsignmentNoteDetailList != null && ao8KRcRAa4s.ConsignmentNoteDetailList.Count > 0)
                {
                    // The header comes from the first detail row alone and reads 千克 only when its
                    // WeightUnit text equals the string form of 千克's GetHashCode; any other value,
                    // including null, gives 吨.
                    jHLKkMT327Y.HeaderText = StateEnum.WeightUnit.千克.GetHashCode().ToString().Equals(ao8KRcRAa4s.ConsignmentNoteDetailList[0].WeightUnit)
                                                  ? "重量(千克)"
                                                  : "重量(吨)";
                }

                // Nullable running totals of pieces, weight and volume, built row by row through
                // the SetControlStyle helpers and shown in three labels below the grid.
                int? p = 0;
                decimal? w = 0;
                decimal? v = 0;
                foreach (DataGridViewRow r in this.tkiKkUtxcTh.Rows)
                {
                    r.Cells[jHLKkMT327Y.Name].Value = r.Cells[E5GKk7jgL7c.Name].Value;
                    p = SetControlStyle.CalculateToInt((int?)r.Cells[fwKKkaSNLc8.Name].Value, p);
                    w = SetControlStyle.CalculateToDecimal((decimal?)r.Cells[E5GKk7jgL7c.Name].Value, w);
                    v = SetControlStyle.CalculateToDecimal((decimal?)r.Cells[rIwKkZaUkxe.Name].Value, v);
                }
                S9cKkvbWvmf.Text = p.ToString();
                gNOKkoWvJ4I.Text = w.ToString();
                he3KkJ8B994.Text = v.ToString();
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 收起订单详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnCollapse_Click(object sender, EventArgs e)
        {
            // Dropping the Right anchor lets the control stay a narrow strip on the left when the
            // form resizes.
            this.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            panelAboutOrder.Visible = false;
            // Uses the same height offset of 104 as the expanded layout, so only the width changes
            // on collapse.
            this.Height = (StaticDatas.CurrentMainForm as WorkForm).Height - 104;
            this.Width = 170;
        }

        /// <summary>
        /// 加入黑名单(交易拒绝并加入黑名单)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnCancel_Click(object sender, EventArgs e)
        {
            // The buyer and company ids come from the first displayed order and are filled in only
            // when they are non-null.
            var adddto = new BlackListDTO();
            adddto.Companyuserid = StaticDatas.CompanyUserId;
            if (cohKk0ZrJ9o[0].BuyersId != null)
            {
                adddto.Buyerid = Convert.ToInt32(cohKk0ZrJ9o[0].BuyersId);
            }
            if (cohKk0ZrJ9o[0].CompanyId != null)
            {
                adddto.Webcompanyid = int.Parse(cohKk0ZrJ9o[0].CompanyId.ToString());
            }
            OperateTipForm frm = new OperateTipForm("交易拒绝并加入黑名单", "确定将该客户加入黑名单吗？", "确定将把此客户加入黑名单确定?", true, true);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.Yes)
            {
                // The outcome arrives through OnAddToBlackList, which is subscribed before
                // AddToBlackList is called.
                galdalor.Client.BLL.Operate.OperateOnlineOrder op = new galdalor.Client.BLL.Operate.OperateOnlineOrder();
                op.OnAddToBlackList += op_OnAddToBlackList;
                op.AddToBlackList(adddto);
            }

        }

        /// <summary>
        /// 取消订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnDelete_Click(object sender, EventArgs e)
        {

            OperateTipForm frm = new OperateTipForm("取消订单", "确认取消此订单吗", "取消订单", true, true);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.Yes)
            {
                // The displayed order's id is wrapped in parentheses: an OrderId of 15 gives "(15)".
                string orderId = string.Format("({0})", cohKk0ZrJ9o[0].OrderId);
                var onlineOrderOperator = new galdalor.Client.BLL.Operate.OperateOnlineOrder();
                onlineOrderOperator.OnModifyOrderStatu += OperateOnlineOrderOP_OnModifyOrderStatu;
                // The new status is 交易关闭, and the result is reported through OnModifyOrderStatu,
                // which is subscribed just before this call.
                onlineOrderOperator.ModifyOrderStatu(orderId, -1, (int)(OnlineOrderDTO.StatusEnum.交易关闭));

            }
        }

        /// <summary>
        /// 托运单打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // In order mode it prints directly; in note mode it passes the current note to
            // OnFillConsigmentByReconsignment subscribers.
            if (IsDisplayOrder)
            {
                PrintOrder();
            }
            else
            {
                // Nothing happens unless both a current note and at least one subscriber exist.
                if (null != ao8KRcRAa4s && null != M0ZKkxx9vhK)
                {
                    // The control and its detail panel are hidden before the event is raised, so
                    // the receiving screen takes over the view.
                    this.panelAboutOrder.Visible = this.Visible = false;
                    M0ZKkxx9vhK(ao8KRcRAa4s);
                }
            }
        }

        /// <summary>
        /// 订单状态选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void QueryTabButton_Clicked(object sender, EventArgs e)
        {
            // Each tab button's Tag holds a status string, which goes to the order loader or the
            // note loader depending on the mode.
            var cb = sender as TabItemButton;
            if (cb != null)
            {
                if (cb.Tag != null)
                {
                    if (IsDisplayOrder)
                    {
                        LoadOnlineOrders((string)cb.Tag);
                    }
                    else
                    {
                        LoadOnLineNotes((string)cb.Tag);
                    }
                }
            }
            // Stored even when the sender is not a TabItemButton, in which case it becomes null.
            currentSelectButton = cb;
            // Details from the previous selection are cleared, so stale labels never show next to
            // a new list.
            ClearControlsAboutOrder();
            if (!panelAboutOrder.Visible)
            {
                // Widens to the main form's width minus 5 and anchors on all sides, but only when
                // the main form is a WorkForm.
                if (StaticDatas.CurrentMainForm != null && StaticDatas.CurrentMainForm.GetType() == typeof(WorkForm))
                {
                    if ((StaticDatas.CurrentMainForm as WorkForm).IsExpand == true)
                    {
                        this.Size = new System.Drawing.Size(((StaticDatas.CurrentMainForm as WorkForm).Size.Width - 5), (StaticDatas.CurrentMainForm as WorkForm).Size.Height - 104);
                    }
                    else
                    {
                        this.Size = new System.Drawing.Size(((StaticDatas.CurrentMainForm as WorkForm).Size.Width - 5), (StaticDatas.CurrentMainForm as WorkForm).Size.Height - 104);
                    }
                    this.Anchor = AnchorStyles.Bottom | AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                }
                panelAboutOrder.Visible = true;
            }
        }
        
        /// <summary>
        /// 动态更改界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dataGridViewScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            // Repaints the detail panel on each scroll step so its drawing keeps up with the
            // grid's position.
            this.panelAboutOrder.Refresh();
        }
        /// <summary>
        /// 清空订单详情标签
        /// </summary>
        void ClearControlsAboutOrder()
        {
            // Blanks every detail label in one chained assignment, including S9cKkvbWvmf, which
            // also shows the piece total in note mode.
            UjbKkKyZfsk.Text = nsgKqzHZGaP.Text = SbjKq0LLp0G.Text = aAFKkch8SUB.Text = MiCKktw49qi.Text = V9pKkGr0enX.Text = S9cKkvbWvmf.Text = yV1KkYq8OWs.Text = P0UKkhpts6Y.Text = TVXKkLYcy3s.Text = N2fKqxkPbNS.Text = avqKkVSp8yX.Text = qWYKkmiHpHq.Text = GZOKkHJn8F9.Text = kamKkgBbdvj.Text = SM2KkWXgLLJ.Text = dskKk3olXZT.Text = "";
        }
        /// <summary>
        /// 窗体大小改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void UCOnlineOrders_SizeChanged(object sender, EventArgs e)
        {
            // The tab strip is 171 wide when the control is expanded beyond 170 and 168 when
            // collapsed.
            g4iKk2jEcJs.Width = this.Width > 170 ? 171 : 168;

            // The six points trace the control's rectangle with its top-left 170×150 corner cut
            // away. For example, a 600×400 control keeps
            // (170,0)-(600,0)-(600,400)-(0,400)-(0,150)-(170,150), and that corner lets what lies
            // behind show through.
            Point p1 = new Point(170, 0);
            Point p2 = new Point(this.Width, 0);
            Point p3 = new Point(this.Width, this.Height);
            Point p4 = new Point(0, this.Height);
            Point p5 = new Point(0, 150);
            Point p6 = new Point(170, 150);

            var path = new GraphicsPath();

            var point = new[] { p1, p2, p3, p4, p5, p6 };
            path.AddPolygon(point);

            this.Region = new Region(path);

            // Redraws the tab strip so its width and the new outline take effect at once.
            g4iKk2jEcJs.Invalidate();

        }
        /// <summary>
        /// 缩放按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void panel1_VisibleChanged(object sender, EventArgs e)
        {
            
            // When the g4iKk2jEcJs strip is hidden, the detail panel is hidden too and the control
            // shrinks to the strip's width.
            if (!g4iKk2jEcJs.Visible)
            {
                panelAboutOrder.Visible = false;
                this.Width = g4iKk2jEcJs.Width;
            }
                       
        }

        void UserControl12_VisibleChanged(object sender, EventArgs e)
        {
            // Hides the detail panel with the control, so it is closed when the control is shown
            // again.
            if (!this.Visible)
            {
                this.panelAboutOrder.Visible = false;
            }
        }

        /// <summary>
        /// 看以前的运单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void lbCheckOldNote_Click(object sender, EventArgs e)
        {
            // Pages count from 1, so page 1 has no earlier page to go to.
            if (pageNumber > 1)
            {
                ShowPageData(pageNumber - 1);
            }
        }

        /// <summary>
        /// 查看之后的运单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void label13_Click(object sender, EventArgs e)
        {
            // Pages hold 8 items each. For example, 17 items give (17-1)/8+1 = 3 pages, so moving
            // forward stops on page 3; an empty list gives 1 page.
            if (LrAKkzclga2 != null && pageNumber < ((LrAKkzclga2.Count - 1) / 8 + 1))
            {
                ShowPageData(pageNumber + 1);
            }
        }
        #endregion
    }
}
