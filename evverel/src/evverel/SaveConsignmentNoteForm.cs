/*
 * Confirmation box for saving a consignment note that adds a print checkbox to the base tip form's
 * content panel; IsPrint reads and writes that checkbox.
 */
namespace evverel
{
    using System.Drawing;
    using ee56ControlLib;

    /// <summary>
    /// 开单确认框：确定为 Yes；“打印”勾选时保存后打印
    /// </summary>
    public class SaveConsignmentNoteForm : OperateTipForm
    {
        private XCheckBox chkPrint;

        /// <param name="content">确认的内容</param>
        /// <param name="printText">打印勾选框的文字</param>
        public SaveConsignmentNoteForm(string content, string printText)
            : base(string.Empty, content, true, true)
        {
            this.chkPrint = new XCheckBox();
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Text = printText;
            this.chkPrint.Location = new Point(30, 114);
            this.chkPrint.Size = new Size(100, 22);
            this.panelContent.Controls.Add(this.chkPrint);
        }

        /// <param name="showPrint">是否显示打印勾选框</param>
        public SaveConsignmentNoteForm(bool showPrint)
            : this(string.Empty, string.Empty)
        {
            // This overload passes empty content and caption. With showPrint false the box is
            // hidden, so IsPrint stays false unless the caller sets it.
            this.chkPrint.Visible = showPrint;
        }

        /// <summary>
        /// 保存后是否打印
        /// </summary>
        public bool IsPrint
        {
            get { return this.chkPrint.Checked; }
            set { this.chkPrint.Checked = value; }
        }
    }
}
