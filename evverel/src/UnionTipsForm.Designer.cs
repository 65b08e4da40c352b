using EvveRel.Application.MainBoundedContext.DTO;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
namespace evverel
{
    public class UnionTipsForm : PopupFormBase, IMessageControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ReconsignmentNoteDTO reconsignmentNoteDTO;

        private ee56ControlLib.XShadowButton xShadowButtonNO;
        private ee56ControlLib.XShadowButton xShadowButtonYES;
        private ee56ControlLib.XColorPanel panel_Content;
        private ee56ControlLib.XTextBox xTextBox_Total;
        private System.Windows.Forms.Label label6;
        private ee56ControlLib.XColorPanel panel_Modify;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_Money;
        private System.Windows.Forms.Label label_MoneyTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pbModify;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dto">转运单dto</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UnionTipsForm(ReconsignmentNoteDTO dto)
        {
            InitializeComponent();

            SetControlStyle.SetCommonButtonStyle(this.xShadowButtonYES);
            SetControlStyle.SetCommonButtonStyle(this.xShadowButtonNO);

            //设置字体样式
            foreach (var ctr in this.Controls)
            {
                ((Control)ctr).Font = FontManager.CommonFont;
            }

            foreach (var ctr in panel_Modify.Controls)
            {
                ((Control)ctr).Font = FontManager.CommonFont;
            }

            foreach (var ctr in panel_Content.Controls)
            {
                ((Control)ctr).Font = FontManager.CommonFont;
            }



            this.reconsignmentNoteDTO = dto;

            //旧的运杂费
            label_Money.Text = (!dto.TotalReconsignmentFee.HasValue) ? "--" : dto.TotalReconsignmentFee.ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void panelContent_Paint(object sender, PaintEventArgs e)
        {

        }



        //是否及修改运费，点击YES
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void xShadowButtonYES_Click(object sender, EventArgs e)
        {
            //如果已经显示修改栏
            if (panel_Modify.Visible)
            {
                //YES/NO确认
                reconsignmentNoteDTO.DataSubmitState = "ModifyForDeparture";
                CMessage msg = new CMessage(EnumMsgType.request,
                               EnumUIDataType.ModifyReconsignmentNoteForDeparture,
                               this,
                               reconsignmentNoteDTO
                    );
                MessageService.GetInstant().PutMessage(msg);
                pbModify.Visible = true;
                return;
            }

            //验证
            if (this.xTextBox_Total.Text != null)
            {
                try
                {
                    reconsignmentNoteDTO.PayReconsignmentFee = SetControlStyle.ConvertToInt(base.Name + ".", xTextBox_Total.Name, xTextBox_Total.Text, 0);
                }
                catch (Exception)
                {
                    ee56ControlLib.XToolTip xTooltip = new ee56ControlLib.XToolTip(); ;
                    xTooltip.Text = "请输入金额!";
                    xTooltip.AutoClose = true;
                    xTooltip.Direction = ee56ControlLib.XToolTip.DisPalyDirection.upHigher;
                    xTooltip.Show(this.xTextBox_Total, -10, -xTooltip.Height);

                    return;
                }
            }

            //显示'修改'页
            panel_Modify.Visible = true;
            panel_Modify.Enabled = true;
            panel_Content.SendToBack();
        }


        //退出
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void xShadowButton4_Click(object sender, EventArgs e)
        {
           
          this.DialogResult = DialogResult.Cancel;
        }


        //处理消息
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void HandleRecievedMsg(CMessage msg)
        {
            this.pbModify.Visible = false;

            if (msg.BussinessType == EnumUIDataType.ModifyReconsignmentNoteForDeparture)
            {
                if ((int)msg.ContactObj == 200)//200为成功
                {
                    this.DialogResult = DialogResult.Yes;
                    this.Close();
                }
                else
                {
                    this.lblTip.Text = "数据提交时发生错误！";
                }
            }
        }




        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.xShadowButtonNO = new ee56ControlLib.XShadowButton();
            this.xShadowButtonYES = new ee56ControlLib.XShadowButton();
            this.panel_Modify = new ee56ControlLib.XColorPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel_Content = new ee56ControlLib.XColorPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.label_MoneyTitle = new System.Windows.Forms.Label();
            this.label_Money = new System.Windows.Forms.Label();
            this.xTextBox_Total = new ee56ControlLib.XTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pbModify = new System.Windows.Forms.PictureBox();
            this.panelHeader.SuspendLayout();
            this.panelTipContent.SuspendLayout();
            this.panelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel_Modify.SuspendLayout();
            this.panel_Content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbModify)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeadline
            // 
            this.lblHeadline.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblHeadline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(117)))), ((int)(((byte)(128)))));
            this.lblHeadline.Size = new System.Drawing.Size(61, 19);
            this.lblHeadline.Text = "回电文函";
            // 
            // lblTip
            // 
            this.lblTip.Size = new System.Drawing.Size(52, 16);
            this.lblTip.Text = "回电提示";
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.pbModify);
            this.panelContent.Controls.Add(this.xShadowButtonNO);
            this.panelContent.Controls.Add(this.panel_Modify);
            this.panelContent.Controls.Add(this.xShadowButtonYES);
            this.panelContent.Controls.Add(this.panel_Content);
            this.panelContent.Paint += new System.Windows.Forms.PaintEventHandler(this.panelContent_Paint);
            this.panelContent.Controls.SetChildIndex(this.panel_Content, 0);
            this.panelContent.Controls.SetChildIndex(this.xShadowButtonYES, 0);
            this.panelContent.Controls.SetChildIndex(this.panel_Modify, 0);
            this.panelContent.Controls.SetChildIndex(this.xShadowButtonNO, 0);
            this.panelContent.Controls.SetChildIndex(this.pictureBox1, 0);
            this.panelContent.Controls.SetChildIndex(this.pbModify, 0);
            // 
            // xShadowButtonNO
            // 
            this.xShadowButtonNO.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.xShadowButtonNO.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(226)))), ((int)(((byte)(232)))));
            this.xShadowButtonNO.ButtonImage = null;
            this.xShadowButtonNO.EnableBorderColor = System.Drawing.Color.Empty;
            this.xShadowButtonNO.EnabledBottomColor = System.Drawing.Color.Empty;
            this.xShadowButtonNO.EnabledTopColor = System.Drawing.Color.Empty;
            this.xShadowButtonNO.LeftOrRight = false;
            this.xShadowButtonNO.Location = new System.Drawing.Point(195, 115);
            this.xShadowButtonNO.Name = "xShadowButtonNO";
            this.xShadowButtonNO.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.xShadowButtonNO.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.xShadowButtonNO.SelectFontColor = System.Drawing.Color.Empty;
            this.xShadowButtonNO.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.xShadowButtonNO.Size = new System.Drawing.Size(45, 19);
            this.xShadowButtonNO.TabIndex = 6;
            this.xShadowButtonNO.Text = "取消";
            this.xShadowButtonNO.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.xShadowButtonNO.UseVisualStyleBackColor = true;
            this.xShadowButtonNO.Click += new System.EventHandler(this.xShadowButton4_Click);
            // 
            // xShadowButtonYES
            // 
            this.xShadowButtonYES.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.xShadowButtonYES.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(226)))), ((int)(((byte)(232)))));
            this.xShadowButtonYES.ButtonImage = null;
            this.xShadowButtonYES.EnableBorderColor = System.Drawing.Color.Empty;
            this.xShadowButtonYES.EnabledBottomColor = System.Drawing.Color.Empty;
            this.xShadowButtonYES.EnabledTopColor = System.Drawing.Color.Empty;
            this.xShadowButtonYES.LeftOrRight = false;
            this.xShadowButtonYES.Location = new System.Drawing.Point(89, 115);
            this.xShadowButtonYES.Name = "xShadowButtonYES";
            this.xShadowButtonYES.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.xShadowButtonYES.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.xShadowButtonYES.SelectFontColor = System.Drawing.Color.Empty;
            this.xShadowButtonYES.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.xShadowButtonYES.Size = new System.Drawing.Size(45, 19);
            this.xShadowButtonYES.TabIndex = 5;
            this.xShadowButtonYES.Text = "是";
            this.xShadowButtonYES.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.xShadowButtonYES.UseVisualStyleBackColor = true;
            this.xShadowButtonYES.Click += new System.EventHandler(this.xShadowButtonYES_Click);
            // 
            // panel_Modify
            // 
            this.panel_Modify.Angle = 90;
            this.panel_Modify.BelowColor = System.Drawing.Color.Empty;
            this.panel_Modify.BorderColor = System.Drawing.Color.Transparent;
            this.panel_Modify.Controls.Add(this.label3);
            this.panel_Modify.Controls.Add(this.label2);
            this.panel_Modify.Enabled = false;
            this.panel_Modify.IsTopBorderDraw = true;
            this.panel_Modify.Location = new System.Drawing.Point(98, 3);
            this.panel_Modify.Name = "panel_Modify";
            this.panel_Modify.Size = new System.Drawing.Size(221, 100);
            this.panel_Modify.TabIndex = 7;
            this.panel_Modify.TopColor = System.Drawing.Color.Empty;
            this.panel_Modify.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(217, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "是否提交运费金额给发货公司";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(162, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "此操作不能支持回电!";
            // 
            // panel_Content
            // 
            this.panel_Content.Angle = 90;
            this.panel_Content.BelowColor = System.Drawing.Color.Empty;
            this.panel_Content.BorderColor = System.Drawing.Color.Transparent;
            this.panel_Content.Controls.Add(this.label6);
            this.panel_Content.Controls.Add(this.label_MoneyTitle);
            this.panel_Content.Controls.Add(this.label_Money);
            this.panel_Content.Controls.Add(this.xTextBox_Total);
            this.panel_Content.Controls.Add(this.label1);
            this.panel_Content.IsTopBorderDraw = true;
            this.panel_Content.Location = new System.Drawing.Point(98, 3);
            this.panel_Content.Name = "panel_Content";
            this.panel_Content.Size = new System.Drawing.Size(221, 100);
            this.panel_Content.TabIndex = 3;
            this.panel_Content.TopColor = System.Drawing.Color.Empty;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 58);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(107, 16);
            this.label6.TabIndex = 2;
            this.label6.Text = "申请运输费用";
            // 
            // label_MoneyTitle
            // 
            this.label_MoneyTitle.AutoSize = true;
            this.label_MoneyTitle.Location = new System.Drawing.Point(14, 34);
            this.label_MoneyTitle.Name = "label_MoneyTitle";
            this.label_MoneyTitle.Size = new System.Drawing.Size(63, 16);
            this.label_MoneyTitle.TabIndex = 2;
            this.label_MoneyTitle.Text = "运费";
            // 
            // label_Money
            // 
            this.label_Money.AutoSize = true;
            this.label_Money.Location = new System.Drawing.Point(77, 34);
            this.label_Money.Name = "label_Money";
            this.label_Money.Size = new System.Drawing.Size(32, 16);
            this.label_Money.TabIndex = 2;
            this.label_Money.Text = "xxxx.xx元";
            // 
            // xTextBox_Total
            // 
            this.xTextBox_Total.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            this.xTextBox_Total.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.xTextBox_Total.EnableReadOnlyStyle = true;
            this.xTextBox_Total.Font = new System.Drawing.Font("宋体", 9F);
            this.xTextBox_Total.Location = new System.Drawing.Point(121, 57);
            this.xTextBox_Total.MaximumSize = new System.Drawing.Size(500, 17);
            this.xTextBox_Total.Name = "xTextBox_Total";
            this.xTextBox_Total.Size = new System.Drawing.Size(65, 17);
            this.xTextBox_Total.TabIndex = 1;
            this.xTextBox_Total.TextTips = "";
            this.xTextBox_Total.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "您申请的运费";
            // 
            // pbModify
            // 
            this.pbModify.Image = global::galdalor.Client.PublicResource.Properties.Resources.wait;
            this.pbModify.Location = new System.Drawing.Point(67, 118);
            this.pbModify.Name = "pbModify";
            this.pbModify.Size = new System.Drawing.Size(16, 16);
            this.pbModify.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbModify.TabIndex = 116;
            this.pbModify.TabStop = false;
            this.pbModify.Visible = false;
            // 
            // UnionTipsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.ClientSize = new System.Drawing.Size(343, 225);
            this.Location = new System.Drawing.Point(470, 376);
            this.Name = "UnionTipsForm";
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.panelTipContent.ResumeLayout(false);
            this.panelTipContent.PerformLayout();
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel_Modify.ResumeLayout(false);
            this.panel_Modify.PerformLayout();
            this.panel_Content.ResumeLayout(false);
            this.panel_Content.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbModify)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
