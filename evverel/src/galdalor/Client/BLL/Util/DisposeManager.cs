/*
 * Static helpers that dispose a WinForms parent's child controls and empty its Controls
 * collection, returning true on success and false when an exception was caught.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Runtime.CompilerServices;

namespace galdalor.Client.BLL.Util
{
    /// <summary>
    /// 子控件释放类
    /// ClearChildControls释放所有子控件
    /// ClearChildControlsExceptOne除去一个控件后释放其他所有控件控件
    /// RemoveChildControl在父控件上移除子控件并释放该控件
    /// </summary>
    public static class DisposeManager
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ClearChildControls(Control c)
        {
            try
            {
                // Walks from the last index down (three children visit 2, 1, 0), so a disposed
                // child leaving the collection does not shift indices still to be visited.
                for (int i = c.Controls.Count - 1; i >= 0; i--)
                {
                    Control temp = c.Controls[i];
                    temp.Dispose();
                }
                c.Controls.Clear();
                return true;
            }
            catch
            {
                // Even after a failure the parent is left with no children.
                c.Controls.Clear();
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RemoveChildControl(Control parent, Control childControl)
        {
            try
            {
                // A control not held by this parent is neither removed nor disposed, and the call
                // returns false.
                if (parent.Controls.Contains(childControl))
                {
                    parent.Controls.Remove(childControl);
                    childControl.Dispose();
                    return true;
                }
            }
            catch { }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ClearChildControlsExceptOne(Control parent, Control exceptControl)
        {
            try
            {
                for (int i = parent.Controls.Count - 1; i >= 0; i--)
                {
                    Control temp = parent.Controls[i];
                   
                    // The excepted control is not disposed, but Clear below still removes it; with
                    // a null exceptControl no child is disposed at all.
                    if (exceptControl != null && temp != exceptControl)
                    {
                        temp.Dispose();
                    }
                }
                parent.Controls.Clear();
                return true;
            }
            catch
            {
                parent.Controls.Clear();
                return false;
            }
        }
    }
}
