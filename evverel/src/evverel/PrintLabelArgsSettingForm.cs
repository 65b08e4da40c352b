/*
 * Settings-only printer dialog fixed to the CK15XLabel print type.
 */
namespace evverel
{
    /// <summary>
    /// 货物标签的打印设置
    /// </summary>
    public class PrintLabelArgsSettingForm : PrintArgsSettingForm
    {
        public PrintLabelArgsSettingForm()
            : base(false, EnumPrintType.CK15XLabel)
        {
        }
    }
}
