/*
 * Shows a template picture on a white panel framed by orange rules that the panel's Paint handler
 * draws, with two page-range radio buttons, close controls and a link that opens another window.
 * InitializeComponent builds every control, adds the logo, labels and close icon to the inherited
 * header panel, and raises them to the front.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ee56ControlLib;

namespace evverel
{
/// <summary>
/// Popup that shows the warranty template picture with page-range options. The header and title
/// controls come from PopupContentForm.
/// </summary>
public class WarrantyPrintForm : PopupContentForm
{
    private IContainer components;
    private XColorPanel xColorPanel1;
    private XShadowButton btn_Print;
    private XShadowButton btn_Close;
    private LinkLabel btnCompensationDoc;
    private PictureBox ptb_ins;
    private XVScrollBar xVScrollBar1;
    private Label label2;
    private Label lbl_InstanceOfInsurance;
    private PictureBox picInsuranceLogo;
    private XCloseBtn lblCloseBtn;
    /// <summary>
    /// Both radio buttons sit directly in xColorPanel1, so checking one unchecks the other.
    /// </summary>
    private RadioButton rdBtn_AllFormPrint;
    private RadioButton rdBtn_Top8FormPrint;
    [MethodImpl(MethodImplOptions.NoInlining)]
    public WarrantyPrintForm()
    {
        // Every event handler in this class is attached inside InitializeComponent.
        InitializeComponent();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ptb_ins_Paint(object sender, PaintEventArgs e)
    {
        // Wired to xColorPanel1.Paint, so these coordinates are in the panel's space (908 wide).
        // It draws horizontal rules at y=2 and y=396 across the full width, and vertical rules at
        // x=60 and x=844 between them.
        Graphics g = e.Graphics;
        // Same orange as FormBorder and the header's BorderColor, so the frame matches the popup
        // edge.
        Pen pen = new Pen(Color.FromArgb(234, 93, 14), 1);
        pen.DashStyle = DashStyle.Solid;
        Point point1 = new Point(0, 2);
        // The end x of 909 runs one pixel past the 908-wide panel, where drawing is clipped.
        Point point2 = new Point(909, 2);
        g.DrawLine(pen, point1, point2);
        point1 = new Point(0, 396);
        point2 = new Point(909, 396);
        g.DrawLine(pen, point1, point2);
        point1 = new Point(60, 2);
        // Vertical rules stop at 395, one pixel above the lower horizontal rule at 396.
        point2 = new Point(60, 395);
        g.DrawLine(pen, point1, point2);
        point1 = new Point(844, 2);
        point2 = new Point(844, 395);
        g.DrawLine(pen, point1, point2);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void btn_Close_Click(object sender, EventArgs e)
    {
        // Mono ends a modal loop only on Close: a dialog only disposed keeps its owner disabled
        this.Close();
        this.Dispose();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void lblCloseBtn_Click(object sender, EventArgs e)
    {
        // The header icon only closes, without the Dispose call that btn_Close_Click adds.
        this.Close();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void btnCompensationDoc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        // Every click opens a new, non-modal instance, so repeated clicks leave several windows
        // open.
        CompensationDocFrom frm = new CompensationDocFrom();
        frm.Show();
    }

    /// <summary>
    /// 资源清理
    /// </summary>
    /// <param name="disposing"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
        // disposing is false on the finalizer path, where managed components must not be touched.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        // The base Form then disposes child controls and the window handle.
        base.Dispose(disposing);
    }

    /// <summary>
    /// 初始化资源
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(WarrantyPrintForm));
        this.xColorPanel1 = new XColorPanel();
        this.ptb_ins = new PictureBox();
        this.xVScrollBar1 = new XVScrollBar();
        this.rdBtn_Top8FormPrint = new RadioButton();
        this.rdBtn_AllFormPrint = new RadioButton();
        this.btn_Print = new XShadowButton();
        this.btn_Close = new XShadowButton();
        this.btnCompensationDoc = new LinkLabel();
        this.picInsuranceLogo = new PictureBox();
        this.label2 = new Label();
        this.lbl_InstanceOfInsurance = new Label();
        lblCloseBtn = new XCloseBtn();
        this.panelHeader.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).BeginInit();
        this.xColorPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ptb_ins)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picInsuranceLogo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lblCloseBtn)).BeginInit();
        this.SuspendLayout();

        // 头部面板
        this.panelHeader.BackColor = Color.FromArgb(251, 205, 145);
        this.panelHeader.BelowColor = Color.FromArgb(240, 121, 3);
        this.panelHeader.BorderColor = Color.FromArgb(234, 93, 14);
        this.panelHeader.Controls.Add(this.lblCloseBtn);
        this.panelHeader.Controls.Add(this.label2);
        this.panelHeader.Controls.Add(this.lbl_InstanceOfInsurance);
        this.panelHeader.Controls.Add(this.picInsuranceLogo);
        this.panelHeader.Size = new Size(1014, 50);
        this.panelHeader.Controls.SetChildIndex(this.lblTitle, 0);
        this.panelHeader.Controls.SetChildIndex(this.picInsuranceLogo, 0);
        this.panelHeader.Controls.SetChildIndex(this.lbl_InstanceOfInsurance, 0);
        this.panelHeader.Controls.SetChildIndex(this.label2, 0);
        this.panelHeader.Controls.SetChildIndex(this.lblCloseBtn, 0);

        // 标题设置
        this.lblTitle.Font = new Font("微软雅黑", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
        this.lblTitle.ForeColor = Color.White;
        this.lblTitle.Size = new Size(60, 23);

        // 关闭按钮
        this.xCloseBtn1.Image = ((Image)(resources.GetObject("xCloseBtn1.Image")));
        this.xCloseBtn1.Size = new Size(17, 16);

        this.xColorPanel1.Angle = 90;
        this.xColorPanel1.BackColor = Color.White;
        this.xColorPanel1.BelowColor = Color.Empty;
        this.xColorPanel1.BorderColor = Color.White;
        this.xColorPanel1.Controls.Add(this.xVScrollBar1);
        this.xColorPanel1.Controls.Add(this.ptb_ins);
        this.xColorPanel1.Controls.Add(this.rdBtn_Top8FormPrint);
        this.xColorPanel1.Controls.Add(this.rdBtn_AllFormPrint);
        this.xColorPanel1.Controls.Add(this.btn_Print);
        this.xColorPanel1.Controls.Add(this.btn_Close);
        this.xColorPanel1.Controls.Add(this.btnCompensationDoc);
        this.xColorPanel1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
        this.xColorPanel1.ForeColor = Color.White;
        this.xColorPanel1.IsTopBorderDraw = true;
        this.xColorPanel1.Location = new Point(0, 49);
        this.xColorPanel1.Name = "xColorPanel1";
        this.xColorPanel1.Size = new Size(908, 440);
        this.xColorPanel1.TabIndex = 2;
        this.xColorPanel1.TopColor = Color.Empty;
        this.xColorPanel1.Paint += new PaintEventHandler(this.ptb_ins_Paint);

        // 模板图片
        this.ptb_ins.Image = ((Image)(resources.GetObject("ptb_ins.Image")));
        this.ptb_ins.Location = new Point(244, 3);
        this.ptb_ins.Name = "ptb_ins";
        this.ptb_ins.Size = new Size(506, 392);
        this.ptb_ins.SizeMode = PictureBoxSizeMode.AutoSize;
        this.ptb_ins.TabIndex = 3;
        this.ptb_ins.TabStop = false;

        // 滚动条设置
        this.xVScrollBar1.BackColor = Color.White;
        this.xVScrollBar1.ContacControl = null;
        this.xVScrollBar1.ImageTextureBackground = ((Image)(resources.GetObject("xVScrollBar1.ImageTextureBackground")));
        this.xVScrollBar1.IsAlwaysScrollToBottom = false;
        this.xVScrollBar1.IsShowUpAndDown = true;
        this.xVScrollBar1.Location = new Point(859, 11);
        this.xVScrollBar1.MaximumSize = new Size(17, 500);
        this.xVScrollBar1.Name = "xVScrollBar1";
        this.xVScrollBar1.Size = new Size(17, 392);
        this.xVScrollBar1.SmallChange = 20;
        this.xVScrollBar1.TabIndex = 4;
        this.xVScrollBar1.ThrumbBackgroundColor = Color.Empty;

        // 打印范围选项
        this.rdBtn_Top8FormPrint.AutoSize = true;
        this.rdBtn_Top8FormPrint.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
        this.rdBtn_Top8FormPrint.ForeColor = Color.Black;
        this.rdBtn_Top8FormPrint.Location = new Point(680, 409);
        this.rdBtn_Top8FormPrint.Name = "rdBtn_Top8FormPrint";
        this.rdBtn_Top8FormPrint.Size = new Size(70, 20);
        this.rdBtn_Top8FormPrint.TabIndex = 6;
        this.rdBtn_Top8FormPrint.TabStop = true;
        this.rdBtn_Top8FormPrint.Text = "";
        this.rdBtn_Top8FormPrint.UseVisualStyleBackColor = true;

        this.rdBtn_AllFormPrint.AutoSize = true;
        this.rdBtn_AllFormPrint.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
        this.rdBtn_AllFormPrint.ForeColor = Color.Black;
        this.rdBtn_AllFormPrint.Location = new Point(604, 409);
        this.rdBtn_AllFormPrint.Name = "rdBtn_AllFormPrint";
        this.rdBtn_AllFormPrint.Size = new Size(70, 20);
        this.rdBtn_AllFormPrint.TabIndex = 5;
        this.rdBtn_AllFormPrint.TabStop = true;
        this.rdBtn_AllFormPrint.Text = "";
        this.rdBtn_AllFormPrint.UseVisualStyleBackColor = true;

        // 按钮
        this.btn_Print.BorderColor = Color.FromArgb(255, 128, 0);
        this.btn_Print.BottomColor = Color.FromArgb(234, 93, 14);
        this.btn_Print.ButtonImage = null;
        this.btn_Print.EnableBorderColor = Color.Empty;
        this.btn_Print.EnabledBottomColor = Color.Empty;
        this.btn_Print.EnabledTopColor = Color.Empty;
        this.btn_Print.LeftOrRight = false;
        this.btn_Print.Location = new Point(840, 409);
        this.btn_Print.Name = "btn_Print";
        this.btn_Print.SelectBorderColor = Color.FromArgb(255, 128, 0);
        this.btn_Print.SelectBottomColor = Color.FromArgb(255, 128, 0);
        this.btn_Print.SelectFontColor = Color.White;
        this.btn_Print.SelectTopColor = Color.FromArgb(255, 255, 255);
        this.btn_Print.Size = new Size(47, 18);
        this.btn_Print.TabIndex = 2;
        this.btn_Print.Text = "";
        this.btn_Print.TopColor = Color.FromArgb(255, 255, 255);
        this.btn_Print.UseVisualStyleBackColor = true;
        this.btn_Print.Click += new EventHandler(this.btn_Close_Click);
        this.btn_Close.Click += new EventHandler(this.btn_Close_Click);

        this.btn_Close.BorderColor = Color.FromArgb(255, 128, 0);
        this.btn_Close.BottomColor = Color.FromArgb(234, 93, 14);
        this.btn_Close.ButtonImage = null;
        this.btn_Close.EnableBorderColor = Color.Empty;
        this.btn_Close.EnabledBottomColor = Color.Empty;
        this.btn_Close.EnabledTopColor = Color.Empty;
        this.btn_Close.LeftOrRight = false;
        this.btn_Close.Location = new Point(771, 409);
        this.btn_Close.Name = "btn_Close";
        this.btn_Close.SelectBorderColor = Color.FromArgb(255, 128, 0);
        this.btn_Close.SelectBottomColor = Color.FromArgb(255, 128, 0);
        this.btn_Close.SelectFontColor = Color.White;
        this.btn_Close.SelectTopColor = Color.FromArgb(255, 255, 255);
        this.btn_Close.Size = new Size(47, 18);
        this.btn_Close.TabIndex = 1;
        this.btn_Close.Text = "";
        this.btn_Close.TopColor = Color.FromArgb(255, 255, 255);
        this.btn_Close.UseVisualStyleBackColor = true;

        // 理赔单据链接
        this.btnCompensationDoc.ActiveLinkColor = Color.FromArgb(235, 97, 20);
        this.btnCompensationDoc.AutoSize = true;
        this.btnCompensationDoc.LinkColor = Color.FromArgb(235, 97, 20);
        this.btnCompensationDoc.Location = new Point(26, 403);
        this.btnCompensationDoc.Name = "btnCompensationDoc";
        this.btnCompensationDoc.Size = new Size(104, 17);
        this.btnCompensationDoc.TabIndex = 0;
        this.btnCompensationDoc.TabStop = true;
        this.btnCompensationDoc.Text = "";
        this.btnCompensationDoc.VisitedLinkColor = Color.FromArgb(235, 97, 20);
        this.btnCompensationDoc.LinkClicked += new LinkLabelLinkClickedEventHandler(this.btnCompensationDoc_LinkClicked);

        // 保险标志
        this.picInsuranceLogo.BackColor = Color.Transparent;
        this.picInsuranceLogo.Image = Properties.Resources.ico_insuran_logo;
        this.picInsuranceLogo.Location = new Point(12, 8);
        this.picInsuranceLogo.Name = "picInsuranceLogo";
        this.picInsuranceLogo.Size = new Size(183, 35);
        this.picInsuranceLogo.SizeMode = PictureBoxSizeMode.AutoSize;
        this.picInsuranceLogo.TabIndex = 2;
        this.picInsuranceLogo.TabStop = false;

        this.lbl_InstanceOfInsurance.AutoSize = true;
        this.lbl_InstanceOfInsurance.BackColor = Color.Transparent;
        this.lbl_InstanceOfInsurance.Font = new Font("微软雅黑", 16F);
        this.lbl_InstanceOfInsurance.ForeColor = Color.White;
        this.lbl_InstanceOfInsurance.Location = new Point(393, 14);
        this.lbl_InstanceOfInsurance.Name = "lbl_InstanceOfInsurance";
        this.lbl_InstanceOfInsurance.Size = new Size(164, 22);
        this.lbl_InstanceOfInsurance.TabIndex = 4;
        this.lbl_InstanceOfInsurance.Text = "";

        this.label2.Anchor = AnchorStyles.Right;
        this.label2.AutoSize = true;
        this.label2.BackColor = Color.Transparent;
        this.label2.ForeColor = Color.White;
        this.label2.Location = new Point(794, 31);
        this.label2.Name = "label2";
        this.label2.Size = new Size(101, 12);
        this.label2.TabIndex = 5;
        this.label2.Text = "";

        this.lblCloseBtn.Cursor = Cursors.Hand;
        this.lblCloseBtn.Image = Properties.Resources.ico_close_orange;
        this.lblCloseBtn.Location = new Point(878, 5);
        this.lblCloseBtn.Name = "lblCloseBtn";
        this.lblCloseBtn.Size = new Size(17, 16);
        this.lblCloseBtn.SizeMode = PictureBoxSizeMode.AutoSize;
        this.lblCloseBtn.TabIndex = 6;
        this.lblCloseBtn.TabStop = false;
        this.lblCloseBtn.Click += new EventHandler(this.lblCloseBtn_Click);

        // 主窗体设置
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.BackColor = Color.FromArgb(240, 121, 3);
        this.ClientSize = new Size(907, 497);
        this.Controls.Add(this.xColorPanel1);
        this.FormBorder = Color.FromArgb(234, 93, 14);
        this.Name = "WarrantyPrintForm";
        this.StyleType = EnumPoupFormStyleType.Insurance;
        this.Controls.SetChildIndex(this.xCloseBtn1, 0);
        this.Controls.SetChildIndex(this.xColorPanel1, 0);
        this.Controls.SetChildIndex(this.panelHeader, 0);
        this.panelHeader.ResumeLayout(false);
        this.panelHeader.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.xCloseBtn1)).EndInit();
        this.xColorPanel1.ResumeLayout(false);
        this.xColorPanel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ptb_ins)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picInsuranceLogo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lblCloseBtn)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
}
