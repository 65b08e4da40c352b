/*
 * Values are plain ordinals from 0 in declaration order, so inserting one shifts every later
 * number.
 */
namespace ee56ControlLib
{
    /// <summary>
    /// 日期框样式：DateAndTime、时间 显示到分钟，其余只显示日期
    /// </summary>
    public enum EnumCalendarPickerStyle
    {
        Default,
        Normal,
        Simple,
        Dropdown,
        CalendarPicker,
        BillDateSearch,
        StyleMenu,
        NoTime,
        DateAndTime,
        时间
    }
}
