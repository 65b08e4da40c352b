/*
 * Shows a batch of station-conclusion records in one read-only grid, lets the operator confirm
 * them, and submits them through OperateBuluConcluded. The second constructor stores a CheckType,
 * lays out the grid's fixed designer columns for that type, then casts the passed object to the
 * matching DTO list and binds it. After each bind, dgv_DataBindingComplete writes serial numbers
 * and, for Take, a per-row fee total into display cells. Confirming routes on the same CheckType
 * to one Add method, which stamps each record with staff and station values from StaticDatas and
 * sends the list; a success callback closes the form with DialogResult.Yes. The CheckType field
 * and the five list fields are the state shared between construction and submission.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using galdalor.Client.BLL;
using galdalor.Client.BLL.Operate;
using galdalor.Client.Model.TableDTO;
using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;
using Gma.QrCodeNet.Encoding;
using ee56ControlLib;
using galdalor.Client.PublicResource;

namespace evverel
{
    public partial class ConclusionOfDeliveryFeeContrnsForm : Form
    {
        #region 变量
        /// <summary>
        /// Holds the records for both Receipt and Take; it is set only in the constructor, and
        /// AddStationConcludeConsignmentList stamps and submits this same list object rather than a
        /// copy made from the grid.
        /// </summary>
        private List<StationConcludeConsignmentDTO> StationConcludeConsignmentList;
        /// <summary>
        /// Set only for CheckType.ReconsignmentConfirm and read only by
        /// AddStationConcludeReconsignmentList.
        /// </summary>
        private List<StationConcludeReconsignmentDTO> StationConcludeReconsignmentList;
        /// <summary>
        /// Set only for CheckType.Outsourcing; AddStationConcludeOutsourcingList stamps and sends
        /// it.
        /// </summary>
        private List<StationConcludeOutsourcingDTO> StationConcludeOutsourcingList;
        /// <summary>
        /// Filled only for CheckType.Pickup and submitted by AddStationConcludeLoadingList.
        /// </summary>
        private List<StationConcludeLoadingDTO> StationConcludeLoadingList;
        /// <summary>
        /// Filled only for CheckType.PickUp and submitted by AddStationConcludePickUpList.
        /// </summary>
        private List<StationConcludePickUpDTO> StationConcludePickUpList;
        /// <summary>
        /// Selects the column layout, the list to bind, the Take-only total and the submit method.
        /// Only the second constructor assigns it, so a form built with the parameterless
        /// constructor keeps the enum's default value.
        /// </summary>
        private CheckType CheckTypeEnums;
        #endregion

        #region 构造函数
        /// <summary>
        /// Builds the designer controls and applies the shared styling. The second constructor
        /// chains to this one, so all styling is in place before any column layout or binding
        /// happens.
        /// </summary>
        public ConclusionOfDeliveryFeeContrnsForm()
        {
            // Must run first, since every following line uses controls that InitializeComponent
            // creates.
            InitializeComponent();
            SetControlStyle.SetNewBlueButtonStyle(btnSure, false);
            SetControlStyle.SetNewBlueButtonStyle(btnClear, false);
            // The common grid style is applied first and the message-form style second, so
            // overlapping settings take the second style's values. The explicit values on the
            // following lines override both styles.
            SetControlStyle.SetCommonDataGridViewStyle(this.StationConclude);
            SetControlStyle.SetMessageFormDataGridViewStyle(this.StationConclude);
            this.StationConclude.ColumnHeadersHeight = 30;
            this.StationConclude.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
            // The grid line colour is the same blue as the title bar and the panel border set
            // below.
            this.StationConclude.GridViewLineColor = Color.FromArgb(1, 149, 255);
            // One chained assignment sets both the header bottom line and the column split line to
            // light gray, replacing the colours the designer gave them.
            this.StationConclude.ColumnHeaderBottomLineColor = this.StationConclude.ColumnSplitLineColor = Color.LightGray;
            // Column 0 is the serial-number column; each layout in InsertDataGridViewTextBoxColumn
            // sets it to 30 again and also fixes its minimum width.
            StationConclude.Columns[0].Width = 30;
            // The title font is given in pixels, so its size does not follow the system DPI
            // setting.
            this.lblTitle.Font = new Font(FontManager.SysFontFamily, 14, GraphicsUnit.Pixel);
            // Set after both style helpers so that neither of them overwrites this header colour.
            this.StationConclude.ColumnHeaderColor = Color.FromArgb(248, 248, 248);
            panel1.BorderColor = Color.FromArgb(1, 149, 255);
            // Replaces the close image that InitializeComponent loaded from the form's resource
            // file with the shared white close icon.
            this.picClose.Image = galdalor.Client.PublicResource.Properties.Resources.ico_Close_White;
        }
        #endregion
        #region 构造函数2
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="lblTitle">Title</param>
        /// <param name="checkTypeEnums">CheckType</param>
        /// <param name="list">List</param>
        public ConclusionOfDeliveryFeeContrnsForm(string lblTitle, CheckType checkTypeEnums, object list)
            : this()
        {
            // The check type must be stored before InsertDataGridViewTextBoxColumn runs, since
            // that method branches on it to choose headers, widths and bindings.
            this.CheckTypeEnums = checkTypeEnums;
            // Replaces the designer placeholder text; the label is AutoSize, so it widens to fit
            // the caption.
            this.lblTitle.Text = lblTitle;
            // The columns are configured before any DataSource is assigned, so the
            // DataPropertyName values are already set when the grid binds.
            InsertDataGridViewTextBoxColumn();
            // The list argument must be the List type that matches the check type. The "as" casts
            // return null on a mismatch, and the submit methods later iterate the field without
            // checking it.
            switch (this.CheckTypeEnums)
            {
                // Receipt and Take share StationConcludeConsignmentList and the same submit path;
                // they differ only in column layout and in the Take-only total.
                case CheckType.Receipt:
                    // A null or empty list leaves the grid without a DataSource, so it shows no
                    // rows and the constructor ends with the field possibly null.
                    StationConcludeConsignmentList = list as List<StationConcludeConsignmentDTO>;
                    if (StationConcludeConsignmentList != null && StationConcludeConsignmentList.Count > 0)
                    {
                        // IsShowLoading is turned on and off around the bind so the grid's loading
                        // indicator covers the assignment.
                        this.StationConclude.IsShowLoading = true;
                        // Only this branch turns off AutoGenerateColumns before binding.
                        this.StationConclude.AutoGenerateColumns = false;
                        // With auto generation off, only the designer's fifteen columns are shown;
                        // DTO properties that no column names through DataPropertyName get no
                        // column of their own.
                        this.StationConclude.DataSource = StationConcludeConsignmentList;
                        this.StationConclude.IsShowLoading = false;
                    }
                    break;
                case CheckType.Take:
                    StationConcludeConsignmentList = list as List<StationConcludeConsignmentDTO>;
                    // Take assigns the DataSource before testing the list, so a null or empty Take
                    // list is still assigned, and a non-empty one is assigned a second time inside
                    // the check with the loading indicator.
                    this.StationConclude.DataSource = StationConcludeConsignmentList;
                    if (StationConcludeConsignmentList != null && StationConcludeConsignmentList.Count > 0)
                    {
                        this.StationConclude.IsShowLoading = true;
                        this.StationConclude.DataSource = StationConcludeConsignmentList;
                        this.StationConclude.IsShowLoading = false;
                    }
                    break;
                // Pickup and PickUp are separate CheckType members. Pickup uses the loading DTO
                // list, and PickUp uses the pickup DTO list.
                case CheckType.Pickup:
                    StationConcludeLoadingList = list as List<StationConcludeLoadingDTO>;
                    if (StationConcludeLoadingList != null && StationConcludeLoadingList.Count > 0)
                    {
                        this.StationConclude.IsShowLoading = true;
                        this.StationConclude.DataSource = StationConcludeLoadingList;
                        this.StationConclude.IsShowLoading = false;
                    }
                    break;
                case CheckType.Outsourcing:
                    StationConcludeOutsourcingList = list as List<StationConcludeOutsourcingDTO>;
                    // Unlike the other branches, this one also binds an empty outsourcing list,
                    // because it only checks for null.
                    if (StationConcludeOutsourcingList != null)
                    {
                        this.StationConclude.IsShowLoading = true;
                        this.StationConclude.DataSource = StationConcludeOutsourcingList;
                        this.StationConclude.IsShowLoading = false;
                    }
                    break;
                case CheckType.PickUp:
                    StationConcludePickUpList = list as List<StationConcludePickUpDTO>;
                    if (StationConcludePickUpList != null && StationConcludePickUpList.Count > 0)
                    {
                        this.StationConclude.IsShowLoading = true;
                        this.StationConclude.DataSource = StationConcludePickUpList;
                        this.StationConclude.IsShowLoading = false;
                    }
                    break;
                case CheckType.ReconsignmentConfirm:
                    StationConcludeReconsignmentList = list as List<StationConcludeReconsignmentDTO>;
                    // In every branch the "as" cast yields null when the caller passed a different
                    // list type, so the grid stays empty exactly as it does for an empty list.
                    if (StationConcludeReconsignmentList != null && StationConcludeReconsignmentList.Count > 0)
                    {
                        this.StationConclude.IsShowLoading = true;
                        this.StationConclude.DataSource = StationConcludeReconsignmentList;
                        this.StationConclude.IsShowLoading = false;
                    }
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Runs after every bind of StationConclude, so the serial numbers and the derived total
        /// are rewritten whenever the DataSource is set or reset; both are display-only cell values
        /// and are never copied back into the DTO lists.
        /// </summary>
        private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Rows.Count needs no adjustment for a new-row placeholder, because AllowUserToAddRows
            // is false in the designer.
            for (int i = 0; i < StationConclude.Rows.Count; i++)
            {
                // Serial numbers start at 1 and follow the current row order, so row 0 shows 1,
                // row 1 shows 2, and so on.
                StationConclude.Rows[i].Cells[SeriaNumber.Name].Value = (i + 1);
            }
            // A second pass over the same rows; the CheckType test sits inside the loop, so for
            // every other type this loop visits each row without changing it.
            foreach (DataGridViewRow dr in StationConclude.Rows)
            {
                // The total is only computed for CheckType.Take, because only that layout binds
                // the hidden ServiceCharge, WindowFee and HandlingCharges columns (designer
                // positions 12 to 14).
                if (this.CheckTypeEnums == CheckType.Take)
                {
                    dr.Cells[CollectionCharge.Name].Value = string.Format("{0:F}", (Convert.ToDouble(dr.Cells[ServiceCharge.Name].Value) + Convert.ToDouble(dr.Cells[WindowFee.Name].Value) + Convert.ToDouble(dr.Cells[HandlingCharges.Name].Value)));
                }
            }
        }

        /// <summary>
        /// Also wired to the title-bar close image, so both controls close without submitting.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult and without sending anything; a caller that used
            // ShowDialog then receives DialogResult.Cancel, which it can tell apart from the Yes
            // set by the success callbacks.
            this.Close();
        }

        /// <summary>
        /// 确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSure_Click(object sender, EventArgs e)
        {
            // Submits the list chosen in the constructor. The matching callback closes the form
            // with DialogResult.Yes on success.
            switch (CheckTypeEnums)
            {
                // Receipt and Take share one submit path because both keep their records in
                // StationConcludeConsignmentList.
                case CheckType.Receipt:
                    AddStationConcludeConsignmentList();
                    break;
                case CheckType.Take:
                    AddStationConcludeConsignmentList();
                    break;
                // The lower-case Pickup member submits the loading list, matching what the
                // constructor bound for it.
                case CheckType.Pickup:
                    AddStationConcludeLoadingList();
                    break;
                case CheckType.Outsourcing:
                    AddStationConcludeOutsourcingList();
                    break;
                // The PickUp member submits the pickup list. A CheckType not named in this switch
                // makes the button do nothing at all.
                case CheckType.PickUp:
                    AddStationConcludePickUpList();
                    break;
                case CheckType.ReconsignmentConfirm:
                    AddStationConcludeReconsignmentList();
                    break;
            }
        }

        /// <summary>
        /// 插入DataGridViewTextBoxColumn
        /// </summary>
        public void InsertDataGridViewTextBoxColumn()
        {
            // Column 0 is the serial-number column for every check type. It is filled in
            // dgv_DataBindingComplete and is not bound to any property.
            this.StationConclude.Columns[0].HeaderText = "序号";
            // Column indices follow the designer's fixed order: 0 SeriaNumber, 1 to 4 Column1 to
            // Column4, 5 CollectionCharge, 6 to 11 Column6 to Column11, 12 ServiceCharge, 13
            // WindowFee and 14 HandlingCharges, with 12 to 14 hidden by the designer. Each layout
            // overrides only what it lists, and anything it leaves out keeps its designer header,
            // visibility and Fill sizing.
            switch (CheckTypeEnums)
            {
                case CheckType.Receipt:
                    // Receipt shows columns 0 to 10 with fixed widths; the hidden fee columns 12
                    // to 14 are left unbound.
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[0], 30);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[1], 90);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[2], 80);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[3], 58);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[4], 57);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[5], 57);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[6], 57);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[7], 57);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[8], 57);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[9], 55);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[10], 67);
                    this.StationConclude.Columns[1].HeaderText = "客户名称";
                    this.StationConclude.Columns[2].HeaderText = "托运日期";
                    // The date pattern applies only when the bound BillTime value is a date type;
                    // a string value is shown as it is.
                    this.StationConclude.Columns[2].DefaultCellStyle.Format = "yyyy-MM-dd";
                    this.StationConclude.Columns[3].HeaderText = "单据数量";
                    this.StationConclude.Columns[4].HeaderText = "件数";
                    this.StationConclude.Columns[5].HeaderText = "重量";
                    this.StationConclude.Columns[6].HeaderText = "体积";
                    this.StationConclude.Columns[7].HeaderText = "运费";
                    this.StationConclude.Columns[8].HeaderText = "提送费";
                    this.StationConclude.Columns[9].HeaderText = "保险费";
                    this.StationConclude.Columns[10].HeaderText = "代收货款";
                    // Receipt hides column 11, and shows 9 and 10 again because an earlier layout
                    // may have changed their visibility.
                    this.StationConclude.Columns[9].Visible = this.StationConclude.Columns[10].Visible = true;
                    this.StationConclude.Columns[11].Visible = false;
                    // Receipt is the only layout that binds CustomerName2 for the customer column;
                    // every other layout with a customer column binds CustomerName.
                    this.StationConclude.Columns[1].DataPropertyName = TableColumnName.CustomerName2;
                    this.StationConclude.Columns[2].DataPropertyName = TableColumnName.BillTime;
                    this.StationConclude.Columns[3].DataPropertyName = TableColumnName.BillQuantity;
                    this.StationConclude.Columns[4].DataPropertyName = TableColumnName.PieceQuantity;
                    this.StationConclude.Columns[5].DataPropertyName = TableColumnName.Weight;
                    this.StationConclude.Columns[6].DataPropertyName = TableColumnName.Volume;
                    this.StationConclude.Columns[7].DataPropertyName = TableColumnName.Freight;
                    this.StationConclude.Columns[8].DataPropertyName = TableColumnName.PickDeliveryFee;
                    this.StationConclude.Columns[9].DataPropertyName = TableColumnName.InsuranceCharge;
                    this.StationConclude.Columns[10].DataPropertyName = TableColumnName.CollectionCharge;
                    break;
                // Take shows columns 0 to 11. Instead of a date it shows the from and to station
                // names in columns 2 and 3, and moves the bill count to column 11.
                case CheckType.Take:
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[0], 30);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[1], 90);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[2], 58);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[3], 58);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[4], 57);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[5], 57);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[6], 57);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[7], 57);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[8], 57);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[9], 55);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[10], 68);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[11], 57);
                    this.StationConclude.Columns[1].HeaderText = "客户名称";
                    this.StationConclude.Columns[2].HeaderText = "发站";
                    this.StationConclude.Columns[3].HeaderText = "收站";
                    this.StationConclude.Columns[4].HeaderText = "件数";
                    this.StationConclude.Columns[5].HeaderText = "重量";
                    this.StationConclude.Columns[6].HeaderText = "体积";
                    this.StationConclude.Columns[7].HeaderText = "运费";
                    this.StationConclude.Columns[8].HeaderText = "提送费";
                    this.StationConclude.Columns[9].HeaderText = "保险费";
                    this.StationConclude.Columns[10].HeaderText = "代收货款";
                    this.StationConclude.Columns[11].HeaderText = "单据数量";
                    // All three of these columns start visible in the designer, so for Take this
                    // line keeps them shown.
                    this.StationConclude.Columns[9].Visible = this.StationConclude.Columns[10].Visible = this.StationConclude.Columns[11].Visible = true;
                    this.StationConclude.Columns[1].DataPropertyName = TableColumnName.CustomerName;
                    this.StationConclude.Columns[2].DataPropertyName = TableColumnName.FromStationName;
                    this.StationConclude.Columns[3].DataPropertyName = TableColumnName.ToStationName;
                    this.StationConclude.Columns[4].DataPropertyName = TableColumnName.PieceQuantity;
                    // Column 5 (the designer's CollectionCharge) takes the total in dgv_DataBindingComplete: left unbound, it stays out of the notes.
                    this.StationConclude.Columns[6].DataPropertyName = TableColumnName.Volume;
                    this.StationConclude.Columns[7].DataPropertyName = TableColumnName.Freight;
                    this.StationConclude.Columns[8].DataPropertyName = TableColumnName.PickDeliveryFee;
                    this.StationConclude.Columns[9].DataPropertyName = TableColumnName.InsuranceCharge;
                    this.StationConclude.Columns[10].DataPropertyName = TableColumnName.CollectionCharge;
                    this.StationConclude.Columns[11].DataPropertyName = TableColumnName.BillQuantity;
                    // Take binds the three hidden fee columns so that dgv_DataBindingComplete can
                    // read them to build the total.
                    this.StationConclude.Columns[12].DataPropertyName = TableColumnName.ServiceCharge;
                    this.StationConclude.Columns[13].DataPropertyName = TableColumnName.WindowFee;
                    this.StationConclude.Columns[14].DataPropertyName = TableColumnName.HandlingCharges;
                    break;
                // Pickup shows columns 0 to 8 and hides 9 to 11; its date format is set before the
                // widths, and that order does not change the result.
                case CheckType.Pickup:
                    this.StationConclude.Columns[2].DefaultCellStyle.Format = "yyyy-MM-dd";
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[0], 30);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[1], 90);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[2], 110);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[3], 57);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[4], 57);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[5], 57);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[6], 57);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[7], 57);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[8], 67);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[9], 60);
                    this.StationConclude.Columns[1].HeaderText = "客户名称";
                    this.StationConclude.Columns[2].HeaderText = "托运日期";
                    this.StationConclude.Columns[3].HeaderText = "单据数量";
                    this.StationConclude.Columns[4].HeaderText = "件数";
                    this.StationConclude.Columns[5].HeaderText = "重量";
                    this.StationConclude.Columns[6].HeaderText = "体积";
                    this.StationConclude.Columns[7].HeaderText = "运费";
                    this.StationConclude.Columns[8].HeaderText = "提送费";
                    this.StationConclude.Columns[9].Visible = this.StationConclude.Columns[10].Visible = this.StationConclude.Columns[11].Visible = false;
                    this.StationConclude.Columns[1].DataPropertyName = TableColumnName.CustomerName;
                    this.StationConclude.Columns[2].DataPropertyName = TableColumnName.BillTime;
                    this.StationConclude.Columns[3].DataPropertyName = TableColumnName.BillQuantity;
                    this.StationConclude.Columns[4].DataPropertyName = TableColumnName.PieceQuantity;
                    // Outside Take, column 5 is an ordinary bound column: here it shows Weight,
                    // and dgv_DataBindingComplete leaves its value alone.
                    this.StationConclude.Columns[5].DataPropertyName = TableColumnName.Weight;
                    this.StationConclude.Columns[6].DataPropertyName = TableColumnName.Volume;
                    this.StationConclude.Columns[7].DataPropertyName = TableColumnName.Freight;
                    this.StationConclude.Columns[8].DataPropertyName = TableColumnName.PickDeliveryFee;
                    // Columns 12 and 13 stay hidden from the designer, so these bindings carry
                    // data without showing it.
                    this.StationConclude.Columns[12].DataPropertyName = TableColumnName.CollectionCharge;
                    this.StationConclude.Columns[13].DataPropertyName = TableColumnName.WindowFee;
                    break;
                // Outsourcing shows columns 0 to 8 with the carrier name in place of the customer.
                // No format is set on its date column, and the fee columns 12 to 14 stay unbound.
                case CheckType.Outsourcing:
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[0], 30);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[1], 90);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[2], 117);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[3], 57);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[4], 68);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[5], 57);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[6], 72);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[7], 69);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[8], 57);
                    this.StationConclude.Columns[1].HeaderText = "外发商";
                    this.StationConclude.Columns[2].HeaderText = "外发日期";
                    this.StationConclude.Columns[3].HeaderText = "单据数量";
                    this.StationConclude.Columns[4].HeaderText = "发站";
                    this.StationConclude.Columns[5].HeaderText = "收站";
                    this.StationConclude.Columns[6].HeaderText = "件数";
                    this.StationConclude.Columns[7].HeaderText = "重量";
                    this.StationConclude.Columns[8].HeaderText = "体积";
                    this.StationConclude.Columns[9].Visible = this.StationConclude.Columns[10].Visible = this.StationConclude.Columns[11].Visible = false;
                    this.StationConclude.Columns[1].DataPropertyName = TableColumnName.CarrierName;
                    this.StationConclude.Columns[2].DataPropertyName = TableColumnName.BillTime;
                    this.StationConclude.Columns[3].DataPropertyName = TableColumnName.BillQuantity;
                    this.StationConclude.Columns[4].DataPropertyName = TableColumnName.FromStationName;
                    this.StationConclude.Columns[5].DataPropertyName = TableColumnName.ToStationName;
                    this.StationConclude.Columns[6].DataPropertyName = TableColumnName.PieceQuantity;
                    this.StationConclude.Columns[7].DataPropertyName = TableColumnName.Weight;
                    this.StationConclude.Columns[8].DataPropertyName = TableColumnName.Volume;
                    break;
                // PickUp shows columns 0 to 9, with the pick-and-delivery fee in column 9, and
                // hides 10 and 11.
                case CheckType.PickUp:
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[0], 30);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[1], 90);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[2], 117);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[3], 57);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[4], 57);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[5], 57);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[6], 57);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[7], 69);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[8], 57);
                    // Column 8 is sized twice, and the later call decides the width, 69 here.
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[8], 69);
                    this.StationConclude.Columns[1].HeaderText = "客户名称";
                    this.StationConclude.Columns[2].HeaderText = "托运日期";
                    this.StationConclude.Columns[3].HeaderText = "单据数量";
                    this.StationConclude.Columns[4].HeaderText = "发站";
                    this.StationConclude.Columns[5].HeaderText = "收站";
                    this.StationConclude.Columns[6].HeaderText = "件数";
                    this.StationConclude.Columns[7].HeaderText = "重量";
                    this.StationConclude.Columns[8].HeaderText = "体积";
                    this.StationConclude.Columns[9].HeaderText = "提送费";
                    this.StationConclude.Columns[9].Visible = true;
                    this.StationConclude.Columns[10].Visible = this.StationConclude.Columns[11].Visible = false;
                    this.StationConclude.Columns[1].DataPropertyName = TableColumnName.CustomerName;
                    this.StationConclude.Columns[2].DataPropertyName = TableColumnName.BillTime;
                    this.StationConclude.Columns[3].DataPropertyName = TableColumnName.BillQuantity;
                    this.StationConclude.Columns[4].DataPropertyName = TableColumnName.FromStationName;
                    this.StationConclude.Columns[5].DataPropertyName = TableColumnName.ToStationName;
                    this.StationConclude.Columns[6].DataPropertyName = TableColumnName.PieceQuantity;
                    this.StationConclude.Columns[7].DataPropertyName = TableColumnName.Weight;
                    this.StationConclude.Columns[8].DataPropertyName = TableColumnName.Volume;
                    this.StationConclude.Columns[9].DataPropertyName = TableColumnName.PickDeliveryFee;
                    break;
                // ReconsignmentConfirm shows columns 0 to 11, since no line here hides any of
                // them. Column 11 gets no fixed width, so it keeps its Fill sizing.
                case CheckType.ReconsignmentConfirm:
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[0], 30);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[1], 90);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[2], 117);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[3], 57);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[4], 68);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[5], 57);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[6], 72);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[7], 69);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[8], 57);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[9], 60);
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[10], 57);
                    // Column 9 is sized twice, and 69 wins over the 60 set above.
                    SetDataGridViewColumnWidth(this.StationConclude.Columns[9], 69);
                    this.StationConclude.Columns[1].HeaderText = "客户名称";
                    this.StationConclude.Columns[2].HeaderText = "托运日期";
                    this.StationConclude.Columns[3].HeaderText = "单据数量";
                    this.StationConclude.Columns[4].HeaderText = "发站";
                    this.StationConclude.Columns[5].HeaderText = "收站";
                    this.StationConclude.Columns[6].HeaderText = "件数";
                    this.StationConclude.Columns[7].HeaderText = "重量";
                    this.StationConclude.Columns[8].HeaderText = "体积";
                    this.StationConclude.Columns[9].HeaderText = "外发商";
                    this.StationConclude.Columns[10].HeaderText = "外发日期";
                    this.StationConclude.Columns[11].HeaderText = "提送费";
                    this.StationConclude.Columns[1].DataPropertyName = TableColumnName.CustomerName;
                    this.StationConclude.Columns[2].DataPropertyName = TableColumnName.BillTime;
                    this.StationConclude.Columns[3].DataPropertyName = TableColumnName.BillQuantity;
                    this.StationConclude.Columns[4].DataPropertyName = TableColumnName.FromStationName;
                    this.StationConclude.Columns[5].DataPropertyName = TableColumnName.ToStationName;
                    this.StationConclude.Columns[6].DataPropertyName = TableColumnName.PieceQuantity;
                    this.StationConclude.Columns[7].DataPropertyName = TableColumnName.Weight;
                    this.StationConclude.Columns[8].DataPropertyName = TableColumnName.Volume;
                    this.StationConclude.Columns[9].DataPropertyName = TableColumnName.CarrierName;
                    // Columns 2 and 10 both bind TableColumnName.BillTime.
                    this.StationConclude.Columns[10].DataPropertyName = TableColumnName.BillTime;
                    this.StationConclude.Columns[11].DataPropertyName = TableColumnName.PickDeliveryFee;
                    break;
            }
        }
        /// <summary>
        /// 设置列宽
        /// </summary>
        /// <param name="column"></param>
        /// <param name="width"></param>
        private void SetDataGridViewColumnWidth(DataGridViewColumn column, int width)
        {
            // MinimumWidth is set equal to Width so that the grid's Fill auto-size mode cannot
            // shrink the column below this size.
            column.Width = column.MinimumWidth = width;
        }
        /// <summary>
        /// 添加站间走货审核
        /// </summary>
        public void AddStationConcludeConsignmentList()
        {
            // A new OperateBuluConcluded is created and subscribed on every click, so each
            // submission has its own callback subscription.
            OperateBuluConcluded operateBulu = new OperateBuluConcluded();
            // The handler is attached before the request is sent, so the result reaches it whether
            // the business layer raises the event during the call or afterwards.
            operateBulu.OnAddStationConcludeConsignmentList += BOnAddStationConcludeConsignmentList;
            // Each record is stamped in place with the current staff and input station from
            // StaticDatas before the whole list is sent. A second click stamps the same objects
            // again.
            foreach (var item in StationConcludeConsignmentList)
            {
                // Stamping writes into the same DTO objects the grid is bound to, so the values
                // end up on the records the operator just confirmed.
                item.StaffId = StaticDatas.StaffId;
                item.StaffName = StaticDatas.StaffName;
                item.StationId = StaticDatas.InputStationId;
                item.StationName = StaticDatas.InputStationName;
            }
            // The whole list goes in one call; the outcome arrives through
            // BOnAddStationConcludeConsignmentList.
            operateBulu.AddStationConcludeConsignmentList(StationConcludeConsignmentList);
        }
        /// <summary>
        /// 添加站间走货审核
        /// </summary>
        public void AddStationConcludeReconsignmentList()
        {
            // Follows the same flow as the consignment submit, for the reconsignment list.
            OperateBuluConcluded operateBulu = new OperateBuluConcluded();
            operateBulu.OnAddStationConcludeReconsignmentList += BOnAddStationConcludeReconsignmentList;
            // Null entries are skipped, and they are still passed on in the submitted list.
            for (int i = 0; i < StationConcludeReconsignmentList.Count; i++)
            {
                var item = StationConcludeReconsignmentList[i];
                if (item != null)
                {
                    // These four assignments match the ones made in the consignment, outsourcing
                    // and pickup submits.
                    item.StaffId = StaticDatas.StaffId;
                    item.StaffName = StaticDatas.StaffName;
                    item.StationId = StaticDatas.InputStationId;
                    item.StationName = StaticDatas.InputStationName;
                }
            }
            // The outcome arrives through BOnAddStationConcludeReconsignmentList.
            operateBulu.AddStationConcludeReconsignmentList(StationConcludeReconsignmentList);
        }
        /// <summary>
        /// 添加外发确认
        /// </summary>
        public void AddStationConcludeOutsourcingList()
        {
            OperateBuluConcluded operateBulu = new OperateBuluConcluded();
            operateBulu.OnAddStationConcludeOutsourcingList += BOnAddStationConcludeOutsourcingList;
            // This loop has no null test, so each entry must be a record; the same four fields are
            // stamped as for consignments.
            foreach (var item in StationConcludeOutsourcingList)
            {
                item.StaffId = StaticDatas.StaffId;
                item.StaffName = StaticDatas.StaffName;
                item.StationId = StaticDatas.InputStationId;
                item.StationName = StaticDatas.InputStationName;
            }
            // The outcome arrives through BOnAddStationConcludeOutsourcingList.
            operateBulu.AddStationConcludeOutsourcingList(StationConcludeOutsourcingList);
        }
        /// <summary>
        /// 添加站间装货确认
        /// </summary>
        public void AddStationConcludeLoadingList()
        {
            OperateBuluConcluded operateBulu = new OperateBuluConcluded();
            operateBulu.OnAddStationConcludeLoadingList += BOnAddStationConcludeLoadingList;
            foreach (var item in StationConcludeLoadingList)
            {
                // Loading records receive CompanyUserId, and no StaffName is set on them, unlike
                // the other record types.
                item.CompanyUserId = StaticDatas.CompanyUserId;
                item.StaffId = StaticDatas.StaffId;
                item.StationName = StaticDatas.InputStationName;
                item.StationId = StaticDatas.InputStationId;
            }

            // The outcome arrives through BOnAddStationConcludeLoadingList, which handles success
            // and failure like the other callbacks.
            operateBulu.AddStationConcludeLoadingList(StationConcludeLoadingList);
        }
        /// <summary>
        /// 添加提货审核
        /// </summary>
        public void AddStationConcludePickUpList()
        {
            OperateBuluConcluded operateBulu = new OperateBuluConcluded();
            operateBulu.OnAddStationConcludePickUpList += BOnAddStationConcludePickUpList;
            foreach (var item in StationConcludePickUpList)
            {
                // Null items are left unstamped but remain in the list that is submitted.
                if (item != null)
                {
                    item.StaffId = StaticDatas.StaffId;
                    item.StaffName = StaticDatas.StaffName;
                    item.StationId = StaticDatas.InputStationId;
                    item.StationName = StaticDatas.InputStationName;
                }
            }
            // The outcome arrives through BOnAddStationConcludePickUpList.
            operateBulu.AddStationConcludePickUpList(StationConcludePickUpList);
        }
        #region 添加站提货审核委托实现
        /// <summary>
        /// Handles the pickup submit result. On failure the same records stay in the list, so
        /// pressing the confirm button again stamps and sends them once more through a new
        /// OperateBuluConcluded.
        /// </summary>
        private void BOnAddStationConcludePickUpList(bool IsSucceed, CMessage OutMsg)
        {
            if (IsSucceed)
            {
                // DialogResult.Yes tells the caller the records were accepted; closing the dialog
                // any other way returns a different result.
                this.DialogResult = DialogResult.Yes;
                this.Close();
            }
            else
            {
                // On failure the form stays open so the operator can retry; the error text comes
                // from the CMessage returned by the business layer.
                DataProcessing.ShowErrorTips(OutMsg.ErrorTips, OutMsg.BussinessType, OutMsg.Resut);
            }
        }
        #endregion
        #region 返回站间装货确认方法
        /// <summary>
        /// Uses the same success and failure handling as the pickup callback, for the loading list
        /// submitted under CheckType.Pickup.
        /// </summary>
        private void BOnAddStationConcludeLoadingList(bool IsSucceed, CMessage OutMsg)
        {
            if (IsSucceed)
            {
                // For a form shown with ShowDialog, assigning DialogResult already ends the modal
                // loop; Close also closes a form shown without ShowDialog.
                this.DialogResult = DialogResult.Yes;
                this.Close();
            }
            else
            {
                DataProcessing.ShowErrorTips(OutMsg.ErrorTips, OutMsg.BussinessType, OutMsg.Resut);
            }
        }
        #endregion
        #region 返回外发确认方法
        /// <summary>
        /// Uses the same pattern for the outsourcing submit result.
        /// </summary>
        private void BOnAddStationConcludeOutsourcingList(bool IsSucceed, CMessage OutMsg)
        {
            if (IsSucceed)
            {
                this.DialogResult = DialogResult.Yes;
                this.Close();
            }
            else
            {
                // OutMsg is read only on failure; its three fields are passed unchanged to
                // DataProcessing.ShowErrorTips.
                DataProcessing.ShowErrorTips(OutMsg.ErrorTips, OutMsg.BussinessType, OutMsg.Resut);
            }
        }
        #endregion
        #region 站间走货审核委托实现
        /// <summary>
        /// Receives the result for both Receipt and Take, since both submit through
        /// AddStationConcludeConsignmentList.
        /// </summary>
        private void BOnAddStationConcludeConsignmentList(bool IsSucceed, CMessage OutMsg)
        {
            // On failure this callback leaves the form open and shows a tip.
            if (IsSucceed)
            {
                this.DialogResult = DialogResult.Yes;
                this.Close();
            }
            else
            {
                DataProcessing.ShowErrorTips(OutMsg.ErrorTips, OutMsg.BussinessType, OutMsg.Resut);
            }
        }
        #endregion
        #region 站间走货审核中转确认委托实现
        /// <summary>
        /// Uses the same pattern for the reconsignment submit; the success path returns
        /// DialogResult.Yes to the caller.
        /// </summary>
        private void BOnAddStationConcludeReconsignmentList(bool IsSucceed, CMessage OutMsg)
        {

            if (IsSucceed)
            {
                this.DialogResult = DialogResult.Yes;
                this.Close();
            }
            else
            {
                DataProcessing.ShowErrorTips(OutMsg.ErrorTips, OutMsg.BussinessType, OutMsg.Resut);
            }
        }
        #endregion
    }
}
