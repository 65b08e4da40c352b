namespace ee56ControlLib
{
    /// <summary>
    /// 开单界面的查询下拉框（同 SearchTextBoxDropDown）。
    /// </summary>
    public class SpeciaTextBoxDropDown : SearchTextBoxDropDown
    {
    }
}
