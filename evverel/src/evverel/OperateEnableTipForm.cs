/*
 * A tip form titled 提示 that shows content with only the confirm button visible.
 */
namespace evverel
{
    /// <summary>
    /// 只有“确定”按钮的提示框：操作不能继续的原因
    /// </summary>
    public class OperateEnableTipForm : OperateTipForm
    {
        public OperateEnableTipForm(string content)
            : base("提示", content, true, false)
        {
        }
    }
}
