using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;
using System.Runtime.InteropServices;

namespace evverel
{
    /// <summary>
    /// Side list of vehicle buttons in a scrolling panel, with arrow buttons that show only when
    /// the first or last button is scrolled out of view.
    /// </summary>
    public class UCArrangeCarsList : BaseUserControl
    {
        public delegate void CarItemClickHandler(TabCarNameButton carBtn);

        public event CarItemClickHandler onCarItemClick;

        private const int WM_VSCROLL = 0x0115;
        /// <summary>
        /// Sent as the wParam of WM_VSCROLL, so the arrows scroll by page, not by line.
        /// </summary>
        private const int UpArrowStep = 2;
        private const int DownArrowStep = 3;

        private IContainer components = null;
        private FlowLayoutPanel flowLayoutPannel;
        private ImageButton upArrow;
        private ImageButton downArrow;

        /// <summary>
        /// Set by every click handled through tabItem_Click; RemoveCar and RemoveNotSupportClickCar
        /// act on whatever this holds.
        /// </summary>
        public TabCarNameButton selectCar;

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        public static extern int SendMessage(IntPtr hWnd,
          int msg, int wParam, int lParam);

        private bool _IsShowBorder = true;
        public bool IsShowBorder
        {
            set { _IsShowBorder = value; }
            get { return _IsShowBorder; }
        }

