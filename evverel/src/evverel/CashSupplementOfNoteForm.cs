using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 单据现金补录：输入该单当日补收（付）的金额，每项存为本网点的一条调整记录；全部存好后以 Yes 关闭
    /// </summary>
    public class CashSupplementOfNoteForm : PopupFormBase, IMessageControl
    {
        private readonly XTextBox[] txtFees = { new XTextBox(), new XTextBox(), new XTextBox(), new XTextBox(), new XTextBox() };
        private readonly XShadowButton btnSure = new XShadowButton();
        private readonly DailyCashReportItemType itemType;
        private readonly string noteNumber;
        private readonly DateTime reportDate;
        private readonly int[] slots;
        private int pending;

        /// <summary>
        /// scale 为 5 时只补录第五项（送货服务费），否则补录前四项
        /// </summary>
        public CashSupplementOfNoteForm(DailyCashReportItemType itemType, string noteNumber, DateTime reportDate, int scale)
            : this(itemType, noteNumber, reportDate, scale == 5 ? new[] { 4 } : new[] { 0, 1, 2, 3 })
        {
        }

        /// <summary>
        /// 外发：只补录运费（第一项）
        /// </summary>
        public CashSupplementOfNoteForm(DailyCashReportItemType itemType, string noteNumber, DateTime reportDate, bool isOutsourcing)
            : this(itemType, noteNumber, reportDate, new[] { 0 })
        {
        }

        /// <summary>
        /// 手续费：只补录第二项，标题下显示该单金额
        /// </summary>
        public CashSupplementOfNoteForm(DailyCashReportItemType itemType, string noteNumber, DateTime reportDate, decimal? noteAmount)
            : this(itemType, noteNumber, reportDate, new[] { 1 })
        {
            this.lblTip.Text = Convert.ToString(noteAmount, CultureInfo.InvariantCulture);
        }

        private CashSupplementOfNoteForm(DailyCashReportItemType itemType, string noteNumber, DateTime reportDate, int[] slots)
        {
            this.itemType = itemType;
            this.noteNumber = noteNumber;
            this.reportDate = reportDate;
            this.slots = slots;
            this.lblHeadline.Text = noteNumber;
            int y = 80;
            for (int i = 0; i < this.txtFees.Length; i++)
            {
                this.txtFees[i].Name = "txtFee" + (i + 1);
                this.txtFees[i].Visible = slots.Contains(i);
                this.txtFees[i].Location = new Point(60, y);
                this.txtFees[i].Size = new Size(200, 22);
                this.panelContent.Controls.Add(this.txtFees[i]);
                y += slots.Contains(i) ? 28 : 0;
            }
            this.btnSure.Location = new Point(120, y + 4);
            this.btnSure.Size = new Size(80, 28);
            this.btnSure.Text = "确定";
            this.btnSure.Click += new EventHandler(this.btnSure_Click);
            this.panelContent.Controls.Add(this.btnSure);
            this.ClientSize = new Size(320, y + 90);
        }

        public decimal? CashSupplementFee1 { get { return this.Fee(0); } }
        public decimal? CashSupplementFee2 { get { return this.Fee(1); } }
        public decimal? CashSupplementFee3 { get { return this.Fee(2); } }
        public decimal? CashSupplementFee4 { get { return this.Fee(3); } }
        public decimal? CashSupplementFee5 { get { return this.Fee(4); } }

        private decimal? Fee(int slot)
        {
            decimal fee;
            return this.slots.Contains(slot) && decimal.TryParse(this.txtFees[slot].Text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out fee) ? fee : (decimal?)null;
        }

        /// <summary>
        /// 该项补录记到的单号类型、统计项目：与提交结论界面的费用明细所查的相同（运输费四项及送货服务费、装货费用），其余不记
        /// </summary>
        private static string[] StatisticOf(DailyCashReportItemType itemType, int slot)
        {
            StateEnum.StatisticType[] freight = { StateEnum.StatisticType.异常_异常处理补录运费, StateEnum.StatisticType.其他_代收比, StateEnum.StatisticType.其他_收款金额, StateEnum.StatisticType.其他_代付比, StateEnum.StatisticType.送服_代理落地费 };
            if (itemType == DailyCashReportItemType.运输费)
            {
                return new[] { ((int)StateEnum.NoteNumberType.提货).ToString(), ((int)freight[slot]).ToString() };
            }
            if (itemType == DailyCashReportItemType.装货费用 && slot == 0)
            {
                return new[] { ((int)StateEnum.NoteNumberType.零担装货).ToString(), ((int)StateEnum.StatisticType.其他_直派运费).ToString() };
            }
            return new string[2];
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            List<StationAdjustmentDataDTO> list = Enumerable.Range(0, this.txtFees.Length).Where(i => this.Fee(i) > 0).Select(i => new StationAdjustmentDataDTO
            {
                CompanyUserId = StaticDatas.CompanyUserId, StationId = StaticDatas.InputStationId, StationName = StaticDatas.InputStationName, StaffId = StaticDatas.StaffId, StaffName = StaticDatas.StaffName,
                NoteNumber = this.noteNumber, ProjectName = this.itemType.ToString(), AdjustmentType = (i + 1).ToString(), AdjustmentAmount = this.Fee(i), ReportDate = this.reportDate,
                NoteNumberType = StatisticOf(this.itemType, i)[0], StatisticType = StatisticOf(this.itemType, i)[1],
            }).ToList();
            if (list.Count == 0)
            {
                this.lblTip.Text = "0";
                return;
            }
            this.btnSure.Enabled = false;
            this.pending = list.Count;
            list.ForEach(a => MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.ChangeStationAdjustmentData, this, a)));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            if (msg.Resut != 200)
            {
                this.btnSure.Enabled = true;
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut);
            }
            else if (--this.pending == 0)
            {
                this.DialogResult = DialogResult.Yes;
            }
        }
    }
}
