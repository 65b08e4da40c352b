/*
 * Lets the user pick a printer and a preview flag for one print type, then stores them in the
 * local print configuration. The constructor loads the saved record through PrintManager, so
 * ReportReceive reads the Report record. It also fills the list with this machine's printers and,
 * when nothing is saved, preselects the first one. On 确定 the chosen printer and flag are written
 * back together with the paper, margins and style from the record loaded at construction, and the
 * form ends with DialogResult.Yes. 取消 saves nothing. IsSetting and PrintData are only kept here
 * for the caller to read.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DBOperatorLib;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 打印设置：为一种打印类型选打印机、是否先预览，存入本地配置库（纸张、边距、样式沿用已存的）；确定为 Yes
    /// </summary>
    public class PrintArgsSettingForm : PopupFormBase
    {
        private ComboBox cmbPrinter;
        private CheckBox chkPreview;
        private XShadowButton btnOk;
        private XShadowButton btnCancel;

        private readonly EnumPrintType m_printType;
        private readonly PrintCfg m_cfg;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="isSetting">只是设置；否则是打印前的设置（两者确定时都保存）</param>
        /// <param name="printType">打印类型</param>
        public PrintArgsSettingForm(bool isSetting, EnumPrintType printType)
        {
            this.InitializeComponent();
            this.IsSetting = isSetting;
            this.m_printType = printType;
            // Read once here. btnOk_Click writes back this snapshot's paper, margins and style, so
            // any such values saved elsewhere after the form opened are replaced by these.
            this.m_cfg = new PrintManager().GetPrintCfg(printType);
            foreach (string printer in InstalledPrinters())
            {
                this.cmbPrinter.Items.Add(printer);
            }
            if (this.m_cfg != null)
            {
                // Text is set rather than SelectedIndex, so a saved printer that is no longer
                // installed still shows by name and is saved again on 确定.
                this.cmbPrinter.Text = this.m_cfg.PrinterName;
                this.chkPreview.Checked = this.m_cfg.IsPrivew;
            }
            else if (this.cmbPrinter.Items.Count > 0)
            {
                this.cmbPrinter.SelectedIndex = 0;
            }
        }

        /// <param name="printData">打印前设置时要打印的数据</param>
        public PrintArgsSettingForm(bool isSetting, EnumPrintType printType, object printData)
            : this(isSetting, printType)
        {
            this.PrintData = printData;
        }

        /// <summary>
        /// 只是设置（不接着打印）
        /// </summary>
        public bool IsSetting { get; private set; }

        /// <summary>
        /// 设置完要打印的数据
        /// </summary>
        public object PrintData { get; private set; }

        /// <summary>
        /// 选定的打印机
        /// </summary>
        public string PrinterName
        {
            get { return this.cmbPrinter.Text.Trim(); }
        }

        /// <summary>
        /// 是否先预览
        /// </summary>
        public bool IsPreview
        {
            get { return this.chkPreview.Checked; }
        }

        /// <summary>
        /// 本机的打印机；没有打印服务时为空
        /// </summary>
        private static string[] InstalledPrinters()
        {
            try
            {
                string[] printers = new string[PrinterSettings.InstalledPrinters.Count];
                PrinterSettings.InstalledPrinters.CopyTo(printers, 0);
                return printers;
            }
            catch (Exception ex)
            {
                StaticDatas.EvveRelLog.Error("读取打印机列表失败", ex);
                // Returning an empty array lets the constructor carry on. The list is then empty,
                // and 确定 asks for a printer unless a saved name already fills the box.
                return new string[0];
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.PrinterName))
            {
                this.lblTip.Text = "请选择打印机";
                return;
            }
            // 打印前的设置也要存下：接着的预览和打印按存的设置找打印机
            PrintCfg cfg = this.m_cfg ?? new PrintCfg();
            new ConfigPrint().AddOrUpateSubRecord(PrintManager.GetSettingType(this.m_printType).ToString(), this.PrinterName, cfg.Paper ?? string.Empty, cfg.MarginTop, cfg.MarginLeft, this.IsPreview, cfg.Style ?? string.Empty);
            base.DialogResult = DialogResult.Yes;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.cmbPrinter = new ComboBox();
            this.chkPreview = new CheckBox();
            this.btnOk = new XShadowButton();
            this.btnCancel = new XShadowButton();
            this.panelContent.SuspendLayout();
            this.SuspendLayout();
            // cmbPrinter
            this.cmbPrinter.Location = new Point(56, 80);
            this.cmbPrinter.Name = "cmbPrinter";
            this.cmbPrinter.Size = new Size(270, 24);
            // chkPreview
            this.chkPreview.Location = new Point(56, 108);
            this.chkPreview.Name = "chkPreview";
            this.chkPreview.Size = new Size(200, 22);
            this.chkPreview.Text = "打印前预览";
            // btnOk
            this.btnOk.Location = new Point(150, 136);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(80, 28);
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            SetControlStyle.SetNewBlueButtonStyle(this.btnOk, false);
            // btnCancel
            this.btnCancel.Location = new Point(245, 136);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 28);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            SetControlStyle.SetWhiteBackAndGrayForeButtonStyle(this.btnCancel);
            // PrintArgsSettingForm
            this.panelContent.Controls.Add(this.cmbPrinter);
            this.panelContent.Controls.Add(this.chkPreview);
            this.panelContent.Controls.Add(this.btnOk);
            this.panelContent.Controls.Add(this.btnCancel);
            this.lblHeadline.Text = "打印设置";
            this.ClientSize = new Size(343, 200);
            this.Name = "PrintArgsSettingForm";
            this.panelContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
