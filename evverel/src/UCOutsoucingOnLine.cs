/*
 * A WinForms user control that shows one order's online handling: a strip of clickable status
 * labels across the top chooses which panel is in front (process grid, exception grid, or the
 * return and sign panel), with a row of action buttons below. The constructor styles the grids,
 * label fonts and the two money inputs, then attaches the grid event handlers. label_Click swaps
 * panels and resets the buttons, and for the sign labels it fills the remark box from the signed
 * flags and the current reconsignment note. btnLinkPickUp_Click reads the freight from
 * txtARFreight and hands it to one of two print handlers. The current DTO fields, the signed flags
 * and IsOutsoucing must be set before the labels or buttons are used, since both handlers read
 * them directly.
 */
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace evverel
{
    public partial class UCOutsoucingOnLine : UserControl
    {
        /// <summary>
        /// 创建转运单委托事件
        /// </summary>
        public event CreateReconsignmentNoteFormHandler OnCreateReconsignmentNoteForm;
        //运输单DTO
        private ConsignmentNoteDTO currTransportConsignmentNoteDto;
        //派件单DTO
        private PickUpReconsignmentDTO currPickUpReconsignmentDto;
        //交货中转DTO
        private ConsignmentNoteDTO currDeliveryConsignmentNoteDto;
        //交货附属DTO
        private AppConsignmentNoteSupplementDTO currDeliveryAppConsignmentNoteSupplementDto;
        //提货中转DTO
        private ConsignmentNoteDTO currDistributionConsignmentNoteDto;
        //送仓中转装件单DTO
        private ConsignmentNoteDTO currLoadingConsignmentNoteDto;
        //到达通知DTO
        private ConsignmentNoteDTO currArriveConsignmentNoteDto;
        //返回DTO
        private ConsignmentNoteDTO currReturnConsignmentNoteDto;
        //集散打单的卸货单DTO
        private ReconsignmentNoteDTO currdistributionReconsignmentNoteDto;
        //到达打单的派件转运单DTO
        private ReconsignmentNoteDTO currTransportReconsignmentNoteDto;
        bool IsDeliveryOverTime = false;
        /// <summary>
        /// IsDeliverySigned and IsReturnSigned are read by label_Click to choose whether the sign
        /// panel's remark box and confirm button can still be used.
        /// </summary>
        bool IsReturnSigned = false;
        bool IsDeliverySigned = false;
        //是否运输订单(true 运输订单;false 物流订单)
        private bool _IsOutsoucing = false;
        //是否只读
        private bool _IsReadOnly = false;

        private System.ComponentModel.IContainer components;
        private UCConsignmentHeaderDetail ucConsignmentHeaderDetail;
        private FlowLayoutPanel flpHeaderStatus;
        private ClickChangedLabel lbDeliveryOverTime;
        private ClickChangedLabel lbReturnNote;
        private XShadowButton btnLinkPickUp;
        private XShadowButton btnLinkDelivery;
        protected XShadowButton btnPrintNote;
        private Panel pnlProcess;
        private XDataGridViewBase dgvHeaderProcess;
        private XColorPanel pnlHeaderColor;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private AlphaBlendTextBox txtGoodsValue;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Panel pnlReturn;
        private XDataGridViewBase dgvReturn;
        private AlphaBlendTextBox txtRemark;
        private Label label12;
        private ChatPanel chatPanel;
        private Label label13;
        private ClickChangedLabel lbDeliveryNote;
        private ClickChangedLabel lbRetrunOverTime;
        private Panel pnlExeception;
        private XDataGridViewBase dgvExeception;
        private AlphaBlendTextBox txtARFreight;
        private Label label14;
        private Label label15;
        private Label lblExeceptionTitle;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private XShadowButton btnConfirm;
        /// <summary>
        /// Designer-created grid columns; the constructor gives both image columns a blank image
        /// and left-aligns column 24.
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private Label label25;
        private Label label26;
        private Label label27;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewLinkColumn dataGridViewLinkColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;

        /// <summary>
        /// The value is only stored here; label_Click and btnLinkPickUp_Click read it to choose
        /// between the transport note (true) and the distribution note (false).
        /// </summary>
        [Description("是否运输订单(true 运输订单;false 物流订单)")]
        public bool IsOutsoucing
        {
            get { return _IsOutsoucing; }
            set
            {
                _IsOutsoucing = value;
            }
        }
        /// <summary>
        /// Setting true hides the confirm and pick-up buttons and moves the print button into the
        /// pick-up button's slot; setting false changes no controls, and label_Click re-checks
        /// _IsReadOnly on every click.
        /// </summary>
        [Description("是否只读")]
        public bool IsReadOnly
        {
            get { return _IsReadOnly; }
            set
            {
                _IsReadOnly = value;
                if (_IsReadOnly)
                {
                    btnConfirm.Visible = btnLinkPickUp.Visible = false;
                    btnPrintNote.Left = btnLinkPickUp.Left;
                }
            }
        }

        public UCOutsoucingOnLine()
        {
            #region 构造函数

            // This call must come first, because every statement below styles controls that it
            // creates.
            InitializeComponent();
            //为DataGridView设置样式
            SetControlStyle.SetOnLineOutsourcingDataGridViewStyle(dgvHeaderProcess);
            SetControlStyle.SetOnLineOutsourcingDataGridViewStyle(dgvReturn);
            SetControlStyle.SetOnLineOutsourcingDataGridViewStyle(dgvExeception);
            //为按钮设置样式
            SetControlStyle.SetNewBlueButtonStyle(btnPrintNote, false);

            //设置提示状态的【标签】状态字体
            foreach (Label lbl in pnlProcess.Controls.OfType<Label>())
            {
                // Only labels placed directly in pnlProcess are covered; labels nested inside its
                // child controls keep their own font.
                lbl.Font = FontManager.CommonFont;
            }

            foreach (ClickChangedLabel clb in flpHeaderStatus.Controls.OfType<ClickChangedLabel>())
            {
                // The size is given in pixels rather than points, so these status labels stay 15
                // pixels tall whatever the screen DPI.
                clb.Font = new Font(FontManager.SysFontFamily, 15f, FontStyle.Bold, GraphicsUnit.Pixel);
            }
            //设置输入框的样式（数字）
            SetControlStyle.SetTextRegexFloat(txtGoodsValue, 2, 6);
            // Both money boxes get the same float pattern and may be left empty;
            // btnLinkPickUp_Click tests txtARFreight.IsRegexMatchs before converting its text.
            SetControlStyle.SetTextRegexNullable(txtGoodsValue);
            SetControlStyle.SetTextRegexFloat(txtARFreight, 2, 6);
            SetControlStyle.SetTextRegexNullable(txtARFreight);
            //设置异常信息等DataGridView样式
            dgvHeaderProcess.SelectionRowsBackColor = Color.White;
            // The process and exception grids use 50-pixel rows, while the return grid below uses
            // 30-pixel rows; a white selection colour keeps a clicked row from being highlighted.
            dgvHeaderProcess.RowTemplate.Height = 50;
            dgvExeception.SelectionRowsBackColor = Color.White;
            dgvExeception.RowTemplate.Height = 50;
            dgvReturn.SelectionRowsBackColor = Color.White;
            dgvReturn.RowTemplate.Height = 30;
            //设置收货栏
            txtRemark.EnableReadOnlyStyle = true;
            txtGoodsValue.EnableReadOnlyStyle = true;
            txtGoodsValue.EnableReadOnlyStyle = true;
            //设置派送栏显示
            Bitmap emptyImage = new Bitmap(1, 1);
            dataGridViewImageColumn2.Image = emptyImage;
            dataGridViewImageColumn1.Image = emptyImage;
            dataGridViewTextBoxColumn24.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewTextBoxColumn24.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            SetdgvDispaybyCol();

            #region row

            // Handlers are attached after all the styling above, so they only fire for data bound
            // later.
            dgvReturn.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(dgvReturn_DataBindingComplete);
            dgvReturn.CellMouseClick += new DataGridViewCellMouseEventHandler(dgvReturn_CellMouseClick);
            dgvHeaderProcess.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(dgvHeaderProcess_DataBindingComplete);
            dgvExeception.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(dgvExeception_DataBindingComplete);
            #endregion
            #endregion
        }

        private void btnLinkDelivery_Click(object sender, EventArgs e)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            #region 重画边框事件

            base.OnPaint(e);
            //画边框
            using (Pen p = new Pen(Color.FromArgb(186, 186, 186)))
            {
                // The box runs from just above the status strip's bottom to 21 pixels above the
                // print button's top, because the height simplifies to btnPrintNote.Top - 21 -
                // flpHeaderStatus.Bottom; for a strip bottom of 40 and a button top of 500 it
                // spans y 39 to 478.
                Rectangle rect = new Rectangle(flpHeaderStatus.Left, flpHeaderStatus.Bottom - 1, flpHeaderStatus.Width - 1, this.Height - flpHeaderStatus.Bottom - (this.Height - btnPrintNote.Bottom + btnPrintNote.Height + 21));

                e.Graphics.DrawRectangle(p, rect);
                e.Graphics.DrawLine(p, new Point(0, 1), new Point(this.Width - 1, 1));
                // This separator sits 15 pixels above the print button, so in the example above it
                // is at y 485, just below the box.
                e.Graphics.DrawLine(p, new Point(0, btnPrintNote.Top - 15), new Point(this.Width - 1, btnPrintNote.Top - 15));
            }

            #endregion
        }
        /// <summary>
        /// 绘制状态分割符
        /// </summary>
        private void flpHeaderStatus_Paint(object sender, PaintEventArgs e)
        {
            using (Pen p = new Pen(Color.FromArgb(130, 181, 220)))
            {
                // Three stacked lines at Height-3, Height-2 and Height-1 form a 3-pixel band:
                // light, then dark in the middle, then light.
                e.Graphics.DrawLine(p, new Point(0, flpHeaderStatus.Height - 3), new Point(flpHeaderStatus.Width - 1, flpHeaderStatus.Height - 3));
                e.Graphics.DrawLine(p, new Point(0, flpHeaderStatus.Height - 1), new Point(flpHeaderStatus.Width - 1, flpHeaderStatus.Height - 1));
                Pen darkPen = new Pen(Color.FromArgb(0, 105, 183));
                e.Graphics.DrawLine(darkPen, new Point(0, flpHeaderStatus.Height - 2), new Point(flpHeaderStatus.Width - 1, flpHeaderStatus.Height - 2));
            }
        }

        /// <summary>
        /// 绘制处理列表下边框
        /// </summary>
        private void pnlProcess_Paint(object sender, PaintEventArgs e)
        {
            using (Pen p = new Pen(Color.FromArgb(186, 186, 186)))
            {
                p.DashStyle = DashStyle.Dash;
                // Dashed rule one pixel under the process grid, spanning exactly its width.
                e.Graphics.DrawLine(p, new Point(dgvHeaderProcess.Left, dgvHeaderProcess.Bottom + 1), new Point(dgvHeaderProcess.Left + dgvHeaderProcess.Width, dgvHeaderProcess.Bottom + 1));
            }
        }

        /// <summary>
        /// 绘制异常信息上下边框
        /// </summary>
        private void pnlExeception_Paint(object sender, PaintEventArgs e)
        {
            using (Pen p = new Pen(Color.FromArgb(186, 186, 186)))
            {
                p.DashStyle = DashStyle.Dash;
                // Dashed rules 10 pixels below the exception grid and 10 pixels above its title
                // label, framing that section.
                e.Graphics.DrawLine(p, new Point(dgvExeception.Left, dgvExeception.Bottom + 10), new Point(dgvExeception.Left + dgvExeception.Width, dgvExeception.Bottom + 10));
                e.Graphics.DrawLine(p, new Point(dgvExeception.Left, lblExeceptionTitle.Top - 10), new Point(dgvExeception.Left + dgvExeception.Width, lblExeceptionTitle.Top - 10));
            }
        }

        /// <summary>
        /// 状态【点击】事件处理程序
        /// </summary>
        private void label_Click(object sender, EventArgs e)

        {
            #region label_Click(object sender, EventArgs e)
            ClickChangedLabel clb = sender as ClickChangedLabel;
            // Every click first resets the buttons: print and confirm hidden, pick-up shown unless
            // read-only; the sign branch below then overrides these.
            btnPrintNote.Visible = false;
            btnLinkPickUp.Visible = !_IsReadOnly;
            btnConfirm.Visible = false;
            //派送超时
            if (clb.Name.Equals(lbDeliveryOverTime.Name) && lbDeliveryOverTime.Visible)
            {
                pnlProcess.BringToFront();
                // The state is stored as a string, so the enum value is cast to int and turned
                // into text before comparing; the grid is rebound only while the pick-up note is
                // in the Delivering state, otherwise it keeps its earlier data.
                // currPickUpReconsignmentDto must not be null here.
                if (this.currPickUpReconsignmentDto.TransportReconsignmentState == ((int)StateEnum.ReconsignmentNoteState.Delivering).ToString())
                {
                    dgvHeaderProcess.DataSource = new List<ConsignmentNoteDTO>() { this.currTransportConsignmentNoteDto };
                }
            }
            else if (clb.Name.Equals(lbRetrunOverTime.Name) && lbRetrunOverTime.Visible) //周转过时的，加载异常面板
            {
                // The exception panel is only brought forward; its grid is not reloaded here.
                pnlExeception.BringToFront();
            }
            else if (clb.Equals(lbDeliveryNote) || clb.Equals(lbReturnNote))
            {
                bool isSigned = clb.Equals(lbDeliveryNote) ? IsDeliverySigned : IsReturnSigned;
                // IsOutsoucing picks the transport note; otherwise the distribution note is used,
                // and either may be null.
                ReconsignmentNoteDTO reconsignmentNote = IsOutsoucing ? currTransportReconsignmentNoteDto : currdistributionReconsignmentNoteDto;
                // Once signed, confirm stays visible (unless read-only) but disabled.
                btnConfirm.Enabled = !isSigned;
                txtRemark.Text = string.Empty;
                btnLinkPickUp.Visible = false;
                btnPrintNote.Visible = false;
                btnConfirm.Visible = !_IsReadOnly;
                this.pnlReturn.BringToFront();
                // A signed note shows its saved remark read-only: DeliveryRemark for the delivery
                // label, Remark for the return label; an unsigned note gets an empty, editable
                // box.
                if (isSigned)
                {
                    txtRemark.ReadOnly = true;//已签收，无法再修改备注
                    if (reconsignmentNote != null)
                        txtRemark.Text = clb.Equals(lbDeliveryNote) ? reconsignmentNote.DeliveryRemark : reconsignmentNote.Remark;
                }
                else
                {
                    txtRemark.Text = string.Empty;
                    txtRemark.ReadOnly = false;
                }
                // Runs after the panel, buttons and remark box have been set for the chosen label.
                LoadSignProcess();
            }
            #endregion
        }
        /// <summary>
        /// 超时打单事件
        /// </summary>
        private void btnLinkPickUp_Click(object sender, EventArgs e)
        {
            // With no pick-up note loaded the click does nothing.
            if (currPickUpReconsignmentDto != null)
            {
                // If IsOutsoucing is true but there is no transport note, control falls to the
                // else-if and uses the distribution note when one exists.
                if (IsOutsoucing && currTransportReconsignmentNoteDto != null)
                {
                    // When the freight text fails its pattern, nothing is printed and no message
                    // is shown here.
                    if (txtARFreight.IsRegexMatchs)
                    {
                        // Transport orders read the charged freight from txtARFreight, and 0m is
                        // passed as the fallback value for the conversion.
                        this.DoTransportOverPrintHandler(currPickUpReconsignmentDto.TransportReconsignmentNoteId, SetControlStyle.ConvertToDecimal("实际到站运费", this.Name, this.txtARFreight.Text, 0m), currTransportReconsignmentNoteDto.StationName, currTransportReconsignmentNoteDto.StationId);
                    }
                }
                else if (currdistributionReconsignmentNoteDto != null && txtARFreight.IsRegexMatchs)
                {
                    // Logistics orders also read the charged freight from txtARFreight.
                    this.DoDistributionOverPrintHandler(currPickUpReconsignmentDto.DistributeReconsignmentNoteId, SetControlStyle.ConvertToDecimal("实际到站运费", this.Name, this.txtARFreight.Text, 0m), currdistributionReconsignmentNoteDto.StationName, currdistributionReconsignmentNoteDto.StationId);
                }
            }
        }
    }
}
