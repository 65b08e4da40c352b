/*
 * Shows a compact receiving summary as a grid of labels inside a panel supplied by
 * UCBriefReportBase. There are three rows, and each row holds a caption, a count with its unit and
 * an amount with its unit. The constructor builds the grid and styles the value labels. Callers
 * then pass six nullable figures to InitData. InitData writes each figure or placeholder text, and
 * it leaves base.IsCurrentDetailProcess true only when every figure is null.
 */
using System.ComponentModel;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    /// <summary>
    /// focusablePanel1 and lblTitle are not declared in this class, so they come from
    /// UCBriefReportBase, and InitializeComponent places the grid inside that inherited panel.
    /// </summary>
    public class UCBriefReportRecieving : UCBriefReportBase
    {
        private IContainer components;

        /// <summary>
        /// Lays out five columns per row: caption, count, count unit, amount, amount unit. Rows 0,
        /// 1 and 2 hold the transport, reconsignment and direct-delivery labels.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel;

        private Label lblTransportCaption;

        private Label lblReconsignmentCaption;

        private Label lblDirectDeliveryCaption;

        /// <summary>
        /// These count labels sit in column 1, and InitData overwrites their designer text.
        /// </summary>
        private Label lblCountTransport;

        private Label lblCountReconsignment;

        private Label lblCountDirectDelivery;

        private Label lblTransportCountUnit;

        private Label lblReconsignmentCountUnit;

        private Label lblDirectDeliveryCountUnit;

        private Label lblTransportAmountUnit;

        private Label lblReconsignmentAmountUnit;

        private Label lblDirectDeliveryAmountUnit;

        /// <summary>
        /// The amount labels sit in column 3, between the count units in column 2 and the amount
        /// units in column 4.
        /// </summary>
        private Label lblTransportAmount;

        private Label lblReconsignmentAmount;

        private Label lblDirectDeliveryAmount;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public UCBriefReportRecieving()
        {
            j1wWpdd7HOlbfK2dgd.kNNTLD867dhGsH9lhK.CYxAbGVzOB8gD();
            InitializeComponent();
            // Only controls placed directly in tableLayoutPanel are recoloured, so this must run
            // after InitializeComponent has added them.
            foreach (System.Windows.Forms.Control control in tableLayoutPanel.Controls)
            {
                control.ForeColor = ColorManager.Manager_MainDisplayForeColor;
            }
            // Applied after the loop so the data style can override the shared fore colour set
            // above.
            SetDataLableStyle(lblCountDirectDelivery);
            SetDataLableStyle(lblCountTransport);
            SetDataLableStyle(lblCountReconsignment);
            SetDataLableStyle(lblDirectDeliveryAmount);
            SetDataLableStyle(lblReconsignmentAmount);
            SetDataLableStyle(lblTransportAmount);
        }

        /// <summary>
        /// This overload takes the DTO but leaves every label and the flag as they are.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void InitData(ReceiveReportDTO dto)
        {
        }

        /// <summary>
        /// Each figure is handled on its own, so a mix is allowed. For example, (5, null, null,
        /// null, null, null) shows "5" for the transport count and placeholder text in the other
        /// five labels, and it sets the flag to false. Only the six value labels change; captions
        /// and units keep their designer text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void InitData(int? countTransport, decimal? transportAmount, int? countReconsignment, decimal? reconsignmentAmount, int? countDirectDelivery, decimal? directDeliveryAmount)
        {
            // Starts as true and is cleared by any field that has a value, so it stays true only
            // when all six figures are null.
            base.IsCurrentDetailProcess = true;
            if (countTransport.HasValue)
            {
                // A zero still counts as present: it shows "0" and clears the flag like any other
                // value.
                lblCountTransport.Text = countTransport.ToString();
                base.IsCurrentDetailProcess = false;
            }
            else
            {
                // Each null field gets placeholder text instead of a number; the flag is left
                // untouched in these branches.
                lblCountTransport.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(233870);
            }
            if (transportAmount.HasValue)
            {
                // Decimal amounts are formatted with ToString under the current culture, so the
                // separator follows the machine's settings.
                lblTransportAmount.Text = transportAmount.ToString();
                base.IsCurrentDetailProcess = false;
            }
            else
            {
                lblTransportAmount.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(233876);
            }
            if (countReconsignment.HasValue)
            {
                lblCountReconsignment.Text = countReconsignment.ToString();
                base.IsCurrentDetailProcess = false;
            }
            else
            {
                lblCountReconsignment.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(233882);
            }
            if (reconsignmentAmount.HasValue)
            {
                lblReconsignmentAmount.Text = reconsignmentAmount.ToString();
                base.IsCurrentDetailProcess = false;
            }
            else
            {
                lblReconsignmentAmount.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(233888);
            }
            if (countDirectDelivery.HasValue)
            {
                lblCountDirectDelivery.Text = countDirectDelivery.ToString();
                base.IsCurrentDetailProcess = false;
            }
            else
            {
                lblCountDirectDelivery.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(233894);
            }
            if (directDeliveryAmount.HasValue)
            {
                lblDirectDeliveryAmount.Text = directDeliveryAmount.ToString();
                base.IsCurrentDetailProcess = false;
                // This return skips nothing: the direct-delivery amount is the last field, so both
                // branches end the method here.
                return;
            }
            lblDirectDeliveryAmount.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(233900);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
        {
            // components is never assigned here, so only the base class disposal releases the
            // child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both the panel and the grid are suspended before any children are added or sized. They
        /// are resumed with PerformLayout at the end, so the grid is laid out once with its final
        /// sizes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
        {
            tableLayoutPanel = new TableLayoutPanel();
            lblTransportCaption = new Label();
            lblReconsignmentCaption = new Label();
            lblDirectDeliveryCaption = new Label();
            lblCountTransport = new Label();
            lblCountReconsignment = new Label();
            lblCountDirectDelivery = new Label();
            lblTransportCountUnit = new Label();
            lblReconsignmentCountUnit = new Label();
            lblDirectDeliveryCountUnit = new Label();
            lblTransportAmountUnit = new Label();
            lblReconsignmentAmountUnit = new Label();
            lblDirectDeliveryAmountUnit = new Label();
            lblTransportAmount = new Label();
            lblReconsignmentAmount = new Label();
            lblDirectDeliveryAmount = new Label();
            focusablePanel1.SuspendLayout();
            tableLayoutPanel.SuspendLayout();
            SuspendLayout();
            focusablePanel1.Controls.Add(tableLayoutPanel);
            focusablePanel1.Size = new System.Drawing.Size(193, 70);
            focusablePanel1.Controls.SetChildIndex(lblTitle, 0);
            focusablePanel1.Controls.SetChildIndex(tableLayoutPanel, 0);
            tableLayoutPanel.ColumnCount = 5;
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 48f));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 31f));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 47f));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 43f));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 9f));
            tableLayoutPanel.Controls.Add(lblTransportCaption, 0, 0);
            tableLayoutPanel.Controls.Add(lblReconsignmentCaption, 0, 1);
            tableLayoutPanel.Controls.Add(lblDirectDeliveryCaption, 0, 2);
            tableLayoutPanel.Controls.Add(lblCountTransport, 1, 0);
            tableLayoutPanel.Controls.Add(lblCountReconsignment, 1, 1);
            tableLayoutPanel.Controls.Add(lblCountDirectDelivery, 1, 2);
            tableLayoutPanel.Controls.Add(lblTransportCountUnit, 2, 0);
            tableLayoutPanel.Controls.Add(lblReconsignmentCountUnit, 2, 1);
            tableLayoutPanel.Controls.Add(lblDirectDeliveryCountUnit, 2, 2);
            tableLayoutPanel.Controls.Add(lblTransportAmountUnit, 4, 0);
            tableLayoutPanel.Controls.Add(lblReconsignmentAmountUnit, 4, 1);
            tableLayoutPanel.Controls.Add(lblDirectDeliveryAmountUnit, 4, 2);
            tableLayoutPanel.Controls.Add(lblTransportAmount, 3, 0);
            tableLayoutPanel.Controls.Add(lblReconsignmentAmount, 3, 1);
            tableLayoutPanel.Controls.Add(lblDirectDeliveryAmount, 3, 2);
            tableLayoutPanel.Location = new System.Drawing.Point(2, 23);
            tableLayoutPanel.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(233906);
            tableLayoutPanel.RowCount = 3;
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333f));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333f));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333f));
            tableLayoutPanel.Size = new System.Drawing.Size(189, 45);
            tableLayoutPanel.TabIndex = 9;
            lblTransportCaption.Anchor = AnchorStyles.Right;
            lblTransportCaption.AutoSize = true;
            lblTransportCaption.Location = new System.Drawing.Point(19, 1);
            lblTransportCaption.Margin = new Padding(0);
            lblTransportCaption.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(233944);
            lblTransportCaption.Size = new System.Drawing.Size(29, 12);
            lblTransportCaption.TabIndex = 1;
            lblTransportCaption.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(233960);
            lblReconsignmentCaption.Anchor = AnchorStyles.Right;
            lblReconsignmentCaption.AutoSize = true;
            lblReconsignmentCaption.Location = new System.Drawing.Point(7, 16);
            lblReconsignmentCaption.Margin = new Padding(0);
            lblReconsignmentCaption.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(233968);
            lblReconsignmentCaption.Size = new System.Drawing.Size(41, 12);
            lblReconsignmentCaption.TabIndex = 1;
            lblReconsignmentCaption.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(233984);
            lblDirectDeliveryCaption.Anchor = AnchorStyles.Right;
            lblDirectDeliveryCaption.AutoSize = true;
            lblDirectDeliveryCaption.Location = new System.Drawing.Point(19, 31);
            lblDirectDeliveryCaption.Margin = new Padding(0);
            lblDirectDeliveryCaption.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(233994);
            lblDirectDeliveryCaption.Size = new System.Drawing.Size(29, 12);
            lblDirectDeliveryCaption.TabIndex = 1;
            lblDirectDeliveryCaption.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(234010);
            lblCountTransport.Anchor = AnchorStyles.None;
            lblCountTransport.AutoSize = true;
            lblCountTransport.Location = new System.Drawing.Point(58, 1);
            lblCountTransport.Margin = new Padding(0);
            lblCountTransport.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(234018);
            lblCountTransport.Size = new System.Drawing.Size(11, 12);
            lblCountTransport.TabIndex = 1;
            lblCountTransport.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(234056);
            lblCountReconsignment.Anchor = AnchorStyles.None;
            lblCountReconsignment.AutoSize = true;
            lblCountReconsignment.Location = new System.Drawing.Point(58, 16);
            lblCountReconsignment.Margin = new Padding(0);
            lblCountReconsignment.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(234062);
            lblCountReconsignment.Size = new System.Drawing.Size(11, 12);
            lblCountReconsignment.TabIndex = 1;
            lblCountReconsignment.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(234108);
            lblCountDirectDelivery.Anchor = AnchorStyles.None;
            lblCountDirectDelivery.AutoSize = true;
            lblCountDirectDelivery.Location = new System.Drawing.Point(58, 31);
            lblCountDirectDelivery.Margin = new Padding(0);
            lblCountDirectDelivery.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(234114);
            lblCountDirectDelivery.Size = new System.Drawing.Size(11, 12);
            lblCountDirectDelivery.TabIndex = 1;
            lblCountDirectDelivery.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(234150);
            lblTransportCountUnit.Anchor = AnchorStyles.None;
            lblTransportCountUnit.AutoSize = true;
            lblTransportCountUnit.Location = new System.Drawing.Point(79, 1);
            lblTransportCountUnit.Margin = new Padding(0);
            lblTransportCountUnit.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(234156);
            lblTransportCountUnit.Size = new System.Drawing.Size(47, 12);
            lblTransportCountUnit.TabIndex = 1;
            lblTransportCountUnit.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(234172);
            lblReconsignmentCountUnit.Anchor = AnchorStyles.None;
            lblReconsignmentCountUnit.AutoSize = true;
            lblReconsignmentCountUnit.Location = new System.Drawing.Point(79, 16);
            lblReconsignmentCountUnit.Margin = new Padding(0);
            lblReconsignmentCountUnit.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(234184);
            lblReconsignmentCountUnit.Size = new System.Drawing.Size(47, 12);
            lblReconsignmentCountUnit.TabIndex = 1;
            lblReconsignmentCountUnit.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(234200);
            lblDirectDeliveryCountUnit.Anchor = AnchorStyles.None;
            lblDirectDeliveryCountUnit.AutoSize = true;
            lblDirectDeliveryCountUnit.Location = new System.Drawing.Point(79, 31);
            lblDirectDeliveryCountUnit.Margin = new Padding(0);
            lblDirectDeliveryCountUnit.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(234212);
            lblDirectDeliveryCountUnit.Size = new System.Drawing.Size(47, 12);
            lblDirectDeliveryCountUnit.TabIndex = 1;
            lblDirectDeliveryCountUnit.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(234230);
            lblTransportAmountUnit.Anchor = AnchorStyles.None;
            lblTransportAmountUnit.AutoSize = true;
            lblTransportAmountUnit.Location = new System.Drawing.Point(170, 1);
            lblTransportAmountUnit.Margin = new Padding(0);
            lblTransportAmountUnit.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(234242);
            lblTransportAmountUnit.Size = new System.Drawing.Size(17, 12);
            lblTransportAmountUnit.TabIndex = 1;
            lblTransportAmountUnit.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(234260);
            lblReconsignmentAmountUnit.Anchor = AnchorStyles.None;
            lblReconsignmentAmountUnit.AutoSize = true;
            lblReconsignmentAmountUnit.Location = new System.Drawing.Point(170, 16);
            lblReconsignmentAmountUnit.Margin = new Padding(0);
            lblReconsignmentAmountUnit.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(234266);
            lblReconsignmentAmountUnit.Size = new System.Drawing.Size(17, 12);
            lblReconsignmentAmountUnit.TabIndex = 1;
            lblReconsignmentAmountUnit.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(234284);
            lblDirectDeliveryAmountUnit.Anchor = AnchorStyles.None;
            lblDirectDeliveryAmountUnit.AutoSize = true;
            lblDirectDeliveryAmountUnit.Location = new System.Drawing.Point(170, 31);
            lblDirectDeliveryAmountUnit.Margin = new Padding(0);
            lblDirectDeliveryAmountUnit.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(234290);
            lblDirectDeliveryAmountUnit.Size = new System.Drawing.Size(17, 12);
            lblDirectDeliveryAmountUnit.TabIndex = 1;
            lblDirectDeliveryAmountUnit.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(234308);
            lblTransportAmount.Anchor = AnchorStyles.None;
            lblTransportAmount.AutoSize = true;
            lblTransportAmount.Location = new System.Drawing.Point(142, 1);
            lblTransportAmount.Margin = new Padding(0);
            lblTransportAmount.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(234314);
            lblTransportAmount.Size = new System.Drawing.Size(11, 12);
            lblTransportAmount.TabIndex = 1;
            lblTransportAmount.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(234354);
            lblReconsignmentAmount.Anchor = AnchorStyles.None;
            lblReconsignmentAmount.AutoSize = true;
            lblReconsignmentAmount.Location = new System.Drawing.Point(142, 16);
            lblReconsignmentAmount.Margin = new Padding(0);
            lblReconsignmentAmount.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(234360);
            lblReconsignmentAmount.Size = new System.Drawing.Size(11, 12);
            lblReconsignmentAmount.TabIndex = 1;
            lblReconsignmentAmount.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(234408);
            lblDirectDeliveryAmount.Anchor = AnchorStyles.None;
            lblDirectDeliveryAmount.AutoSize = true;
            lblDirectDeliveryAmount.Location = new System.Drawing.Point(142, 31);
            lblDirectDeliveryAmount.Margin = new Padding(0);
            lblDirectDeliveryAmount.Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(234414);
            lblDirectDeliveryAmount.Size = new System.Drawing.Size(11, 12);
            lblDirectDeliveryAmount.TabIndex = 1;
            lblDirectDeliveryAmount.Text = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(234452);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Name = YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(234458);
            base.Size = new System.Drawing.Size(193, 70);
            focusablePanel1.ResumeLayout(false);
            focusablePanel1.PerformLayout();
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ResumeLayout(false);
        }
    }
}
