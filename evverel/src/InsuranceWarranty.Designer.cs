using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace evverel
{
    public class InsuranceWarranty : PopupContentForm
    {
        private IContainer components;
        private ee56ControlLib.XColorPanel contentPanel;
        private ee56ControlLib.DataGiridViewVScrollBar contentScrollBar;
        private ee56ControlLib.XShadowButton closeButton;
        private ee56ControlLib.XShadowButton actionButton;

        public InsuranceWarranty()
        {
            this.InitializeComponent();
        }


        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ContentPanel_Paint(object sender, PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            Pen pen = new Pen(Color.FromArgb(184, 227, 220));
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            Point startPoint = new Point(0, 1);
            Point endPoint = new Point(1016, 1);
            graphics.DrawLine(pen, startPoint, endPoint);
            graphics.DrawLine(pen, startPoint, endPoint);
            pen = new Pen(Color.FromArgb(184, 227, 220));
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            startPoint = new Point(0, 421);
            endPoint = new Point(1016, 421);
            graphics.DrawLine(pen, startPoint, endPoint);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            contentPanel = new ee56ControlLib.XColorPanel();
            contentScrollBar = new ee56ControlLib.DataGiridViewVScrollBar();
            closeButton = new ee56ControlLib.XShadowButton();
            actionButton = new ee56ControlLib.XShadowButton();
            panelHeader.SuspendLayout();
            ((ISupportInitialize)xCloseBtn1).BeginInit();
            contentPanel.SuspendLayout();
            SuspendLayout();

            panelHeader.Size = new System.Drawing.Size(1016, 23);
            lblTitle.Font = new Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(144700), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            lblTitle.ForeColor = Color.FromArgb(235, 97, 14);
            lblTitle.Location = new Point(17, 4);
            lblTitle.Size = new System.Drawing.Size(92, 17);
            lblTitle.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(144712);

            contentPanel.Angle = 90;
            contentPanel.BelowColor = Color.Empty;
            contentPanel.BorderColor = Color.White;
            contentPanel.Controls.Add(contentScrollBar);
            contentPanel.IsTopBorderDraw = true;
            contentPanel.Location = new Point(0, 23);
            contentPanel.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(144730);
            contentPanel.Size = new Size(1017, 424);
            contentPanel.TabIndex = 1;
            contentPanel.TopColor = Color.Empty;
            contentPanel.Paint += new PaintEventHandler(ContentPanel_Paint);

            contentScrollBar.BackColor = Color.White;
            contentScrollBar.ConnectDatagrid = null;
            contentScrollBar.Location = new Point(1000, 2);
            contentScrollBar.MaximumSize = new System.Drawing.Size(17, 500);
            contentScrollBar.MinimumSize = new System.Drawing.Size(17, 90);
            contentScrollBar.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(144758);
            contentScrollBar.Size = new System.Drawing.Size(17, 419);
            contentScrollBar.TabIndex = 0;

            closeButton.BorderColor = Color.FromArgb(131, 204, 210);
            closeButton.BottomColor = Color.FromArgb(188, 226, 232);
            closeButton.ButtonImage = null;
            closeButton.EnableBorderColor = Color.Empty;
            closeButton.EnabledBottomColor = Color.Empty;
            closeButton.EnabledTopColor = Color.Empty;
            closeButton.Font = new Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(144810), 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            closeButton.ForeColor = Color.FromArgb(0, 122, 123);
            closeButton.LeftOrRight = false;
            closeButton.Location = new Point(972, 449);
            closeButton.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(144822);
            closeButton.SelectBorderColor = Color.FromArgb(131, 204, 210);
            closeButton.SelectBottomColor = Color.FromArgb(188, 226, 232);
            closeButton.SelectFontColor = Color.Empty;
            closeButton.SelectTopColor = Color.FromArgb(255, 255, 255);
            closeButton.Size = new Size(37, 15);
            closeButton.TabIndex = 5;
            closeButton.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(144842);
            closeButton.TopColor = Color.FromArgb(255, 255, 255);
            closeButton.UseVisualStyleBackColor = true;
            closeButton.Click += new EventHandler(CloseButton_Click);

            actionButton.BorderColor = Color.FromArgb(131, 204, 210);
            actionButton.BottomColor = Color.FromArgb(188, 226, 232);
            actionButton.ButtonImage = null;
            actionButton.EnableBorderColor = Color.Empty;
            actionButton.EnabledBottomColor = Color.Empty;
            actionButton.EnabledTopColor = Color.Empty;
            actionButton.Font = new Font(YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(144850), 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            actionButton.ForeColor = Color.FromArgb(0, 122, 123);
            actionButton.LeftOrRight = false;
            actionButton.Location = new Point(929, 449);
            actionButton.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(144862);
            actionButton.SelectBorderColor = Color.FromArgb(131, 204, 210);
            actionButton.SelectBottomColor = Color.FromArgb(188, 226, 232);
            actionButton.SelectFontColor = Color.Empty;
            actionButton.SelectTopColor = Color.FromArgb(255, 255, 255);
            actionButton.Size = new Size(37, 15);
            actionButton.TabIndex = 6;
            actionButton.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(144882);
            actionButton.TopColor = Color.FromArgb(255, 255, 255);
            actionButton.UseVisualStyleBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            ClientSize = new Size(1017, 467);
            Controls.Add(actionButton);
            Controls.Add(closeButton);
            Controls.Add(contentPanel);
            Location = new System.Drawing.Point(131, 368);
            Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(144890);
            Controls.SetChildIndex(contentPanel, 0);
            Controls.SetChildIndex(panelHeader, 0);
            Controls.SetChildIndex(xCloseBtn1, 0);
            Controls.SetChildIndex(closeButton, 0);
            Controls.SetChildIndex(actionButton, 0);
            panelHeader.ResumeLayout(false);
            panelHeader.PerformLayout();
            ((ISupportInitialize)xCloseBtn1).EndInit();
            contentPanel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
