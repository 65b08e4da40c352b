/*
 * Shows the header of one consignment note as five stacked one-line labels. ShowConsignmentNote
 * fills the labels from the note, or clears them all when it gets null.
 */
using System.Drawing;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    /// <summary>
    /// 托运单抬头：单号、日期、线路、发货人与收货人、货物（送货、外发界面的顶部）
    /// </summary>
    public class UCConsignmentHeaderDetail : UserControl
    {
        /// <summary>
        /// The five labels are created and placed in InitializeComponent, one line per label from
        /// top to bottom.
        /// </summary>
        private Label lblNumber;
        private Label lblRoute;
        private Label lblConsignor;
        private Label lblConsignee;
        private Label lblGoods;

        public UCConsignmentHeaderDetail()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 显示托运单的抬头信息；为空时清空
        /// </summary>
        public void ShowConsignmentNote(ConsignmentNoteDTO note)
        {
            // A null note blanks all five labels, so text from a previous note does not stay on
            // screen.
            if (note == null)
            {
                this.lblNumber.Text = this.lblRoute.Text = this.lblConsignor.Text = this.lblConsignee.Text = this.lblGoods.Text = string.Empty;
                return;
            }
            this.lblNumber.Text = string.Format("托运单号[{0}]  开单日期[{1:yyyy-MM-dd}]", note.ConsignmentNoteNumber, note.ConsignmentDate);
            this.lblRoute.Text = string.Format("线路[{0} → {1}]  到站[{2}]", note.StartLocation, note.ArrivalLocation, note.ArrivalStationName);
            // The ?? fallbacks apply only when the first value is null, not when it is an empty
            // string. The mobile number is preferred over the landline, and the same rule is used
            // for the consignee line.
            this.lblConsignor.Text = string.Format("发货人[{0}]  电话[{1}]", note.ConsignorName ?? note.AttnName, note.AttnMobile ?? note.AttnPhone);
            this.lblConsignee.Text = string.Format("收货人[{0}]  电话[{1}]  地址[{2}]", note.ConsigneeName ?? note.ContactName, note.ContactMobile ?? note.ContactPhone, note.ContactAddress);
            this.lblGoods.Text = string.Format("货物[{0}]  包装[{1}]  重量[{2}]  体积[{3}]", note.GoodsName, note.PackageName, note.TotalWeight, note.TotalVolume);
        }

        /// <summary>
        /// Labels are placed 21 pixels apart from y=8, at 8, 29, 50, 71 and 92, so all five fit in
        /// the 116-pixel height. AutoEllipsis cuts long text with an ellipsis instead of wrapping
        /// it.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblNumber = new Label();
            this.lblRoute = new Label();
            this.lblConsignor = new Label();
            this.lblConsignee = new Label();
            this.lblGoods = new Label();
            this.SuspendLayout();
            Label[] labels = { this.lblNumber, this.lblRoute, this.lblConsignor, this.lblConsignee, this.lblGoods };
            string[] names = { "lblNumber", "lblRoute", "lblConsignor", "lblConsignee", "lblGoods" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].AutoEllipsis = true;
                labels[i].BackColor = Color.Transparent;
                labels[i].Location = new Point(20, 8 + i * 21);
                labels[i].Name = names[i];
                labels[i].Size = new Size(900, 19);
                this.Controls.Add(labels[i]);
            }
            this.lblNumber.ForeColor = Color.FromArgb(11, 127, 194);
            // UCConsignmentHeaderDetail
            this.Name = "UCConsignmentHeaderDetail";
            this.Size = new Size(955, 116);
            this.ResumeLayout(false);
        }
    }
}
