/*
 * Applies the results of the daily cash report's adjustment dialogs to the report object held in
 * mpsqNojL4IC, then redraws either the cash statistics (SetCashReport) or the adjustment
 * statistics (SetAdjustMakeup). Initialize builds nine adjustment items whose title-click and
 * note-number events come back here. Those events record a mode in jUoqN2dEjKG and the sending
 * item in z6nqrJ34IIS before calling DoPermissions, unless lFpqNPvyCwI is set. A help popup is
 * built once on first request, shaped by MenuOutlinePath and painted by two Paint handlers.
 * SetDataToOverallReport chooses which view to refresh from the adjust flag, the station submit
 * time and which link or tab is active.
 */
namespace evverel
{
    using galdalor.Client.BLL.Util;
    using ee56ControlLib;
    using EvveRel.Application.MainBoundedContext.DTO;
    using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    ///     日结报表主界面
    /// </summary>
    public partial class UCDailyCashReport : UCContentControl, IMessageControl
    {
        /// <summary>
        /// Opens the edit dialog that matches a report item type and, if the dialog closes with
        /// Yes, copies its totals into mpsqNojL4IC and redraws the cash statistics.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        /// <summary>
        ///     打开调整窗体
        /// </summary>
        private void DoAdjustMakeup(DailyCashReportItemType theItemType, bool showReceipt)
        {
            // Without a report object there is no report date to hand to the dialog and no object
            // to write totals into, so nothing is opened.
            if (this.mpsqNojL4IC == null)
            {
                return;
            }
            Form mainform = null;
            // Only the six listed item types open a dialog; any other type leaves mainform null,
            // so the method ends without showing anything.
            switch (theItemType)
            {
                case DailyCashReportItemType.ConsignmentSpotPayOut:
                    mainform = new CashReportConsignmentSpotPayForm(showReceipt, this.mpsqNojL4IC.ReportDate);
                    break;
                case DailyCashReportItemType.DeliveryIn:
                case DailyCashReportItemType.DeliveryOut:
                    mainform = new CashReportDeliveryForm(theItemType, showReceipt, this.mpsqNojL4IC.ReportDate);
                    break;
                case DailyCashReportItemType.LiquidataIn:
                case DailyCashReportItemType.LiquidataOut:
                case DailyCashReportItemType.LiquidataOutsourcing:
                    mainform = new CashReportConcludeOfNoteForm(theItemType, showReceipt, this.mpsqNojL4IC.ReportDate);
                    break;
            }
            if (mainform != null)
            {
                // ShowDialog blocks until the dialog closes, so DialogResult and the dialog's DTO
                // can be read right after it.
                mainform.ShowDialog(this);
                //因为窗体是Dialog的方式调用，调整信息编辑以后，对统计直接进行调整，不刷新
                if (mainform.DialogResult == DialogResult.Yes)
                {
                    StationCashChangeDTO stationCashChangeDto = null;
                    // The exact runtime type is compared, so a subclass of one of these forms
                    // would match no branch and the DTO would stay null.
                    if (mainform.GetType() == typeof(CashReportConsignmentSpotPayForm))
                    {
                        stationCashChangeDto = (mainform as CashReportConsignmentSpotPayForm).StationCashChangeDto;
                    }
                    else if (mainform.GetType() == typeof(CashReportDeliveryForm))
                    {
                        stationCashChangeDto = (mainform as CashReportDeliveryForm).StationCashChangeDto;
                    }
                    else if (mainform.GetType() == typeof(CashReportConcludeOfNoteForm))
                    {
                        stationCashChangeDto = (mainform as CashReportConcludeOfNoteForm).StationCashChangeDto;
                    }
                    if (stationCashChangeDto != null && this.mpsqNojL4IC != null)
                    {
                        // The balance is zeroed as soon as a DTO comes back, before its check type
                        // is validated.
                        this.mpsqNojL4IC.CurrentBalance = 0;
                        // The returned integer is used only after Enum.IsDefined confirms that
                        // CheckType names it; an undefined value skips every field update and
                        // SetCashReport.
                        var type = SetControlStyle.ConvertToInt(string.Empty, string.Empty, stationCashChangeDto.CheckType, 0);
                        if (Enum.IsDefined(typeof(CheckType), type))
                        {
                            // Each case overwrites only its own group of fields: 发货 and 中转出 set
                            // the count, revenue and expenditure, each as a raw and a checked
                            // amount; 派件 sets revenue only; 提货, 装车 and 委托运输 set expenditure only.
                            // A defined CheckType with no case here still reaches SetCashReport
                            // with only CurrentBalance changed.
                            switch ((CheckType)Enum.ToObject(typeof(CheckType), type))
                            {
                                case CheckType.发货:
                                    this.mpsqNojL4IC.ConsignmentCount = stationCashChangeDto.RecordCount;
                                    this.mpsqNojL4IC.ConsignmentRevenueCount = stationCashChangeDto.CashRevenue;
                                    this.mpsqNojL4IC.ConsignmentRevenueCheck = stationCashChangeDto.CashRevenueCheck;
                                    this.mpsqNojL4IC.ConsignmentExpenditureCount = stationCashChangeDto.CashExpenditure;
                                    this.mpsqNojL4IC.ConsignmentExpenditureCheck = stationCashChangeDto.CashExpenditureCheck;
                                    break;
                                case CheckType.派件:
                                    this.mpsqNojL4IC.DeliveryCount = stationCashChangeDto.RecordCount;
                                    this.mpsqNojL4IC.DeliveryRevenueCount = stationCashChangeDto.CashRevenue;
                                    this.mpsqNojL4IC.DeliveryRevenueCheck = stationCashChangeDto.CashRevenueCheck;
                                    break;
                                case CheckType.中转出:
                                    this.mpsqNojL4IC.ReconsignmentCount = stationCashChangeDto.RecordCount;
                                    this.mpsqNojL4IC.ReconsignmentRevenueCount = stationCashChangeDto.CashRevenue;
                                    this.mpsqNojL4IC.ReconsignmentRevenueCheck = stationCashChangeDto.CashRevenueCheck;
                                    this.mpsqNojL4IC.ReconsignmentExpenditureCount = stationCashChangeDto.CashExpenditure;
                                    this.mpsqNojL4IC.ReconsignmentExpenditureCheck = stationCashChangeDto.CashExpenditureCheck;
                                    break;
                                case CheckType.提货:
                                    this.mpsqNojL4IC.PickUpSettlementCount = stationCashChangeDto.RecordCount;
                                    this.mpsqNojL4IC.PickUpExpenditureCount = stationCashChangeDto.CashExpenditure;
                                    this.mpsqNojL4IC.PickUpExpenditureCheck = stationCashChangeDto.CashExpenditureCheck;
                                    break;
                                case CheckType.装车:
                                    this.mpsqNojL4IC.LoadingCount = stationCashChangeDto.RecordCount;
                                    this.mpsqNojL4IC.LoadingExpenditureCount = stationCashChangeDto.CashExpenditure;
                                    // The raw amount goes to LoadingExpenditureCount and the
                                    // checked amount to LoadingExpenditureCheck.
                                    this.mpsqNojL4IC.LoadingExpenditureCheck = stationCashChangeDto.CashExpenditureCheck;
                                    break;
                                case CheckType.委托运输:
                                    this.mpsqNojL4IC.OutsourcingCount = stationCashChangeDto.RecordCount;
                                    this.mpsqNojL4IC.OutsourcingExpenditureCount = stationCashChangeDto.CashExpenditure;
                                    this.mpsqNojL4IC.OutsourcingExpenditureCheck = stationCashChangeDto.CashExpenditureCheck;
                                    break;
                            }
                            this.SetCashReport(this.mpsqNojL4IC);
                        }
                    }
                }
                // The dialog is disposed whatever its result, and only after its DTO reference has
                // been taken.
                mainform.Dispose();
            }
        }

