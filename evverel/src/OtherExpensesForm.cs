/*
 * Shows a borderless dialog that records one cash adjustment for a station. The caller supplies a
 * project name, a direction or payment kind and a report date, and the user types an amount and a
 * remark. Pressing OK validates both boxes and builds a StationCashMakeupDTO from the inputs plus
 * station and staff values held in StaticDatas. It hands the DTO to OperateBuluConcluded, whose
 * callback either sets DialogResult.OK or shows the error. The OK button's enabled state is shared
 * by the amount-change handler, the submit path and the callback. The window outline is a polygon
 * with a side pointer: it is rebuilt as the Region on resize and traced as a border on paint.
 */
using galdalor.Client.BLL.Operate;
using galdalor.Client.PublicResource.Properties;
using EvveRel.Application.MainBoundedContext.DTO;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using ee56ControlLib;
namespace evverel
{
    /// <summary>
    /// Callers read OtherAmount and OtherRemark after the dialog closes. Both are written in
    /// btnOK_Click before the request is sent, so they hold the last attempted values even when the
    /// save fails.
    /// </summary>
    public class OtherExpensesForm : UIForm
    {
        private decimal _OtherAmount;

        private string _OtherRemark;

        /// <summary>
        /// Picks the side of the pointer in GetPath; it is set only in the constructor, so the
        /// shape cannot flip later.
        /// </summary>
        private bool isDrawRight;

        /// <summary>
        /// Holds the titleName argument; it is sent as MakeupProjectName and tested against three
        /// fixed project names.
        /// </summary>
        private string OtherExpenseList;

        /// <summary>
        /// Holds the isIncome argument, compared only against literal texts when MakeupType is
        /// chosen.
        /// </summary>
        private string OtherExpenseType;

        /// <summary>
        /// Copied unchanged into the DTO; the constructor also reads its Value for the date label.
        /// </summary>
        private DateTime? ReportDate;
        private IContainer components;
        private XColorPanel ucColorPanel1;
        private PictureBox SystemCancel;
        private XShadowButton btnNewCancle;
        private XShadowButton btnOk;
        private Label label20;
        private Label lblDate;
        private DateTimePicker myDatePicker;
        private Label lblTitle;
        private Label lblExpenseTitle;
        private XTextBox txtAmount;
        private Label lblExpenseMoney;
        private XTextBox txtExpenseRemark;
        private Label lblExpenseRemark;
        private Label lblRemarkTip;
        private  ClickChangedLabel lblExpenseList;
        
        [Description("其他费用的金额")]
        public string OtherRemark
        {
            get
            {
                return this._OtherRemark;
            }
            set
            {
                this._OtherRemark = value;
            }
        }

        [Description("其他费用的备注")]
        public decimal OtherAmount
        {
            get
            {
                return this._OtherAmount;
            }
            set
            {
                this._OtherAmount = value;
            }
        }

