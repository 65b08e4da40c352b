using System;

using System.Collections.Generic;
using System.Linq;
using System.Text;
using DBOperatorLib;
using System.Windows.Forms;
using ee56ControlLib;
using System.Runtime.CompilerServices;

namespace evverel
{
    public partial class OperationDetailForm : UIForm
    {
        #region Windows 窗体设计器生成的代码

        private Panel cplen_Center;
        private Panel plen_Name;
        private Panel Panel;
        private Label lbl_BillTypeName, lbl_Name, lbl_Vehicle, lbl_Date, lbl_BelongStationName, lbl_ReceivableAccounts,
            lbl_BelongStationReceivables, lbl_BelongStationReceivablesFee, lbl_Freight, lbl_OtherCost, lbl_Report, lbl_RowCount;
        /// <summary>装货、外协单的运单表（gv_Body 与 mdgvLoadingNotes 是同一个表）</summary>
        private MergerDataGridView gv_Body, mdgvLoadingNotes;
        /// <summary>提送货单的运单表（gv_Head 与 mdgvPickUpNotes 是同一个表）</summary>
        private MergerDataGridView gv_Head, mdgvPickUpNotes;
        private VScrollBar gv_Body_Scroll, gv_head_Scroll;
        private HScrollBar hScroll;
        private DataGridViewLinkColumn BeHyLLNBg0, colHeadNoteNumberLink;
        private DataGridViewImageColumn MfpXLHyYkb;
        private DataGridViewTextBoxColumn colConsignmentNoteNumber, colSplitNumber, colBusinessType, colBusinessTypeText, colStatisticsTime, colConsignmentState, GvuyhSlUsM, colGoodsDeliveryWay, colDeliveryWayText,
            colReceiptConfirmType, colReceiptConfirmText, colReceiptTime, colDeliveryTime, colLogisticsLabel, opeX58BIUO, colOtherExpenses, colOtherCharges1, jYoXDVZD5h,
            colTotalQuantity, colTotalWeight, colTotalVolume, colReceiptQuantity, colBasicFreightFee, colPickUpFee, colDeliveryFee, colOtherFee, colTotalPayment, colSpotPay, colGetReceiptPay,
            colMonthlyStatement, colPickUpPay, colDebtPay, colCollectionGoodsPayment, colIntermediaryFee, colServiceCharge, colTotalFreightInsurance, colTotalValueInsuredTransport, colTotalDeclaredValue, colInvoiceAmount, colArrivalPickUpPay,
            colArrivalCollectionGoodsPayment, colSpotPayCheck, colPickUpPayCheck,
            Shipping_type_code, Shipping_type_name, colHeadInputTime, colHeadInputTimeValue, colHeadTotalQuantity, colHeadTotalWeight, colHeadTotalVolume,
            BiFyYpJEs0, mA2yCHY1p9, hFayjI2ZL7, iWyynNVkIP, MVWy1DH4fV, YDgyVU73M3, UiIyAlcjD4, HKKyrFROvQ, LYVyNwHdAU, Ft6ypJjYiS, i7Cyay8Acs,
            XgWyZPq5op, wEay7br2WG, dfhyHOcppT, nBDymMMFQt, npuy3og58H, wwcyWbQJ2E, Q4YyfpURFq, w91yiW3VuR, d0xy4rC5QI, utGyONF0qU, WZHXXfFyjn,
            f08XeWwfe7, NuVXqJ4b15, Ty1XRqIUAj, EEwXQGuuLV, GqcXJjpKu5, gqSyI8pYPb, DFbyyHbbEX, Y6vyXBysXR, uXUykDw07T, He7yRSVlLs;
        /// <summary>合计标签（导出 Excel 的统计行读取）</summary>
        private Label INH8pmV5kp, VnV8N11jFW, cve8rXr0LV, LaW8A9Fqs0, M5L8VWOXX2, Rmi8gEZ036, e9b817Kjxe, qYB8nsLLyM, VwW8jBssLk,
            MCj871d3yI, zf08HPLVLj, yYUyUyGxE7, kP0yGma7WR, kpdyDR3k5T, WTPys4K0uq, SsEy2GyN9i, sCSydQ3Vqc, Jmry5QX8hD, sX7yB41KCt, QmZy9NEySf,
            dMwyTAg7r6, Fd6yFGe1sC, eIjyKpdsys, iTtywZPxKm, Of58zi9Ebf, NBK8x3C20t, P8T8ObvKgB, sSsycgoexh, ySWytCf2Ga, gkL80clqCM, RvH8SwDUZp,
            i9v83kbLXV, w8W8mDcgFN, P7t8fcmdGr, RRS8WJL1QL, aac84LXbaJ, Vdn8iEkIxv, EBtyvvvqIG;

        public OperationDetailForm()
        {
            InitializeComponent();
        }