        /// <summary>
        /// Opens an adjustment item's detail or supplement dialog and writes the returned
        /// adjustment count and checked amount into mpsqNojL4IC, then redraws the adjustment
        /// statistics.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        /// <summary>
        ///     打开调整窗体
        /// </summary>
        private void DoAdjustMakeup(UCDailyCashReportAdjustItem theMakeupItem, bool showDetail, bool showSupplementForm)
        {
            StationCashChangeDTO stationCashChangeDto;
            // showDetail is passed on only when the detail form is used; the supplement form
            // ignores it.
            if (showSupplementForm)
            {
                theMakeupItem.ShowSupplementForm(out stationCashChangeDto);
            }
            else
            {
                theMakeupItem.ShowDetailForm(showDetail, out stationCashChangeDto);
            }
            // The item hands back the DTO through the out parameter; a null DTO means nothing is
            // applied and no redraw happens.
            if (stationCashChangeDto != null && this.mpsqNojL4IC != null)
            {
                this.mpsqNojL4IC.CurrentBalance = 0;
                // As in the other overload, the value is converted and checked with
                // Enum.IsDefined, here against MakeupType; an undefined value skips the update and
                // SetAdjustMakeup but leaves CurrentBalance at zero.
                var type = SetControlStyle.ConvertToInt(string.Empty, string.Empty, stationCashChangeDto.MakeupType, 0);
                if (Enum.IsDefined(typeof(MakeupType), type))
                {
                    // Only checked amounts are used here. RecordCount goes to the matching Adjust
                    // field, and CashRevenueCheck or CashExpenditureCheck goes to the amount
                    // field. 其它入款调整 and 上交款调整 take the revenue check; 其它出款调整 and 领用款调整 take the
                    // expenditure check.
                    switch ((MakeupType)Enum.ToObject(typeof(MakeupType), type))
                    {
                        case MakeupType.发货调整:
                            this.mpsqNojL4IC.ConsignmentAdjust = stationCashChangeDto.RecordCount;
                            this.mpsqNojL4IC.ConsignmentRevenueAdjust = stationCashChangeDto.CashRevenueCheck;
                            this.mpsqNojL4IC.ConsignmentExpenditureAdjust = stationCashChangeDto.CashExpenditureCheck;
                            break;
                        case MakeupType.中转出调整:
                            this.mpsqNojL4IC.ReconsignmentAdjust = stationCashChangeDto.RecordCount;
                            this.mpsqNojL4IC.ReconsignmentRevenueAdjust = stationCashChangeDto.CashRevenueCheck;
                            this.mpsqNojL4IC.ReconsignmentExpenditureAdjust = stationCashChangeDto.CashExpenditureCheck;
                            break;
                        case MakeupType.提货调整:
                            this.mpsqNojL4IC.PickUpSettlementAdjust = stationCashChangeDto.RecordCount;
                            this.mpsqNojL4IC.PickUpExpenditureAdjust = stationCashChangeDto.CashExpenditureCheck;
                            break;
                        case MakeupType.装车调整:
                            this.mpsqNojL4IC.LoadingAdjust = stationCashChangeDto.RecordCount;
                            this.mpsqNojL4IC.LoadingExpenditureAdjust = stationCashChangeDto.CashExpenditureCheck;
                            break;
                        case MakeupType.委托运输调整:
                            this.mpsqNojL4IC.OutsourcingAdjust = stationCashChangeDto.RecordCount;
                            this.mpsqNojL4IC.OutsourcingExpenditureAdjust = stationCashChangeDto.CashExpenditureCheck;
                            break;
                        case MakeupType.其它入款调整:
                            this.mpsqNojL4IC.OtherRevenueAdjust = stationCashChangeDto.RecordCount;
                            this.mpsqNojL4IC.OtherRevenueMakeup = stationCashChangeDto.CashRevenueCheck;
                            break;
                        case MakeupType.其它出款调整:
                            this.mpsqNojL4IC.OtherExpenditureAdjust = stationCashChangeDto.RecordCount;
                            this.mpsqNojL4IC.OtherExpenditureMakeup = stationCashChangeDto.CashExpenditureCheck;
                            break;
                        case MakeupType.上交款调整:
                            this.mpsqNojL4IC.FundsSupplementAdjust = stationCashChangeDto.RecordCount;
                            this.mpsqNojL4IC.FundsSupplement = stationCashChangeDto.CashRevenueCheck;
                            break;
                        case MakeupType.领用款调整:
                            this.mpsqNojL4IC.FundsTurnedOverAdjust = stationCashChangeDto.RecordCount;
                            this.mpsqNojL4IC.FundsTurnedOver = stationCashChangeDto.CashExpenditureCheck;
                            break;
                    }
                    // Redraws the adjustment view rather than the cash view, because only
                    // adjustment fields changed.
                    this.SetAdjustMakeup(this.mpsqNojL4IC);
                }
            }
        }

