namespace evverel
{
    using System.Windows.Forms;

    /// <summary>
    /// 管理主窗体（登记中心、财务中心、运作中心）
    /// </summary>
    public partial class ManageForm : Form
    {
        /// <summary>
        /// 当前显示的管理界面
        /// </summary>
        public EnumManageContentType ContentType { get; set; }
    }
}
