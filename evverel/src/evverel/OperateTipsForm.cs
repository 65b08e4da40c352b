/*
 * OK/Cancel confirmation that passes only the content and true for both of the base's boolean
 * parameters.
 */
namespace evverel
{
    /// <summary>
    /// 操作确认框：内容，以及“确定”（OK）、“取消”（Cancel）
    /// </summary>
    public class OperateTipsForm : OperateTipForm
    {
        public OperateTipsForm(string content)
            : base(content, true, true)
        {
        }
    }
}
