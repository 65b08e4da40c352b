namespace evverel
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DBOperatorLib;
    using ee56ControlLib;

    /// <summary>
    /// 打印设置：一种打印类型的打印机、边距、横向、是否先预览，存入本地设置库（保存为 Yes，取消为 Cancel）。
    /// 只设置时按钮为“保存”，打印前的设置为“保存并打印”
    /// </summary>
    public class PrintArgsSettingForm : PopupFormBase
    {
        private readonly EnumPrintType m_printType;
        private ComboBox cmbPrinter;
        private NumericUpDown numMarginTop;
        private NumericUpDown numMarginLeft;
        private CheckBox chkPreview;
        private CheckBox chkLandscape;
        private XShadowButton btnSave;
        private XShadowButton btnCancel;

        /// <param name="isOnlySet">只保存设置，不接着打印</param>
        /// <param name="printType">打印类型</param>
        public PrintArgsSettingForm(bool isOnlySet, EnumPrintType printType)
        {
            this.m_printType = printType;
            this.InitializeComponent();
            this.lblHeadline.Text = "打印设置";
            this.btnSave.Text = isOnlySet ? "保存" : "保存并打印";
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                this.cmbPrinter.Items.Add(printer);
            }
            PrintCfg cfg = new PrintManager().GetPrintCfg(printType);
            if (cfg != null)
            {
                this.cmbPrinter.Text = cfg.PrinterName;
                this.numMarginTop.Value = (decimal)Math.Max(0f, Math.Min(cfg.MarginTop, 200f));
                this.numMarginLeft.Value = (decimal)Math.Max(0f, Math.Min(cfg.MarginLeft, 200f));
                this.chkPreview.Checked = cfg.IsPrivew;
                this.chkLandscape.Checked = cfg.IsLandscape;
            }
        }

        /// <param name="printData">要打印的数据（打印前设置时）</param>
        public PrintArgsSettingForm(bool isOnlySet, EnumPrintType printType, object printData)
            : this(isOnlySet, printType)
        {
            this.PrintData = printData;
        }

        /// <summary>
        /// 设置完要打印的数据
        /// </summary>
        public object PrintData { get; private set; }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string printer = this.cmbPrinter.Text.Trim();
            if (string.IsNullOrEmpty(printer))
            {
                this.lblTip.Text = "请选择打印机";
                return;
            }
            new ConfigPrint().AddOrUpateSubRecord(PrintManager.GetSettingType(this.m_printType).ToString(), printer, "A4", (float)this.numMarginTop.Value, (float)this.numMarginLeft.Value, this.chkPreview.Checked, this.m_printType.ToString(), this.chkLandscape.Checked);
            base.DialogResult = DialogResult.Yes;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.cmbPrinter = new ComboBox();
            this.numMarginTop = new NumericUpDown();
            this.numMarginLeft = new NumericUpDown();
            this.chkPreview = new CheckBox();
            this.chkLandscape = new CheckBox();
            this.btnSave = new XShadowButton();
            this.btnCancel = new XShadowButton();
            this.panelContent.SuspendLayout();
            this.SuspendLayout();
            this.panelTipContent.Size = new Size(280, 30);
            this.cmbPrinter.Location = new Point(60, 40);
            this.cmbPrinter.Name = "cmbPrinter";
            this.cmbPrinter.Size = new Size(260, 22);
            this.numMarginTop.Location = new Point(60, 70);
            this.numMarginTop.Name = "numMarginTop";
            this.numMarginTop.Size = new Size(60, 22);
            this.numMarginTop.Maximum = 200;
            this.numMarginLeft.Location = new Point(130, 70);
            this.numMarginLeft.Name = "numMarginLeft";
            this.numMarginLeft.Size = new Size(60, 22);
            this.numMarginLeft.Maximum = 200;
            this.chkPreview.Location = new Point(200, 70);
            this.chkPreview.Name = "chkPreview";
            this.chkPreview.Size = new Size(60, 22);
            this.chkPreview.Text = "预览";
            this.chkLandscape.Location = new Point(262, 70);
            this.chkLandscape.Name = "chkLandscape";
            this.chkLandscape.Size = new Size(60, 22);
            this.chkLandscape.Text = "横向";
            this.btnSave.Location = new Point(120, 110);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(100, 28);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            SetControlStyle.SetNewBlueButtonStyle(this.btnSave, false);
            this.btnCancel.Location = new Point(235, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 28);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            SetControlStyle.SetWhiteBackAndGrayForeButtonStyle(this.btnCancel);
            this.panelContent.Controls.Add(this.cmbPrinter);
            this.panelContent.Controls.Add(this.numMarginTop);
            this.panelContent.Controls.Add(this.numMarginLeft);
            this.panelContent.Controls.Add(this.chkPreview);
            this.panelContent.Controls.Add(this.chkLandscape);
            this.panelContent.Controls.Add(this.btnSave);
            this.panelContent.Controls.Add(this.btnCancel);
            this.Name = "PrintArgsSettingForm";
            this.panelContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
