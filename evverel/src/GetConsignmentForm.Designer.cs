namespace evverel
{
    public partial class GetConsignmentForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ee56ControlLib.XColorPanel titlePanel;
        private ee56ControlLib.XCloseBtn btnClose;
        private ee56ControlLib.XShadowButton cancel;
        private ee56ControlLib.XShadowButton ok;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label lblRange;
        private ee56ControlLib.XTextBox txtSum;
        private System.Windows.Forms.Label lblSum;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.FlowLayoutPanel flo;
        private ee56ControlLib.XColorPanel pnlNum0;
        private ee56ControlLib.XCheckBox checkBoolNum0;
        private ee56ControlLib.XTextBox txtNum0;
        private ee56ControlLib.XColorPanel pnlNum1;
        private ee56ControlLib.XCheckBox checkBoolNum1;
        private ee56ControlLib.XTextBox txtNum1;
        private ee56ControlLib.XColorPanel pnlNum2;
        private ee56ControlLib.XCheckBox checkBoolNum2;
        private ee56ControlLib.XTextBox txtNum2;
        private ee56ControlLib.XColorPanel pnlNum3;
        private ee56ControlLib.XCheckBox checkBoolNum3;
        private ee56ControlLib.XTextBox txtNum3;
        private ee56ControlLib.XColorPanel pnlNum4;
        private ee56ControlLib.XCheckBox checkBoolNum4;
        private ee56ControlLib.XTextBox txtNum4;
        private ee56ControlLib.XColorPanel pnlNum5;
        private ee56ControlLib.XCheckBox checkBoolNum5;
        private ee56ControlLib.XTextBox txtNum5;
        private System.Windows.Forms.Label noteMsg;
        private System.Windows.Forms.PictureBox wait;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GetConsignmentForm));
            this.titlePanel = new ee56ControlLib.XColorPanel();
            this.lblCaption = new System.Windows.Forms.Label();
            this.btnClose = new ee56ControlLib.XCloseBtn();
            this.cancel = new ee56ControlLib.XShadowButton();
            this.ok = new ee56ControlLib.XShadowButton();
            this.lblCount = new System.Windows.Forms.Label();
            this.lblRange = new System.Windows.Forms.Label();
            this.txtSum = new ee56ControlLib.XTextBox();
            this.lblSum = new System.Windows.Forms.Label();
            this.flo = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlNum0 = new ee56ControlLib.XColorPanel();
            this.checkBoolNum0 = new ee56ControlLib.XCheckBox();
            this.txtNum0 = new ee56ControlLib.XTextBox();
            this.pnlNum1 = new ee56ControlLib.XColorPanel();
            this.checkBoolNum1 = new ee56ControlLib.XCheckBox();
            this.txtNum1 = new ee56ControlLib.XTextBox();
            this.pnlNum2 = new ee56ControlLib.XColorPanel();
            this.checkBoolNum2 = new ee56ControlLib.XCheckBox();
            this.txtNum2 = new ee56ControlLib.XTextBox();
            this.pnlNum3 = new ee56ControlLib.XColorPanel();
            this.checkBoolNum3 = new ee56ControlLib.XCheckBox();
            this.txtNum3 = new ee56ControlLib.XTextBox();
            this.pnlNum4 = new ee56ControlLib.XColorPanel();
            this.checkBoolNum4 = new ee56ControlLib.XCheckBox();
            this.txtNum4 = new ee56ControlLib.XTextBox();
            this.pnlNum5 = new ee56ControlLib.XColorPanel();
            this.checkBoolNum5 = new ee56ControlLib.XCheckBox();
            this.txtNum5 = new ee56ControlLib.XTextBox();
            this.noteMsg = new System.Windows.Forms.Label();
            this.wait = new System.Windows.Forms.PictureBox();
            this.titlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.flo.SuspendLayout();
            this.pnlNum0.SuspendLayout();
            this.pnlNum1.SuspendLayout();
            this.pnlNum2.SuspendLayout();
            this.pnlNum3.SuspendLayout();
            this.pnlNum4.SuspendLayout();
            this.pnlNum5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wait)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Location = new System.Drawing.Point(10, 2);
            this.lblTitle.Size = new System.Drawing.Size(90, 21);
            this.lblTitle.Text = "Consignment";
            // 
            // titlePanel
            // 
            this.titlePanel.Angle = 90;
            this.titlePanel.BelowColor = System.Drawing.Color.FromArgb(0, 158, 150);
            this.titlePanel.BorderColor = System.Drawing.Color.FromArgb(188, 215, 159);
            this.titlePanel.Controls.Add(this.lblCaption);
            this.titlePanel.Controls.Add(this.btnClose);
            this.titlePanel.IsTopBorderDraw = true;
            this.titlePanel.Location = new System.Drawing.Point(0, 0);
            this.titlePanel.Name = "titlePanel";
            this.titlePanel.Size = new System.Drawing.Size(343, 26);
            this.titlePanel.TabIndex = 1;
            this.titlePanel.TopColor = System.Drawing.Color.Empty;
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption.Location = new System.Drawing.Point(10, 4);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(68, 17);
            this.lblCaption.TabIndex = 152;
            this.lblCaption.Text = "Consignment";
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(318, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(15, 15);
            this.btnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnClose.TabIndex = 0;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // cancel
            // 
            this.cancel.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
            this.cancel.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
            this.cancel.ButtonImage = null;
            this.cancel.EnableBorderColor = System.Drawing.Color.Empty;
            this.cancel.EnabledBottomColor = System.Drawing.Color.Empty;
            this.cancel.EnabledTopColor = System.Drawing.Color.Empty;
            this.cancel.LeftOrRight = false;
            this.cancel.Location = new System.Drawing.Point(195, 143);
            this.cancel.Name = "cancel";
            this.cancel.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
            this.cancel.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
            this.cancel.SelectFontColor = System.Drawing.Color.Empty;
            this.cancel.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cancel.Size = new System.Drawing.Size(45, 17);
            this.cancel.TabIndex = 150;
            this.cancel.Text = "Cancel";
            this.cancel.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // ok
            // 
            this.ok.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
            this.ok.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
            this.ok.ButtonImage = null;
            this.ok.EnableBorderColor = System.Drawing.Color.Empty;
            this.ok.EnabledBottomColor = System.Drawing.Color.Empty;
            this.ok.EnabledTopColor = System.Drawing.Color.Empty;
            this.ok.LeftOrRight = false;
            this.ok.Location = new System.Drawing.Point(87, 143);
            this.ok.Name = "ok";
            this.ok.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
            this.ok.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
            this.ok.SelectFontColor = System.Drawing.Color.Empty;
            this.ok.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ok.Size = new System.Drawing.Size(45, 17);
            this.ok.TabIndex = 149;
            this.ok.Text = "OK";
            this.ok.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.Ok_Click);
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(77, 30);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(56, 17);
            this.lblCount.TabIndex = 153;
            this.lblCount.Text = "notes";
            // 
            // lblRange
            // 
            this.lblRange.AutoSize = true;
            this.lblRange.ForeColor = System.Drawing.Color.FromArgb(248, 84, 48);
            this.lblRange.Location = new System.Drawing.Point(127, 29);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(140, 17);
            this.lblRange.TabIndex = 154;
            this.lblRange.Text = "range 1-6";
            // 
            // txtSum
            // 
            this.txtSum.BorderColor = System.Drawing.Color.FromArgb(220, 220, 210);
            this.txtSum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSum.EnableReadOnlyStyle = true;
            this.txtSum.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F);
            this.txtSum.Location = new System.Drawing.Point(43, 31);
            this.txtSum.MaximumSize = new System.Drawing.Size(500, 17);
            this.txtSum.Name = "txtSum";
            this.txtSum.Size = new System.Drawing.Size(30, 15);
            this.txtSum.TabIndex = 152;
            this.txtSum.Text = "1";
            this.txtSum.TextTips = "";
            this.txtSum.WaterMarkForeColor = System.Drawing.Color.FromArgb(220, 220, 210);
            this.txtSum.TextChanged += new System.EventHandler(this.TxtSum_TextChanged);
            // 
            // lblSum
            // 
            this.lblSum.AutoSize = true;
            this.lblSum.Location = new System.Drawing.Point(10, 30);
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new System.Drawing.Size(32, 17);
            this.lblSum.TabIndex = 151;
            this.lblSum.Text = "Count";
            // 
            // flo
            // 
            this.flo.AutoSize = true;
            this.flo.Controls.Add(this.pnlNum0);
            this.flo.Controls.Add(this.pnlNum1);
            this.flo.Controls.Add(this.pnlNum2);
            this.flo.Controls.Add(this.pnlNum3);
            this.flo.Controls.Add(this.pnlNum4);
            this.flo.Controls.Add(this.pnlNum5);
            this.flo.Location = new System.Drawing.Point(6, 49);
            this.flo.Margin = new System.Windows.Forms.Padding(0);
            this.flo.MaximumSize = new System.Drawing.Size(479, 114);
            this.flo.Name = "flo";
            this.flo.Size = new System.Drawing.Size(335, 72);
            this.flo.TabIndex = 155;
            // 
            // pnlNum0
            // 
            this.pnlNum0.Angle = 90;
            this.pnlNum0.BelowColor = System.Drawing.Color.Empty;
            this.pnlNum0.BorderColor = System.Drawing.Color.Transparent;
            this.pnlNum0.Controls.Add(this.checkBoolNum0);
            this.pnlNum0.Controls.Add(this.txtNum0);
            this.pnlNum0.IsTopBorderDraw = true;
            this.pnlNum0.Location = new System.Drawing.Point(0, 0);
            this.pnlNum0.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNum0.Name = "pnlNum0";
            this.pnlNum0.Padding = new System.Windows.Forms.Padding(1);
            this.pnlNum0.Size = new System.Drawing.Size(165, 24);
            this.pnlNum0.TabIndex = 172;
            this.pnlNum0.TopColor = System.Drawing.Color.Empty;
            // 
            // checkBoolNum0
            // 
            this.checkBoolNum0.AutoSize = true;
            this.checkBoolNum0.BaseColor = System.Drawing.Color.FromArgb(51, 161, 224);
            this.checkBoolNum0.CheckColor = System.Drawing.Color.FromArgb(51, 161, 224);
            this.checkBoolNum0.CheckRectBackColor = System.Drawing.Color.White;
            this.checkBoolNum0.Location = new System.Drawing.Point(104, 2);
            this.checkBoolNum0.Name = "checkBoolNum0";
            this.checkBoolNum0.ReadOnly = false;
            this.checkBoolNum0.Size = new System.Drawing.Size(63, 21);
            this.checkBoolNum0.TabIndex = 163;
            this.checkBoolNum0.Text = "Manual";
            this.checkBoolNum0.UseVisualStyleBackColor = true;
            this.checkBoolNum0.CheckedChanged += new System.EventHandler(this.CheckBox_Changed);
            // 
            // txtNum0
            // 
            this.txtNum0.BorderColor = System.Drawing.Color.FromArgb(220, 220, 210);
            this.txtNum0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNum0.EnableReadOnlyStyle = false;
            this.txtNum0.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F);
            this.txtNum0.Location = new System.Drawing.Point(4, 5);
            this.txtNum0.MaximumSize = new System.Drawing.Size(500, 15);
            this.txtNum0.Name = "txtNum0";
            this.txtNum0.Size = new System.Drawing.Size(95, 15);
            this.txtNum0.TabIndex = 162;
            this.txtNum0.TextTips = "";
            this.txtNum0.WaterMarkForeColor = System.Drawing.Color.FromArgb(220, 220, 210);
            // 
            // pnlNum1
            // 
            this.pnlNum1.Angle = 90;
            this.pnlNum1.BelowColor = System.Drawing.Color.Empty;
            this.pnlNum1.BorderColor = System.Drawing.Color.Transparent;
            this.pnlNum1.Controls.Add(this.checkBoolNum1);
            this.pnlNum1.Controls.Add(this.txtNum1);
            this.pnlNum1.IsTopBorderDraw = true;
            this.pnlNum1.Location = new System.Drawing.Point(165, 0);
            this.pnlNum1.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNum1.Name = "pnlNum1";
            this.pnlNum1.Padding = new System.Windows.Forms.Padding(1);
            this.pnlNum1.Size = new System.Drawing.Size(168, 24);
            this.pnlNum1.TabIndex = 173;
            this.pnlNum1.TopColor = System.Drawing.Color.Empty;
            this.pnlNum1.Visible = false;
            // 
            // checkBoolNum1
            // 
            this.checkBoolNum1.AutoSize = true;
            this.checkBoolNum1.BaseColor = System.Drawing.Color.FromArgb(51, 161, 224);
            this.checkBoolNum1.CheckColor = System.Drawing.Color.FromArgb(51, 161, 224);
            this.checkBoolNum1.CheckRectBackColor = System.Drawing.Color.White;
            this.checkBoolNum1.Location = new System.Drawing.Point(104, 1);
            this.checkBoolNum1.Name = "checkBoolNum1";
            this.checkBoolNum1.ReadOnly = false;
            this.checkBoolNum1.Size = new System.Drawing.Size(63, 21);
            this.checkBoolNum1.TabIndex = 163;
            this.checkBoolNum1.Text = "Manual";
            this.checkBoolNum1.UseVisualStyleBackColor = true;
            this.checkBoolNum1.CheckedChanged += new System.EventHandler(this.CheckBox_Changed);
            // 
            // txtNum1
            // 
            this.txtNum1.BorderColor = System.Drawing.Color.FromArgb(220, 220, 210);
            this.txtNum1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNum1.EnableReadOnlyStyle = false;
            this.txtNum1.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F);
            this.txtNum1.Location = new System.Drawing.Point(4, 3);
            this.txtNum1.MaximumSize = new System.Drawing.Size(500, 15);
            this.txtNum1.Name = "txtNum1";
            this.txtNum1.Size = new System.Drawing.Size(95, 15);
            this.txtNum1.TabIndex = 162;
            this.txtNum1.TextTips = "";
            this.txtNum1.WaterMarkForeColor = System.Drawing.Color.FromArgb(220, 220, 210);
            // 
            // pnlNum2
            // 
            this.pnlNum2.Angle = 90;
            this.pnlNum2.BelowColor = System.Drawing.Color.Empty;
            this.pnlNum2.BorderColor = System.Drawing.Color.Transparent;
            this.pnlNum2.Controls.Add(this.checkBoolNum2);
            this.pnlNum2.Controls.Add(this.txtNum2);
            this.pnlNum2.IsTopBorderDraw = true;
            this.pnlNum2.Location = new System.Drawing.Point(0, 24);
            this.pnlNum2.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNum2.Name = "pnlNum2";
            this.pnlNum2.Padding = new System.Windows.Forms.Padding(1);
            this.pnlNum2.Size = new System.Drawing.Size(164, 24);
            this.pnlNum2.TabIndex = 174;
            this.pnlNum2.TopColor = System.Drawing.Color.Empty;
            this.pnlNum2.Visible = false;
            // 
            // checkBoolNum2
            // 
            this.checkBoolNum2.AutoSize = true;
            this.checkBoolNum2.BaseColor = System.Drawing.Color.FromArgb(51, 161, 224);
            this.checkBoolNum2.CheckColor = System.Drawing.Color.FromArgb(51, 161, 224);
            this.checkBoolNum2.CheckRectBackColor = System.Drawing.Color.White;
            this.checkBoolNum2.Location = new System.Drawing.Point(104, 1);
            this.checkBoolNum2.Name = "checkBoolNum2";
            this.checkBoolNum2.ReadOnly = false;
            this.checkBoolNum2.Size = new System.Drawing.Size(63, 21);
            this.checkBoolNum2.TabIndex = 163;
            this.checkBoolNum2.Text = "Manual";
            this.checkBoolNum2.UseVisualStyleBackColor = true;
            this.checkBoolNum2.CheckedChanged += new System.EventHandler(this.CheckBox_Changed);
            // 
            // txtNum2
            // 
            this.txtNum2.BorderColor = System.Drawing.Color.FromArgb(220, 220, 210);
            this.txtNum2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNum2.EnableReadOnlyStyle = false;
            this.txtNum2.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F);
            this.txtNum2.Location = new System.Drawing.Point(4, 4);
            this.txtNum2.MaximumSize = new System.Drawing.Size(500, 15);
            this.txtNum2.Name = "txtNum2";
            this.txtNum2.Size = new System.Drawing.Size(95, 15);
            this.txtNum2.TabIndex = 162;
            this.txtNum2.TextTips = "";
            this.txtNum2.WaterMarkForeColor = System.Drawing.Color.FromArgb(220, 220, 210);
            // 
            // pnlNum3
            // 
            this.pnlNum3.Angle = 90;
            this.pnlNum3.BelowColor = System.Drawing.Color.Empty;
            this.pnlNum3.BorderColor = System.Drawing.Color.Transparent;
            this.pnlNum3.Controls.Add(this.checkBoolNum3);
            this.pnlNum3.Controls.Add(this.txtNum3);
            this.pnlNum3.IsTopBorderDraw = true;
            this.pnlNum3.Location = new System.Drawing.Point(164, 24);
            this.pnlNum3.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNum3.Name = "pnlNum3";
            this.pnlNum3.Padding = new System.Windows.Forms.Padding(1);
            this.pnlNum3.Size = new System.Drawing.Size(169, 24);
            this.pnlNum3.TabIndex = 175;
            this.pnlNum3.TopColor = System.Drawing.Color.Empty;
            this.pnlNum3.Visible = false;
            // 
            // checkBoolNum3
            // 
            this.checkBoolNum3.AutoSize = true;
            this.checkBoolNum3.BaseColor = System.Drawing.Color.FromArgb(51, 161, 224);
            this.checkBoolNum3.CheckColor = System.Drawing.Color.FromArgb(51, 161, 224);
            this.checkBoolNum3.CheckRectBackColor = System.Drawing.Color.White;
            this.checkBoolNum3.Location = new System.Drawing.Point(105, 2);
            this.checkBoolNum3.Name = "checkBoolNum3";
            this.checkBoolNum3.ReadOnly = false;
            this.checkBoolNum3.Size = new System.Drawing.Size(63, 21);
            this.checkBoolNum3.TabIndex = 163;
            this.checkBoolNum3.Text = "Manual";
            this.checkBoolNum3.UseVisualStyleBackColor = true;
            this.checkBoolNum3.CheckedChanged += new System.EventHandler(this.CheckBox_Changed);
            // 
            // txtNum3
            // 
            this.txtNum3.BorderColor = System.Drawing.Color.FromArgb(220, 220, 210);
            this.txtNum3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNum3.EnableReadOnlyStyle = false;
            this.txtNum3.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F);
            this.txtNum3.Location = new System.Drawing.Point(4, 5);
            this.txtNum3.MaximumSize = new System.Drawing.Size(500, 15);
            this.txtNum3.Name = "txtNum3";
            this.txtNum3.Size = new System.Drawing.Size(96, 15);
            this.txtNum3.TabIndex = 162;
            this.txtNum3.TextTips = "";
            this.txtNum3.WaterMarkForeColor = System.Drawing.Color.FromArgb(220, 220, 210);
            // 
            // pnlNum4
            // 
            this.pnlNum4.Angle = 90;
            this.pnlNum4.BelowColor = System.Drawing.Color.Empty;
            this.pnlNum4.BorderColor = System.Drawing.Color.Transparent;
            this.pnlNum4.Controls.Add(this.checkBoolNum4);
            this.pnlNum4.Controls.Add(this.txtNum4);
            this.pnlNum4.IsTopBorderDraw = true;
            this.pnlNum4.Location = new System.Drawing.Point(0, 48);
            this.pnlNum4.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNum4.Name = "pnlNum4";
            this.pnlNum4.Padding = new System.Windows.Forms.Padding(1);
            this.pnlNum4.Size = new System.Drawing.Size(163, 24);
            this.pnlNum4.TabIndex = 176;
            this.pnlNum4.TopColor = System.Drawing.Color.Empty;
            this.pnlNum4.Visible = false;
            // 
            // checkBoolNum4
            // 
            this.checkBoolNum4.AutoSize = true;
            this.checkBoolNum4.BaseColor = System.Drawing.Color.FromArgb(51, 161, 224);
            this.checkBoolNum4.CheckColor = System.Drawing.Color.FromArgb(51, 161, 224);
            this.checkBoolNum4.CheckRectBackColor = System.Drawing.Color.White;
            this.checkBoolNum4.Location = new System.Drawing.Point(104, 2);
            this.checkBoolNum4.Name = "checkBoolNum4";
            this.checkBoolNum4.ReadOnly = false;
            this.checkBoolNum4.Size = new System.Drawing.Size(63, 21);
            this.checkBoolNum4.TabIndex = 163;
            this.checkBoolNum4.Text = "Manual";
            this.checkBoolNum4.UseVisualStyleBackColor = true;
            this.checkBoolNum4.CheckedChanged += new System.EventHandler(this.CheckBox_Changed);
            // 
            // txtNum4
            // 
            this.txtNum4.BorderColor = System.Drawing.Color.FromArgb(220, 220, 210);
            this.txtNum4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNum4.EnableReadOnlyStyle = false;
            this.txtNum4.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F);
            this.txtNum4.Location = new System.Drawing.Point(4, 4);
            this.txtNum4.MaximumSize = new System.Drawing.Size(500, 15);
            this.txtNum4.Name = "txtNum4";
            this.txtNum4.Size = new System.Drawing.Size(95, 15);
            this.txtNum4.TabIndex = 162;
            this.txtNum4.TextTips = "";
            this.txtNum4.WaterMarkForeColor = System.Drawing.Color.FromArgb(220, 220, 210);
            // 
            // pnlNum5
            // 
            this.pnlNum5.Angle = 90;
            this.pnlNum5.BelowColor = System.Drawing.Color.Empty;
            this.pnlNum5.BorderColor = System.Drawing.Color.Transparent;
            this.pnlNum5.Controls.Add(this.checkBoolNum5);
            this.pnlNum5.Controls.Add(this.txtNum5);
            this.pnlNum5.IsTopBorderDraw = true;
            this.pnlNum5.Location = new System.Drawing.Point(163, 48);
            this.pnlNum5.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNum5.Name = "pnlNum5";
            this.pnlNum5.Padding = new System.Windows.Forms.Padding(1);
            this.pnlNum5.Size = new System.Drawing.Size(169, 24);
            this.pnlNum5.TabIndex = 177;
            this.pnlNum5.TopColor = System.Drawing.Color.Empty;
            this.pnlNum5.Visible = false;
            // 
            // checkBoolNum5
            // 
            this.checkBoolNum5.AutoSize = true;
            this.checkBoolNum5.BaseColor = System.Drawing.Color.FromArgb(51, 161, 224);
            this.checkBoolNum5.CheckColor = System.Drawing.Color.FromArgb(51, 161, 224);
            this.checkBoolNum5.CheckRectBackColor = System.Drawing.Color.White;
            this.checkBoolNum5.Location = new System.Drawing.Point(106, 1);
            this.checkBoolNum5.Name = "checkBoolNum5";
            this.checkBoolNum5.ReadOnly = false;
            this.checkBoolNum5.Size = new System.Drawing.Size(63, 21);
            this.checkBoolNum5.TabIndex = 163;
            this.checkBoolNum5.Text = "Manual";
            this.checkBoolNum5.UseVisualStyleBackColor = true;
            this.checkBoolNum5.CheckedChanged += new System.EventHandler(this.CheckBox_Changed);
            // 
            // txtNum5
            // 
            this.txtNum5.BorderColor = System.Drawing.Color.FromArgb(220, 220, 210);
            this.txtNum5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNum5.EnableReadOnlyStyle = false;
            this.txtNum5.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F);
            this.txtNum5.Location = new System.Drawing.Point(4, 4);
            this.txtNum5.MaximumSize = new System.Drawing.Size(500, 15);
            this.txtNum5.Name = "txtNum5";
            this.txtNum5.Size = new System.Drawing.Size(97, 15);
            this.txtNum5.TabIndex = 162;
            this.txtNum5.TextTips = "";
            this.txtNum5.WaterMarkForeColor = System.Drawing.Color.FromArgb(220, 220, 210);
            // 
            // noteMsg
            // 
            this.noteMsg.AutoSize = true;
            this.noteMsg.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.noteMsg.Location = new System.Drawing.Point(7, 123);
            this.noteMsg.Name = "noteMsg";
            this.noteMsg.Size = new System.Drawing.Size(104, 17);
            this.noteMsg.TabIndex = 157;
            this.noteMsg.Text = "Message";
            this.noteMsg.Visible = false;
            // 
            // wait
            // 
            this.wait.Image = galdalor.Client.PublicResource.Properties.Resources.wait;
            this.wait.Location = new System.Drawing.Point(65, 143);
            this.wait.Name = "wait";
            this.wait.Size = new System.Drawing.Size(16, 16);
            this.wait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.wait.TabIndex = 156;
            this.wait.TabStop = false;
            this.wait.Visible = false;
            // 
            // GetConsignmentForm
            // 
            this.BackColor = System.Drawing.Color.FromArgb(241, 255, 255);
            this.CanMove = false;
            this.ClientSize = new System.Drawing.Size(345, 169);
            this.Controls.Add(this.noteMsg);
            this.Controls.Add(this.wait);
            this.Controls.Add(this.flo);
            this.Controls.Add(this.txtSum);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.lblRange);
            this.Controls.Add(this.lblSum);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.titlePanel);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "GetConsignmentForm";
            this.TopMost = false;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.LoginForm_Paint);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.titlePanel, 0);
            this.Controls.SetChildIndex(this.ok, 0);
            this.Controls.SetChildIndex(this.cancel, 0);
            this.Controls.SetChildIndex(this.lblSum, 0);
            this.Controls.SetChildIndex(this.lblRange, 0);
            this.Controls.SetChildIndex(this.lblCount, 0);
            this.Controls.SetChildIndex(this.txtSum, 0);
            this.Controls.SetChildIndex(this.flo, 0);
            this.Controls.SetChildIndex(this.wait, 0);
            this.Controls.SetChildIndex(this.noteMsg, 0);
            this.titlePanel.ResumeLayout(false);
            this.titlePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.flo.ResumeLayout(false);
            this.pnlNum0.ResumeLayout(false);
            this.pnlNum0.PerformLayout();
            this.pnlNum1.ResumeLayout(false);
            this.pnlNum1.PerformLayout();
            this.pnlNum2.ResumeLayout(false);
            this.pnlNum2.PerformLayout();
            this.pnlNum3.ResumeLayout(false);
            this.pnlNum3.PerformLayout();
            this.pnlNum4.ResumeLayout(false);
            this.pnlNum4.PerformLayout();
            this.pnlNum5.ResumeLayout(false);
            this.pnlNum5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wait)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
