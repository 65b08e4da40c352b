/*
 * Lets callers jump to a management function by its enum name. It reuses this window when the
 * function belongs to this window's centre and otherwise builds a new ManageForm for that centre.
 */
namespace evverel
{
    using System;
    using System.Windows.Forms;

    public partial class ManageForm
    {
        /// <summary>
        /// 切换平台：打开管理功能 module（EnumFunctionUIType 的名称）的界面。本中心的功能在本窗体显示，
        /// 别的中心的功能在该中心的新 ManageForm 里显示（isShow 为 true 时显示窗体，isActivate 为 true 时激活它）。
        /// commandName 为发起的命令（如 cmdEquOpenStaffID_员工EEID），记入日志；不认识的功能不切换，返回 false
        /// </summary>
        public bool SwitchPlatformClick(string commandName, string module, bool isShow, bool isActivate)
        {
            EnumFunctionUIType type;
            // An empty name, a name that is not an EnumFunctionUIType member, or a function
            // without a UI factory all return false before anything is logged or shown.
            if (string.IsNullOrEmpty(module) || !Enum.TryParse(module, out type) || !contentUIs.ContainsKey(type))
            {
                return false;
            }
            StaticDatas.EvveRelLog.InfoFormat("{0}|{1}", commandName, module);
            // A new form lists every function of its centre, so ShowContent can find and select
            // the type there.
            ManageForm form = CenterOf(type) == this.ContentType ? this : new ManageForm(CenterOf(type));
            form.ShowContent(type);
            if (isShow && form != this)
            {
                form.Show(this);
            }
            if (isActivate)
            {
                form.Activate();
            }
            return true;
        }
    }
}