        /// <summary>
        /// Shows the help popup for the adjustment statistics above J0Vq5PsqLVZ, building it on the
        /// first call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowAdjustMakeupReportMenu()
        {
            // The popup is built once and cached in MC2qr7vJFFl, so the Region and both Paint
            // handlers are attached a single time and later calls only show it again.
            if (this.MC2qr7vJFFl == null)
            {
                //构建菜单
                this.MC2qr7vJFFl = new ee56ControlLib.XToolStripDropDown();
                this.MC2qr7vJFFl.AutoClose = true;
                this.MC2qr7vJFFl.BackColor = System.Drawing.Color.FromArgb(252, 251, 223);
                this.MC2qr7vJFFl.BorderColor = System.Drawing.Color.FromArgb(0, 117, 127);

                Panel li1 = new Panel();
                li1.Dock = DockStyle.Fill;
                // Setting Size, MinimumSize and MaximumSize to one value pins the panel at 167x85
                // so layout cannot resize it.
                li1.Size = li1.MinimumSize = li1.MaximumSize = new System.Drawing.Size(167, 85);
                li1.BackColor = Color.FromArgb(252, 251, 223);
                var ctrlHost = new System.Windows.Forms.ToolStripControlHost(li1);
                ctrlHost.Margin = new System.Windows.Forms.Padding(1);
                ctrlHost.AutoSize = false;
                ctrlHost.Size = new System.Drawing.Size(167, 85);
                this.MC2qr7vJFFl.Items.Add(ctrlHost);

                this.MC2qr7vJFFl.Padding = new System.Windows.Forms.Padding(1);
                this.MC2qr7vJFFl.Margin = new System.Windows.Forms.Padding(1);
                // The popup is 170x100, 3 pixels wider and 15 taller than the hosted panel; the
                // space below y=90 holds the pointer tab drawn by the outline path.
                this.MC2qr7vJFFl.Size = this.MC2qr7vJFFl.MinimumSize = this.MC2qr7vJFFl.MaximumSize
                    = new System.Drawing.Size(170, 100);

                // The Region clips the window to the outline, so the chamfered corners and the tab
                // area outside the polygon are not part of the popup.
                this.MC2qr7vJFFl.Region = new System.Drawing.Region(this.MenuOutlinePath(this.MC2qr7vJFFl.Width, this.MC2qr7vJFFl.Height));
                this.MC2qr7vJFFl.Paint += new System.Windows.Forms.PaintEventHandler(this.Menu_Paint);
                li1.Paint += new System.Windows.Forms.PaintEventHandler(this.li_Paint);
            }

            // The vertical offset is minus the popup's own height, placing it above J0Vq5PsqLVZ.
            // With the -30 horizontal offset, the tab tip at x=60 falls 30 pixels right of the
            // control's left edge.
            this.MC2qr7vJFFl.Show(this.J0Vq5PsqLVZ, -30, -this.MC2qr7vJFFl.Height);
        }

