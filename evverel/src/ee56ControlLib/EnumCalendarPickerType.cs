/*
 * Values are numbered 0 to 12 in declaration order; stored or compared numbers change if values
 * are reordered or inserted.
 */
namespace ee56ControlLib
{
    /// <summary>
    /// 日期框选择类型：Month、MonthOnly、MonthBox、EumDate_YearMonth 按月显示，其余按日
    /// </summary>
    public enum EnumCalendarPickerType
    {
        Date,
        DateTime,
        DayBox,
        OnlyDaySelect,
        YearMonthDay,
        FirstAndLastDay,
        Arrangement,
        Light,
        日期控件,
        Month,
        MonthOnly,
        MonthBox,
        EumDate_YearMonth
    }
}
