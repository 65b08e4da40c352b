/*
 * A fixed-layout popup built on PopupContentForm with a details panel of twenty empty labels in
 * four sections of left and right columns, plus two buttons at the bottom right. The constructor
 * builds the controls, then shows the panel and gives its labels the shared font. OnPaint draws
 * grey rules just outside the panel and tints the strip below it. The panel's Paint handler draws
 * dashed separators after sections one to three, placed from label positions.
 */
namespace evverel
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Windows.Forms;

    public class ReconsignmentDetailsForm : PopupContentForm
    {
        private IContainer components;
        private ee56ControlLib.XColorPanel panelDetails;
        private ee56ControlLib.XShadowButton btnLeft;
        private ee56ControlLib.XShadowButton btnRight;
        private Label labelSection1Left2;
        private Label labelSection1Right2;
        private Label labelSection1Right1;
        private Label labelSection1Left1;
        private Label labelSection4Right3;
        private Label labelSection2Right3;
        private Label labelSection4Left3;
        private Label labelSection2Left3;
        private Label labelSection4Left2;
        private Label labelSection2Left2;
        private Label labelSection4Right2;
        private Label labelSection2Right2;
        private Label labelSection3Left2;
        private Label labelSection4Right4;
        private Label labelSection4Right1;
        private Label labelSection4Left4;
        private Label labelSection3Left1;
        private Label labelSection4Left1;
        private Label labelSection2Right1;
        private Label labelSection2Left1;
        /// <summary>
        /// Read only in the constructor, so setting IsDelivery afterwards does not change the
        /// panel's visibility or fonts.
        /// </summary>
        private bool isDelivery;

        [Description("判断是否为交割单，true-交割单；fasle-承运单")]
        public bool IsDelivery
        {
            get
            {
                return this.isDelivery;
            }
            set
            {
                this.isDelivery = value;
            }
        }

        public ReconsignmentDetailsForm()
        {
            // Must be set before the check below, because InitializeComponent leaves panelDetails
            // hidden and only this branch shows it.
            this.isDelivery = true;
            this.InitializeComponent();
            if (this.isDelivery)
            {
                this.panelDetails.Visible = true;
                // Only direct Label children of panelDetails get the shared font, so the buttons
                // and header keep their own fonts.
                foreach (Label label in this.panelDetails.Controls.OfType<Label>())
                {
                    label.Font = FontManager.CommonFont;
                }
            }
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
        /// The SetChildIndex calls each move a control to the front, so the close button ends
        /// frontmost, then the header, then the buttons, with the panel behind them.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelDetails = new ee56ControlLib.XColorPanel();
            this.labelSection4Right3 = new Label();
            this.labelSection2Right3 = new Label();
            this.labelSection4Left3 = new Label();
            this.labelSection2Left3 = new Label();
            this.labelSection4Left2 = new Label();
            this.labelSection2Left2 = new Label();
            this.labelSection1Left2 = new Label();
            this.labelSection4Right2 = new Label();
            this.labelSection2Right2 = new Label();
            this.labelSection1Right2 = new Label();
            this.labelSection3Left2 = new Label();
            this.labelSection4Right4 = new Label();
            this.labelSection4Right1 = new Label();
            this.labelSection4Left4 = new Label();
            this.labelSection3Left1 = new Label();
            this.labelSection4Left1 = new Label();
            this.labelSection2Right1 = new Label();
            this.labelSection2Left1 = new Label();
            this.labelSection1Right1 = new Label();
            this.labelSection1Left1 = new Label();
            this.btnLeft = new ee56ControlLib.XShadowButton();
            this.btnRight = new ee56ControlLib.XShadowButton();
            this.panelHeader.SuspendLayout();
            ((ISupportInitialize)(this.xCloseBtn1)).BeginInit();
            this.panelDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = Color.FromArgb(1, 149, 255);
            this.panelHeader.BorderColor = Color.FromArgb(13, 126, 196);
            this.panelHeader.Size = new Size(944, 35);
            // 
            // lblTitle
            // 
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point(17, 8);
            this.lblTitle.Size = new Size(74, 19);
            this.lblTitle.Text = "";
            // 
            // xCloseBtn1
            // 
            this.xCloseBtn1.BackColor = Color.FromArgb(1, 149, 255);
            this.xCloseBtn1.Location = new Point(920, 11);
            // 
            // panelDetails
            // 
            this.panelDetails.Angle = 90;
            this.panelDetails.BelowColor = Color.Empty;
            this.panelDetails.BorderColor = Color.White;
            this.panelDetails.Controls.Add(this.labelSection4Right3);
            this.panelDetails.Controls.Add(this.labelSection2Right3);
            this.panelDetails.Controls.Add(this.labelSection4Left3);
            this.panelDetails.Controls.Add(this.labelSection2Left3);
            this.panelDetails.Controls.Add(this.labelSection4Left2);
            this.panelDetails.Controls.Add(this.labelSection2Left2);
            this.panelDetails.Controls.Add(this.labelSection1Left2);
            this.panelDetails.Controls.Add(this.labelSection4Right2);
            this.panelDetails.Controls.Add(this.labelSection2Right2);
            this.panelDetails.Controls.Add(this.labelSection1Right2);
            this.panelDetails.Controls.Add(this.labelSection3Left2);
            this.panelDetails.Controls.Add(this.labelSection4Right4);
            this.panelDetails.Controls.Add(this.labelSection4Right1);
            this.panelDetails.Controls.Add(this.labelSection4Left4);
            this.panelDetails.Controls.Add(this.labelSection3Left1);
            this.panelDetails.Controls.Add(this.labelSection4Left1);
            this.panelDetails.Controls.Add(this.labelSection2Right1);
            this.panelDetails.Controls.Add(this.labelSection2Left1);
            this.panelDetails.Controls.Add(this.labelSection1Right1);
            this.panelDetails.Controls.Add(this.labelSection1Left1);
            this.panelDetails.isMouseWheelEnabled = true;
            this.panelDetails.IsTopBorderDraw = true;
            this.panelDetails.Location = new Point(1, 36);
            this.panelDetails.Name = "";
            this.panelDetails.Radius = 0;
            this.panelDetails.Size = new Size(943, 477);
            this.panelDetails.TabIndex = 45;
            this.panelDetails.TopColor = Color.Empty;
            this.panelDetails.Visible = false;
            this.panelDetails.Paint += new PaintEventHandler(this.panelDetails_Paint);
            // 
            // labelSection4Right3
            // 
            this.labelSection4Right3.AutoSize = true;
            this.labelSection4Right3.Location = new Point(495, 331);
            this.labelSection4Right3.Name = "";
            this.labelSection4Right3.Size = new Size(155, 12);
            this.labelSection4Right3.TabIndex = 0;
            this.labelSection4Right3.Text = "";
            // 
            // labelSection2Right3
            // 
            this.labelSection2Right3.AutoSize = true;
            this.labelSection2Right3.Location = new Point(495, 152);
            this.labelSection2Right3.Name = "";
            this.labelSection2Right3.Size = new Size(239, 12);
            this.labelSection2Right3.TabIndex = 0;
            this.labelSection2Right3.Text = "";
            // 
            // labelSection4Left3
            // 
            this.labelSection4Left3.AutoSize = true;
            this.labelSection4Left3.Location = new Point(49, 331);
            this.labelSection4Left3.Name = "";
            this.labelSection4Left3.Size = new Size(227, 12);
            this.labelSection4Left3.TabIndex = 0;
            this.labelSection4Left3.Text = "";
            // 
            // labelSection2Left3
            // 
            this.labelSection2Left3.AutoSize = true;
            this.labelSection2Left3.Location = new Point(49, 152);
            this.labelSection2Left3.Name = "";
            this.labelSection2Left3.Size = new Size(239, 12);
            this.labelSection2Left3.TabIndex = 0;
            this.labelSection2Left3.Text = "";
            // 
            // labelSection4Left2
            // 
            this.labelSection4Left2.AutoSize = true;
            this.labelSection4Left2.Location = new Point(49, 305);
            this.labelSection4Left2.Name = "";
            this.labelSection4Left2.Size = new Size(89, 12);
            this.labelSection4Left2.TabIndex = 0;
            this.labelSection4Left2.Text = "";
            // 
            // labelSection2Left2
            // 
            this.labelSection2Left2.AutoSize = true;
            this.labelSection2Left2.Location = new Point(49, 126);
            this.labelSection2Left2.Name = "";
            this.labelSection2Left2.Size = new Size(209, 12);
            this.labelSection2Left2.TabIndex = 0;
            this.labelSection2Left2.Text = "";
            // 
            // labelSection1Left2
            // 
            this.labelSection1Left2.AutoSize = true;
            this.labelSection1Left2.Location = new Point(49, 53);
            this.labelSection1Left2.Name = "";
            this.labelSection1Left2.Size = new Size(209, 12);
            this.labelSection1Left2.TabIndex = 0;
            this.labelSection1Left2.Text = "";
            // 
            // labelSection4Right2
            // 
            this.labelSection4Right2.AutoSize = true;
            this.labelSection4Right2.Location = new Point(495, 305);
            this.labelSection4Right2.Name = "";
            this.labelSection4Right2.Size = new Size(125, 12);
            this.labelSection4Right2.TabIndex = 0;
            this.labelSection4Right2.Text = "";
            // 
            // labelSection2Right2
            // 
            this.labelSection2Right2.AutoSize = true;
            this.labelSection2Right2.Location = new Point(495, 126);
            this.labelSection2Right2.Name = "";
            this.labelSection2Right2.Size = new Size(125, 12);
            this.labelSection2Right2.TabIndex = 0;
            this.labelSection2Right2.Text = "";
            // 
            // labelSection1Right2
            // 
            this.labelSection1Right2.AutoSize = true;
            this.labelSection1Right2.Location = new Point(495, 53);
            this.labelSection1Right2.Name = "";
            this.labelSection1Right2.Size = new Size(101, 12);
            this.labelSection1Right2.TabIndex = 0;
            this.labelSection1Right2.Text = "";
            // 
            // labelSection3Left2
            // 
            this.labelSection3Left2.AutoSize = true;
            this.labelSection3Left2.Location = new Point(49, 230);
            this.labelSection3Left2.Name = "";
            this.labelSection3Left2.Size = new Size(77, 12);
            this.labelSection3Left2.TabIndex = 0;
            this.labelSection3Left2.Text = "";
            // 
            // labelSection4Right4
            // 
            this.labelSection4Right4.AutoSize = true;
            this.labelSection4Right4.Location = new Point(495, 358);
            this.labelSection4Right4.Name = "";
            this.labelSection4Right4.Size = new Size(179, 12);
            this.labelSection4Right4.TabIndex = 0;
            this.labelSection4Right4.Text = "";
            // 
            // labelSection4Right1
            // 
            this.labelSection4Right1.AutoSize = true;
            this.labelSection4Right1.Location = new Point(495, 280);
            this.labelSection4Right1.Name = "";
            this.labelSection4Right1.Size = new Size(77, 12);
            this.labelSection4Right1.TabIndex = 0;
            this.labelSection4Right1.Text = "";
            // 
            // labelSection4Left4
            // 
            this.labelSection4Left4.AutoSize = true;
            this.labelSection4Left4.Location = new Point(49, 358);
            this.labelSection4Left4.Name = "";
            this.labelSection4Left4.Size = new Size(113, 12);
            this.labelSection4Left4.TabIndex = 0;
            this.labelSection4Left4.Text = "";
            // 
            // labelSection3Left1
            // 
            this.labelSection3Left1.AutoSize = true;
            this.labelSection3Left1.Location = new Point(49, 204);
            this.labelSection3Left1.Name = "";
            this.labelSection3Left1.Size = new Size(431, 12);
            this.labelSection3Left1.TabIndex = 0;
            this.labelSection3Left1.Text = "";
            // 
            // labelSection4Left1
            // 
            this.labelSection4Left1.AutoSize = true;
            this.labelSection4Left1.Location = new Point(49, 280);
            this.labelSection4Left1.Name = "";
            this.labelSection4Left1.Size = new Size(89, 12);
            this.labelSection4Left1.TabIndex = 0;
            this.labelSection4Left1.Text = "";
            // 
            // labelSection2Right1
            // 
            this.labelSection2Right1.AutoSize = true;
            this.labelSection2Right1.Location = new Point(495, 101);
            this.labelSection2Right1.Name = "";
            this.labelSection2Right1.Size = new Size(185, 12);
            this.labelSection2Right1.TabIndex = 0;
            this.labelSection2Right1.Text = "";
            // 
            // labelSection2Left1
            // 
            this.labelSection2Left1.AutoSize = true;
            this.labelSection2Left1.Location = new Point(49, 101);
            this.labelSection2Left1.Name = "";
            this.labelSection2Left1.Size = new Size(197, 12);
            this.labelSection2Left1.TabIndex = 0;
            this.labelSection2Left1.Text = "";
            // 
            // labelSection1Right1
            // 
            this.labelSection1Right1.AutoSize = true;
            this.labelSection1Right1.Location = new Point(495, 28);
            this.labelSection1Right1.Name = "";
            this.labelSection1Right1.Size = new Size(281, 12);
            this.labelSection1Right1.TabIndex = 0;
            this.labelSection1Right1.Text = "";
            // 
            // labelSection1Left1
            // 
            this.labelSection1Left1.AutoSize = true;
            this.labelSection1Left1.Location = new Point(49, 28);
            this.labelSection1Left1.Name = "";
            this.labelSection1Left1.Size = new Size(197, 12);
            this.labelSection1Left1.TabIndex = 0;
            this.labelSection1Left1.Text = "";
            // 
            // btnLeft
            // 
            this.btnLeft.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnLeft.BorderColor = Color.Gray;
            this.btnLeft.BottomColor = Color.White;
            this.btnLeft.ButtonImage = null;
            this.btnLeft.Cursor = Cursors.Hand;
            this.btnLeft.EnableBorderColor = Color.FromArgb(209, 209, 209);
            this.btnLeft.EnabledBottomColor = Color.FromArgb(209, 209, 209);
            this.btnLeft.EnabledTopColor = Color.FromArgb(209, 209, 209);
            this.btnLeft.IsAllBtnEnabled = true;
            this.btnLeft.IsRightAngle = false;
            this.btnLeft.LeftOrRight = false;
            this.btnLeft.Location = new Point(775, 527);
            this.btnLeft.Name = "";
            this.btnLeft.SelectBorderColor = Color.Gray;
            this.btnLeft.SelectBottomColor = Color.White;
            this.btnLeft.SelectFontColor = Color.Black;
            this.btnLeft.SelectTopColor = Color.White;
            this.btnLeft.Size = new Size(73, 24);
            this.btnLeft.TabIndex = 47;
            this.btnLeft.Text = "";
            this.btnLeft.TopColor = Color.White;
            this.btnLeft.UseVisualStyleBackColor = true;
            // 
            // btnRight
            // 
            this.btnRight.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnRight.BorderColor = Color.Gray;
            this.btnRight.BottomColor = Color.White;
            this.btnRight.ButtonImage = null;
            this.btnRight.Cursor = Cursors.Hand;
            this.btnRight.EnableBorderColor = Color.FromArgb(209, 209, 209);
            this.btnRight.EnabledBottomColor = Color.FromArgb(209, 209, 209);
            this.btnRight.EnabledTopColor = Color.FromArgb(209, 209, 209);
            this.btnRight.IsAllBtnEnabled = true;
            this.btnRight.IsRightAngle = false;
            this.btnRight.LeftOrRight = false;
            this.btnRight.Location = new Point(862, 527);
            this.btnRight.Name = "";
            this.btnRight.SelectBorderColor = Color.Gray;
            this.btnRight.SelectBottomColor = Color.White;
            this.btnRight.SelectFontColor = Color.Black;
            this.btnRight.SelectTopColor = Color.White;
            this.btnRight.Size = new Size(73, 24);
            this.btnRight.TabIndex = 46;
            this.btnRight.Text = "";
            this.btnRight.TopColor = Color.White;
            this.btnRight.UseVisualStyleBackColor = true;
            // 
            // ReconsignmentDetailsForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(945, 563);
            this.Controls.Add(this.btnLeft);
            this.Controls.Add(this.btnRight);
            this.Controls.Add(this.panelDetails);
            this.FormBorder = Color.FromArgb(13, 126, 196);
            this.Name = "";
            this.Text = "";
            this.Controls.SetChildIndex(this.panelDetails, 0);
            this.Controls.SetChildIndex(this.btnRight, 0);
            this.Controls.SetChildIndex(this.btnLeft, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.xCloseBtn1, 0);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((ISupportInitialize)(this.xCloseBtn1)).EndInit();
            this.panelDetails.ResumeLayout(false);
            this.panelDetails.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(System.Drawing.Color.Gray))
            {
                // With the panel at y 36 and height 477, its bottom is 513, so the rules fall at y
                // 514 and y 35.
                e.Graphics.DrawLine(pen, new System.Drawing.Point(0, this.panelDetails.Bottom + 1), new System.Drawing.Point(base.Width - 1, this.panelDetails.Bottom + 1));
                e.Graphics.DrawLine(pen, new System.Drawing.Point(0, this.panelDetails.Top - 1), new System.Drawing.Point(base.Width - 1, this.panelDetails.Top - 1));
            }
            using (SolidBrush brush = new SolidBrush(System.Drawing.Color.FromArgb(0xef, 0xf4, 250)))
            {
                // Fills from y 515 to three pixels above the form's height, leaving a one-pixel
                // margin at the left, right and bottom.
                e.Graphics.FillRectangle(brush, new Rectangle(1, this.panelDetails.Bottom + 2, base.Width - 2, (base.Height - this.panelDetails.Bottom) - 3));
            }
        }

        private void panelDetails_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(System.Drawing.Color.FromArgb(0xba, 0xba, 0xba)))
            {
                pen.DashStyle = DashStyle.Dash;
                // Each separator sits 17 pixels below its label and runs from 25 pixels left of it
                // to 30 pixels short of the panel's edge. For a label at y 53 and height 12, the
                // line is at y 82. Moving a label moves its line.
                e.Graphics.DrawLine(pen, new System.Drawing.Point(this.labelSection1Left2.Left - 0x19, this.labelSection1Left2.Bottom + 0x11), new System.Drawing.Point(this.panelDetails.Width - 30, this.labelSection1Left2.Bottom + 0x11));
                e.Graphics.DrawLine(pen, new System.Drawing.Point(this.labelSection2Left3.Left - 0x19, this.labelSection2Left3.Bottom + 0x11), new System.Drawing.Point(this.panelDetails.Width - 30, this.labelSection2Left3.Bottom + 0x11));
                e.Graphics.DrawLine(pen, new System.Drawing.Point(this.labelSection3Left2.Left - 0x19, this.labelSection3Left2.Bottom + 0x11), new System.Drawing.Point(this.panelDetails.Width - 30, this.labelSection3Left2.Bottom + 0x11));
            }
        }
    }
}
