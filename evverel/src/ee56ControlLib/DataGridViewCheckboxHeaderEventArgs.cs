/*
 * The event signature and payload for a header checkbox click. The args carry only the post-click
 * checked state, fixed when constructed.
 */
using System;

namespace ee56ControlLib
{
    /// <summary>
    /// 列头复选框点击
    /// </summary>
    public delegate void DataGridViewCheckboxHeaderEventHander(object sender, DataGridViewCheckboxHeaderEventArgs e);

    /// <summary>
    /// 列头复选框点击后的选中状态
    /// </summary>
    public class DataGridViewCheckboxHeaderEventArgs : EventArgs
    {
        public DataGridViewCheckboxHeaderEventArgs(bool checkedState)
        {
            this.CheckedState = checkedState;
        }

        /// <summary>点击后是否选中</summary>
        public bool CheckedState { get; private set; }
    }
}
