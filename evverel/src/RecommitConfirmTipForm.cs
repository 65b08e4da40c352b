/*
 * Shows a popup that lets staff edit two fees for a batch reconsignment and submit the whole batch
 * as one update request. The constructor fills the fee boxes from the DTO. Confirm works in two
 * clicks: the first shows a warning panel with the note number, and the second reads the boxes
 * back, collects every note id and posts a request through the shared message service. The reply
 * comes back through HandleRecievedMsg, which closes the processing overlay, re-enables Confirm,
 * and then either closes the form with DialogResult.Yes or shows the error tips. The loaded flag
 * keeps the state between the two clicks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    /// <summary>
    /// Receives service replies through IMessageControl.HandleRecievedMsg, since this form is the
    /// sender in each request.
    /// </summary>
    public class RecommitConfirmTipForm : PopupTipFormBase, IMessageControl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RecommitConfirmTipForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="Bdto">数据实体</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RecommitConfirmTipForm(BatchReconsignmentDTO Bdto)
            : this()
        {
            // With a null DTO, mBdto stays null and Confirm will throw when the first click reads
            // the note number.
            if (Bdto != null)
            {
                // The DTO is kept so the second Confirm click can write the parsed fees back into
                // it and read its notes.
                mBdto = Bdto;
                // A null fee leaves its box empty instead of showing a value.
                ipptMidPayReconsignmentFee.Text = Bdto.PayReconsignmentFee.HasValue ? Bdto.PayReconsignmentFee.ToString() : null;
                // This box holds DeparturePayHandlingFee, and Confirm reads it back into the same
                // field.
                ipptMidInsuranceFee.Text = Bdto.DeparturePayHandlingFee.HasValue ? Bdto.DeparturePayHandlingFee.ToString() : null;
            }
        } 

        /// <summary>
        /// 确认
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Confirm is a two-step action. The first click only reveals the warning panel with
            // the note number and returns; the update is sent on the second click.
            if (!loaded)
            {
                cPanel.Visible = true;
                pictureBox2.Visible = true;
                lblTitle.Location = new Point(28, 4);
                lblTitle.Text = "";
                notifyLabel.Text = "";
                // Concatenating with "" turns a null note number into empty label text instead of
                // null.
                label3.Text = "" + mBdto.ReconsignmentNoteNumber;
                loaded = true;
                return;
            }

            // The box text, which may have been edited since construction, is parsed here as an
            // integer into the DTO and again below as a decimal into the update dictionary, so
            // both use the same input.
            mBdto.PayReconsignmentFee = SetControlStyle.ConvertToInt("", Name, ipptMidPayReconsignmentFee.Text, null);
            mBdto.DeparturePayHandlingFee = SetControlStyle.ConvertToInt("", Name, ipptMidInsuranceFee.Text, null);

            List<string> idList = new List<string>();
            // Each note adds one id, with duplicates kept; an empty note list sends an empty id
            // list.
            foreach (ReconsignmentNoteDTO note in mBdto.ReconsignmentNoteList)
            {
                idList.Add(note.ReconsignmentNoteId);
            }

            Dictionary<string, object> dic = new Dictionary<string, object>();
            dic.Add("PayReconsignmentFee", SetControlStyle.ConvertToDecimal("", Name, ipptMidPayReconsignmentFee.Text, null));
            dic.Add("DeparturePayHandlingFee", SetControlStyle.ConvertToDecimal("", Name, ipptMidInsuranceFee.Text, null));

            // The contract takes the fields to change as a fourth argument: the fees go with the
            // batch's first note.
            object[] args = new object[] { idList, StaticDatas.StaffId, StaticDatas.StaffName, new List<Dictionary<string, object>> { dic } };
            // Confirm stays disabled until a reply of this business type arrives, so a second
            // request cannot be queued while one is pending.
            btnConfirm.Enabled = false;
            SendMessageService(EnumUIDataType.ModifyReconsignmentNoteListForDeparture, args);
        }

        /// <summary>
        /// 关闭
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SendMessageService(EnumUIDataType dataType, object dic)
        {
            // The overlay is shown on the main form, not on this popup, and stays until
            // HandleRecievedMsg closes it when a reply arrives.
            DataProcessing.ShowDataProcessing(StaticDatas.CurrentMainForm);
            CMessage msg = new CMessage(EnumMsgType.request, dataType, this, dic);
            MessageService.GetInstant().PutMessage(msg);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void HandleRecievedMsg(CMessage msg)
        {
            // The processing overlay is closed for every reply, including replies of other
            // business types.
            DataProcessing.CloseDataProcessing();
            if (msg.BussinessType == EnumUIDataType.ModifyReconsignmentNoteListForDeparture)
            {
                btnConfirm.Enabled = true;
                // A result of 200 means success: the form closes with DialogResult.Yes. Any other
                // result leaves it open and shows the error.
                if (msg.Resut == 200)
                {
                    // Setting DialogResult before Close lets a caller that used ShowDialog read
                    // Yes as success. Cancel closes without setting it, so a modal caller sees
                    // Cancel instead.
                    DialogResult = DialogResult.Yes;
                    Close();
                    return;
                }
                // On error the form stays open with the edited fees, and loaded is still true. The
                // next Confirm click therefore resends at once without showing the warning step
                // again.
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // base.Dispose runs whether or not disposing is true, so the popup base always
            // releases its own resources.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: cPanel and pictureBox2 start hidden and are revealed only by the first
        /// Confirm click. notifyLabel is placed in the inherited bottom panel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.btnCancel = new XShadowButton();
            this.btnConfirm = new XShadowButton();
            this.label18 = new Label();
            this.label19 = new Label();
            this.label20 = new Label();
            this.ipptMidPayReconsignmentFee = new AlphaBlendTextBox();
            this.ipptMidInsuranceFee = new AlphaBlendTextBox();
            this.label11 = new Label();
            this.label6 = new Label();
            this.cPanel = new XColorPanel();
            this.label2 = new Label();
            this.label5 = new Label();
            this.label12 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.pictureBox2 = new PictureBox();
            this.notifyLabel = new Label();
            ((ISupportInitialize)this.xCloseBtn1).BeginInit();
            this.xColorPanel1.SuspendLayout();
            this.panelContent.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.cPanel.SuspendLayout();
            ((ISupportInitialize)this.pictureBox2).BeginInit();
            this.SuspendLayout();
            // 
            // xColorPanel1
            // 
            this.xColorPanel1.Controls.Add(this.pictureBox2);
            this.xColorPanel1.Controls.SetChildIndex(this.xCloseBtn1, 0);
            this.xColorPanel1.Controls.SetChildIndex(this.pictureBox2, 0);
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.cPanel);
            this.panelContent.Controls.Add(this.label6);
            this.panelContent.Controls.Add(this.label11);
            this.panelContent.Controls.Add(this.ipptMidInsuranceFee);
            this.panelContent.Controls.Add(this.label20);
            this.panelContent.Controls.Add(this.ipptMidPayReconsignmentFee);
            this.panelContent.Controls.Add(this.label19);
            this.panelContent.Controls.Add(this.label18);
            this.panelContent.Controls.Add(this.btnCancel);
            this.panelContent.Controls.Add(this.btnConfirm);
            this.panelContent.Size = new Size(345, 155);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.notifyLabel);
            this.panelBottom.Location = new Point(0, 183);
            this.panelBottom.Controls.SetChildIndex(this.label1, 0);
            this.panelBottom.Controls.SetChildIndex(this.notifyLabel, 0);
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new Size(74, 19);
            this.lblTitle.Text = "";
            // 
            // btnCancel
            // 
            this.btnCancel.BorderColor = Color.FromArgb(1, 125, 133);
            this.btnCancel.BottomColor = Color.FromArgb(241, 255, 255);
            this.btnCancel.ButtonImage = null;
            this.btnCancel.Cursor = Cursors.Hand;
            this.btnCancel.EnableBorderColor = Color.Empty;
            this.btnCancel.EnabledBottomColor = Color.Empty;
            this.btnCancel.EnabledTopColor = Color.Empty;
            this.btnCancel.IsAllBtnEnabled = true;
            this.btnCancel.LeftOrRight = false;
            this.btnCancel.Location = new Point(186, 126);
            this.btnCancel.Name = "";
            this.btnCancel.SelectBorderColor = Color.FromArgb(1, 125, 133);
            this.btnCancel.SelectBottomColor = Color.FromArgb(241, 255, 255);
            this.btnCancel.SelectFontColor = Color.Black;
            this.btnCancel.SelectTopColor = Color.FromArgb(241, 255, 255);
            this.btnCancel.Size = new Size(61, 22);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "";
            this.btnCancel.TopColor = Color.FromArgb(241, 255, 255);
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.BorderColor = Color.FromArgb(1, 125, 133);
            this.btnConfirm.BottomColor = Color.FromArgb(1, 125, 133);
            this.btnConfirm.ButtonImage = null;
            this.btnConfirm.Cursor = Cursors.Hand;
            this.btnConfirm.EnableBorderColor = Color.Empty;
            this.btnConfirm.EnabledBottomColor = Color.Empty;
            this.btnConfirm.EnabledTopColor = Color.Empty;
            this.btnConfirm.ForeColor = Color.White;
            this.btnConfirm.IsAllBtnEnabled = true;
            this.btnConfirm.LeftOrRight = false;
            this.btnConfirm.Location = new Point(78, 126);
            this.btnConfirm.Name = "";
            this.btnConfirm.SelectBorderColor = Color.FromArgb(1, 125, 133);
            this.btnConfirm.SelectBottomColor = Color.FromArgb(1, 125, 133);
            this.btnConfirm.SelectFontColor = Color.White;
            this.btnConfirm.SelectTopColor = Color.FromArgb(1, 125, 133);
            this.btnConfirm.Size = new Size(61, 22);
            this.btnConfirm.TabIndex = 14;
            this.btnConfirm.Text = "";
            this.btnConfirm.TopColor = Color.FromArgb(1, 125, 133);
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new Font("", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.label18.ForeColor = Color.FromArgb(1, 125, 133);
            this.label18.Location = new Point(77, 12);
            this.label18.Name = "";
            this.label18.Size = new Size(93, 20);
            this.label18.TabIndex = 16;
            this.label18.Text = "";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new Font("", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.label19.ForeColor = Color.FromArgb(1, 125, 133);
            this.label19.Location = new Point(24, 41);
            this.label19.Name = "";
            this.label19.Size = new Size(134, 17);
            this.label19.TabIndex = 19;
            this.label19.Text = "";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new Font("", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.label20.ForeColor = Color.FromArgb(1, 125, 133);
            this.label20.Location = new Point(48, 64);
            this.label20.Name = "";
            this.label20.Size = new Size(110, 17);
            this.label20.TabIndex = 20;
            this.label20.Text = "";
            // 
            // ipptMidPayReconsignmentFee
            // 
            this.ipptMidPayReconsignmentFee.BackColor = Color.Transparent;
            this.ipptMidPayReconsignmentFee.BorderColor = Color.FromArgb(220, 220, 210);
            this.ipptMidPayReconsignmentFee.BorderStyle = BorderStyle.Fixed3D;
            this.ipptMidPayReconsignmentFee.EnableReadOnlyStyle = true;
            this.ipptMidPayReconsignmentFee.IsAutoShowErrorTip = true;
            this.ipptMidPayReconsignmentFee.IsMiddleVerticalAlign = true;
            this.ipptMidPayReconsignmentFee.Location = new Point(159, 41);
            this.ipptMidPayReconsignmentFee.MaxLength = 32767;
            this.ipptMidPayReconsignmentFee.Multiline = false;
            this.ipptMidPayReconsignmentFee.Name = "";
            this.ipptMidPayReconsignmentFee.ReadOnly = false;
            this.ipptMidPayReconsignmentFee.SelectionStart = 0;
            this.ipptMidPayReconsignmentFee.Size = new Size(80, 19);
            this.ipptMidPayReconsignmentFee.TabIndex = 21;
            this.ipptMidPayReconsignmentFee.TextTips = "";
            this.ipptMidPayReconsignmentFee.UsePasswordChar = false;
            this.ipptMidPayReconsignmentFee.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            // 
            // ipptMidInsuranceFee
            // 
            this.ipptMidInsuranceFee.BackColor = Color.Transparent;
            this.ipptMidInsuranceFee.BorderColor = Color.FromArgb(220, 220, 210);
            this.ipptMidInsuranceFee.BorderStyle = BorderStyle.Fixed3D;
            this.ipptMidInsuranceFee.EnableReadOnlyStyle = true;
            this.ipptMidInsuranceFee.IsAutoShowErrorTip = true;
            this.ipptMidInsuranceFee.IsMiddleVerticalAlign = true;
            this.ipptMidInsuranceFee.Location = new Point(159, 63);
            this.ipptMidInsuranceFee.MaxLength = 32767;
            this.ipptMidInsuranceFee.Multiline = false;
            this.ipptMidInsuranceFee.Name = "";
            this.ipptMidInsuranceFee.ReadOnly = false;
            this.ipptMidInsuranceFee.SelectionStart = 0;
            this.ipptMidInsuranceFee.Size = new Size(80, 19);
            this.ipptMidInsuranceFee.TabIndex = 22;
            this.ipptMidInsuranceFee.TextTips = "";
            this.ipptMidInsuranceFee.UsePasswordChar = false;
            this.ipptMidInsuranceFee.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.label11.ForeColor = Color.FromArgb(1, 125, 133);
            this.label11.Location = new Point(243, 41);
            this.label11.Name = "";
            this.label11.Size = new Size(20, 17);
            this.label11.TabIndex = 23;
            this.label11.Text = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.label6.ForeColor = Color.FromArgb(1, 125, 133);
            this.label6.Location = new Point(243, 64);
            this.label6.Name = "";
            this.label6.Size = new Size(20, 17);
            this.label6.TabIndex = 24;
            this.label6.Text = "";
            // 
            // cPanel
            // 
            this.cPanel.Angle = 90;
            this.cPanel.BelowColor = Color.Empty;
            this.cPanel.BorderColor = Color.Transparent;
            this.cPanel.Controls.Add(this.label2);
            this.cPanel.Controls.Add(this.label5);
            this.cPanel.Controls.Add(this.label12);
            this.cPanel.Controls.Add(this.label3);
            this.cPanel.Controls.Add(this.label4);
            this.cPanel.isMouseWheelEnabled = true;
            this.cPanel.IsTopBorderDraw = true;
            this.cPanel.Location = new Point(23, 9);
            this.cPanel.Name = "";
            this.cPanel.Size = new Size(308, 107);
            this.cPanel.TabIndex = 25;
            this.cPanel.TopColor = Color.Empty;
            this.cPanel.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(11, 59);
            this.label2.Name = "";
            this.label2.Size = new Size(61, 19);
            this.label2.TabIndex = 21;
            this.label2.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(219, 34);
            this.label5.Name = "";
            this.label5.Size = new Size(74, 19);
            this.label5.TabIndex = 20;
            this.label5.Text = "";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.label12.ForeColor = Color.FromArgb(1, 125, 133);
            this.label12.Location = new Point(177, 34);
            this.label12.Name = "";
            this.label12.Size = new Size(48, 19);
            this.label12.TabIndex = 19;
            this.label12.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.label3.ForeColor = Color.FromArgb(1, 125, 133);
            this.label3.Location = new Point(10, 34);
            this.label3.Name = "";
            this.label3.Size = new Size(157, 19);
            this.label3.TabIndex = 18;
            this.label3.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("", 15f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.label4.ForeColor = Color.FromArgb(1, 125, 133);
            this.label4.Location = new Point(10, 5);
            this.label4.Name = "";
            this.label4.Size = new Size(99, 20);
            this.label4.TabIndex = 17;
            this.label4.Text = "";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = evverel.Properties.Resources.ico_WarnRed;
            this.pictureBox2.Location = new Point(14, 8);
            this.pictureBox2.Name = "";
            this.pictureBox2.Size = new Size(15, 13);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // notifyLabel
            // 
            this.notifyLabel.AutoSize = true;
            this.notifyLabel.Font = new Font("", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.notifyLabel.ForeColor = Color.Black;
            this.notifyLabel.Location = new Point(65, 8);
            this.notifyLabel.MaximumSize = new Size(275, 0);
            this.notifyLabel.Name = "";
            this.notifyLabel.Size = new Size(95, 16);
            this.notifyLabel.TabIndex = 21;
            this.notifyLabel.Text = "";
            // 
            // RecommitConfirmTipForm
            // 
            this.ClientSize = new Size(345, 244);
            this.Name = "";
            ((ISupportInitialize)this.xCloseBtn1).EndInit();
            this.xColorPanel1.ResumeLayout(false);
            this.xColorPanel1.PerformLayout();
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.cPanel.ResumeLayout(false);
            this.cPanel.PerformLayout();
            ((ISupportInitialize)this.pictureBox2).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Stays null when the form is built with the parameterless constructor.
        /// </summary>
        private EvveRel.Application.MainBoundedContext.DTO.BatchReconsignmentDTO mBdto;//接收传进来的值

        /// <summary>
        /// False until the first Confirm click has shown the warning panel.
        /// </summary>
        private bool loaded;
        private IContainer components;
        protected XShadowButton btnCancel;
        protected XShadowButton btnConfirm;
        private XColorPanel cPanel;
        private Label label2;
        private Label label5;
        private Label label12;
        private Label label3;
        private Label label4;
        private Label label6;
        private Label label11;
        private AlphaBlendTextBox ipptMidPayReconsignmentFee;
        private AlphaBlendTextBox ipptMidInsuranceFee;
        private Label label20;
        private Label label19;
        private Label label18;
        private PictureBox pictureBox2;
        private Label notifyLabel;

    }
}