        /// <summary>
        /// Paints the popup content: a ring with a centred orange dot, a green title and three
        /// lines of grey explanatory text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void li_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Brush b = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(255, 139, 60)))
            {
                // The 5-pixel dot spans 6 to 11 and 8 to 13, and the 13-pixel ring spans 2 to 15
                // and 4 to 17, so both are centred at (8.5, 10.5).
                g.FillEllipse(b, 6, 8, 5, 5);
            }
            using (Pen p = new System.Drawing.Pen(Color.FromArgb(147, 146, 128)))
            {
                g.DrawEllipse(p, 2, 4, 13, 13);
            }

            // Anti-aliasing is switched off again before the text is drawn, so it applies only to
            // the two circles.
            g.SmoothingMode = SmoothingMode.None;
            Brush brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(71, 129, 45));
            try
            {
                g.DrawString("备用金调整统计", new Font(FontManager.SysFontFamily, 11, ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Pixel))), brush, 17, 4);
            }
            finally
            {
                // The brush is disposed in finally, so it is released even if DrawString throws;
                // the variable is then reused for the grey brush.
                if (brush != null)
                    ((System.IDisposable)(brush)).Dispose();
            }

            brush = new System.Drawing.SolidBrush(Color.FromArgb(80, 80, 80));

            try
            {
                g.DrawString("收发与调整项合计和差额大于等于上交款或领用\n款时，可抵用上交款或领用款", new Font(FontManager.SysFontFamily, 11, ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Pixel))), brush, 3, 25);
                // Drawing into the rectangle (3, 42, 160, 39) makes DrawString wrap and clip this
                // block inside the panel, under the block that starts at y=25.
                g.DrawString("当前备用金   指站点现有的备用金数量。\n当天上缴款+当天领用款+当天调整款=当天岗位收付款\n当天岗位收付款-当天上缴款+当天领用款=当前备用金", new Font(FontManager.SysFontFamily, 11, ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Pixel))), brush, new System.Drawing.Rectangle(3, 42, 160, 39));
            }
            finally
            {
                if (brush != null)
                    ((System.IDisposable)(brush)).Dispose();
            }
        }

        /// <summary>
        /// Draws the popup's one-pixel border along the same chamfered outline with a pointer tab
        /// that MenuOutlinePath uses for the Region.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Menu_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            var g = e.Graphics;
            using (var p = new System.Drawing.Pen(Color.FromArgb(0, 117, 127), 1F))
            {
                // Width and height are reduced by one so that the right and bottom strokes land on
                // the last pixel column and row inside the popup rather than just outside it.
                var w = this.MC2qr7vJFFl.Width - 1;
                var h = this.MC2qr7vJFFl.Height - 1;
                var left = 2;


                // For the 170x100 popup, w=169 and h=99. The corners are cut by 2 pixels, the body
                // ends at y=89, and p5 and p12 sit at y=86.
                Point p1 = new Point(0, left);
                Point p2 = new Point(left, 0);
                Point p3 = new Point(w - left, 0);
                Point p4 = new Point(w, left);
                Point p5 = new Point(w, h - 11 - left);
                Point p6 = new Point(w - left, h - 10);
                Point p7 = new Point(70, h - 10);

                // The tab tip is two adjacent points, (60,99) and (59,99), so it is drawn one
                // pixel wide. Its base runs from x=70 to x=49.
                Point p8 = new Point(60, h);
                Point p9 = new Point(59, h);

                Point p10 = new Point(49, h - 10);
                Point p11 = new Point(left, h - 10);
                Point p12 = new Point(0, h - 13);

                Point[] brdpts= new Point[] { p1,
                p2,
                p3,
                p4,
                p5,
                p6,
                p7,
                
                p8, 
                p9,
                
                p10,
                p11,
                p12 };

                GraphicsPath brdPath = new GraphicsPath();
                brdPath.AddPolygon(brdpts);
                brdPath.CloseFigure();
                // Anti-aliasing is used only for the border path and is reset afterwards.
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.DrawPath(p, brdPath);
                g.SmoothingMode = SmoothingMode.Default;
            }
        }

        /// <summary>
        /// Builds the closed polygon for the popup's Region: a rectangle with 2-pixel chamfered
        /// corners whose bottom edge sits 10 pixels above h, with a triangular tab hanging below
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private GraphicsPath MenuOutlinePath(int w, int h)
        {
            var left = 2;
            Point p1 = new Point(0, left);
            Point p2 = new Point(left, 0);
            Point p3 = new Point(w - left, 0);
            Point p4 = new Point(w, left);
            // For w=170 and h=100 this gives points (0,2), (2,0), (168,0), (170,2), (170,87),
            // (167,90), (70,90), (60,100), (50,90), (2,90) and (0,87).
            Point p5 = new Point(w, h - 11 - left);
            Point p6 = new Point(w - left - 1, h - 10);

            Point p7 = new Point(70, h - 10);

            Point p8 = new Point(60, h);

            // The tab is 20 pixels wide at its base, from x=70 to x=50, and 10 deep, with its tip
            // at x=60 on the bottom edge; these x values are fixed and do not scale with w.
            Point p9 = new Point(50, h - 10);
            Point p10 = new Point(left, h - 10);
            Point p11 = new Point(0, h - 13);

            Point[] brdpts = new Point[] { p1,
                p2,
                p3,
                p4,
                p5,
                p6,
                p7,
                p8, 
                p9,
                p10,
                p11 };

            GraphicsPath brdPath = new GraphicsPath();
            brdPath.AddPolygon(brdpts);
            brdPath.CloseFigure();

            return brdPath;
        }

        /// <summary>
        /// When initChildControl is true, fills oStqrCRf9Dg with the nine adjustment items and
        /// wires their events; when it is false, it does nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        /// <summary>
        ///     触发流入后调用
        /// </summary>
        /// <remarks>创建用户控件</remarks>
        private void Initialize(bool initChildControl)
        {
            if (initChildControl)
            {
                // Layout is suspended while all nine items are added, then performed once at the
                // end instead of after each Add.
                this.oStqrCRf9Dg.SuspendLayout();

                // The index fixes the item order: 0 ConsignmentSpotPayOut, 1 DeliveryOut, 2
                // LiquidataOut, 3 LiquidataIn, 4 LiquidataOutsourcing, 5 OtherExpenditureAdjust, 6
                // OtherRevenueAdjust, 7 FundsSupplement, 8 FundsTurnedOver. DeliveryIn is not
                // among them.
                for (int i = 0; i < 9; i++)
                {
                    UCDailyCashReportAdjustItem item = new UCDailyCashReportAdjustItem();
                    item.Margin = new System.Windows.Forms.Padding(0);
                    item.BackColor = System.Drawing.Color.White;
                    // Only the first item is anchored top-left; the others stretch with the
                    // container's left and right edges.
                    if (i == 0)
                    {
                        item.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
                    }
                    else
                    {
                        item.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
                    }
                    // The width is copied from the container when the item is created.
                    item.Width = this.oStqrCRf9Dg.Width;
                    switch (i)
                    {
                        case 0:
                            item.CashReportItemType = DailyCashReportItemType.ConsignmentSpotPayOut;
                            break;
                        case 1:
                            item.CashReportItemType = DailyCashReportItemType.DeliveryOut;
                            break;
                        case 2:
                            item.CashReportItemType = DailyCashReportItemType.LiquidataOut;
                            break;
                        case 3:
                            item.CashReportItemType = DailyCashReportItemType.LiquidataIn;
                            break;
                        case 4:
                            item.CashReportItemType = DailyCashReportItemType.LiquidataOutsourcing;
                            break;
                        case 5:
                            item.CashReportItemType = DailyCashReportItemType.OtherExpenditureAdjust;
                            break;
                        case 6:
                            item.CashReportItemType = DailyCashReportItemType.OtherRevenueAdjust;
                            break;
                        case 7:
                            item.CashReportItemType = DailyCashReportItemType.FundsSupplement;
                            break;
                        case 8:
                            item.CashReportItemType = DailyCashReportItemType.FundsTurnedOver;
                            break;
                    }
                    // Both item events route back into this control: number edits go to
                    // OnCheckNoteNumber and title clicks go to XPanelMakeupTitle_Enter.
                    item.OnCheckNoteNumber += new UCDailyCashReportAdjustItem.CheckNoteNumberEventHandler(this.OnCheckNoteNumber);
                    item.OnItemTitleClick += new EventHandler(XPanelMakeupTitle_Enter);
                    //调整项在没有操作权限的情况下只读
                    item.ReadOnly = true;
                    this.oStqrCRf9Dg.Controls.Add(item);
                    //每次循环都进行了item的添加，FlowLayoutPanel会自动进行布局调整
                }
                this.oStqrCRf9Dg.ResumeLayout(false);
                this.oStqrCRf9Dg.PerformLayout();
            }
        }

        /// <summary>
        /// Handles a click on an adjustment item's title by recording mode 3 and the item, then
        /// starting the operation permission check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void XPanelMakeupTitle_Enter(object sender, EventArgs e)
        {
            // While lFpqNPvyCwI is true, title clicks are ignored and the stored mode and item are
            // left as they are.
            if (this.lFpqNPvyCwI)
                return;

            // Both fields are set before DoPermissions is called, so they already describe this
            // request when it runs; OnCheckNoteNumber uses 2 for its path.
            this.jUoqN2dEjKG = 3;
            // If the sender is not an adjustment item, the cast yields null and z6nqrJ34IIS is
            // cleared.
            this.z6nqrJ34IIS = sender as UCDailyCashReportAdjustItem;
            this.DoPermissions(((int)PermissionsResourceNumber.站点日常统计操作权限).ToString());
        }

        /// <summary>
        /// Handles a note-number edit from an adjustment item, either through the permission check
        /// or by passing the numbers straight on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        /// <summary>
        ///     编辑单号
        /// </summary>
        /// <param name="senderItemControl">调整项</param>
        /// <param name="beforeNumber">调整前</param>
        /// <param name="afterNumber">调整后</param>
        private void OnCheckNoteNumber(UCDailyCashReportAdjustItem senderItemControl, string beforeNumber, string afterNumber)
        {
            if (this.lFpqNPvyCwI)
                return;

            // The two fund items and the two "other" items go through DoPermissions with mode 2;
            // there the before and after numbers are not used.
            switch (senderItemControl.CashReportItemType)
            {
                case DailyCashReportItemType.FundsSupplement:
                case DailyCashReportItemType.FundsTurnedOver:
                case DailyCashReportItemType.OtherRevenueAdjust:
                case DailyCashReportItemType.OtherExpenditureAdjust:
                    this.z6nqrJ34IIS = senderItemControl;
                    this.jUoqN2dEjKG = 2;
                    this.DoPermissions(((int)PermissionsResourceNumber.站点日常统计操作权限).ToString());
                    break;
                // Every other item type hands both numbers straight to CheckNoteNumberEvent;
                // jUoqN2dEjKG keeps whatever value it had.
                default:
                    this.z6nqrJ34IIS = senderItemControl;
                    this.CheckNoteNumberEvent(beforeNumber, afterNumber);
                    break;
            }
        }

        /// <summary>
        /// Refreshes the statistics area from mpsqNojL4IC, choosing the adjust view, the closed-day
        /// view or the active tab's view.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        /// <summary>
        ///     设置数据到控件
        /// </summary>
        private void SetDataToOverallReport()
        {
            if (this.mpsqNojL4IC != null)
            {
                // In adjust mode the adjustment items are reloaded and the header names the staff
                // member with 调整, whatever the submit state.
                if (this.rEZqNzWOg0m)
                {
                    this.ReloadAdjustMakeup(this.mpsqNojL4IC);
                    this.s8BqryH81R2.Text = string.Format("（{0}调整）", this.mpsqNojL4IC.StationStaffName);
                }
                else
                {
                    // A submit time means the day has been closed: the detail area is emptied, the
                    // maintenance links are disabled, and a closing message replaces the two
                    // links.
                    if (this.mpsqNojL4IC.StationSubmitTime.HasValue)
                    {
                        // The child controls and the data source are cleared here, so no rows from
                        // before the close remain on screen.
                        DisposeManager.ClearChildControls(this.TqeqbKZZgm0);
                        this.jNCqbn3KOGI.DataSource = new List<object>();
                        this.jNCqbn3KOGI.IsShowLoading = false;

                        //调整不允许
                        this.hRwq5FOQrcN.Text = "未完成收派款维护";
                        this.sOWqb5s0Zqy.Text = "未完成库存维护";
                        this.BF3q5zMtqfS.Text = "未核对应收保证金";
                        this.Cfcq5j4iQfc.Text = "未发放派件员归班费";
                        this.xJuq5DY8kE8.Text = "未完成应收应付维护";
                        this.kGYq52N2bvA.Text = "未结算外发明细查询";

                        // The chained assignment disables all six links in one statement.
                        this.hRwq5FOQrcN.Enabled = this.sOWqb5s0Zqy.Enabled = this.BF3q5zMtqfS.Enabled
                            = this.Cfcq5j4iQfc.Enabled = this.xJuq5DY8kE8.Enabled
                            = this.kGYq52N2bvA.Enabled = false;

                        this.RxXqreFs2k7.Visible = this.pMCqrp0F4IL.Visible = false;
                        this.GOjq5OLysL9.Visible = true;
                        // If the cash statistics link has not been visited, the view switches to
                        // the n7Iqb6Zbmlr tab by calling its enter handler directly, with null
                        // event arguments.
                        if (!this.jfLqr3w2aFR.LinkVisited)
                        {
                            this._xcontentTabbedFlow_Enter(this.n7Iqb6Zbmlr, null);
                        }

                        // The format prints year, month and day without leading zeros, followed by
                        // the text saying that the operations are finished.
                        this.GOjq5OLysL9.Text = string.Format("{0:yyyy年M月d日}的收派操作已结束。", this.mpsqNojL4IC.ReportDate);
                        this.s8BqryH81R2.Text = string.Format("（{0}结包）", this.mpsqNojL4IC.StationStaffName);
                    }
                    else
                    {
                        // The day is still open: the header text is cleared, both links are shown,
                        // and the closing message and VKQq5WJ9aau are hidden.
                        this.s8BqryH81R2.Text = string.Empty;
                        this.RxXqreFs2k7.Visible = this.pMCqrp0F4IL.Visible = true;
                        this.GOjq5OLysL9.Visible = false;
                        this.VKQq5WJ9aau.Visible = false;
                        // The checks run in this order and the first match wins, so when both
                        // links are visited, only the cash statistics view is redrawn.
                        if (this.jfLqr3w2aFR.LinkVisited)
                        {
                            //备用金统计
                            this.SetCashReport(this.mpsqNojL4IC);
                        }
                        else if (this.pMCqrp0F4IL.LinkVisited)
                        {
                            //备用金调整统计
                            this.SetAdjustMakeup(this.mpsqNojL4IC);
                        }
                        else if (this.n7Iqb6Zbmlr.IsSelected)
                        {
                            this.s8BqryH81R2.Text = this.rEZqNzWOg0m ? "" : "（暂时没有需要结包的数据）";
                            //统计页面
                            this.ReloadAdjustMakeup(this.mpsqNojL4IC);
                        }
                        else
                        {
                            // When no link is visited and the tab is not selected, the view falls
                            // back to the n7Iqb6Zbmlr tab through its enter handler.
                            this._xcontentTabbedFlow_Enter(this.n7Iqb6Zbmlr, null);
                        }
                    }
                }
            }
        }
    }
}
