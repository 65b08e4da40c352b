/*
 * Two weight units declared without values, so Kilogram is 0 and Ton is 1.
 */
namespace evverel
{
    using System.ComponentModel;

    /// <summary>
    /// 重量单位（描述即界面上的单位名称）
    /// </summary>
    public enum UnitType
    {
        [Description("公斤")]
        Kilogram,
        [Description("吨")]
        Ton
    }
}
