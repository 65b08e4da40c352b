/*
 * Shows a borderless popup where the user enters a settlement remark for one billing note, with a
 * second, disabled box for the reconciliation remark. The parameterized constructor first runs the
 * parameterless one to build the controls, then stores the note identity and fills the disabled
 * box. Pressing OK builds a ConcludeRemarkDTO from the form's fields and shared StaticDatas
 * values, and posts it as a request through MessageService. HandleRecievedMsg handles the reply:
 * on 200 it keeps the returned id, sets DialogResult to Yes and closes. On any other code it shows
 * the error. The Paint handler draws an outline with a pointer at LeftPoint and clips the window
 * to that shape.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;
using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;

namespace evverel
{
    /// <summary>
    /// 用于添加结算备注
    /// </summary>
    public class SettleRemarkForm : Form, IMessageControl
    {
        private System.ComponentModel.IContainer components = null;
        private XColorPanel xColorPanel1;
        private TextBox rtbRemark;
        private TextBox txtCompensateRemark;
        private XShadowButton BtnOK;
        private PictureBox picRemark;
        private Label lblRemark;
        private PictureBox picCompensateRemark;
        private Label lblCompensateRemark;
        private Panel Panel_Title;
        private PictureBox picClose;
        private Label lblTitle;

        /// <summary>
        /// The X is the pointer tip and the Y is the centre of a 20-pixel opening on the right
        /// edge. The Paint handler reads it each time it runs, so a new value shows at the next
        /// paint.
        /// </summary>
        public Point LeftPoint { get; set; }
        // 结算类型(电费，电量)
        EvveRel.Application.MainBoundedContext.DTO.StateEnum.ConcludeType _concludeType;
        // 支付单号(电费结算计费单号，电量结算计费编号)
        string _noteNo;
        // 单号类型（电费结算计费单，电量结算计费单）
        EvveRel.Application.MainBoundedContext.DTO.StateEnum.NoteNumberType _noteNumberType;

        /// <summary>
        /// An empty value means no stored remark id yet. After a 200 reply it holds the id the
        /// reply returned.
        /// </summary>
        public string ConcludeRemarkId { get; set; }
        /// <summary>
        /// Reads and writes rtbRemark directly, so this is exactly the text that BtnOK_Click sends.
        /// </summary>
        public string ConcludeRemark {
            get { return this.rtbRemark.Text; }
            set { this.rtbRemark.Text = value; }
        }
        public SettleRemarkForm()
        {
            // LeftPoint is where the pointer tip is drawn on the border; set it before the form
            // first paints.
            this.LeftPoint = new Point(214, 52);

            // These defaults apply only when the parameterless constructor is used on its own; the
            // other constructor overwrites them.
            _concludeType = StateEnum.ConcludeType.SaveChargeType;
            _noteNo = string.Empty;
            _noteNumberType = StateEnum.NoteNumberType.SequenceId;
            this.ConcludeRemarkId = string.Empty;

            // The parameterized constructor runs this one first, so the text boxes exist by the
            // time it fills txtCompensateRemark.
            this.InitializeComponent();
        }
        /// <summary>
        /// reconciliationRemark is shown read-only; only the text of rtbRemark, capped at 50
        /// characters, is sent.
        /// </summary>
        public SettleRemarkForm(StateEnum.ConcludeType concludeType, string noteNo, StateEnum.NoteNumberType noteNumberType, string reconciliationRemark, string concludeRemarkId)
            : this()
        {
            _concludeType = concludeType;
            _noteNo = noteNo;
            _noteNumberType = noteNumberType;
            this.txtCompensateRemark.Text = reconciliationRemark;
            this.ConcludeRemarkId = concludeRemarkId;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 界面初始化
        private void InitializeComponent()
        {
            this.xColorPanel1 = new XColorPanel();
            this.rtbRemark = new TextBox();
            this.txtCompensateRemark = new TextBox();
            this.BtnOK = new XShadowButton();
            this.picRemark = new PictureBox();
            this.lblRemark = new Label();
            this.picCompensateRemark = new PictureBox();
            this.lblCompensateRemark = new Label();
            this.Panel_Title = new Panel();
            this.picClose = new PictureBox();
            this.lblTitle = new Label();
            this.xColorPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCompensateRemark)).BeginInit();
            this.Panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.SuspendLayout();
            // 
            // xColorPanel1
            // 
            this.xColorPanel1.Angle = 90;
            this.xColorPanel1.BackColor = Color.White;
            this.xColorPanel1.BelowColor = Color.Empty;
            this.xColorPanel1.BorderColor = Color.Transparent;
            this.xColorPanel1.Controls.Add(this.rtbRemark);
            this.xColorPanel1.Controls.Add(this.txtCompensateRemark);
            this.xColorPanel1.Controls.Add(this.BtnOK);
            this.xColorPanel1.Controls.Add(this.picRemark);
            this.xColorPanel1.Controls.Add(this.lblRemark);
            this.xColorPanel1.Controls.Add(this.picCompensateRemark);
            this.xColorPanel1.Controls.Add(this.lblCompensateRemark);
            this.xColorPanel1.Controls.Add(this.Panel_Title);
            this.xColorPanel1.IsTopBorderDraw = true;
            this.xColorPanel1.Location = new Point(0, 0);
            this.xColorPanel1.Name = "xColorPanel1";
            this.xColorPanel1.Size = new Size(216, 280);
            this.xColorPanel1.TabIndex = 150;
            this.xColorPanel1.TopColor = Color.Transparent;
            this.xColorPanel1.Paint += new PaintEventHandler(this.SettleRemarkForm_Paint);
            // 
            // rtbRemark
            // 
            this.rtbRemark.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.rtbRemark.Location = new Point(9, 165);
            this.rtbRemark.MaxLength = 50;
            this.rtbRemark.Multiline = true;
            this.rtbRemark.Name = "rtbRemark";
            this.rtbRemark.Size = new Size(187, 72);
            this.rtbRemark.TabIndex = 9;
            // 
            // txtCompensateRemark
            // 
            this.txtCompensateRemark.BackColor = Color.WhiteSmoke;
            this.txtCompensateRemark.BorderStyle = BorderStyle.FixedSingle;
            this.txtCompensateRemark.Enabled = false;
            this.txtCompensateRemark.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtCompensateRemark.Location = new Point(9, 56);
            this.txtCompensateRemark.Multiline = true;
            this.txtCompensateRemark.Name = "txtCompensateRemark";
            this.txtCompensateRemark.ReadOnly = true;
            this.txtCompensateRemark.Size = new Size(187, 72);
            this.txtCompensateRemark.TabIndex = 8;
            // 
            // BtnOK
            // 
            this.BtnOK.BorderColor = Color.FromArgb(234, 85, 27);
            this.BtnOK.BottomColor = Color.FromArgb(234, 85, 27);
            this.BtnOK.ButtonImage = null;
            this.BtnOK.Cursor = Cursors.Hand;
            this.BtnOK.EnableBorderColor = Color.Empty;
            this.BtnOK.EnabledBottomColor = Color.Empty;
            this.BtnOK.EnabledTopColor = Color.Empty;
            this.BtnOK.Font = new Font(FontFamily.GenericSansSerif, 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.BtnOK.ForeColor = Color.White;
            this.BtnOK.LeftOrRight = false;
            this.BtnOK.Location = new Point(77, 249);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.SelectBorderColor = Color.FromArgb(234, 85, 27);
            this.BtnOK.SelectBottomColor = Color.FromArgb(234, 85, 27);
            this.BtnOK.SelectFontColor = Color.Empty;
            this.BtnOK.SelectTopColor = Color.FromArgb(234, 85, 27);
            this.BtnOK.Size = new Size(60, 22);
            this.BtnOK.TabIndex = 7;
            this.BtnOK.Text = "";
            this.BtnOK.TopColor = Color.FromArgb(234, 85, 27);
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new EventHandler(this.BtnOK_Click);
            // 
            // picRemark
            // 
            this.picRemark.Image = global::evverel.Properties.Resources.ico_remark;
            this.picRemark.Location = new Point(7, 147);
            this.picRemark.Name = "picRemark";
            this.picRemark.Size = new Size(15, 14);
            this.picRemark.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picRemark.TabIndex = 5;
            this.picRemark.TabStop = false;
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblRemark.Location = new Point(24, 146);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new Size(56, 17);
            this.lblRemark.TabIndex = 4;
            this.lblRemark.Text = "";
            // 
            // picCompensateRemark
            // 
            this.picCompensateRemark.Image = global::evverel.Properties.Resources.ico_remark_read;
            this.picCompensateRemark.Location = new Point(8, 36);
            this.picCompensateRemark.Name = "picCompensateRemark";
            this.picCompensateRemark.Size = new Size(15, 14);
            this.picCompensateRemark.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picCompensateRemark.TabIndex = 2;
            this.picCompensateRemark.TabStop = false;
            // 
            // lblCompensateRemark
            // 
            this.lblCompensateRemark.AutoSize = true;
            this.lblCompensateRemark.Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblCompensateRemark.Location = new Point(25, 35);
            this.lblCompensateRemark.Name = "lblCompensateRemark";
            this.lblCompensateRemark.Size = new Size(56, 17);
            this.lblCompensateRemark.TabIndex = 1;
            this.lblCompensateRemark.Text = "";
            // 
            // Panel_Title
            // 
            this.Panel_Title.BackColor = Color.FromArgb(255, 187, 154);
            this.Panel_Title.Controls.Add(this.picClose);
            this.Panel_Title.Controls.Add(this.lblTitle);
            this.Panel_Title.Location = new Point(1, 1);
            this.Panel_Title.Name = "Panel_Title";
            this.Panel_Title.Size = new Size(201, 27);
            this.Panel_Title.TabIndex = 0;
            // 
            // picClose
            // 
            this.picClose.Cursor = Cursors.Hand;
            this.picClose.Image = global::evverel.Properties.Resources.btn_record_close;
            this.picClose.Location = new Point(178, 3);
            this.picClose.Name = "picClose";
            this.picClose.Size = new Size(19, 18);
            this.picClose.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picClose.TabIndex = 1;
            this.picClose.TabStop = false;
            this.picClose.Click += new EventHandler(this.picClose_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font(FontFamily.GenericSansSerif, 11F);
            this.lblTitle.Location = new Point(3, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(39, 20);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "";
            // 
            // SettleRemarkForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(216, 280);
            this.Controls.Add(this.xColorPanel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "SettleRemarkForm";
            this.Text = "";
            this.xColorPanel1.ResumeLayout(false);
            this.xColorPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCompensateRemark)).EndInit();
            this.Panel_Title.ResumeLayout(false);
            this.Panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Closes without sending anything. A modal caller whose DialogResult is still None gets
        /// Cancel.
        /// </summary>
        void picClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #region 添加备注
        void BtnOK_Click(object sender, EventArgs e)
        {
            ConcludeRemarkDTO data = new ConcludeRemarkDTO();
            // The user id, staff id, staff name and input time come from shared StaticDatas, not
            // from this form.
            data.CompanyUserId = StaticDatas.CompanyUserId;
            // An empty id is sent as null, which the request handler can treat as a new remark
            // rather than an edit of an existing one.
            data.ConcludeRemarkId = (string.IsNullOrEmpty(this.ConcludeRemarkId)) ? null : this.ConcludeRemarkId;
            // The enums travel as their numeric values in string form, so renumbering ConcludeType
            // or NoteNumberType changes what is stored.
            data.ConcludeType = ((int)_concludeType).ToString();
            data.InputTime = StaticDatas.EnvironmentDateTime;
            data.NoteNumber = _noteNo;
            data.NoteNumberType = ((int)_noteNumberType).ToString();
            data.Remark = this.rtbRemark.Text;
            data.StaffId = StaticDatas.StaffId;
            data.StaffName = StaticDatas.StaffName;

            CMessage msg = new CMessage(EnumMsgType.request,
                                        EnumUIDataType.AddRemarkForConclude,
                                        this, data);
            // Saving is asynchronous; the form stays open until HandleRecievedMsg receives the
            // reply for this request.
            this.BtnOK.Enabled = false;
            // Posting does not wait for the reply. BtnOK stays disabled until a non-200 reply
            // re-enables it, which blocks a second request while one is pending.
            MessageService.GetInstant().PutMessage(msg);
        }
        #endregion

        #region 边框绘制
        void SettleRemarkForm_Paint(object sender, PaintEventArgs e)
        {

            //画灰色边框
            Pen Pcolor = new Pen(Color.FromArgb(139, 138, 134));
            // The gray line sits just under the title panel: with Top 1 and Height 27 it is drawn
            // at y=28 across the panel's 201-pixel width.
            e.Graphics.DrawLine(Pcolor, 0, Panel_Title.Top + Panel_Title.Height, Panel_Title.Width, Panel_Title.Top + Panel_Title.Height);
            //画圆角橙色边框
            Color c = Color.FromArgb(182, 96, 63);
            Pen p = new Pen(c);
            Point p1 = new Point(0, 0);
            Point p2 = new Point(202, 0);
            // The outline leaves the right edge at x=202 and juts out to LeftPoint, then returns;
            // with the default (214,52) this draws a pointer from y=42 to y=62 toward the right.
            Point p3 = new Point(202, this.LeftPoint.Y - 10);
            Point p4 = this.LeftPoint;
            Point p5 = new Point(202, this.LeftPoint.Y + 10);
            Point p6 = new Point(202, 279);
            Point p7 = new Point(0, 279);
            Point p8 = new Point(0, 0);
            // p8 equals p1, so the polyline closes the outline: top edge, right edge with the
            // pointer, bottom edge at y=279, then left edge.
            e.Graphics.DrawLines(p, new Point[] { p1, p2, p3, p4, p5, p6, p7, p8});

            GraphicsPath path = new GraphicsPath();

            // The region points are shifted one or two pixels right and down from the drawn
            // outline so the border pixels themselves fall inside the window shape and are not
            // clipped away.
            Point[] ps1 = new Point[] { p1, new Point(p2.X + 1, p2.Y), new Point(p3.X + 1, p3.Y - 1), new Point(p4.X + 1, p4.Y), new Point(p5.X + 1, p5.Y + 1), new Point(p6.X + 1, p6.Y + 2), new Point(p7.X, p7.Y + 2), p8 };
            path.AddPolygon(ps1);
            path.CloseFigure();
            // Setting Region on every paint reshapes the borderless window to the pointer outline,
            // so the area outside it is not shown.
            this.Region = new Region(path);
        }

        #endregion

        #region 接收和发送消息

        public void HandleRecievedMsg(CMessage msg)
        {
            // Replies of any other business type are ignored.
            switch (msg.BussinessType)
            {
                case EnumUIDataType.AddRemarkForConclude:
                    // Only result 200 counts as success; any other code keeps the form open and
                    // shows the error, so the user can retry.
                    if (msg.Resut == 200)
                    {
                        // The returned id replaces the one passed in, so the caller can read it
                        // after a Yes result.
                        this.ConcludeRemarkId = (string)msg.ContactObj;

                        // DialogResult is set before Close so a modal caller receives Yes.
                        this.DialogResult = DialogResult.Yes;
                        this.Close();
                    }
                    else
                    {
                        // Re-enabling the button lets the user send the same remark again after
                        // the error is shown.
                        this.BtnOK.Enabled = true;
                        DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
                    }
                    break;
            }
        }

        #endregion
    }
}