        private static DataGridViewTextBoxColumn NewColumn(string name, string header, string property, bool visible = true)
        {
            return new DataGridViewTextBoxColumn { Name = name, HeaderText = header, DataPropertyName = property, Visible = visible };
        }

        private void InitializeComponent()
        {
            this.cplen_Center = new Panel { Name = "cplen_Center", Dock = DockStyle.Fill };
            this.plen_Name = new Panel { Name = "plen_Name", Location = new System.Drawing.Point(1, 1), Size = new System.Drawing.Size(1000, 52) };
            this.Panel = new Panel { Name = "Panel", Location = new System.Drawing.Point(1, 455), Size = new System.Drawing.Size(1000, 30) };
            this.gv_Body = this.mdgvLoadingNotes = new MergerDataGridView { Name = "gv_Body", Location = new System.Drawing.Point(1, 54), Size = new System.Drawing.Size(983, 380), AutoGenerateColumns = false, AllowUserToAddRows = false, ReadOnly = true };
            this.gv_Head = this.mdgvPickUpNotes = new MergerDataGridView { Name = "gv_Head", Location = new System.Drawing.Point(1, 80), Size = new System.Drawing.Size(983, 354), AutoGenerateColumns = false, AllowUserToAddRows = false, ReadOnly = true };
            this.gv_Body_Scroll = new VScrollBar { Name = "gv_Body_Scroll", Location = new System.Drawing.Point(984, 79), Size = new System.Drawing.Size(16, 339) };
            this.gv_head_Scroll = new VScrollBar { Name = "gv_head_Scroll", Location = new System.Drawing.Point(984, 105), Size = new System.Drawing.Size(16, 313) };
            this.hScroll = new HScrollBar { Name = "hScroll", Location = new System.Drawing.Point(1, 435), Size = new System.Drawing.Size(983, 16) };
            Label[] headLabels = new Label[] {
                this.lbl_BillTypeName = new Label(), this.lbl_Name = new Label(), this.lbl_Vehicle = new Label(), this.lbl_Date = new Label(), this.lbl_BelongStationName = new Label(),
                this.lbl_ReceivableAccounts = new Label(), this.lbl_BelongStationReceivables = new Label(), this.lbl_BelongStationReceivablesFee = new Label(), this.lbl_Freight = new Label(), this.lbl_OtherCost = new Label() };
            for (int i = 0; i < headLabels.Length; i++)
            {
                headLabels[i].AutoSize = true;
                headLabels[i].Location = new System.Drawing.Point(8 + i % 5 * 200, i < 5 ? 4 : 26);
            }
            this.plen_Name.Controls.AddRange(headLabels);
            this.lbl_Report = new Label { Name = "lbl_Report", AutoSize = true, Visible = false, Location = new System.Drawing.Point(900, 6), Text = "导出", Cursor = Cursors.Hand };
            this.lbl_RowCount = new Label { Name = "YM18YEe9Dy", AutoSize = true, Location = new System.Drawing.Point(8, 6) };
            this.Panel.Controls.Add(this.lbl_RowCount);
            this.Panel.Controls.Add(this.lbl_Report);
            this.gv_Body.Columns.AddRange(new DataGridViewColumn[] {
                this.BeHyLLNBg0 = new DataGridViewLinkColumn { Name = "BeHyLLNBg0", HeaderText = "运单号" },
                this.GvuyhSlUsM = NewColumn("GvuyhSlUsM", "状态", null),
                this.colBusinessTypeText = NewColumn("gsoy6QN3eu", "业务类型", null),
                this.colDeliveryWayText = NewColumn("QlhygBKZIA", "运输方式", null),
                this.colReceiptConfirmText = NewColumn("TgDXkWEaLI", "回单确认", null),
                this.MfpXLHyYkb = new DataGridViewImageColumn { Name = "MfpXLHyYkb", HeaderText = "标签" },
                this.colTotalQuantity = NewColumn("EHSyEbniIe", "件数", "TotalQuantity"),
                this.colTotalWeight = NewColumn("aUuyPmpN0J", "重量", "TotalWeight"),
                this.colTotalVolume = NewColumn("xkuylN0Tki", "体积", "TotalVolume"),
                this.colReceiptQuantity = NewColumn("XwCXo2bAsT", "回单份数", "ReceiptQuantity"),
                this.colBasicFreightFee = NewColumn("htvyMr69V8", "运费", "BasicFreightFee"),
                this.colPickUpFee = NewColumn("WXXySJc3Ia", "提货费", "PickUpFee"),
                this.colDeliveryFee = NewColumn("Jv6yxBF8ji", "送货费", "DeliveryFee"),
                this.colOtherFee = NewColumn("dbjy0oBkS2", "其他费", "OtherFee"),
                this.colTotalPayment = NewColumn("FoLyz1cbQU", "合计", "TotalPayment"),
                this.colSpotPay = NewColumn("CywXtWNKPc", "现付", "SpotPay"),
                this.colGetReceiptPay = NewColumn("l12Xw2Ua8T", "回单付", "GetReceiptPay"),
                this.colMonthlyStatement = NewColumn("HtYXcxbQf9", "月结", "MonthlyStatement"),
                this.colPickUpPay = NewColumn("DJ1XKKdXVC", "提付", "PickUpPay"),
                this.colDebtPay = NewColumn("WcZXFbPSnD", "欠付", "DebtPay"),
                this.colCollectionGoodsPayment = NewColumn("dApXTxdQCL", "代收货款", "CollectionGoodsPayment"),
                this.colIntermediaryFee = NewColumn("F4QX9Tq00p", "中介费", "IntermediaryFee"),
                this.colServiceCharge = NewColumn("elvXsWSNaM", "手续费", "ServiceCharge"),
                this.colTotalFreightInsurance = NewColumn("BIXXB5rSJd", "保价费", "TotalFreightInsurance"),
                this.opeX58BIUO = NewColumn("opeX58BIUO", "代收服务费", "CollectionServiceFee"),
                this.colOtherExpenses = NewColumn("ITUXG2hYXx", "其他支出", "OtherExpenses"),
                this.colOtherCharges1 = NewColumn("EphXdC6hBr", "其他收费", "OtherCharges1"),
                this.jYoXDVZD5h = NewColumn("jYoXDVZD5h", "服务费合计", null),
                this.colTotalValueInsuredTransport = NewColumn("PSrXUkiCmj", "保价金额", "TotalValueInsuredTransport"),
                this.colTotalDeclaredValue = NewColumn("zHiX2FrPcm", "声明价值", "TotalDeclaredValue"),
                this.colInvoiceAmount = NewColumn("qHRXv9N8pB", "发票金额", "InvoiceAmount"),
                this.colArrivalPickUpPay = NewColumn("YLFXu5wKjM", "到站提付", "ArrivalPickUpPay"),
                this.colArrivalCollectionGoodsPayment = NewColumn("rghXIT1CFV", "到站代收", "ArrivalCollectionGoodsPayment"),
                this.colSpotPayCheck = NewColumn("KDpX8kGdLN", "现付核对", "SpotPayCheck"),
                this.colPickUpPayCheck = NewColumn("TfGXybLrwH", "提付核对", "PickUpPayCheck"),
                this.colConsignmentNoteNumber = NewColumn("od8XgbmgIX", null, "ConsignmentNoteNumber", false),
                this.colSplitNumber = NewColumn("f9DXV5DAy1", null, "SplitNumber", false),
                this.colBusinessType = NewColumn("J1yXhOE55v", null, "BusinessType", false),
                this.colStatisticsTime = NewColumn("KRjX1XyYon", null, "StatisticsTime", false),
                this.colConsignmentState = NewColumn("GX7XY9WNdA", null, "ConsignmentState", false),
                this.colGoodsDeliveryWay = NewColumn("VXZX6milrb", null, "GoodsDeliveryWay", false),
                this.colReceiptConfirmType = NewColumn("vJtXjhcQQd", null, "ReceiptConfirmType", false),
                this.colReceiptTime = NewColumn("VxAXCkBc8w", null, "ReceiptTime", false),
                this.colDeliveryTime = NewColumn("WcKXbiTPgE", null, "DeliveryTime", false),
                this.colLogisticsLabel = NewColumn("ApGXn9cpX3", null, "LogisticsLabel", false) });
            this.MfpXLHyYkb.DefaultCellStyle.NullValue = null;
            this.gv_Head.Columns.AddRange(new DataGridViewColumn[] {
                this.colHeadNoteNumberLink = new DataGridViewLinkColumn { Name = "Qkpy8jlqfK", HeaderText = "运单号", DataPropertyName = "ConsignmentNoteNumber" },
                this.Shipping_type_name = NewColumn("Shipping_type_name", "提/送", null),
                this.colHeadInputTime = NewColumn("kn4yuR6CHZ", "开单时间", "InputTime"),
                this.colHeadTotalQuantity = NewColumn("cILybZYZ2t", "件数", "TotalQuantity"),
                this.colHeadTotalWeight = NewColumn("o6gye4TOOq", "重量", "TotalWeight"),
                this.colHeadTotalVolume = NewColumn("MDdyqqFIZl", "体积", "TotalVolume"),
                this.Shipping_type_code = NewColumn("Shipping_type_code", null, "GoodsDeliveryWay", false),
                this.colHeadInputTimeValue = NewColumn("Qq0yodIPVr", null, "InputTime", false) });
            // 另一版本的列（InitDetailGridColumns、InitSumGridColumns 设置其绑定属性），不在表中
            this.BiFyYpJEs0 = NewColumn("BiFyYpJEs0", null, null, false);
            this.mA2yCHY1p9 = NewColumn("mA2yCHY1p9", null, null, false);
            this.hFayjI2ZL7 = NewColumn("hFayjI2ZL7", null, null, false);
            this.iWyynNVkIP = NewColumn("iWyynNVkIP", null, null, false);
            this.MVWy1DH4fV = NewColumn("MVWy1DH4fV", null, null, false);
            this.YDgyVU73M3 = NewColumn("YDgyVU73M3", null, null, false);
            this.UiIyAlcjD4 = NewColumn("UiIyAlcjD4", null, null, false);
            this.HKKyrFROvQ = NewColumn("HKKyrFROvQ", null, null, false);
            this.LYVyNwHdAU = NewColumn("LYVyNwHdAU", null, null, false);
            this.Ft6ypJjYiS = NewColumn("Ft6ypJjYiS", null, null, false);
            this.i7Cyay8Acs = NewColumn("i7Cyay8Acs", null, null, false);
            this.XgWyZPq5op = NewColumn("XgWyZPq5op", null, null, false);
            this.wEay7br2WG = NewColumn("wEay7br2WG", null, null, false);
            this.dfhyHOcppT = NewColumn("dfhyHOcppT", null, null, false);
            this.nBDymMMFQt = NewColumn("nBDymMMFQt", null, null, false);
            this.npuy3og58H = NewColumn("npuy3og58H", null, null, false);
            this.wwcyWbQJ2E = NewColumn("wwcyWbQJ2E", null, null, false);
            this.Q4YyfpURFq = NewColumn("Q4YyfpURFq", null, null, false);
            this.w91yiW3VuR = NewColumn("w91yiW3VuR", null, null, false);
            this.d0xy4rC5QI = NewColumn("d0xy4rC5QI", null, null, false);
            this.utGyONF0qU = NewColumn("utGyONF0qU", null, null, false);
            this.WZHXXfFyjn = NewColumn("WZHXXfFyjn", null, null, false);
            this.f08XeWwfe7 = NewColumn("f08XeWwfe7", null, null, false);
            this.NuVXqJ4b15 = NewColumn("NuVXqJ4b15", null, null, false);
            this.Ty1XRqIUAj = NewColumn("Ty1XRqIUAj", null, null, false);
            this.EEwXQGuuLV = NewColumn("EEwXQGuuLV", null, null, false);
            this.GqcXJjpKu5 = NewColumn("GqcXJjpKu5", null, null, false);
            this.gqSyI8pYPb = NewColumn("gqSyI8pYPb", null, null, false);
            this.DFbyyHbbEX = NewColumn("DFbyyHbbEX", null, null, false);
            this.Y6vyXBysXR = NewColumn("Y6vyXBysXR", null, null, false);
            this.uXUykDw07T = NewColumn("uXUykDw07T", null, null, false);
            this.He7yRSVlLs = NewColumn("He7yRSVlLs", null, null, false);
            this.INH8pmV5kp = new Label();
            this.VnV8N11jFW = new Label();
            this.cve8rXr0LV = new Label();
            this.LaW8A9Fqs0 = new Label();
            this.M5L8VWOXX2 = new Label();
            this.Rmi8gEZ036 = new Label();
            this.e9b817Kjxe = new Label();
            this.qYB8nsLLyM = new Label();
            this.VwW8jBssLk = new Label();
            this.MCj871d3yI = new Label();
            this.zf08HPLVLj = new Label();
            this.yYUyUyGxE7 = new Label();
            this.kP0yGma7WR = new Label();
            this.kpdyDR3k5T = new Label();
            this.WTPys4K0uq = new Label();
            this.SsEy2GyN9i = new Label();
            this.sCSydQ3Vqc = new Label();
            this.Jmry5QX8hD = new Label();
            this.sX7yB41KCt = new Label();
            this.QmZy9NEySf = new Label();
            this.dMwyTAg7r6 = new Label();
            this.Fd6yFGe1sC = new Label();
            this.eIjyKpdsys = new Label();
            this.iTtywZPxKm = new Label();
            this.Of58zi9Ebf = new Label();
            this.NBK8x3C20t = new Label();
            this.P8T8ObvKgB = new Label();
            this.sSsycgoexh = new Label();
            this.ySWytCf2Ga = new Label();
            this.gkL80clqCM = new Label();
            this.RvH8SwDUZp = new Label();
            this.i9v83kbLXV = new Label();
            this.w8W8mDcgFN = new Label();
            this.P7t8fcmdGr = new Label();
            this.RRS8WJL1QL = new Label();
            this.aac84LXbaJ = new Label();
            this.Vdn8iEkIxv = new Label();
            this.EBtyvvvqIG = new Label();
            this.cplen_Center.Controls.AddRange(new Control[] { this.plen_Name, this.gv_Body, this.gv_Head, this.gv_Body_Scroll, this.gv_head_Scroll, this.hScroll, this.Panel });
            this.Controls.Add(this.cplen_Center);
            this.ClientSize = new System.Drawing.Size(1002, 488);
            this.Name = "OperationDetailForm";
            this.Load += new EventHandler(this.OperationDetailForm_Load);
            this.FormClosed += new FormClosedEventHandler(this.OperationDetailForm_FormClosed);
            this.cplen_Center.Paint += new PaintEventHandler(this.Head_Paint);
            this.Panel.Paint += new PaintEventHandler(this.DetailPaint);
            this.lbl_Report.MouseClick += new MouseEventHandler(this.label7_MouseClick);
            this.gv_Body.Scroll += new ScrollEventHandler(this.Body_Scroll);
            this.gv_Body.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.grid_OperationDetail_ColumnWidthChanged);
            this.gv_Body.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.OperationDetailForm_DataBindingComplete);
            this.gv_Body.CellContentClick += new DataGridViewCellEventHandler(this.mdgvPendingStatistics_CellContentClick);
            this.gv_Body.ColumnHeaderMouseClick += (sender, e) => this.mdgvPendingStatistics_ColumnHeaderMouseClick2(sender, new DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex));
            this.gv_Head.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dataGridView1_BindingComplete);
            this.gv_Head.CellContentClick += new DataGridViewCellEventHandler(this.dgv1_CellContentClick);
            this.gv_Head.ColumnHeaderMouseClick += (sender, e) => this.dgv1_ColumnHeaderMouseClick2(sender, new DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex));
        }

        #endregion


        #region 导出Excel

        /// <summary>
        /// 生成数据行
        /// </summary>
        /// <param name="listColumn">需要导出的列</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateExportDataRows(ExcelWriter xls, List<DataGridViewColumn> listColumn, XDataGridViewBase grid)
        {
            for (int i = 0; i < grid.RowCount; i++)
            {
                xls.CreateRow();

                for (int j = 0; j < listColumn.Count; j++)
                {
                    var columnP = listColumn[j];
                    //时间格式
                    if (grid.Rows[i].Cells[columnP.Name].ValueType == typeof(DateTime?))
                    {
                        if (grid.Rows[i].Cells[columnP.Name].Value != null)
                        {
                            xls.CreateCellString(((DateTime)grid.Rows[i].Cells[columnP.Name].Value).ToString("yyyy-MM-dd HH:mm:ss"), -1, ExcelWriter.EnumStyle.NotStyle, "");
                        }
                        else
                        {
                            xls.CreateCellString(null, -1, ExcelWriter.EnumStyle.NotStyle, "");
                        }
                    }
                    else if (grid.Rows[i].Cells[columnP.Name].ValueType == typeof(decimal?) || columnP == this.jYoXDVZD5h)
                    {
                        if (columnP == this.colTotalQuantity || columnP == this.colTotalWeight
                            || columnP == this.colTotalVolume || columnP == this.colReceiptQuantity
                            || columnP == this.colHeadTotalQuantity || columnP == this.colHeadTotalWeight
                            || columnP == this.colHeadTotalVolume)
                        {
                            xls.CreateCellNumber((decimal?)grid.Rows[i].Cells[columnP.Name].Value);
                        }
                        else
                        {
                            xls.CreateCellFeeNumber((decimal?)grid.Rows[i].Cells[columnP.Name].Value);
                        }
                    }
                    else if (grid.Rows[i].Cells[columnP.Name].ValueType == typeof(int?) || grid.Rows[i].Cells[columnP.Name].ValueType == typeof(int))
                    {
                        xls.CreateCellNumber((int?)grid.Rows[i].Cells[columnP.Name].Value);
                    }
                    else if (grid.Rows[i].Cells[columnP.Name].ValueType == typeof(short) || grid.Rows[i].Cells[columnP.Name].ValueType == typeof(short?))
                    {
                        if (grid.Rows[i].Cells[columnP.Name].Value == null)
                        {
                            xls.CreateCellNumber((int?)null);
                        }
                        else
                        {
                            xls.CreateCellNumber(int.Parse(grid.Rows[i].Cells[columnP.Name].Value.ToString()));
                        }
                    }
                    else if (grid.Rows[i].Cells[columnP.Name].ValueType == typeof(long) || grid.Rows[i].Cells[columnP.Name].ValueType == typeof(long?))
                    {
                        xls.CreateCellNumber((long?)grid.Rows[i].Cells[columnP.Name].Value);
                    }
                    else if (columnP == MfpXLHyYkb)
                    {
                        if (grid.Rows[i].Cells[colLogisticsLabel.Name].Value != null)
                        {
                            string[] arrStr = new string[5];

                            for (int k = 0; k < 5; k++)
                            {
                                arrStr[k] = grid.Rows[i].Cells[colLogisticsLabel.Name].Value.ToString().Substring(k, 1);
                            }
                            xls.CreateCellString(string.Format("{0}{1}{2}{3}{4}",
                                arrStr[0] == "1" ? "√" : "",
                                arrStr[1] == "1" ? "√" : "",
                                arrStr[2] == "1" ? "√" : "",
                                arrStr[3] == "1" ? "√" : "",
                                arrStr[4] == "1" ? "√" : ""),
                            -1, ExcelWriter.EnumStyle.NotStyle, "");
                        }
                        else
                        {
                            // 没有标签也要占一格，否则后面的列都左移一格
                            xls.CreateCellString(null, -1, ExcelWriter.EnumStyle.NotStyle, "");
                        }
                    }
                    else
                    {
                        xls.CreateCellString(string.Format("{0}", grid.Rows[i].Cells[columnP.Name].Value), -1, ExcelWriter.EnumStyle.NotStyle, "");
                    }
                }
            }

        }

        /// <summary>
        /// 生成统计行
        /// </summary>
        /// <param name="listColumn">需要导出的列</param>
        /// <param name="sum">true 则统计总计 false 则统计合计</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateExportSumRow(ExcelWriter xls, List<DataGridViewColumn> listColumn, bool sum)
        {
            xls.CreateRow();
            xls.CreateRow();

            for (int i = 0; i < listColumn.Count; i++)
            {
                var columnP = listColumn[i];
                if (i == 0)
                {
                    xls.CreateCellString(lbl_RowCount.Text, -1, ExcelWriter.EnumStyle.NotStyle, "");
                }
                else
                {
                    if (sum)
                    {
                        if (columnP == this.colTotalQuantity)
                        {
                            xls.CreateCellString(MCj871d3yI.Text, -1, ExcelWriter.EnumStyle.NotStyle, "");
                        }
                        else if (columnP == this.colTotalWeight)
                        {
                            xls.CreateCellString(zf08HPLVLj.Text, -1, ExcelWriter.EnumStyle.NotStyle, "");
                        }
                        else if (columnP == this.colTotalVolume)
                        {
                            xls.CreateCellString(yYUyUyGxE7.Text, -1, ExcelWriter.EnumStyle.NotStyle, "");
                        }
                        else if (columnP == this.colBasicFreightFee)
                        {
                            xls.CreateCellString(kP0yGma7WR.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.colPickUpFee)
                        {
                            xls.CreateCellString(kpdyDR3k5T.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.colDeliveryFee)
                        {
                            xls.CreateCellString(WTPys4K0uq.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.colOtherFee)
                        {
                            xls.CreateCellString(SsEy2GyN9i.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.colTotalPayment)
                        {
                            xls.CreateCellString(sCSydQ3Vqc.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.colSpotPay)
                        {
                            xls.CreateCellString(Jmry5QX8hD.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.colGetReceiptPay)
                        {
                            xls.CreateCellString(sX7yB41KCt.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.colMonthlyStatement)
                        {
                            xls.CreateCellString(QmZy9NEySf.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.colPickUpPay)
                        {
                            xls.CreateCellString(dMwyTAg7r6.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.colDebtPay)
                        {
                            xls.CreateCellString(Fd6yFGe1sC.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.colCollectionGoodsPayment)
                        {
                            xls.CreateCellString(eIjyKpdsys.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.colIntermediaryFee)
                        {
                            xls.CreateCellString(iTtywZPxKm.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.colServiceCharge)
                        {
                            xls.CreateCellString(Of58zi9Ebf.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.colTotalFreightInsurance)
                        {
                            xls.CreateCellString(NBK8x3C20t.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.jYoXDVZD5h)
                        {
                            xls.CreateCellString(P8T8ObvKgB.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.opeX58BIUO)
                        {
                            xls.CreateCellString(sSsycgoexh.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.colOtherExpenses)
                        {
                            xls.CreateCellString(ySWytCf2Ga.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.colOtherCharges1)
                        {
                            xls.CreateCellString(gkL80clqCM.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.colTotalValueInsuredTransport)
                        {
                            xls.CreateCellString(RvH8SwDUZp.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.colTotalDeclaredValue)
                        {
                            xls.CreateCellString(i9v83kbLXV.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.colInvoiceAmount)
                        {
                            xls.CreateCellString(w8W8mDcgFN.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.colArrivalPickUpPay)
                        {
                            xls.CreateCellString(P7t8fcmdGr.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.colArrivalCollectionGoodsPayment)
                        {
                            xls.CreateCellString(RRS8WJL1QL.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.colSpotPayCheck)
                        {
                            xls.CreateCellString(aac84LXbaJ.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.colPickUpPayCheck)
                        {
                            xls.CreateCellString(Vdn8iEkIxv.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else if (columnP == this.colReceiptQuantity)
                        {
                            xls.CreateCellString(EBtyvvvqIG.Text, -1, ExcelWriter.EnumStyle.UnpInputPrice, "");
                        }
                        else
                        {
                            xls.CreateCellString(null, -1, ExcelWriter.EnumStyle.NotStyle, "");
                        }
                    }
                    else
                    {
                        if (columnP == this.colHeadTotalQuantity)
                        {
                            xls.CreateCellString(MCj871d3yI.Text, -1, ExcelWriter.EnumStyle.NotStyle, "");
                        }
                        else if (columnP == this.colHeadTotalWeight)
                        {
                            xls.CreateCellString(zf08HPLVLj.Text, -1, ExcelWriter.EnumStyle.NotStyle, "");
                        }
                        else if (columnP == this.colHeadTotalVolume)
                        {
                            xls.CreateCellString(yYUyUyGxE7.Text, -1, ExcelWriter.EnumStyle.NotStyle, "");
                        }
                        else
                        {
                            xls.CreateCellString(null, -1, ExcelWriter.EnumStyle.NotStyle, "");
                        }
                    }
                }

            }
        }
        #endregion

        #region 动态列表列相关

        /// <summary>
        /// 动态列表保存关系
        /// </summary>
        void OperationDetailForm_FormClosed(object sender, EventArgs e)
        {
            SaveDynamicSetting();
        }

        /// <summary>
        /// 根据窗体功能判别设置类型
        /// </summary>
        OtherConfigName? ComparisonCfgMapping()
        {
            if (this.NoteType == EnumNoteType.Upper)
            {
                return StaticDatas.InputStationId.Equals(this.CurrentStationId) ? OtherConfigName.PLBNOT : OtherConfigName.SLBNOT;
            }
            else if (this.NoteType == EnumNoteType.Lower)
            {
                return StaticDatas.InputStationId.Equals(this.CurrentStationId) ? OtherConfigName.PLBNO : OtherConfigName.SLBNO;
            }
            return null;
        }


        /// <summary>
        /// 获取动态列表设置
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadDynamicSetting()
        {
            OtherConfigName? configType = ComparisonCfgMapping();
            if (configType.HasValue)
            {
                ConfigOther configOther = new ConfigOther();
                OtherCfg result = configOther.GetConfigByName(configType.ToString());

                if (result != null && !string.IsNullOrWhiteSpace(result.configValue))
                {
                    string[] splitResults = result.configValue.Split(new char[] { '*' });
                    List<int> listDynamicColumn = new List<int>();
                    if (splitResults != null && splitResults.Length > 0)
                    {
                        foreach (string strTmp in splitResults)
                        {
                            if (!string.IsNullOrEmpty(strTmp))
                            {
                                int intTmp = -1;
                                if (int.TryParse(strTmp, out intTmp))
                                {
                                    listDynamicColumn.Add(intTmp);
                                }
                            }
                        }
                    }

                    if (listDynamicColumn.Count > 0)
                    {
                        this.mdgvLoadingNotes.SetCheckedColumn(listDynamicColumn);
                    }
                }
            }
        }
        /// <summary>
        /// 保存动态列表关系
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveDynamicSetting()
        {
            List<int[]> listIndex = this.mdgvLoadingNotes.AddorDelColumnIndexByDynamic;
            if (listIndex == null || listIndex.Count == 0)
            {
                return;
            }
            OtherConfigName? configType = ComparisonCfgMapping();
            if (configType.HasValue)
            {
                StringBuilder builderSettingValue = new StringBuilder();

                foreach (int[] array in listIndex)
                {
                    foreach (int intTmp in array)
                    {
                        if (this.mdgvLoadingNotes.IsColumnCheckBoxChecked(intTmp))
                        {
                            builderSettingValue.AppendFormat("*{0}", intTmp);
                        }
                    }
                }

                ConfigOther configOther = new ConfigOther();
                configOther.AddOrUpdateOtherConfig(configType.ToString(), builderSettingValue.ToString());
            }
        }
        #endregion

        #region 明细列表列的初始化
        /// <summary>
        /// 初始化明细列表的绑定属性及允许排序的列索引
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitDetailGridColumns()
        {
            colConsignmentNoteNumber.DataPropertyName = "NotInvComPri";
            colSplitNumber.DataPropertyName = "NotInvComAppTax";
            BiFyYpJEs0.DataPropertyName = "NotInvComApp";
            mA2yCHY1p9.DataPropertyName = "PlannedPriceAppTax";
            hFayjI2ZL7.DataPropertyName = "PlannedPriceApp";
            iWyynNVkIP.DataPropertyName = "Qs_Subsidy";
            MVWy1DH4fV.DataPropertyName = "PlannedPriceTax";
            YDgyVU73M3.DataPropertyName = "PlannedPrice";
            UiIyAlcjD4.DataPropertyName = "QsPrice";
            HKKyrFROvQ.DataPropertyName = "invQsDeficit";
            LYVyNwHdAU.DataPropertyName = "GoodsCost";
            Ft6ypJjYiS.DataPropertyName = "GoodsTaxRate";
            colReceiptQuantity.DataPropertyName = "GoodsTaxConsPri";
            i7Cyay8Acs.DataPropertyName = "InvPriceApp";
            colTotalQuantity.DataPropertyName = "BillGoodsPrice";
            colTotalWeight.DataPropertyName = "ChaPrice";
            colTotalVolume.DataPropertyName = "InvPrice";
            colBasicFreightFee.DataPropertyName = "InvPriceTax";
            XgWyZPq5op.DataPropertyName = "InvComPri";
            wEay7br2WG.DataPropertyName = "InvComPriTax";
            dfhyHOcppT.DataPropertyName = "BillGoodsPriceNoPoint";
            nBDymMMFQt.DataPropertyName = "MarketType";
            npuy3og58H.DataPropertyName = "GoodsBuyWay";
            wwcyWbQJ2E.DataPropertyName = "LimitUp";
            Q4YyfpURFq.DataPropertyName = "LimitDown";
            w91yiW3VuR.DataPropertyName = "defy";
            d0xy4rC5QI.DataPropertyName = "Area";
            utGyONF0qU.DataPropertyName = "GoodsBuyWayNoDefy";
            colPickUpFee.DataPropertyName = "invqsDeficit";//无差价补款
            colDeliveryFee.DataPropertyName = "PayWordsPrice";

            
            colOtherFee.DataPropertyName = "SingleQsTax";
            colTotalPayment.DataPropertyName = "InvPriceCapTax";
            colSpotPay.DataPropertyName = "BillPrice";
            colGetReceiptPay.DataPropertyName = "GoodsNomPri";
            colMonthlyStatement.DataPropertyName = "invReFee";
            colPickUpPay.DataPropertyName = "invLargess";
            colDebtPay.DataPropertyName = "Sum_OverLoss";
            colCollectionGoodsPayment.DataPropertyName = "LossRate";
            colIntermediaryFee.DataPropertyName = "";
            colServiceCharge.DataPropertyName = "";
            colTotalFreightInsurance.DataPropertyName = "";
            opeX58BIUO.DataPropertyName = "";
            colOtherCharges1.DataPropertyName = "";
            colTotalValueInsuredTransport.DataPropertyName = "";
            colTotalDeclaredValue.DataPropertyName = "";
            colInvoiceAmount.DataPropertyName = "";
            colArrivalPickUpPay.DataPropertyName = "";
            colArrivalCollectionGoodsPayment.DataPropertyName = "DebitPrice";
            colSpotPayCheck.DataPropertyName = "QsPriceTax";
            colPickUpPayCheck.DataPropertyName = "NoErrPayTax";
            WZHXXfFyjn.DataPropertyName = "printcount";
            colDeliveryTime.DataPropertyName = "PriceInBuyNoWage";
            f08XeWwfe7.DataPropertyName = "WageWithHide";
            NuVXqJ4b15.DataPropertyName = "BuyFee";
            Ty1XRqIUAj.DataPropertyName = "FixedWages";
            EEwXQGuuLV.DataPropertyName = "bugeNoQs";
            GqcXJjpKu5.DataPropertyName = "";
            colConsignmentState.DataPropertyName = "";
            colOtherExpenses.DataPropertyName = "invBuyCoff";
            colReceiptConfirmType.DataPropertyName = "goodsSqlin";
            colLogisticsLabel.DataPropertyName = "signboardID";
            colBusinessType.DataPropertyName = "payModel";
            colGoodsDeliveryWay.DataPropertyName = "Compensation";
            colReceiptTime.DataPropertyName = "";
            colStatisticsTime.DataPropertyName = "";
            

            //动态列表总体属性
            List<int> ListSortableColumnIndex = new List<int>();
            foreach (DataGridViewColumn columnP in mdgvLoadingNotes.Columns)
            {
                ListSortableColumnIndex.Add(columnP.Index);
            }
            this.mdgvLoadingNotes.ListSortableColumnIndex = ListSortableColumnIndex;
        }
        #endregion
        
        #region 汇总列表列的初始化
        /// <summary>
        /// 初始化汇总列表的绑定属性及允许排序的列索引
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitSumGridColumns()
        {
            gqSyI8pYPb.DataPropertyName = "NotInvComPri";
            colHeadNoteNumberLink.DataPropertyName = "NotInvComApp";
            DFbyyHbbEX.DataPropertyName = "BillPrice";
            Y6vyXBysXR.DataPropertyName = "GoodsTaxRate";
            colHeadTotalQuantity.DataPropertyName = "Sum_Num";
            colHeadTotalWeight.DataPropertyName = "Sum_Weight";
            colHeadTotalVolume.DataPropertyName = "Sum_Amount";
            uXUykDw07T.DataPropertyName = "Sum_Subsidy";
            colHeadInputTimeValue.DataPropertyName = "Sum_QsAmount";
            He7yRSVlLs.DataPropertyName = "Sum_ReFee";
            //动态列表总体属性
            List<int> ListSortableColumnIndex = new List<int>();
            foreach (DataGridViewColumn columnP in mdgvLoadingNotes.Columns)
            {
                ListSortableColumnIndex.Add(columnP.Index);
            }
            this.mdgvPickUpNotes.ListSortableColumnIndex = ListSortableColumnIndex;
        }
        #endregion
    }
}
