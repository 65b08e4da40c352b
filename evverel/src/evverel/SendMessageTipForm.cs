/*
 * Asks before saving whether to text the customer, and lets the user edit the variable part of the
 * message. The fixed part is shown in a label and the editable part in a text box; after the
 * dialog closes, GetSmsMessage returns both parts and their concatenation. When sending is not
 * possible, the send button is hidden and the text box disabled, which leaves only the no-send
 * choice. The shorter constructor fills in standard texts: a null amount shows as 0, and the
 * format 0.## drops trailing zeros, so 12.50 shows as 12.5.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    /// <summary>
    /// 短信提示框：保存前问是否给客户发短信。“发短信并保存”为 OK（可改短信内容），“不发短信”为 Yes，关闭为 Cancel。
    /// 短信分三段：全文、不可改的部分、可改的部分（与 SmsRecordDTO 的 SmsContent、SmsContentNotEditable、SmsContentEditable 对应）。
    /// </summary>
    public class SendMessageTipForm : PopupFormBase
    {
        private Label lblRemind;
        private Label lblSmsTip;
        private Label lblSmsFixed;
        private TextBox txtSmsEditable;
        private XShadowButton btnSend;
        private XShadowButton btnNoSend;

        /// <param name="title">标题（问题）</param>
        /// <param name="consignmentNote">托运单（未给短信内容时按它拟短信）</param>
        /// <param name="content">说明</param>
        /// <param name="remind">提醒</param>
        /// <param name="isCanSend">能否发短信（没有收信手机号时为否）</param>
        /// <param name="smsContent">上次的短信全文</param>
        /// <param name="smsNotEditable">上次的短信不可改部分</param>
        /// <param name="smsEditable">上次的短信可改部分</param>
        /// <param name="smsTip">短信内容上方的说明</param>
        public SendMessageTipForm(string title, ConsignmentNoteDTO consignmentNote, string content, string remind, bool isCanSend,
            string smsContent, string smsNotEditable, string smsEditable, string smsTip)
        {
            this.InitializeComponent();
            this.lblHeadline.Text = title;
            this.lblTip.Text = content;
            this.lblRemind.Text = remind;
            this.lblSmsTip.Text = smsTip;
            // A fixed part supplied by the caller wins. Only when it is null or empty and a note
            // is given is a default built from the note number and goods name.
            if (string.IsNullOrEmpty(smsNotEditable) && consignmentNote != null)
            {
                smsNotEditable = string.Format("您好，托运单{0}的货物（{1}）", consignmentNote.ConsignmentNoteNumber, consignmentNote.GoodsName);
            }
            this.lblSmsFixed.Text = smsNotEditable;
            this.txtSmsEditable.Text = smsEditable ?? string.Empty;
            this.txtSmsEditable.Enabled = this.btnSend.Visible = isCanSend;
        }

        /// <param name="amount">要向收货人收的金额（显示在说明中）</param>
        /// <param name="isHaveMobile">托运单有无经办人手机号</param>
        /// <param name="isShowAmount">说明中是否显示金额</param>
        public SendMessageTipForm(decimal? amount, bool isHaveMobile, bool isShowAmount, ConsignmentNoteDTO consignmentNote,
            string smsContent, string smsNotEditable, string smsEditable)
            : this(isHaveMobile ? "是否发送短信给客户?" : "该托运单没有手机号,不能发送短信", consignmentNote,
                  isShowAmount ? string.Format("本次应收金额:{0:0.##}元", amount ?? 0m) : string.Empty,
                  "提醒:请先保存数据,再发送短信;以免造成数据不同步", isHaveMobile, smsContent, smsNotEditable, smsEditable,
                  "如果您选择短信提醒,可以修改短信内容")
        {
        }

        /// <summary>
        /// 取回（改过的）短信：全文、不可改部分、可改部分
        /// </summary>
        public void GetSmsMessage(out string smsContent, out string smsNotEditable, out string smsEditable)
        {
            smsNotEditable = this.lblSmsFixed.Text;
            smsEditable = this.txtSmsEditable.Text.Trim();
            // The full text is rebuilt as the fixed part plus the trimmed editable part; for
            // example, fixed "Hello," and editable " ready " give "Hello,ready".
            smsContent = smsNotEditable + smsEditable;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // OK means send and save; the caller then reads the message through GetSmsMessage.
            base.DialogResult = DialogResult.OK;
        }

        private void btnNoSend_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Yes;
        }

        private void InitializeComponent()
        {
            this.lblRemind = new Label();
            this.lblSmsTip = new Label();
            this.lblSmsFixed = new Label();
            this.txtSmsEditable = new TextBox();
            this.btnSend = new XShadowButton();
            this.btnNoSend = new XShadowButton();
            this.panelContent.SuspendLayout();
            this.SuspendLayout();
            // lblRemind
            this.lblRemind.ForeColor = Color.Red;
            this.lblRemind.Location = new Point(16, 80);
            this.lblRemind.Name = "lblRemind";
            this.lblRemind.Size = new Size(400, 18);
            // lblSmsTip
            this.lblSmsTip.Location = new Point(16, 102);
            this.lblSmsTip.Name = "lblSmsTip";
            this.lblSmsTip.Size = new Size(400, 18);
            // lblSmsFixed
            this.lblSmsFixed.Location = new Point(16, 124);
            this.lblSmsFixed.Name = "lblSmsFixed";
            this.lblSmsFixed.Size = new Size(400, 36);
            // txtSmsEditable
            this.txtSmsEditable.Location = new Point(16, 162);
            this.txtSmsEditable.Multiline = true;
            this.txtSmsEditable.Name = "txtSmsEditable";
            this.txtSmsEditable.Size = new Size(400, 50);
            // btnSend
            this.btnSend.Location = new Point(150, 222);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(120, 28);
            this.btnSend.Text = "发短信并保存";
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            SetControlStyle.SetNewBlueButtonStyle(this.btnSend, false);
            // btnNoSend
            this.btnNoSend.Location = new Point(285, 222);
            this.btnNoSend.Name = "btnNoSend";
            this.btnNoSend.Size = new Size(120, 28);
            this.btnNoSend.Text = "不发短信,直接保存";
            this.btnNoSend.Click += new EventHandler(this.btnNoSend_Click);
            SetControlStyle.SetWhiteBackAndGrayForeButtonStyle(this.btnNoSend);
            // SendMessageTipForm
            this.panelContent.Controls.Add(this.lblRemind);
            this.panelContent.Controls.Add(this.lblSmsTip);
            this.panelContent.Controls.Add(this.lblSmsFixed);
            this.panelContent.Controls.Add(this.txtSmsEditable);
            this.panelContent.Controls.Add(this.btnSend);
            this.panelContent.Controls.Add(this.btnNoSend);
            this.ClientSize = new Size(432, 290);
            this.Name = "SendMessageTipForm";
            this.panelContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
