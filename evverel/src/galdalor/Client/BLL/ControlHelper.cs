/*
 * Recursively enables or disables every control in a collection and all its descendants. A control
 * whose name is in exceptNames is skipped together with its whole subtree. exceptNames must not be
 * null; pass an empty array to skip nothing.
 */
namespace galdalor.Client.BLL
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// 控件操作
    /// </summary>
    public static class ControlHelper
    {
        /// <summary>
        /// 设置容器内所有控件（含子控件）的可用状态，名字在 exceptNames 中的控件不变
        /// </summary>
        public static void SetContainAllCotrolStatus(Control.ControlCollection controls, bool enabled, string[] exceptNames)
        {
            foreach (Control control in controls)
            {
                // A skipped control's children are not visited, so they keep their current state.
                if (Array.IndexOf(exceptNames, control.Name) >= 0)
                    continue;
                control.Enabled = enabled;
                SetContainAllCotrolStatus(control.Controls, enabled, exceptNames);
            }
        }
    }
}
