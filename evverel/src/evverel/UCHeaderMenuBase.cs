using System.Windows.Forms;

namespace evverel
{
    /// <summary>
    /// 流程头部菜单基类：按流程步骤切换界面。
    /// </summary>
    public class UCHeaderMenuBase : UserControl
    {
        /// <summary>
        /// 切换到指定流程步骤的界面。
        /// </summary>
        public delegate void SwitchProcedureHandler(EnumProcedureStepType stepType);
    }
}
