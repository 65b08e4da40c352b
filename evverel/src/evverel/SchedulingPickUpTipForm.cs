/*
 * Modal confirm prompt for assigning a consignment note's pick-up task to a driver. The buttons
 * carry OK and Cancel as their DialogResult, so clicking either one closes a modal showing with
 * that result.
 */
namespace evverel
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ee56ControlLib;

    /// <summary>
    /// 调度确认：把运单的提货任务派给所选司机（确定为 OK，取消为 Cancel）
    /// </summary>
    public class SchedulingPickUpTipForm : PopupFormBase
    {
        private XShadowButton btnOk;
        private XShadowButton btnCancel;

        /// <param name="consignmentNoteNumber">运单号</param>
        /// <param name="driverInfo">司机（姓名,电话）</param>
        public SchedulingPickUpTipForm(string consignmentNoteNumber, string driverInfo)
        {
            this.InitializeComponent();
            this.lblHeadline.Text = "调度";
            this.lblTip.Text = string.Format("确定将运单{0}的提货任务调度给司机：{1}？", consignmentNoteNumber, driverInfo);
        }

        private void InitializeComponent()
        {
            this.btnOk = new XShadowButton();
            this.btnCancel = new XShadowButton();
            this.panelContent.SuspendLayout();
            this.SuspendLayout();
            this.btnOk.Location = new Point(150, 110);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(80, 28);
            this.btnOk.Text = "确定";
            this.btnOk.DialogResult = DialogResult.OK;
            SetControlStyle.SetNewBlueButtonStyle(this.btnOk, false);
            this.btnCancel.Location = new Point(245, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 28);
            this.btnCancel.Text = "取消";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            SetControlStyle.SetWhiteBackAndGrayForeButtonStyle(this.btnCancel);
            this.panelContent.Controls.Add(this.btnOk);
            this.panelContent.Controls.Add(this.btnCancel);
            this.Name = "SchedulingPickUpTipForm";
            this.panelContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
