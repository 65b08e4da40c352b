/*
 * Settings-only printer dialog for a print type chosen by the caller.
 */
namespace evverel
{
    /// <summary>
    /// 运单打印设置（新格式的运单用这一种设置界面）
    /// </summary>
    public class PrintWayBillArgsSettingForm : PrintArgsSettingForm
    {
        public PrintWayBillArgsSettingForm(EnumPrintType printType)
            : base(false, printType)
        {
        }
    }
}