        public UCArrangeCarsList()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.flowLayoutPannel = new FlowLayoutPanel();
            this.downArrow = new ImageButton();
            this.upArrow = new ImageButton();
            ((ISupportInitialize)(this.downArrow)).BeginInit();
            ((ISupportInitialize)(this.upArrow)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPannel
            // 
            this.flowLayoutPannel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.flowLayoutPannel.AutoScroll = true;
            this.flowLayoutPannel.BackColor = Color.Transparent;
            this.flowLayoutPannel.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPannel.Location = new Point(1, 34);
            this.flowLayoutPannel.Name = "";
            this.flowLayoutPannel.Size = new Size(180, 375);
            this.flowLayoutPannel.TabIndex = 1;
            this.flowLayoutPannel.WrapContents = false;
            // 
            // downArrow
            // 
            this.downArrow.Anchor = AnchorStyles.Bottom;
            this.downArrow.Image = evverel.Properties.Resources.btn_WaitingCar_down_default;
            this.downArrow.ImgMouseon = evverel.Properties.Resources.btn_WaitingCar_down_on;
            this.downArrow.ImgOrignal = evverel.Properties.Resources.btn_WaitingCar_down_default;
            this.downArrow.IsAutoSwitchImage = true;
            this.downArrow.IsFireClick = false;
            this.downArrow.Location = new Point(71, 421);
            this.downArrow.Name = "";
            this.downArrow.Size = new Size(17, 11);
            this.downArrow.SizeMode = PictureBoxSizeMode.AutoSize;
            this.downArrow.TabIndex = 2;
            this.downArrow.TabStop = false;
            this.downArrow.Click += new EventHandler(this.btnDown_Click);
            // 
            // upArrow
            // 
            this.upArrow.Anchor = AnchorStyles.Top;
            this.upArrow.Image = evverel.Properties.Resources.btn_WaitingCar_up_default;
            this.upArrow.ImgMouseon = evverel.Properties.Resources.btn_WaitingCar_up_on;
            this.upArrow.ImgOrignal = evverel.Properties.Resources.btn_WaitingCar_up_default;
            this.upArrow.IsAutoSwitchImage = true;
            this.upArrow.IsFireClick = false;
            this.upArrow.Location = new Point(71, 13);
            this.upArrow.Name = "";
            this.upArrow.Size = new Size(17, 11);
            this.upArrow.SizeMode = PictureBoxSizeMode.AutoSize;
            this.upArrow.TabIndex = 2;
            this.upArrow.TabStop = false;
            this.upArrow.Click += new EventHandler(this.btnUp_Click);
            // 
            // UCArrangeCarsList
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.downArrow);
            this.Controls.Add(this.upArrow);
            this.Controls.Add(this.flowLayoutPannel);
            this.Name = "";
            this.Size = new Size(160, 445);
            this.Load += new EventHandler(this.UCArrangeCarsList_Load);
            ((ISupportInitialize)(this.downArrow)).EndInit();
            ((ISupportInitialize)(this.upArrow)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public void AddCarItem(string carNo)
        {
            TabCarNameButton tabItem = new TabCarNameButton();
            tabItem.Text = carNo;
            tabItem.UnSelectForeColor = ColorManager.ArrangeCarsInfo_DeepBorderColor;
            tabItem.SelectedForeColor = ColorManager.Common_StatisticsAndOperateFontColor;
            tabItem.SelectedBorderColor = ColorManager.ArrangeCarsInfo_DeepBorderColor;
            tabItem.SelectedBackgroundColor = ColorManager.ArrangeCarsInfo_SelectedbgColor;
            tabItem.Font = FontManager.CommonFont;
            tabItem.TextAlign = ContentAlignment.MiddleLeft;
            // Width is 24 narrower than the panel so the buttons fit beside its vertical scrollbar
            // without a horizontal one appearing.
            tabItem.Size = new Size(flowLayoutPannel.Width - 24, 25);
            tabItem.Click += new EventHandler(tabItem_Click);

            flowLayoutPannel.Controls.Add(tabItem);

            // The first button added is auto-selected, so subscribers learn the selection as soon
            // as the list stops being empty.
            if (flowLayoutPannel.Controls.Count == 1)
            {
                // PerformClick may not raise Click on this button type, so the handler is also
                // called directly; if both fire, subscribers hear of the first car twice.
                tabItem.PerformClick();
                tabItem_Click(tabItem, new EventArgs());
                selectCar = tabItem;
            }

            Arrow_CheckVisiable();
        }

        public void AddCarItemList(List<Control> itemList)
        {
            if (itemList.Count > 0)
            {
                TabCarNameButton tabBtn;
                foreach (Control c in itemList)
                {
                    tabBtn = (TabCarNameButton)c;

                    tabBtn.TextAlign = ContentAlignment.MiddleLeft;
                    tabBtn.Font = FontManager.CommonFont;
                    tabBtn.Size = new Size(flowLayoutPannel.Width - 24, 22);

                    tabBtn.UnSelectForeColor = ColorManager.ArrangeCarsInfo_DeepBorderColor;
                    tabBtn.SelectedForeColor = ColorManager.Common_StatisticsAndOperateFontColor;
                    tabBtn.SelectedBorderColor = ColorManager.ArrangeCarsInfo_DeepBorderColor;

                    tabBtn.Click += new EventHandler(tabItem_Click);
                    flowLayoutPannel.Controls.Add(tabBtn);

                    // Unlike AddCarItem, this only records the selection and raises no click
                    // event, so subscribers are not notified of it.
                    if (flowLayoutPannel.Controls.Count == 1)
                    {
                        selectCar = tabBtn;
                    }

                    //之前选中了N纲车,目前选中了待装车,则选中待装车
                    if(selectCar != null && tabBtn.IsSupportClick && !selectCar.IsSupportClick)
                    {
                        selectCar = tabBtn;
                    }
                }
            }

            Arrow_CheckVisiable();
        }

        void tabItem_Click(object sender, EventArgs e)
        {
            if (onCarItemClick != null)
            {
                // Subscribers run before selectCar is updated, so during the event selectCar still
                // holds the previous car.
                onCarItemClick((TabCarNameButton)sender);
            }

            selectCar = sender as TabCarNameButton;
        }

        /// <summary>
        /// 移除当前车辆
        /// </summary>
        public void RemoveCar()
        {
            bool removed = false;
            // The removed car's index becomes the index of the next car once it is gone, so the
            // search starts from the vehicle that followed it.
            if (!flowLayoutPannel.Controls.Contains(selectCar))
                return;
            int index = flowLayoutPannel.Controls.GetChildIndex(selectCar);
            flowLayoutPannel.Controls.Remove(selectCar);

            int tmpIndex = index;
            while (tmpIndex < flowLayoutPannel.Controls.Count)
            {
                // Only a later clickable car is selected; if none exists, selectCar keeps pointing
                // at the removed control.
                if (!removed)
                {
                    if (flowLayoutPannel.Controls[index].GetType() == typeof(TabCarNameButton))
                    {
                        TabCarNameButton tmp = flowLayoutPannel.Controls[index] as TabCarNameButton;

                        if (tmp.IsSupportClick)
                        {
                            tmp.PerformClick();
                            tabItem_Click(tmp, new EventArgs());
                            removed = true;
                            break;
                        }
                    }
                }

                tmpIndex++;
                index++;
            }

            Arrow_CheckVisiable();
        }

        /// <summary>
        /// 移除当前车辆,选中第一辆车辆并返回
        /// </summary>
        public TabCarNameButton RemoveNotSupportClickCar()
        {
            // Selects the first remaining control whether or not it is clickable, and returns null
            // when the list becomes empty.
            flowLayoutPannel.Controls.Remove(selectCar);

            if (flowLayoutPannel.Controls.Count == 0)
                return null;

            TabCarNameButton tmp = null;

            int tmpIndex = 0;
            // The loop runs at most once because of the break; it only guards the case of an empty
            // list.
            while (tmpIndex < flowLayoutPannel.Controls.Count)
            {
                tmp = flowLayoutPannel.Controls[tmpIndex] as TabCarNameButton;
                tmp.PerformClick();
                tabItem_Click(tmp, new EventArgs());

                break;
            }

            return tmp;
        }

        /// <summary>
        /// 清除待装车队中的车辆
        /// </summary>
        public void ClearItems()
        {
            flowLayoutPannel.Controls.Clear();
            Arrow_CheckVisiable();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);

            Rectangle rect = this.ClientRectangle;
            // Shrunk by one pixel so DrawRectangle's right and bottom edges land inside the client
            // area.
            rect.Width -= 1;
            rect.Height -= 1;

            //外部边框绘制
            if (_IsShowBorder)
                e.Graphics.DrawRectangle(new Pen(new SolidBrush(ColorManager.TabMenu_SubBorderColor), 1), rect);

            //右边分隔线
            e.Graphics.DrawLine(new Pen(new SolidBrush(ColorManager.ArrangeCarsInfo_DeepBorderColor), 1), this.Width - 1, 0, this.Width - 1, this.Height);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            SendMessage(flowLayoutPannel.Handle, WM_VSCROLL, DownArrowStep, 0);

            Arrow_CheckVisiable();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            SendMessage(flowLayoutPannel.Handle, WM_VSCROLL, UpArrowStep, 0);

            Arrow_CheckVisiable();
        }

