/*
 * Shows a yes/no popup about deleting or replacing a previous pickup appointment, with two
 * caller-supplied tip texts. When an id is given, "yes" posts a delete request through the message
 * service and the form stays open until the reply reaches HandleRecievedMsg. An OK status there
 * closes the form with DialogResult.Yes, and any other reply shows a retry message so the user can
 * press "yes" again. Without an id, "yes" closes at once with Yes, and "no" always just closes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DBOperatorLib;
using System.Net;

namespace evverel
{
    /// <summary>
    /// 删除/替换预约确认表单
    /// </summary>
    public class ConfirmDeleteAppointmentForm : PopupFormBase, IMessageControl
    {
        #region 表单控件
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblAppointmentTip;
        private ee56ControlLib.XShadowButton btnDeleteYes;
        private ee56ControlLib.XShadowButton btnDeleteNo;
        #endregion

        /// <summary>
        /// 要操作的预约单号
        /// </summary>
        private string pickupnotedetailId;

        #region 公开接口
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public ConfirmDeleteAppointmentForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化表单(标题:前一个快递员已为$取件,确定删除\替换吗? 
        /// tip1:是否删除或替换上一预约取件单
        /// tip2:我们会推送程序取消快递员已获得的取件任务)
        /// </summary>
        /// <param name="pickupnotedetailId">要操作的预约单号</param>
        /// <param name="tip1">是否删除或替换上一预约取件单</param>
        /// <param name="tip2">我们会推送程序取消快递员已获得的取件任务</param>
        public ConfirmDeleteAppointmentForm(string pickupnotedetailId, string tip1, string tip2)
            : this()
        {
            // A null id makes "yes" close the form directly instead of sending a request.
            this.pickupnotedetailId = pickupnotedetailId;
            lblAppointmentTip.Text = tip1;
            // lblTip belongs to the base popup and is reused later for the error text.
            lblTip.Text = tip2;
        }
        #endregion

        #region 私有方法和事件

        #region InitializeComponent
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                // Releases designer-owned components before the base form disposes its own
                // controls.
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblAppointmentTip = new System.Windows.Forms.Label();
            this.btnDeleteYes = new ee56ControlLib.XShadowButton();
            this.btnDeleteNo = new ee56ControlLib.XShadowButton();
            this.panelHeader.SuspendLayout();
            this.panelTipContent.SuspendLayout();
            this.panelContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeadline
            // 
            this.lblHeadline.Size = new System.Drawing.Size(52, 16);
            this.lblHeadline.Text = "取件提醒";
            // 
            // lblTip
            // 
            this.lblTip.Size = new System.Drawing.Size(63, 16);
            this.lblTip.Text = "系统提醒";
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.lblAppointmentTip);
            this.panelContent.Controls.Add(this.btnDeleteYes);
            this.panelContent.Controls.Add(this.btnDeleteNo);
            this.panelContent.Controls.SetChildIndex(this.btnDeleteNo, 0);
            this.panelContent.Controls.SetChildIndex(this.btnDeleteYes, 0);
            this.panelContent.Controls.SetChildIndex(this.lblAppointmentTip, 0);
            // 
            // lblAppointmentTip
            // 
            this.lblAppointmentTip.AutoSize = true;
            this.lblAppointmentTip.Location = new System.Drawing.Point(132, 46);
            this.lblAppointmentTip.Name = "lblAppointmentTip";
            this.lblAppointmentTip.Size = new System.Drawing.Size(118, 16);
            this.lblAppointmentTip.TabIndex = 2;
            this.lblAppointmentTip.Text = "我们会推送程序取消快递员";
            // 
            // btnDeleteYes
            // 
            this.btnDeleteYes.BorderColor =  System.Drawing.Color.FromArgb(131, 204, 210);
            this.btnDeleteYes.BottomColor =  System.Drawing.Color.FromArgb(188, 226, 232);
            this.btnDeleteYes.ButtonImage =  null;
            this.btnDeleteYes.EnableBorderColor =  System.Drawing.Color.Empty;
            this.btnDeleteYes.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnDeleteYes.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnDeleteYes.LeftOrRight = false;
            this.btnDeleteYes.Location = new System.Drawing.Point(89, 112);
            this.btnDeleteYes.Name =  "btnDeleteYes";
            this.btnDeleteYes.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
            this.btnDeleteYes.SelectBottomColor =  System.Drawing.Color.FromArgb(230, 248, 251);
            this.btnDeleteYes.SelectFontColor =  System.Drawing.Color.Empty;
            this.btnDeleteYes.SelectTopColor =  System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnDeleteYes.Size = new System.Drawing.Size(49, 19);
            this.btnDeleteYes.TabIndex = 3;
            this.btnDeleteYes.Text = "是";
            this.btnDeleteYes.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnDeleteYes.UseVisualStyleBackColor = true;
            this.btnDeleteYes.Click += new System.EventHandler(this.OnYesClick);
            // 
            // btnDeleteNo
            // 
            this.btnDeleteNo.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
            this.btnDeleteNo.BottomColor =  System.Drawing.Color.FromArgb(188, 226, 232);
            this.btnDeleteNo.ButtonImage =  null;
            this.btnDeleteNo.EnableBorderColor =  System.Drawing.Color.Empty;
            this.btnDeleteNo.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnDeleteNo.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnDeleteNo.LeftOrRight = false;
            this.btnDeleteNo.Location = new System.Drawing.Point(201, 112);
            this.btnDeleteNo.Name =  "btnDeleteNo";
            this.btnDeleteNo.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
            this.btnDeleteNo.SelectBottomColor =  System.Drawing.Color.FromArgb(230, 248, 251);
            this.btnDeleteNo.SelectFontColor =  System.Drawing.Color.Empty;
            this.btnDeleteNo.SelectTopColor =  System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnDeleteNo.Size = new System.Drawing.Size(49, 19);
            this.btnDeleteNo.TabIndex = 3;
            this.btnDeleteNo.Text = "否";
            this.btnDeleteNo.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnDeleteNo.UseVisualStyleBackColor = true;
            this.btnDeleteNo.Click += new System.EventHandler(this.OnNoClick);
            // 
            // ConfirmDeleteAppointmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(343, 225);
            this.Name = "ConfirmDeleteAppointmentForm";
            this.Text = "ConfirmDeleteAppointmentForm";
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.panelTipContent.ResumeLayout(false);
            this.panelTipContent.PerformLayout();
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #region 事件

        /// <summary>
        /// 点击了是（删除或替换）
        /// </summary>
        private void OnYesClick(object sender, EventArgs e)
        {
            // The form is passed as the message sender so the reply can be routed back to
            // HandleRecievedMsg.
            if (pickupnotedetailId != null)
                MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.DeletePickUpNoteDetailForPickUpNote, this, pickupnotedetailId));
            else
            {
                DialogResult = System.Windows.Forms.DialogResult.Yes;
                this.Close();
            }

        }

        /// <summary>
        /// 点击了否（取消）
        /// </summary>
        private void OnNoClick(object sender, EventArgs e)
        {
            // Closes without setting DialogResult, so the caller never sees Yes from this path.
            this.Close();
        }
        #endregion
        #endregion

        #region IMessageControl 成员

        void IMessageControl.HandleRecievedMsg(CMessage msg)
        { 
            // Replies with any other business type are ignored.
            if(msg.BussinessType==EnumUIDataType.DeletePickUpNoteDetailForPickUpNote)//删除上一单
            {
                // ContactObj is unboxed as an HttpStatusCode, and a null reply counts as a
                // failure.
                if (msg.ContactObj != null && (HttpStatusCode)msg.ContactObj == HttpStatusCode.OK)
                {
                    DialogResult = System.Windows.Forms.DialogResult.Yes;
                    this.Close();
                }
                else
                    this.lblTip.Text = "操作出现错误，请重试";
            }
        }
        #endregion
    }
}
