/*
 * Shows a popup with an orange header holding a logo, a caption and a close icon, above a white
 * panel with two buttons. The panel's Paint handler draws a fixed frame of orange lines. The
 * header close icon and the return button share one handler that closes the form.
 */
namespace evverel
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DBOperatorLib;
    using ee56ControlLib;
    using System.Drawing.Drawing2D;
    using j1wWpdd7HOlbfK2dgd;

    public class CompensationDocFrom : PopupContentForm
    {
        private IContainer components;
        private Label label6;
        private XColorPanel GraycolorPanel;
        private XShadowButton btRetCompensation;
        private XShadowButton BtPrintCompensation;
        private Label labelSimpleCaption;
        private PictureBox pictureBox0;
        private XCloseBtn btCompensationClose;

        protected override void Dispose(bool disposing) { if (disposing && components != null) components.Dispose(); base.Dispose(disposing); }

        /// <summary>
        /// Layout is suspended on each container until every child is added and configured, then
        /// resumed at the end so the positions and sizes are applied in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CompensationDocFrom));
            this.label6 = new Label();
            this.GraycolorPanel = new XColorPanel();
            this.btRetCompensation = new XShadowButton();
            this.BtPrintCompensation = new XShadowButton();
            this.pictureBox0 = new PictureBox();
            this.labelSimpleCaption = new Label();
            this.btCompensationClose = new XCloseBtn();
            this.panelHeader.SuspendLayout();
            ((ISupportInitialize)(this.xCloseBtn1)).BeginInit();
            this.GraycolorPanel.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox0)).BeginInit();
            ((ISupportInitialize)(this.btCompensationClose)).BeginInit();
            this.SuspendLayout();
            //             
            // panelHeader
            //             
            this.panelHeader.BackColor = Color.FromArgb(((Int32)(((Byte)(251)))),   ((Int32)(((Byte)(205)))),   ((Int32)(((Byte)(145)))));
            this.panelHeader.BelowColor = Color.FromArgb(((Int32)(((Byte)(240)))), ((Int32)(((Byte)(121)))),   ((Int32)(((Byte)(3)))));
            this.panelHeader.BorderColor = Color.FromArgb(((Int32)(((Byte)(234)))), ((Int32)(((Byte)(93)))),    ((Int32)(((Byte)(14)))));
            this.panelHeader.Controls.Add(this.btCompensationClose);
            this.panelHeader.Controls.Add(this.labelSimpleCaption);
            this.panelHeader.Controls.Add(this.label6);
            this.panelHeader.Controls.Add(this.pictureBox0);
            this.panelHeader.Size = new Size(1014, 50);
            this.panelHeader.Controls.SetChildIndex(this.lblTitle, 0);
            this.panelHeader.Controls.SetChildIndex(this.pictureBox0, 0);
            this.panelHeader.Controls.SetChildIndex(this.label6, 0);
            this.panelHeader.Controls.SetChildIndex(this.labelSimpleCaption, 0);
            this.panelHeader.Controls.SetChildIndex(this.btCompensationClose, 0);
            this.lblTitle.Font = new Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(529528), 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Size = new Size(60, 23);
            this.xCloseBtn1.Image = ((Image)(resources.GetObject(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(529540))));
            this.xCloseBtn1.Size = new Size(17, 16);
            //             
            // label6
            //             
            this.label6.Anchor = AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(790, 32);
            this.label6.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(529576);
            this.label6.Size = new Size(101, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(529594);
            //             
            // GraycolorPanel
            //             
            this.GraycolorPanel.Angle = 90;
            this.GraycolorPanel.BackColor = Color.White;
            this.GraycolorPanel.BelowColor = Color.Empty;
            this.GraycolorPanel.BorderColor = Color.White;
            this.GraycolorPanel.Controls.Add(this.btRetCompensation); this.GraycolorPanel.Controls.Add(this.BtPrintCompensation);
            this.GraycolorPanel.Font = new Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(529624), 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.GraycolorPanel.ForeColor = Color.White;
            this.GraycolorPanel.IsTopBorderDraw = true;
            this.GraycolorPanel.Location = new Point(0, 50);
            this.GraycolorPanel.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(529636);
            this.GraycolorPanel.Size = new Size(908, 435);
            this.GraycolorPanel.TabIndex = 4;
            this.GraycolorPanel.TopColor = Color.Empty;
            this.GraycolorPanel.Paint += new PaintEventHandler(this.GraycolorPanel_Paint);
            //             
            // btRetCompensation
            //             
            this.btRetCompensation.BorderColor = Color.FromArgb(((Int32)(((Byte)(255)))), ((Int32)(((Byte)(128)))), ((Int32)(((Byte)(0)))));
            this.btRetCompensation.BottomColor = Color.FromArgb(((Int32)(((Byte)(234)))), ((Int32)(((Byte)(93)))), ((Int32)(((Byte)(14)))));
            this.btRetCompensation.ButtonImage = null;
            this.btRetCompensation.EnableBorderColor = Color.Empty;
            this.btRetCompensation.EnabledBottomColor = Color.Empty;
            this.btRetCompensation.EnabledTopColor = Color.Empty;
            this.btRetCompensation.LeftOrRight = false;
            this.btRetCompensation.Location = new Point(834, 406);
            this.btRetCompensation.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(529664);
            this.btRetCompensation.SelectBorderColor = Color.FromArgb(((Int32)(((Byte)(255)))), ((Int32)(((Byte)(128)))), ((Int32)(((Byte)(0)))));
            this.btRetCompensation.SelectBottomColor = Color.FromArgb(((Int32)(((Byte)(255)))), ((Int32)(((Byte)(128)))), ((Int32)(((Byte)(0)))));
            this.btRetCompensation.SelectFontColor = Color.White;
            this.btRetCompensation.SelectTopColor = Color.FromArgb(((Int32)(((Byte)(255)))), ((Int32)(((Byte)(255)))), ((Int32)(((Byte)(255)))));
            this.btRetCompensation.Size = new Size(48, 20);
            this.btRetCompensation.TabIndex = 2;
			this.btRetCompensation.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(529686);
			this.btRetCompensation.TopColor = Color.FromArgb(((Int32)(((Byte)(255)))), ((Int32)(((Byte)(255)))), ((Int32)(((Byte)(255)))));
            this.btRetCompensation.UseVisualStyleBackColor = true;
            this.btRetCompensation.Click += new EventHandler(this.btCompensationClose_Click);
            //             
            // BtPrintCompensation
            //             
            this.BtPrintCompensation.BorderColor = Color.FromArgb(((Int32)(((Byte)(255)))), ((Int32)(((Byte)(128)))), ((Int32)(((Byte)(0)))));
            this.BtPrintCompensation.BottomColor = Color.FromArgb(((Int32)(((Byte)(234)))), ((Int32)(((Byte)(93)))), ((Int32)(((Byte)(14)))));
            this.BtPrintCompensation.ButtonImage = null;
            this.BtPrintCompensation.EnableBorderColor = Color.Empty;
            this.BtPrintCompensation.EnabledBottomColor = Color.Empty;
            this.BtPrintCompensation.EnabledTopColor = Color.Empty;
            this.BtPrintCompensation.LeftOrRight = false;
            this.BtPrintCompensation.Location = new Point(765, 406);
            this.BtPrintCompensation.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(529694);
            this.BtPrintCompensation.SelectBorderColor = Color.FromArgb(((Int32)(((Byte)(255)))), ((Int32)(((Byte)(128)))), ((Int32)(((Byte)(0)))));
            this.BtPrintCompensation.SelectBottomColor = Color.FromArgb(((Int32)(((Byte)(255)))), ((Int32)(((Byte)(128)))), ((Int32)(((Byte)(0)))));
            this.BtPrintCompensation.SelectFontColor = Color.White;
            this.BtPrintCompensation.SelectTopColor = Color.FromArgb(((Int32)(((Byte)(255)))), ((Int32)(((Byte)(255)))), ((Int32)(((Byte)(255)))));
            this.BtPrintCompensation.Size = new Size(48, 20);
            this.BtPrintCompensation.TabIndex = 1;
			this.BtPrintCompensation.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(529714);
			this.BtPrintCompensation.TopColor = Color.FromArgb(((Int32)(((Byte)(255)))), ((Int32)(((Byte)(255)))), ((Int32)(((Byte)(255)))));
            this.BtPrintCompensation.UseVisualStyleBackColor = true;
            //             
            // pictureBox0
            //             
            this.pictureBox0.BackColor = Color.Transparent;
            this.pictureBox0.Image = evverel.Properties.Resources.ico_insuran_logo;
            this.pictureBox0.Location = new Point(12, 5);
            this.pictureBox0.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(529722);
            this.pictureBox0.Size = new Size(183, 35);
            this.pictureBox0.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox0.TabIndex = 2;
            this.pictureBox0.TabStop = false;
            //             
            // labelSimpleCaption
            //             
            this.labelSimpleCaption.AutoSize = true;
            this.labelSimpleCaption.BackColor = Color.Transparent;
            this.labelSimpleCaption.Font = new Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(529748), 17F);
            this.labelSimpleCaption.ForeColor = Color.White;
            this.labelSimpleCaption.Location = new Point(352, 12);
            this.labelSimpleCaption.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(529756);
            this.labelSimpleCaption.Size = new Size(286, 23);
            this.labelSimpleCaption.TabIndex = 3;
			this.labelSimpleCaption.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(529790);
            //             
            // btCompensationClose
            //             
            this.btCompensationClose.Cursor = Cursors.Hand;
            this.btCompensationClose.Image = evverel.Properties.Resources.ico_close_orange;
            this.btCompensationClose.Location = new Point(873, 9);
            this.btCompensationClose.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(529824);
            this.btCompensationClose.Size = new Size(17, 16);
            this.btCompensationClose.SizeMode = PictureBoxSizeMode.AutoSize;
            this.btCompensationClose.TabIndex = 4;
            this.btCompensationClose.TabStop = false;
            this.btCompensationClose.Click += new EventHandler(this.btCompensationClose_Click);
            //             
            // CompensationDocFrom
            //             
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.BackColor = Color.FromArgb(((Int32)(((Byte)(235)))), ((Int32)(((Byte)(97)))), ((Int32)(((Byte)(14)))));
            this.ClientSize = new Size(907, 492);
            this.Controls.Add(this.GraycolorPanel);
            this.FormBorder = Color.FromArgb(((Int32)(((Byte)(234)))), ((Int32)(((Byte)(93)))), ((Int32)(((Byte)(14)))));
            this.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(529848);
            this.StyleType = EnumPoupFormStyleType.Insurance;
            this.Controls.SetChildIndex(this.xCloseBtn1, 0);
            this.Controls.SetChildIndex(this.GraycolorPanel, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((ISupportInitialize)(this.xCloseBtn1)).EndInit();
            this.GraycolorPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox0)).EndInit();
            ((ISupportInitialize)(this.btCompensationClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public CompensationDocFrom()
        {
            kNNTLD867dhGsH9lhK.CYxAbGVzOB8gD();
            InitializeComponent();
        }

        /// <summary>
        /// Draws two horizontal lines at y=2 and y=396 that run to x=909, just past the 908-wide
        /// panel, and two vertical lines at x=60 and x=844 between them, in the header's border
        /// colour.
        /// </summary>
        private void GraycolorPanel_Paint(object sender, PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            Pen pen = new Pen(Color.FromArgb(234, 93, 14), 1f);
            pen.DashStyle = DashStyle.Solid;
            Point point = new Point(0, 2);
            Point point2 = new Point(909, 2);
            graphics.DrawLine(pen, point, point2);
            point = new Point(0, 396);
            point2 = new Point(909, 396);
            graphics.DrawLine(pen, point, point2);
            point = new Point(60, 2);
            point2 = new Point(60, 395);
            graphics.DrawLine(pen, point, point2);
            point = new Point(844, 2);
            point2 = new Point(844, 395);
            graphics.DrawLine(pen, point, point2);
        }
        /// <summary>
        /// Bound to both btCompensationClose and btRetCompensation.
        /// </summary>
        private void btCompensationClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
