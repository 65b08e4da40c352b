/*
 * Shows a preview of the document PrintManager builds for the given type and data. It keeps the
 * same inputs so that 打印 can build and print a fresh document, then close with OK.
 */
namespace evverel
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using ee56ControlLib;

    /// <summary>
    /// 打印预览：按打印类型的设置排出要打印的页，“打印”送打印机
    /// </summary>
    public class PrintPreviewForm : PopupContentForm
    {
        private readonly EnumPrintType m_printType;
        private readonly Dictionary<string, object> m_data;
        private readonly Dictionary<string, string> m_parameters;
        private PrintPreviewControl previewControl;
        private XShadowButton btnPrint;

        public PrintPreviewForm(EnumPrintType printType, Dictionary<string, object> data, Dictionary<string, string> parameters)
        {
            this.m_printType = printType;
            this.m_data = data;
            this.m_parameters = parameters;
            this.InitializeComponent();
            this.lblTitle.Text = "打印预览";
            // InitializeComponent must run first, because it creates previewControl.
            this.previewControl.Document = new PrintManager().CreateDocument(printType, data, parameters);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Print builds its own document, so the previewed one is not consumed and the
            // configuration is read again.
            new PrintManager().Print(this.m_printType, this.m_data, this.m_parameters);
            base.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the preview document is disposed here; the printed one is disposed inside
            // Print.
            if (disposing && this.previewControl.Document != null)
            {
                this.previewControl.Document.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.previewControl = new PrintPreviewControl();
            this.btnPrint = new XShadowButton();
            this.SuspendLayout();
            this.previewControl.Location = new Point(1, 29);
            this.previewControl.Name = "previewControl";
            this.previewControl.Size = new Size(698, 530);
            this.previewControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnPrint.Location = new Point(600, 565);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(80, 28);
            this.btnPrint.Text = "打印";
            this.btnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            SetControlStyle.SetNewBlueButtonStyle(this.btnPrint, false);
            this.ClientSize = new Size(700, 600);
            this.Controls.Add(this.previewControl);
            this.Controls.Add(this.btnPrint);
            this.Name = "PrintPreviewForm";
            this.ResumeLayout(false);
        }
    }
}
