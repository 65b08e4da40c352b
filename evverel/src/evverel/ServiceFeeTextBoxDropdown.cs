/*
 * Text box for a service fee, with an embedded drop-down button that opens a small modal editor
 * for storage and delivery fees, each with a due and a received amount. Confirming the editor
 * stores the four values back into the properties and sets the box text from the two due amounts.
 * When enabled, it also sets ReceivedFeeControl's text from the two received amounts. Cancelling,
 * or a read-only editor, changes nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 服务费输入框：框内是服务费，另带仓储费和送货费两项
    /// （框右的下拉按钮打开明细：两项的应收与实收；确定后服务费为两项应收之和，实收之和写入 ReceivedFeeControl）
    /// </summary>
    public class ServiceFeeTextBoxDropdown : XTextBox
    {
        private readonly Button btnDropDown = new Button();

        public ServiceFeeTextBoxDropdown()
        {
            this.btnDropDown.Dock = DockStyle.Right;
            this.btnDropDown.Width = 18;
            this.btnDropDown.Text = "▼";
            this.btnDropDown.Cursor = Cursors.Hand;
            this.btnDropDown.Click += (sender, e) => this.ShowFeeDetail();
            this.Controls.Add(this.btnDropDown);
        }

        /// <summary>
        /// 仓储费
        /// </summary>
        public decimal? StorageFee { get; set; }

        /// <summary>
        /// 送货费
        /// </summary>
        public decimal? DeliveryCharges { get; set; }

        /// <summary>
        /// 实收仓储费
        /// </summary>
        public decimal? StorageFeeReceived { get; set; }

        /// <summary>
        /// 实收送货费
        /// </summary>
        public decimal? DeliveryChargesReceived { get; set; }

        /// <summary>
        /// 明细中实收两项是否显示，并写入 ReceivedFeeControl
        /// </summary>
        public bool IsShowReceivedFeeControl { get; set; }

        /// <summary>
        /// 显示实收合计的控件
        /// </summary>
        public Control ReceivedFeeControl { get; set; }

        /// <summary>
        /// 明细只读
        /// </summary>
        public bool OtherFeeDetailReadonly { get; set; }

        /// <summary>
        /// 下拉按钮的图片（为空时显示箭头）
        /// </summary>
        public Image DropDownButtonImage
        {
            get { return this.btnDropDown.Image; }
            // Setting an image clears the arrow text; setting null brings the arrow back.
            set { this.btnDropDown.Image = value; this.btnDropDown.Text = value == null ? "▼" : string.Empty; }
        }

        /// <summary>
        /// 文字颜色（Empty 时不变）
        /// </summary>
        public Color FontColor
        {
            get { return this.ForeColor; }
            // Color.Empty is ignored, which leaves the current colour in place.
            set { if (!value.IsEmpty) this.ForeColor = value; }
        }

        /// <summary>
        /// 明细下拉框：仓储费、送货费的应收与实收
        /// </summary>
        public void ShowFeeDetail()
        {
            using (Form form = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.Manual, ClientSize = new Size(230, 132), Text = "服务费明细" })
            {
                string[] captions = { "仓储费", "实收仓储费", "送货费", "实收送货费" };
                decimal?[] values = { this.StorageFee, this.StorageFeeReceived, this.DeliveryCharges, this.DeliveryChargesReceived };
                TextBox[] boxes = new TextBox[4];
                // Rows alternate due and received amounts: even indexes are fees and odd indexes
                // their received amounts. Each row sits 24 pixels below the last, with boxes at y
                // 6, 30, 54 and 78 and the OK button at 102.
                for (int i = 0; i < 4; i++)
                {
                    form.Controls.Add(new Label { Text = captions[i], Location = new Point(8, 8 + i * 24), Size = new Size(90, 20) });
                    // Formatting through {0} turns a null value into an empty box and a value such
                    // as 12.50m into "12.50".
                    boxes[i] = new TextBox { Name = "txtFee" + i, Text = string.Format("{0}", values[i]), Location = new Point(100, 6 + i * 24), Size = new Size(120, 20) };
                    boxes[i].ReadOnly = this.OtherFeeDetailReadonly;
                    // Received rows are hidden unless IsShowReceivedFeeControl is set. Hidden
                    // boxes keep their prefilled text, so their values are read back from that
                    // same text.
                    boxes[i].Visible = i % 2 == 0 || this.IsShowReceivedFeeControl;
                    form.Controls.Add(boxes[i]);
                }
                Button btnOk = new Button { Name = "btnOk", Text = "确定", DialogResult = DialogResult.OK, Location = new Point(145, 102), Size = new Size(75, 24) };
                form.Controls.Add(btnOk);
                form.AcceptButton = btnOk;
                // Places the editor directly under the text box, in screen coordinates.
                form.Location = this.PointToScreen(new Point(0, this.Height));
                // In read-only mode the user can only view, and even OK returns without storing
                // anything.
                if (form.ShowDialog(this) != DialogResult.OK || this.OtherFeeDetailReadonly)
                {
                    return;
                }
                // Each box is parsed through ConvertToDecimal with the property name and this
                // control's name. Boxes map by index 0 to 3 in the same order as the captions.
                this.StorageFee = SetControlStyle.ConvertToDecimal("StorageFee", this.Name, boxes[0].Text);
                this.StorageFeeReceived = SetControlStyle.ConvertToDecimal("StorageFeeReceived", this.Name, boxes[1].Text);
                this.DeliveryCharges = SetControlStyle.ConvertToDecimal("DeliveryCharges", this.Name, boxes[2].Text);
                this.DeliveryChargesReceived = SetControlStyle.ConvertToDecimal("DeliveryChargesReceived", this.Name, boxes[3].Text);
                this.Text = string.Format("{0}", SetControlStyle.CalculateToDecimal(this.StorageFee, this.DeliveryCharges));
                if (this.IsShowReceivedFeeControl && this.ReceivedFeeControl != null)
                {
                    this.ReceivedFeeControl.Text = string.Format("{0}", SetControlStyle.CalculateToDecimal(this.StorageFeeReceived, this.DeliveryChargesReceived));
                }
            }
        }
    }
}
