using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ee56ControlLib
{
    /// <summary>
    /// 日期框：点击弹出月历选择日期；选中的日期总在 MinDate 与 MaxDate 之间。
    /// </summary>
    public class CalendarPicker : AlphaBlendTextBox
    {
        private DateTime m_SelectDate;
        private DateTime? m_MinDate;
        private DateTime? m_MaxDate;
        private EnumCalendarPickerStyle m_Style;
        private EnumCalendarPickerType m_Type;
        private Image m_ButtonImage;
        private ToolStripDropDown m_DropDown;
        private MonthCalendar m_Calendar;

        public CalendarPicker()
        {
            this.ReadOnly = true;
            this.IsEnabled = true;
            this.CurrentDate = DateTime.Now;
            this.textbox.Click += delegate { this.ShowCalendar(); };
        }

        /// <summary>
        /// 选择了日期
        /// </summary>
        public event EventHandler OnDateTimeSelected;

        #region 属性
        /// <summary>选中的日期（限制在 MinDate 与 MaxDate 之间）</summary>
        public DateTime SelectDate
        {
            get { return this.m_SelectDate; }
            set
            {
                this.m_SelectDate = Clamp(value, this.m_MinDate, this.m_MaxDate);
                this.ShowText();
            }
        }

        /// <summary>最小可选日期（null 不限）</summary>
        public DateTime? MinDate
        {
            get { return this.m_MinDate; }
            set { this.m_MinDate = value; this.SelectDate = this.m_SelectDate; }
        }

        /// <summary>最大可选日期（null 不限）</summary>
        public DateTime? MaxDate
        {
            get { return this.m_MaxDate; }
            set { this.m_MaxDate = value; this.SelectDate = this.m_SelectDate; }
        }

        /// <summary>当前日期：月历打开时标为今天</summary>
        public DateTime CurrentDate { get; set; }

        /// <summary>月历中加粗显示的日期</summary>
        public List<DateTime> BoldDateList { get; set; }

        /// <summary>样式</summary>
        public EnumCalendarPickerStyle CalendarPickerStyle
        {
            get { return this.m_Style; }
            set { this.m_Style = value; this.ShowText(); }
        }

        /// <summary>选择类型（按日或按月）</summary>
        public EnumCalendarPickerType CalendarPickerType
        {
            get { return this.m_Type; }
            set { this.m_Type = value; this.ShowText(); }
        }

        /// <summary>右侧下拉按钮图片</summary>
        public Image DropDownButtonImage
        {
            get { return this.m_ButtonImage; }
            set { this.m_ButtonImage = value; base.LayoutTextBox(); base.Invalidate(); }
        }

        /// <summary>月历与控件左对齐（false 为右对齐）</summary>
        public bool IsDropDownleftAlignment { get; set; }

        /// <summary>月历显示在控件上方</summary>
        public bool IsDropDownTopAlignment { get; set; }

        /// <summary>可选择日期</summary>
        public bool IsEnabled { get; set; }

        /// <summary>手输日期文字后自动取为选中日期</summary>
        public bool IsAutoShowByText { get; set; }
        #endregion

        /// <summary>
        /// 把日期限制在 [min, max] 之内
        /// </summary>
        private static DateTime Clamp(DateTime value, DateTime? min, DateTime? max)
        {
            if (min.HasValue && value < min.Value)
            {
                value = min.Value;
            }
            if (max.HasValue && value > max.Value)
            {
                value = max.Value;
            }
            return value;
        }

        private string Format
        {
            get
            {
                switch (this.m_Type)
                {
                    case EnumCalendarPickerType.Month:
                    case EnumCalendarPickerType.MonthOnly:
                    case EnumCalendarPickerType.MonthBox:
                    case EnumCalendarPickerType.EumDate_YearMonth:
                        return "yyyy-MM";
                }
                return (this.m_Style == EnumCalendarPickerStyle.DateAndTime || this.m_Style == EnumCalendarPickerStyle.时间) ? "yyyy-MM-dd HH:mm" : "yyyy-MM-dd";
            }
        }

        private void ShowText()
        {
            this.Text = this.m_SelectDate == DateTime.MinValue ? string.Empty : this.m_SelectDate.ToString(this.Format);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            DateTime date;
            if (this.IsAutoShowByText && !this.ReadOnly && DateTime.TryParse(this.Text, out date) && date != this.m_SelectDate)
            {
                this.m_SelectDate = Clamp(date, this.m_MinDate, this.m_MaxDate);
            }
            base.OnTextChanged(e);
        }

        protected override int ButtonWidth
        {
            get { return this.m_ButtonImage == null ? 0 : this.m_ButtonImage.Width + 2; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.m_ButtonImage != null)
            {
                e.Graphics.DrawImage(this.m_ButtonImage, base.Width - this.ButtonWidth, (base.Height - this.m_ButtonImage.Height) / 2, this.m_ButtonImage.Width, this.m_ButtonImage.Height);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            this.ShowCalendar();
        }

        /// <summary>
        /// 弹出月历
        /// </summary>
        private void ShowCalendar()
        {
            if (!this.IsEnabled || !base.Enabled || !base.IsHandleCreated)
            {
                return;
            }
            if (this.m_DropDown == null)
            {
                this.m_Calendar = new MonthCalendar();
                this.m_Calendar.MaxSelectionCount = 1;
                this.m_Calendar.DateSelected += this.Calendar_DateSelected;
                this.m_DropDown = new ToolStripDropDown();
                this.m_DropDown.Padding = Padding.Empty;
                ToolStripControlHost host = new ToolStripControlHost(this.m_Calendar);
                host.Margin = Padding.Empty;
                this.m_DropDown.Items.Add(host);
            }
            this.m_Calendar.MinDate = this.m_MinDate ?? DateTimePicker.MinimumDateTime;
            this.m_Calendar.MaxDate = this.m_MaxDate ?? DateTimePicker.MaximumDateTime;
            this.m_Calendar.TodayDate = this.CurrentDate;
            this.m_Calendar.BoldedDates = this.BoldDateList == null ? new DateTime[0] : this.BoldDateList.ToArray();
            DateTime shown = this.m_SelectDate == DateTime.MinValue ? Clamp(this.CurrentDate, this.m_MinDate, this.m_MaxDate) : this.m_SelectDate;
            this.m_Calendar.SetDate(shown);
            Size size = this.m_DropDown.GetPreferredSize(Size.Empty);
            int x = this.IsDropDownleftAlignment ? 0 : base.Width - size.Width;
            int y = this.IsDropDownTopAlignment ? -size.Height : base.Height;
            this.m_DropDown.Show(this, new Point(x, y));
        }

        private void Calendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            DateTime picked = e.Start.Date;
            if (this.m_Style == EnumCalendarPickerStyle.DateAndTime || this.m_Style == EnumCalendarPickerStyle.时间)
            {
                picked = picked.Add(this.m_SelectDate == DateTime.MinValue ? this.CurrentDate.TimeOfDay : this.m_SelectDate.TimeOfDay);
            }
            this.SelectDate = picked;
            this.m_DropDown.Close();
            if (this.OnDateTimeSelected != null)
            {
                this.OnDateTimeSelected(this, EventArgs.Empty);
            }
        }
    }
}