        /// <summary>
        /// titleName is the project name and isIncome is its direction or payment kind; together
        /// they decide MakeupType when OK is pressed.
        /// </summary>
        public OtherExpensesForm(bool isDrawRight, string titleName, string isIncome, DateTime? reportDate)
        {
            // These defaults are replaced by the arguments just below, so a null titleName or
            // isIncome is stored as null.
            this._OtherRemark = string.Empty;
            this.OtherExpenseList = string.Empty;
            this.OtherExpenseType = string.Empty;
            this.ReportDate = null;
            this.isDrawRight = isDrawRight;
            this.OtherExpenseList = titleName;
            this.OtherExpenseType = isIncome;
            this.ReportDate = reportDate;
            // Must run before the styling calls below, since they use controls that are still null
            // until it runs.
            this.InitializeComponent();
            // Double-buffered user painting keeps the custom border and the divider band from
            // flickering.
            base.SetStyle(ControlStyles.UserPaint, true);
            base.SetStyle(ControlStyles.DoubleBuffer, true);
            base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            base.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetControlStyle.SetNewBlueButtonStyle(this.btnOk, false);
            SetControlStyle.SetNewBlueButtonStyle(this.btnNewCancle, false);
            this.SystemCancel.Image = Resources.ico_Close_White;
            this.lblTitle.Font = new Font(FontManager.SysFontFamily, 13f, GraphicsUnit.Pixel);
            this.lblTitle.ForeColor = Color.White;
            // The amount allows up to two decimals and six integer digits, and may be left empty,
            // which is why the OK button also watches for empty text.
            SetControlStyle.SetTextRegexFloat(this.txtAmount, 2, 6);
            SetControlStyle.SetTextRegexNullable(this.txtAmount);
            // String concatenation treats a null titleName as empty, so the title then shows only
            // the prefix.
            this.lblTitle.Text = "收支项目-新增" + titleName;
            this.lblExpenseTitle.Text = titleName;
            // reportDate must not be null here, because .Value throws on a null value. The month
            // and day are not zero-padded, so October 8th shows as "2014-10-8".
            this.lblDate.Text = string.Concat(new object[] { reportDate.Value.Year, "-", reportDate.Value.Month, "-", reportDate.Value.Day });
            // This loop only reaches labels placed directly on the form. lblTitle sits inside the
            // color panel, so it keeps the 13-pixel font set above.
            foreach (Label label in base.Controls.OfType<Label>())
            {
                label.Font = FontManager.CommonFont;
            }
            // Subscribed here rather than in the designer code, so only edits made after
            // construction re-evaluate the OK button.
            this.txtAmount.TextChanged += new EventHandler(this.txtAmount_TextChanged);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Both the Cancel button and the close picture route here. Closing a modal dialog this
            // way leaves DialogResult at Cancel, so the caller sees that nothing was saved.
            base.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The amount is checked before the remark, so only the first failing box shows its
            // error tip.
            if (!this.txtAmount.IsRegexMatchs)
            {
                this.txtAmount.ShowErrorTip();
            }
            else if (!this.txtExpenseRemark.IsRegexMatchs)
            {
                this.txtExpenseRemark.ShowErrorTip();
            }
            else
            {
                // The value passed validation above, and 0 is the fallback when it cannot be
                // converted.
                this._OtherAmount = SetControlStyle.ConvertToDecimal("金额", base.Name, this.txtAmount.Text, 0M);
                // Only the remark is trimmed; the amount text is converted as typed.
                this._OtherRemark = this.txtExpenseRemark.Text.Trim();
                StationCashMakeupDTO stationCashMakeupDTO = new StationCashMakeupDTO();
                // Station and staff identity come from the shared StaticDatas values, not from
                // anything on this form.
                stationCashMakeupDTO.CompanyUserId = StaticDatas.CompanyUserId;
                stationCashMakeupDTO.StationId = StaticDatas.InputStationId;
                stationCashMakeupDTO.StationName = StaticDatas.InputStationName;
                stationCashMakeupDTO.StaffName = StaticDatas.StaffName;
                stationCashMakeupDTO.StaffId = StaticDatas.StaffId;
                stationCashMakeupDTO.ReportDate = this.ReportDate;
                stationCashMakeupDTO.MakeupRemark = this._OtherRemark;
                // Sent as given, including null when no title was passed.
                stationCashMakeupDTO.MakeupProjectName = this.OtherExpenseList;
                // Only these three project names take a direction (放出, 提入, 收入); every other name
                // takes a payment kind (预付款, 其他款). If the given type matches none of the branches,
                // MakeupType stays at whatever the DTO defaults to.
                if (!string.IsNullOrEmpty(this.OtherExpenseList) && (this.OtherExpenseList == "员工返利" || this.OtherExpenseList == "公司费用" || this.OtherExpenseList == "个人工作之外费用"))
                {
                    if (this.OtherExpenseType == "放出")
                    {
                        // GetHashCode on an enum returns its underlying integer, so the type is
                        // sent as that number in text form.
                        stationCashMakeupDTO.MakeupType = StateEnum.MakeupType.PayOut.GetHashCode().ToString();
                    }
                    else if (this.OtherExpenseType == "提入")
                    {
                        stationCashMakeupDTO.MakeupType = StateEnum.MakeupType.PayIn.GetHashCode().ToString();
                    }
                    else if (this.OtherExpenseType == "收入")
                    {
                        stationCashMakeupDTO.MakeupType = StateEnum.MakeupType.Income.GetHashCode().ToString();
                    }
                }
                else
                {
                    // Example: a project name outside the three, such as any other name, with
                    // isIncome "放出" reaches this branch and matches neither test, so MakeupType is
                    // left at the DTO default.
                    if (this.OtherExpenseType == "预付款")
                    {
                        stationCashMakeupDTO.MakeupType = StateEnum.MakeupType.Prepayment.GetHashCode().ToString();
                    }
                    else if (this.OtherExpenseType == "其他款")
                    {
                        stationCashMakeupDTO.MakeupType = StateEnum.MakeupType.OtherPayment.GetHashCode().ToString();
                    }
                }
                // Always set, so a conversion fallback still submits 0.
                stationCashMakeupDTO.MakeupAmount = new decimal?(this._OtherAmount);
                this.AddCashMakeupOperate(stationCashMakeupDTO);
            }
        }

