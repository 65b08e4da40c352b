/*
 * A small dialog asks for one custom name and rejects names that are already taken. The
 * constructor joins the caller's list with 21 fixed entries into existingNames. Typing turns the
 * OK button on or off. On OK, a duplicate name shows a tip dialog, and any other name closes the
 * form with DialogResult.OK so the caller can read CashCustomName. OnSizeChanged and OnPaint both
 * use CreateFormPath: the first clips the window to the polygon, the second draws its outline and
 * a shaded strip behind the buttons.
 */
using galdalor.Client.BLL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace evverel
{
	public class AddCashCustomForm : ee56ControlLib.UIForm
	{
		/// <summary>
		/// Holds the names that OK rejects. After the constructor it is never null.
		/// </summary>
		private List<string> existingNames;

		private IContainer components;

		private ee56ControlLib.XColorPanel titlePanel;

		private PictureBox closePictureBox;

		private Label titleLabel;

		private ee56ControlLib.XTextBox nameTextBox;

		private ee56ControlLib.XShadowButton okButton;

		private ee56ControlLib.XShadowButton cancelButton;

		[Description("自定义科目名称")]
		public string CashCustomName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The value is trimmed, so it matches the text that OkButton_Click checks for
				// duplicates.
				return nameTextBox.Text.Trim();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AddCashCustomForm(bool isAdd, List<string> list)
		{
			thoVh1iq5iGZf0wHPq.lmPG6ptYP6EXqSo2A0.QOypPBDzMduuK();
			InitializeComponent();
			existingNames = list;
			// A null list becomes empty so that AddRange here and Contains in OkButton_Click can
			// run.
			if (existingNames == null)
			{
				existingNames = new List<string>();
			}
			string[] collection = new string[21]
			{
				tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(923750),
				tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(923768),
				tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(923786),
				tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(923798),
				tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(923810),
				tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(923822),
				tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(923836),
				tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(923848),
				tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(923860),
				tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(923872),
				tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(923880),
				tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(923890),
				tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(923904),
				tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(923918),
				tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(923928),
				tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(923940),
				tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(923952),
				tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(923964),
				tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(923976),
				tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(923988),
				tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(924004)
			};
			// The caller's list is kept by reference, so these entries are also appended to the
			// caller's own list object.
			existingNames.AddRange(collection);
			SetControlStyle.SetNewBlueButtonStyle(okButton, is55: false);
			SetControlStyle.SetNewBlueButtonStyle(cancelButton, is55: false);
			// User painting with double buffering draws the custom border in OnPaint off-screen
			// before showing it.
			SetStyle(ControlStyles.UserPaint, value: true);
			SetStyle(ControlStyles.DoubleBuffer, value: true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, value: true);
			SetStyle(ControlStyles.OptimizedDoubleBuffer, value: true);
			// The handler is attached after InitializeComponent has disabled okButton, so OK stays
			// off until some non-whitespace text is typed.
			nameTextBox.TextChanged += NameTextBox_TextChanged;
			closePictureBox.Image = galdalor.Client.PublicResource.Properties.Resources.ico_Close_White;
			titleLabel.Font = new Font(FontManager.SysFontFamily, 13f, GraphicsUnit.Pixel);
			titleLabel.ForeColor = Color.White;
			// isAdd chooses one of two title texts and replaces the title set in
			// InitializeComponent.
			titleLabel.Text = (isAdd ? tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(924036) : tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(924020));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Rectangle clientRectangle = ClientRectangle;
			int x = clientRectangle.X;
			int y = clientRectangle.Y;
			int width = clientRectangle.Width;
			int height = clientRectangle.Height;
			// The outline uses width minus 1 and height minus 5, so it stays inside the region
			// from OnSizeChanged, which uses the full width and height minus 4.
			System.Drawing.Drawing2D.GraphicsPath path = CreateFormPath(x, y, width - 1, height - 5);
			e.Graphics.DrawPath(new Pen(ColorManager.UcBillingForm_MainColor, 1.5f), path);
			// The line and strip are placed relative to okButton.Top. With Top at 92, the line is
			// at y 87 and the 27-pixel strip covers y 88 to 114.
			e.Graphics.DrawLine(new Pen(Color.DarkGray), new Point(9, okButton.Top - 5), new Point(base.Width - 2, okButton.Top - 5));
			Rectangle rect = new Rectangle(9, okButton.Top - 4, base.Width - 11, 27);
			e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(230, 235, 245)), rect);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			Rectangle clientRectangle = ClientRectangle;
			int x = clientRectangle.X;
			int y = clientRectangle.Y;
			int width = clientRectangle.Width;
			int height = clientRectangle.Height;
			// Setting Region clips the window to the polygon, so nothing outside it is drawn or
			// receives clicks.
			System.Drawing.Drawing2D.GraphicsPath path = CreateFormPath(x, y, width, height - 4);
			base.Region = new Region(path);
		}

		/// <summary>
		/// Builds a rectangle from x+8 to x+width-1 with a notch pointing left on its left edge,
		/// tipped at (x, y+60) between y+55 and y+65. For the 221 by 120 client, OnSizeChanged
		/// passes height 116, which gives the corners (8,1), (220,1), (220,116) and (8,116) and a
		/// tip at (0,60).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private System.Drawing.Drawing2D.GraphicsPath CreateFormPath(int x, int y, int width, int height)
		{
			System.Drawing.Drawing2D.GraphicsPath graphicsPath = new System.Drawing.Drawing2D.GraphicsPath();
			Point point = new Point(x + 8, y + 1);
			Point point2 = new Point(x + 8, y + 55);
			Point point3 = new Point(x, y + 60);
			Point point4 = new Point(x + 8, y + 65);
			Point point5 = new Point(x + 8, y + height);
			Point point6 = new Point(x + width - 1, y + height);
			Point point7 = new Point(x + width - 1, y + 1);
			graphicsPath.AddPolygon(new Point[7]
			{
				point,
				point2,
				point3,
				point4,
				point5,
				point6,
				point7
			});
			return graphicsPath;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void NameTextBox_TextChanged(object sender, EventArgs e)
		{
			// Text made only of whitespace counts as empty, so a blank name cannot be submitted.
			if (!string.IsNullOrWhiteSpace(nameTextBox.Text))
			{
				okButton.Enabled = true;
			}
			else
			{
				okButton.Enabled = false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CancelButton_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ClosePictureBox_Click(object sender, EventArgs e)
		{
			Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OkButton_Click(object sender, EventArgs e)
		{
			// List.Contains compares the trimmed text exactly and is case-sensitive. On a match
			// the tip is shown and this form stays open so the user can edit the name.
			if (existingNames != null && existingNames.Contains(nameTextBox.Text.Trim()))
			{
				OperateTipForm operateTipForm = new OperateTipForm(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(924052), "", btnTrue_disable: false, btnCancel_disable: false);
				operateTipForm.ShowDialog(this);
			}
			else
			{
				base.DialogResult = DialogResult.OK;
				Close();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// nameTextBox.MaxLength caps names at 10 characters, and okButton starts disabled.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(AddCashCustomForm));
			titlePanel = new ee56ControlLib.XColorPanel();
			titleLabel = new System.Windows.Forms.Label();
			closePictureBox = new System.Windows.Forms.PictureBox();
			nameTextBox = new ee56ControlLib.XTextBox();
			okButton = new ee56ControlLib.XShadowButton();
			cancelButton = new ee56ControlLib.XShadowButton();
			titlePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)closePictureBox).BeginInit();
			SuspendLayout();
			titlePanel.Angle = 90;
			titlePanel.BackColor = Color.FromArgb(1, 149, 255);
			titlePanel.BelowColor = Color.Empty;
			titlePanel.BorderColor = Color.FromArgb(13, 126, 196);
			titlePanel.Controls.Add(titleLabel);
			titlePanel.Controls.Add(closePictureBox);
			titlePanel.isMouseWheelEnabled = true;
			titlePanel.IsTopBorderDraw = true;
			titlePanel.Location = new Point(8, 1);
			titlePanel.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(924068);
			titlePanel.Radius = 0;
			titlePanel.Size = new Size(212, 27);
			titlePanel.TabIndex = 0;
			titlePanel.TopColor = Color.Empty;
			titleLabel.AutoEllipsis = true;
			titleLabel.BackColor = Color.Transparent;
			titleLabel.Image = (System.Drawing.Image)componentResourceManager.GetObject(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(924096));
			titleLabel.ImageAlign = ContentAlignment.MiddleLeft;
			titleLabel.Location = new Point(8, 5);
			titleLabel.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(924128);
			titleLabel.Size = new Size(127, 18);
			titleLabel.TabIndex = 1;
			titleLabel.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(924148);
			titleLabel.TextAlign = ContentAlignment.MiddleCenter;
			closePictureBox.Cursor = Cursors.Hand;
			closePictureBox.Location = new Point(190, 7);
			closePictureBox.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(924164);
			closePictureBox.Size = new Size(13, 13);
			closePictureBox.SizeMode = PictureBoxSizeMode.Zoom;
			closePictureBox.TabIndex = 0;
			closePictureBox.TabStop = false;
			closePictureBox.Click += ClosePictureBox_Click;
			nameTextBox.BorderColor = Color.FromArgb(220, 220, 210);
			nameTextBox.EnableReadOnlyStyle = true;
			nameTextBox.Font = new Font(tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(924184), 9f);
			nameTextBox.IsAutoShowErrorTip = true;
			nameTextBox.IsTextForeColor = Color.Black;
			nameTextBox.IsUcBilling = false;
			nameTextBox.Location = new Point(32, 51);
			nameTextBox.MaximumSize = new Size(500, 25);
			nameTextBox.MaxLength = 10;
			nameTextBox.Multiline = true;
			nameTextBox.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(924196);
			nameTextBox.Size = new Size(177, 22);
			nameTextBox.TabIndex = 3;
			nameTextBox.TextTips = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(924214);
			nameTextBox.WaterMarkForeColor = Color.DarkGray;
			okButton.BorderColor = Color.FromArgb(131, 204, 210);
			okButton.BottomColor = Color.FromArgb(188, 226, 232);
			okButton.ButtonImage = null;
			okButton.EnableBorderColor = Color.Empty;
			okButton.Enabled = false;
			okButton.EnabledBottomColor = Color.Empty;
			okButton.EnabledTopColor = Color.Empty;
			okButton.IsAllBtnEnabled = true;
			okButton.IsRightAngle = true;
			okButton.LeftOrRight = false;
			okButton.Location = new Point(48, 92);
			okButton.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(924238);
			okButton.SelectBorderColor = Color.FromArgb(155, 237, 243);
			okButton.SelectBottomColor = Color.FromArgb(230, 248, 251);
			okButton.SelectFontColor = Color.Empty;
			okButton.SelectTopColor = Color.FromArgb(255, 255, 255);
			okButton.Size = new Size(55, 20);
			okButton.TabIndex = 2;
			okButton.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(924256);
			okButton.TopColor = Color.FromArgb(255, 255, 255);
			okButton.UseVisualStyleBackColor = true;
			okButton.Click += OkButton_Click;
			cancelButton.BorderColor = Color.FromArgb(131, 204, 210);
			cancelButton.BottomColor = Color.FromArgb(188, 226, 232);
			cancelButton.ButtonImage = null;
			cancelButton.EnableBorderColor = Color.Empty;
			cancelButton.EnabledBottomColor = Color.Empty;
			cancelButton.EnabledTopColor = Color.Empty;
			cancelButton.IsAllBtnEnabled = true;
			cancelButton.IsRightAngle = true;
			cancelButton.LeftOrRight = false;
			cancelButton.Location = new Point(115, 92);
			cancelButton.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(924264);
			cancelButton.SelectBorderColor = Color.FromArgb(155, 237, 243);
			cancelButton.SelectBottomColor = Color.FromArgb(230, 248, 251);
			cancelButton.SelectFontColor = Color.Empty;
			cancelButton.SelectTopColor = Color.FromArgb(255, 255, 255);
			cancelButton.Size = new Size(55, 20);
			cancelButton.TabIndex = 1;
			cancelButton.Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(924286);
			cancelButton.TopColor = Color.FromArgb(255, 255, 255);
			cancelButton.UseVisualStyleBackColor = true;
			cancelButton.Click += CancelButton_Click;
			base.AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.White;
			base.ClientSize = new Size(221, 120);
			base.Controls.Add(cancelButton);
			base.Controls.Add(okButton);
			base.Controls.Add(nameTextBox);
			base.Controls.Add(titlePanel);
			base.Location = new Point(0, 0);
			base.Name = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(924294);
			base.StartPosition = FormStartPosition.Manual;
			Text = tsOq4ruI5gNAZ7X2uf.aOxcETOthettnQ82ha.qJeFDQoJ309(924332);
			titlePanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)closePictureBox).EndInit();
			ResumeLayout(false);
		}
	}
}
