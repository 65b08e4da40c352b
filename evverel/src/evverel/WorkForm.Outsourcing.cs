/*
 * Holds the help topic of the current screen, which only WorkForm itself can set, for example
 * through LinkHelpChange.
 */
namespace evverel
{
    public partial class WorkForm
    {
        /// <summary>
        /// 当前界面所指的帮助主题
        /// </summary>
        public EnumLinkHelpType LinkHelpType { get; private set; }

        /// <summary>
        /// 把工作台的帮助链接换成所给的帮助主题
        /// </summary>
        public void LinkHelpChange(EnumLinkHelpType linkHelpType)
        {
            this.LinkHelpType = linkHelpType;
        }
    }
}