        private void AddCashMakeupOperate(StationCashMakeupDTO makeupDTO)
        {
            // A new operation object is created for each click, so each subscription belongs to
            // exactly one submission.
            OperateBuluConcluded operate = new OperateBuluConcluded();
            operate.OnAddStationCashMakeup += new OperateBuluConcluded.AddStationCashMakeupHandler(this.OnAddStationCashMakeupHandler);
            // OK stays disabled until the result handler runs, which blocks a second submission
            // while this one is in progress.
            this.btnOk.Enabled = false;
            // The result handler is subscribed above before this call, so a result raised during
            // the call still reaches it.
            operate.AddStationCashMakeup(makeupDTO);
        }

        /// <summary>
        /// Only isSuccess and, on failure, msg are read here; msg must be non-null when isSuccess
        /// is false.
        /// </summary>
        private void OnAddStationCashMakeupHandler(bool isSuccess, CMessage msg, StationCashChangeDTO changeDTO)
        {
            // Re-enabled on both outcomes, so after a failure the user can correct the input and
            // try again.
            this.btnOk.Enabled = true;
            if (isSuccess)
            {
                // Setting DialogResult closes a modal dialog and tells the caller that the item
                // was saved.
                base.DialogResult = DialogResult.OK;
            }
            else
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
            }
        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty and keeps OK disabled. This handler is
            // attached after InitializeComponent, so OK starts out disabled.
            this.btnOk.Enabled = !string.IsNullOrWhiteSpace(this.txtAmount.Text);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // For a top-level form the client rectangle starts at 0,0, so x and num are normally
            // zero.
            Rectangle arcRealRectangle = base.ClientRectangle;
            int x = arcRealRectangle.X;
            int num = arcRealRectangle.Y;
            int width = arcRealRectangle.Width;
            int height = arcRealRectangle.Height;
            // One pixel less than the region in each direction, so the 1.5-pixel border lands
            // inside the clipped window shape.
            GraphicsPath path = this.GetPath(x, num, width - 1, height - 1);
            e.Graphics.DrawPath(new Pen(ColorManager.UcBillingForm_MainColor, 1.5f), path);
            // The divider and band are placed relative to btnOk, so they move with the buttons if
            // the layout changes.
            e.Graphics.DrawLine(new Pen(Color.DarkGray), new Point(9, this.btnOk.Top - 7), new Point(base.Width - 7, this.btnOk.Top - 7));
            // With btnOk at top 233 from the designer, the divider is at y 226 and the 32-pixel
            // band covers y 227 to 258, just inside the 260-pixel client height.
            Rectangle rectangle = new Rectangle(9, this.btnOk.Top - 6, base.Width - 19, 32);
            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(230, 235, 245)), rectangle);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Rectangle arcRealRectangle = base.ClientRectangle;
            int x = arcRealRectangle.X;
            int num = arcRealRectangle.Y;
            int width = arcRealRectangle.Width;
            int height = arcRealRectangle.Height;
            // The window shape follows the full client size, so it must be rebuilt on every
            // resize; paint alone would not clip the corners.
            GraphicsPath path = this.GetPath(x, num, width, height);
            // Pixels outside this polygon are not part of the window, which hides the corners
            // beside the pointer and makes them ignore mouse input.
            base.Region = new Region(path);
        }

        /// <summary>
        /// OnSizeChanged passes the full client size, while OnPaint passes one pixel less in each
        /// direction so its outline stays inside the Region.
        /// </summary>
        private GraphicsPath GetPath(int x, int y, int width, int height)
        {
            GraphicsPath graphicsPath = new GraphicsPath();
            // Builds the outline with a pointer on one side: the body runs between x+8 and
            // x+width-9, and a tip sticks out to the edge between y+125 and y+135, pointing right
            // when isDrawRight is true. With the 339-pixel client width and isDrawRight true, the
            // body's right edge is at 330 and the tip is at (339, 130).
            Point point = new Point(x + ((this.isDrawRight ? width - 9 : 8)), y + 1);
            Point point2 = new Point(x + ((this.isDrawRight ? width - 9 : 8)), y + 125);
            // With isDrawRight false the shape is mirrored: the body runs from 8 to 330 for a
            // 339-pixel width, and the tip is at (0, 130).
            Point point3 = new Point(x + ((this.isDrawRight ? width : 0)), y + 130);
            Point point4 = new Point(x + ((this.isDrawRight ? width - 9 : 8)), y + 135);
            Point point5 = new Point(x + ((this.isDrawRight ? width - 9 : 8)), y + height);
            // The last two points form the side without the pointer, and AddPolygon closes the
            // figure back to the first point, so the top edge lies at y+1.
            Point point6 = new Point(x + ((this.isDrawRight ? 8 : width - 9)), y + height);
            Point point7 = new Point(x + ((this.isDrawRight ? 8 : width - 9)), y + 1);
            graphicsPath.AddPolygon(new Point[]
            {
                point,
                point2,
                point3,
                point4,
                point5,
                point6,
                point7
            });
            // The caller owns the returned path.
            return graphicsPath;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Designer layout: a 339 by 260 client area, with the title label and close picture inside
        /// the color panel. OK starts disabled, and both the close picture and the Cancel button
        /// call btnCancel_Click.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(OtherExpensesForm));
            this.ucColorPanel1 = new XColorPanel();
            this.lblTitle = new Label();
            this.SystemCancel = new PictureBox();
            this.btnNewCancle = new XShadowButton();
            this.btnOk = new XShadowButton();
            this.lblDate = new Label();
            this.myDatePicker = new DateTimePicker();
            this.label20 = new Label();
            this.lblExpenseTitle = new Label();
            this.lblExpenseMoney = new Label();
            this.txtAmount = new XTextBox();
            this.lblExpenseRemark = new Label();
            this.txtExpenseRemark = new XTextBox();
            this.lblRemarkTip = new Label();
            this.lblExpenseList = new ClickChangedLabel();
            this.ucColorPanel1.SuspendLayout();
            ((ISupportInitialize)this.SystemCancel).BeginInit();
            base.SuspendLayout();
            this.ucColorPanel1.Angle = 90;
            this.ucColorPanel1.BackColor = Color.FromArgb(1, 149, 255);
            this.ucColorPanel1.BelowColor = Color.Empty;
            this.ucColorPanel1.BorderColor = Color.FromArgb(13, 126, 196);
            this.ucColorPanel1.Controls.Add(this.lblTitle);
            this.ucColorPanel1.Controls.Add(this.SystemCancel);
            this.ucColorPanel1.isMouseWheelEnabled = true;
            this.ucColorPanel1.IsTopBorderDraw = true;
            this.ucColorPanel1.Location = new Point(8, 0);
            this.ucColorPanel1.Name = "ucColorPanel1";
            this.ucColorPanel1.Radius = 0;
            this.ucColorPanel1.Size = new Size(321, 28);
            this.ucColorPanel1.TabIndex = 0;
            this.ucColorPanel1.TopColor = Color.Empty;
            this.lblTitle.AutoEllipsis = true;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Image = (Image)componentResourceManager.GetObject("lblTitle.Image");
            this.lblTitle.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblTitle.Location = new Point(4, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(127, 18);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "收支项目-新增项目";
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.SystemCancel.Cursor = Cursors.Hand;
            this.SystemCancel.Location = new Point(300, 8);
            this.SystemCancel.Name = "SystemCancel";
            this.SystemCancel.Size = new Size(13, 13);
            this.SystemCancel.SizeMode = PictureBoxSizeMode.Zoom;
            this.SystemCancel.TabIndex = 1;
            this.SystemCancel.TabStop = false;
            this.SystemCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnNewCancle.BorderColor = Color.FromArgb(131, 204, 210);
            this.btnNewCancle.BottomColor = Color.FromArgb(188, 226, 232);
            this.btnNewCancle.ButtonImage = null;
            this.btnNewCancle.EnableBorderColor = Color.Empty;
            this.btnNewCancle.EnabledBottomColor = Color.Empty;
            this.btnNewCancle.EnabledTopColor = Color.Empty;
            this.btnNewCancle.IsAllBtnEnabled = true;
            this.btnNewCancle.IsRightAngle = true;
            this.btnNewCancle.LeftOrRight = false;
            this.btnNewCancle.Location = new Point(266, 233);
            this.btnNewCancle.Name = "btnNewCancle";
            this.btnNewCancle.SelectBorderColor = Color.FromArgb(155, 237, 243);
            this.btnNewCancle.SelectBottomColor = Color.FromArgb(230, 248, 251);
            this.btnNewCancle.SelectFontColor = Color.Empty;
            this.btnNewCancle.SelectTopColor = Color.FromArgb(255, 255, 255);
            this.btnNewCancle.Size = new Size(55, 20);
            this.btnNewCancle.TabIndex = 3;
            this.btnNewCancle.Text = "取消";
            this.btnNewCancle.TopColor = Color.FromArgb(255, 255, 255);
            this.btnNewCancle.UseVisualStyleBackColor = true;
            this.btnNewCancle.Click += new EventHandler(this.btnCancel_Click);
            this.btnOk.BorderColor = Color.FromArgb(131, 204, 210);
            this.btnOk.BottomColor = Color.FromArgb(188, 226, 232);
            this.btnOk.ButtonImage = null;
            this.btnOk.EnableBorderColor = Color.Empty;
            this.btnOk.Enabled = false;
            this.btnOk.EnabledBottomColor = Color.Empty;
            this.btnOk.EnabledTopColor = Color.Empty;
            this.btnOk.IsAllBtnEnabled = true;
            this.btnOk.IsRightAngle = true;
            this.btnOk.LeftOrRight = false;
            this.btnOk.Location = new Point(199, 233);
            this.btnOk.Name = "btnOk";
            this.btnOk.SelectBorderColor = Color.FromArgb(155, 237, 243);
            this.btnOk.SelectBottomColor = Color.FromArgb(230, 248, 251);
            this.btnOk.SelectFontColor = Color.Empty;
            this.btnOk.SelectTopColor = Color.FromArgb(255, 255, 255);
            this.btnOk.Size = new Size(55, 20);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "确定";
            this.btnOk.TopColor = Color.FromArgb(255, 255, 255);
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOK_Click);
            this.lblDate.Location = new Point(24, 40);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new Size(129, 21);
            this.lblDate.TabIndex = 5;
            this.lblDate.Text = "lblDate";
            this.lblDate.TextAlign = ContentAlignment.MiddleLeft;
            this.myDatePicker.Checked = false;
            this.myDatePicker.CustomFormat = "yyyy年MM月dd日";
            this.myDatePicker.Format = DateTimePickerFormat.Custom;
            this.myDatePicker.Location = new Point(159, 40);
            this.myDatePicker.Name = "myDatePicker";
            this.myDatePicker.ShowUpDown = true;
            this.myDatePicker.Size = new Size(55, 21);
            this.myDatePicker.TabIndex = 21;
            this.myDatePicker.Value = new DateTime(2014, 10, 8, 14, 28, 40, 0);
            this.lblExpenseTitle.Location = new Point(24, 67);
            this.lblExpenseTitle.Name = "lblExpenseTitle";
            this.lblExpenseTitle.Size = new Size(129, 21);
            this.lblExpenseTitle.TabIndex = 22;
            this.lblExpenseTitle.Text = "lblExpenseTitle";
            this.lblExpenseTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.lblExpenseMoney.AutoSize = true;
            this.lblExpenseMoney.Location = new Point(24, 95);
            this.lblExpenseMoney.Name = "lblExpenseMoney";
            this.lblExpenseMoney.Size = new Size(29, 12);
            this.lblExpenseMoney.TabIndex = 22;
            this.lblExpenseMoney.Text = "金额";
            this.lblExpenseMoney.TextAlign = ContentAlignment.MiddleLeft;
            this.txtAmount.BorderColor = Color.FromArgb(220, 220, 210);
            this.txtAmount.EnableReadOnlyStyle = true;
            this.txtAmount.Font = new Font("微软雅黑", 9f);
            this.txtAmount.IsAutoShowErrorTip = true;
            this.txtAmount.IsTextForeColor = Color.Black;
            this.txtAmount.IsUcBilling = false;
            this.txtAmount.Location = new Point(60, 94);
            this.txtAmount.MaximumSize = new Size(500, 21);
            this.txtAmount.Multiline = true;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new Size(79, 21);
            this.txtAmount.TabIndex = 23;
            this.txtAmount.TextTips = "";
            this.txtAmount.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            this.lblExpenseRemark.AutoSize = true;
            this.lblExpenseRemark.Location = new Point(24, 126);
            this.lblExpenseRemark.Name = "lblExpenseRemark";
            this.lblExpenseRemark.Size = new Size(29, 12);
            this.lblExpenseRemark.TabIndex = 22;
            this.lblExpenseRemark.Text = "备注";
            this.lblExpenseRemark.TextAlign = ContentAlignment.MiddleLeft;
            this.txtExpenseRemark.BorderColor = Color.FromArgb(220, 220, 210);
            this.txtExpenseRemark.EnableReadOnlyStyle = true;
            this.txtExpenseRemark.Font = new Font("微软雅黑", 9f);
            this.txtExpenseRemark.IsAutoShowErrorTip = true;
            this.txtExpenseRemark.IsTextForeColor = Color.Black;
            this.txtExpenseRemark.IsUcBilling = false;
            this.txtExpenseRemark.Location = new Point(59, 127);
            this.txtExpenseRemark.MaximumSize = new Size(500, 70);
            this.txtExpenseRemark.MaxLength = 100;
            this.txtExpenseRemark.Multiline = true;
            this.txtExpenseRemark.Name = "txtExpenseRemark";
            this.txtExpenseRemark.Size = new Size(262, 60);
            this.txtExpenseRemark.TabIndex = 23;
            this.txtExpenseRemark.TextTips = "";
            this.txtExpenseRemark.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            this.lblRemarkTip.AutoSize = true;
            this.lblRemarkTip.Location = new Point(209, 110);
            this.lblRemarkTip.Name = "lblRemarkTip";
            this.lblRemarkTip.Size = new Size(107, 12);
            this.lblRemarkTip.TabIndex = 24;
            this.lblRemarkTip.Text = "";
            this.lblRemarkTip.TextAlign = ContentAlignment.MiddleLeft;
            this.lblExpenseList.BackColor = Color.FromArgb(255, 246, 184);
            this.lblExpenseList.BackgroundColorClicked = Color.FromArgb(255, 246, 184);
            this.lblExpenseList.BackgroundColorUnClick = Color.FromArgb(255, 246, 184);
            this.lblExpenseList.BorderColor = Color.FromArgb(248, 196, 86);
            this.lblExpenseList.ForeColor = Color.Black;
            this.lblExpenseList.ForeColorClicked = Color.Black;
            this.lblExpenseList.ForeColorUnClick = Color.Black;
            this.lblExpenseList.IsPerformClick = true;
            this.lblExpenseList.IsSelectBoldChange = false;
            this.lblExpenseList.IsSelectDispalyLine = false;
            this.lblExpenseList.LeftLineColor = Color.Empty;
            this.lblExpenseList.Location = new Point(25, 197);
            this.lblExpenseList.Name = "lblExpenseList";
            this.lblExpenseList.RightLineColor = Color.Empty;
            this.lblExpenseList.Size = new Size(190, 20);
            this.lblExpenseList.TabIndex = 25;
            this.lblExpenseList.Text = "获取历史记录：";
            this.lblExpenseList.TextAlign = ContentAlignment.MiddleLeft;
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            base.ClientSize = new Size(339, 260);
            base.Controls.Add(this.lblExpenseList);
            base.Controls.Add(this.lblRemarkTip);
            base.Controls.Add(this.txtExpenseRemark);
            base.Controls.Add(this.txtAmount);
            base.Controls.Add(this.lblExpenseRemark);
            base.Controls.Add(this.lblExpenseMoney);
            base.Controls.Add(this.lblExpenseTitle);
            base.Controls.Add(this.myDatePicker);
            base.Controls.Add(this.lblDate);
            base.Controls.Add(this.btnNewCancle);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.ucColorPanel1);
            base.Location = new Point(0, 0);
            base.Name = "OtherExpensesForm";
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "OtherExpensesForm";
            this.ucColorPanel1.ResumeLayout(false);
            ((ISupportInitialize)this.SystemCancel).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
