/*
 * Asks how a car should be deleted: the confirm handler turns the checked radio option into the
 * dialog result (Yes for the car with its orders, No for the car only) and closes, while the other
 * button closes without setting one.
 */
using ee56ControlLib;
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace evverel
{
    /// <summary>
    /// 删除车辆确认窗体
    /// </summary>
    public partial class CarInfoDeleteTipForm : PopupFormBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CarInfoDeleteTipForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void yesBtn_Click(object sender, EventArgs e)
        {
            // xRadioButton1 starts checked, so one branch normally runs; if neither option is
            // checked, the form stays open.
            if (this.xRadioButton1.Checked)
            {
                DialogResult = System.Windows.Forms.DialogResult.Yes;
                Close();
            }
            else if (this.xRadioButton2.Checked)
            {
                // No here means delete only the car, not cancel, so the caller must read it that
                // way.
                DialogResult = System.Windows.Forms.DialogResult.No;
                Close();
            }
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void mayBtn_Click(object sender, EventArgs e)
        {
            // DialogResult is left unset, so a modal caller sees Cancel, which Close assigns.
            Close();
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs even when components is null.
            base.Dispose(disposing);
        }
    }
}