        private void Arrow_CheckVisiable()
        {
            if (flowLayoutPannel.Controls.Count > 0)
            {
                Control firstChild = flowLayoutPannel.Controls[0];
                Rectangle firstBorder = firstChild.DisplayRectangle;
                // The first and last children stand for the top and bottom of the list: an arrow
                // shows when its end is not fully inside the panel's client area.
                firstBorder.Offset(firstChild.Left, firstChild.Top);

                Control lastChild = flowLayoutPannel.Controls[flowLayoutPannel.Controls.Count - 1];
                Rectangle lastBorder = lastChild.DisplayRectangle;
                lastBorder.Offset(lastChild.Location);

                Rectangle clientRect = flowLayoutPannel.ClientRectangle;

                upArrow.Visible = !clientRect.Contains(firstBorder);
                downArrow.Visible = !clientRect.Contains(lastBorder);
            }
            else
            {
                upArrow.Visible = false;
                downArrow.Visible = false;
            }
        }

        /// <summary>
        /// Walks down the panel in steps of one 22-pixel row from y=5 until it hits a clickable
        /// button, then selects it.
        /// </summary>
        private void SetTip()
        {
            int itemHeight = 22;
            int pos = 5;
            Control lastSelected = flowLayoutPannel.GetChildAtPoint(new Point(5, pos));
            if (lastSelected.GetType() == typeof(TabCarNameButton))
            {
                TabCarNameButton subItem = lastSelected as TabCarNameButton;
                // Needs a clickable button below the first row; otherwise the point leaves the
                // items and GetChildAtPoint yields no button.
                while (!subItem.IsSupportClick)
                {
                    pos += itemHeight;
                    lastSelected = flowLayoutPannel.GetChildAtPoint(new Point(5, pos));
                    subItem = lastSelected as TabCarNameButton;
                }
                subItem.PerformClick();
                tabItem_Click(subItem, new EventArgs());
            }
        }

        private void UCArrangeCarsList_Load(object sender, EventArgs e)
        {
        }
    }
}
