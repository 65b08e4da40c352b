/*
 * A user control built on UCBriefReportBase that shows a two-row grid of loading and outsourcing
 * figures, each row holding a caption, a count, an amount caption, an amount and a unit.
 * InitializeComponent builds the labels, places them in tlpData and adds tlpData to the inherited
 * focusablePanel1. The constructor then colours the control and styles the value labels. One of
 * the two InitData overloads fills in the counts and amounts; the nullable one also sets the
 * inherited IsCurrentDetailProcess flag.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace evverel
{
    public class UCBriefReportArrival : UCBriefReportBase
    {
        /// <summary>
        /// InitializeComponent never assigns this, so the null check in Dispose is what keeps
        /// disposal from failing.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblCountLoading;
        private System.Windows.Forms.Label lblOutsourcingAmount;
        private System.Windows.Forms.Label lblLoadingCaption;
        private System.Windows.Forms.Label lblLoadingAmount;
        private System.Windows.Forms.Label lblOutsourcingAmountCaption;
        private System.Windows.Forms.Label lblOutsourcingUnit;
        private System.Windows.Forms.Label lblLoadingAmountCaption;
        private System.Windows.Forms.Label lblLoadingUnit;
        private System.Windows.Forms.Label lblOutsourcingCaption;
        /// <summary>
        /// Grid columns are caption, count, amount caption, amount and unit; row 0 is loading and
        /// row 1 is outsourcing. The fixed widths are 55+23+47+41+10 = 176 inside a 187-wide panel.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlpData;
        private System.Windows.Forms.Label lblCountOutsourcing;

        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Layout is suspended on focusablePanel1, tlpData and the control before any change and
        /// resumed at the end, so the grid is laid out once. SetChildIndex(…, 0) brings tlpData to
        /// the front of focusablePanel1's z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCountLoading = new System.Windows.Forms.Label();
            this.lblOutsourcingAmount = new System.Windows.Forms.Label();
            this.lblLoadingCaption = new System.Windows.Forms.Label();
            this.lblLoadingAmount = new System.Windows.Forms.Label();
            this.lblOutsourcingAmountCaption = new System.Windows.Forms.Label();
            this.lblOutsourcingUnit = new System.Windows.Forms.Label();
            this.lblLoadingAmountCaption = new System.Windows.Forms.Label();
            this.lblLoadingUnit = new System.Windows.Forms.Label();
            this.lblOutsourcingCaption = new System.Windows.Forms.Label();
            this.tlpData = new System.Windows.Forms.TableLayoutPanel();
            this.lblCountOutsourcing = new System.Windows.Forms.Label();
            this.focusablePanel1.SuspendLayout();
            this.tlpData.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Text = "";
            // 
            // focusablePanel1
            // 
            this.focusablePanel1.Controls.Add(this.tlpData);
            this.focusablePanel1.Controls.SetChildIndex(this.lblTitle, 0);
            this.focusablePanel1.Controls.SetChildIndex(this.tlpData, 0);
            // 
            // lblCountLoading
            // 
            this.lblCountLoading.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCountLoading.AutoSize = true;
            this.lblCountLoading.Location = new System.Drawing.Point(61, 2);
            this.lblCountLoading.Margin = new System.Windows.Forms.Padding(0);
            this.lblCountLoading.Name = "lblCountLoading";
            this.lblCountLoading.Size = new System.Drawing.Size(11, 12);
            this.lblCountLoading.TabIndex = 19;
            this.lblCountLoading.Text = "";
            // 
            // lblOutsourcingAmount
            // 
            this.lblOutsourcingAmount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblOutsourcingAmount.AutoSize = true;
            this.lblOutsourcingAmount.Location = new System.Drawing.Point(140, 18);
            this.lblOutsourcingAmount.Margin = new System.Windows.Forms.Padding(0);
            this.lblOutsourcingAmount.Name = "lblOutsourcingAmount";
            this.lblOutsourcingAmount.Size = new System.Drawing.Size(11, 12);
            this.lblOutsourcingAmount.TabIndex = 18;
            this.lblOutsourcingAmount.Text = "";
            // 
            // lblLoadingCaption
            // 
            this.lblLoadingCaption.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLoadingCaption.AutoSize = true;
            this.lblLoadingCaption.Location = new System.Drawing.Point(1, 2);
            this.lblLoadingCaption.Margin = new System.Windows.Forms.Padding(0);
            this.lblLoadingCaption.Name = "lblLoadingCaption";
            this.lblLoadingCaption.Size = new System.Drawing.Size(53, 12);
            this.lblLoadingCaption.TabIndex = 10;
            this.lblLoadingCaption.Text = "";
            // 
            // lblLoadingAmount
            // 
            this.lblLoadingAmount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLoadingAmount.AutoSize = true;
            this.lblLoadingAmount.Location = new System.Drawing.Point(140, 2);
            this.lblLoadingAmount.Margin = new System.Windows.Forms.Padding(0);
            this.lblLoadingAmount.Name = "lblLoadingAmount";
            this.lblLoadingAmount.Size = new System.Drawing.Size(11, 12);
            this.lblLoadingAmount.TabIndex = 20;
            this.lblLoadingAmount.Text = "";
            // 
            // lblOutsourcingAmountCaption
            // 
            this.lblOutsourcingAmountCaption.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblOutsourcingAmountCaption.AutoSize = true;
            this.lblOutsourcingAmountCaption.Location = new System.Drawing.Point(78, 18);
            this.lblOutsourcingAmountCaption.Margin = new System.Windows.Forms.Padding(0);
            this.lblOutsourcingAmountCaption.Name = "lblOutsourcingAmountCaption";
            this.lblOutsourcingAmountCaption.Size = new System.Drawing.Size(47, 12);
            this.lblOutsourcingAmountCaption.TabIndex = 12;
            this.lblOutsourcingAmountCaption.Text = "";
            // 
            // lblOutsourcingUnit
            // 
            this.lblOutsourcingUnit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblOutsourcingUnit.AutoSize = true;
            this.lblOutsourcingUnit.Location = new System.Drawing.Point(168, 18);
            this.lblOutsourcingUnit.Margin = new System.Windows.Forms.Padding(0);
            this.lblOutsourcingUnit.Name = "lblOutsourcingUnit";
            this.lblOutsourcingUnit.Size = new System.Drawing.Size(17, 12);
            this.lblOutsourcingUnit.TabIndex = 15;
            this.lblOutsourcingUnit.Text = "";
            // 
            // lblLoadingAmountCaption
            // 
            this.lblLoadingAmountCaption.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLoadingAmountCaption.AutoSize = true;
            this.lblLoadingAmountCaption.Location = new System.Drawing.Point(78, 2);
            this.lblLoadingAmountCaption.Margin = new System.Windows.Forms.Padding(0);
            this.lblLoadingAmountCaption.Name = "lblLoadingAmountCaption";
            this.lblLoadingAmountCaption.Size = new System.Drawing.Size(47, 12);
            this.lblLoadingAmountCaption.TabIndex = 11;
            this.lblLoadingAmountCaption.Text = "";
            // 
            // lblLoadingUnit
            // 
            this.lblLoadingUnit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLoadingUnit.AutoSize = true;
            this.lblLoadingUnit.Location = new System.Drawing.Point(168, 2);
            this.lblLoadingUnit.Margin = new System.Windows.Forms.Padding(0);
            this.lblLoadingUnit.Name = "lblLoadingUnit";
            this.lblLoadingUnit.Size = new System.Drawing.Size(17, 12);
            this.lblLoadingUnit.TabIndex = 14;
            this.lblLoadingUnit.Text = "";
            // 
            // lblOutsourcingCaption
            // 
            this.lblOutsourcingCaption.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblOutsourcingCaption.AutoSize = true;
            this.lblOutsourcingCaption.Location = new System.Drawing.Point(1, 18);
            this.lblOutsourcingCaption.Margin = new System.Windows.Forms.Padding(0);
            this.lblOutsourcingCaption.Name = "lblOutsourcingCaption";
            this.lblOutsourcingCaption.Size = new System.Drawing.Size(53, 12);
            this.lblOutsourcingCaption.TabIndex = 13;
            this.lblOutsourcingCaption.Text = "";
            // 
            // tlpData
            // 
            this.tlpData.ColumnCount = 5;
            this.tlpData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tlpData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tlpData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tlpData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpData.Controls.Add(this.lblCountOutsourcing, 1, 1);
            this.tlpData.Controls.Add(this.lblLoadingCaption, 0, 0);
            this.tlpData.Controls.Add(this.lblLoadingUnit, 4, 0);
            this.tlpData.Controls.Add(this.lblLoadingAmount, 3, 0);
            this.tlpData.Controls.Add(this.lblOutsourcingAmount, 3, 1);
            this.tlpData.Controls.Add(this.lblLoadingAmountCaption, 2, 0);
            this.tlpData.Controls.Add(this.lblOutsourcingUnit, 4, 1);
            this.tlpData.Controls.Add(this.lblOutsourcingAmountCaption, 2, 1);
            this.tlpData.Controls.Add(this.lblOutsourcingCaption, 0, 1);
            this.tlpData.Controls.Add(this.lblCountLoading, 1, 0);
            this.tlpData.Location = new System.Drawing.Point(2, 25);
            this.tlpData.Name = "tlpData";
            this.tlpData.RowCount = 2;
            this.tlpData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpData.Size = new System.Drawing.Size(187, 32);
            this.tlpData.TabIndex = 22;
            // 
            // lblCountOutsourcing
            // 
            this.lblCountOutsourcing.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCountOutsourcing.AutoSize = true;
            this.lblCountOutsourcing.Location = new System.Drawing.Point(61, 18);
            this.lblCountOutsourcing.Margin = new System.Windows.Forms.Padding(0);
            this.lblCountOutsourcing.Name = "lblCountOutsourcing";
            this.lblCountOutsourcing.Size = new System.Drawing.Size(11, 12);
            this.lblCountOutsourcing.TabIndex = 22;
            this.lblCountOutsourcing.Text = "";
            // 
            // UCBriefReportArrival
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "UCBriefReportArrival";
            this.focusablePanel1.ResumeLayout(false);
            this.focusablePanel1.PerformLayout();
            this.tlpData.ResumeLayout(false);
            this.tlpData.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        ///  構築子
        /// </summary>		
        public UCBriefReportArrival()
        {
            InitializeComponent();

            // Only direct children get the foreground colour; labels inside tlpData are reached by
            // the style calls below.
            foreach (Control c in this.Controls)
            {
                c.ForeColor = ColorManager.Manager_MainDisplayForeColor;
            }

            // Only the four value labels get the data style; captions and units keep their default
            // look.
            SetDataLableStyle(lblOutsourcingAmount);
            SetDataLableStyle(lblLoadingAmount);
            SetDataLableStyle(lblCountOutsourcing);
            SetDataLableStyle(lblCountLoading);

        }

        /// <summary>
        /// Fills the labels straight from the DTO values, without the "--" placeholders used by the
        /// other overload.
        /// </summary>
        public void InitData(EvveRel.Application.MainBoundedContext.DTO.ArrivalReportDTO dto)
        {
            // A null dto throws here, before any label changes. This overload leaves
            // IsCurrentDetailProcess untouched.
            lblCountLoading.Text = dto.CountLoadingNote.ToString();
            lblLoadingAmount.Text = dto.PayVehicleFee.ToString();
            lblCountOutsourcing.Text = dto.CountOutsourcingNote.ToString();
            lblOutsourcingAmount.Text = dto.PayOutsourcingFreightFee.ToString();

        }

        /// <summary>
        /// Each missing value shows "--". IsCurrentDetailProcess stays true only when all four are
        /// null; for example, passing only loadingAmount = 12.5 gives "--", "12.5", "--", "--" and
        /// a false flag.
        /// </summary>
        public void InitData(int? countLoading, decimal? loadingAmount, int? countoutsourcing, decimal? outsourcingAmount)
        {
            // The flag is reset first, so a value supplied on an earlier call does not carry over.
            IsCurrentDetailProcess = true;
            if (countLoading.HasValue)
            {
                // ToString on a nullable with a value gives the underlying number's text.
                lblCountLoading.Text = countLoading.ToString();
                IsCurrentDetailProcess = false;
            }
            else
            {
                lblCountLoading.Text = "--";
            }

            if (loadingAmount.HasValue)
            {
                lblLoadingAmount.Text = loadingAmount.ToString();
                IsCurrentDetailProcess = false;
            }
            else
            {
                lblLoadingAmount.Text = "--";
            }

            if (countoutsourcing.HasValue)
            {
                lblCountOutsourcing.Text = countoutsourcing.ToString();
                IsCurrentDetailProcess = false;
            }
            else
            {
                lblCountOutsourcing.Text = "--";
            }

            if (outsourcingAmount.HasValue)
            {
                lblOutsourcingAmount.Text = outsourcingAmount.ToString();
                IsCurrentDetailProcess = false;
            }
            else
            {
                lblOutsourcingAmount.Text = "--";
            }
        }
    }
}
