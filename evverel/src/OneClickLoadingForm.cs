/*
 * Lists a station's consignment notes that still have quantity left and, on confirmation, loads
 * them all onto a trunk loading note. Both requests go onto the MessageService queue with the form
 * as the message's control, and MessageProcess hands any message with that control to
 * HandleRecievedMsg. The list kept in m_notes is what the button later submits, so the button
 * stays disabled until a successful list reply holds at least one note.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    /// <summary>
    /// 一键装车：来源站库存里有余量的运单全部装上干线单；装好后 DialogResult 为 Yes
    /// </summary>
    public class OneClickLoadingForm : PopupFormBase, IMessageControl
    {
        private readonly EnumLoadingGoodsType m_loadingGoodsType;
        private readonly string m_stationId;
        private readonly string m_stationName;
        private readonly string m_loadingNoteId;
        private readonly BatchLoadingDTO m_batch;
        private readonly bool m_isShowEmptyTip;
        private List<ConsignmentNoteDTO> m_notes = new List<ConsignmentNoteDTO>();
        private XShadowButton btnTrue;

        /// <param name="stationId">来源站（短途、线路、全站装车时为其文字编号，按本站）</param>
        /// <param name="isShowEmptyTip">没有可装的运单时提示</param>
        public OneClickLoadingForm(EnumLoadingGoodsType loadingGoodsType, string stationId, string stationName, string loadingNoteId, BatchLoadingDTO batch, bool isShowEmptyTip)
        {
            this.m_loadingGoodsType = loadingGoodsType;
            this.m_stationId = stationId;
            this.m_stationName = stationName;
            this.m_loadingNoteId = loadingNoteId;
            this.m_batch = batch;
            this.m_isShowEmptyTip = isShowEmptyTip;
            this.btnTrue = new XShadowButton();
            this.btnTrue.Location = new Point(150, 110);
            this.btnTrue.Size = new Size(80, 28);
            this.btnTrue.Text = "装车";
            this.btnTrue.Enabled = false;
            this.btnTrue.Click += new EventHandler(this.btnTrue_Click);
            this.panelContent.Controls.Add(this.btnTrue);
            this.lblHeadline.Text = batch.VehicleNumber;
            this.Load += new EventHandler(this.OneClickLoadingForm_Load);
        }

        /// <summary>
        /// When the station id equals one of the three localized loading-mode captions, the current
        /// input station is used instead; any other value passes through unchanged.
        /// </summary>
        private string SourceStationId()
        {
            string[] captions = { Language.StringByID(R.SHORT_TRUNK_LOADING), Language.StringByID(R.ROUTE_LOADING), Language.StringByID(R.WHOLE_STATION_LOADING) };
            return captions.Contains(this.m_stationId) ? StaticDatas.InputStationId : this.m_stationId;
        }

        private void OneClickLoadingForm_Load(object sender, EventArgs e)
        {
            this.Send(EnumUIDataType.GetConsignmentNoteListByNumberFuzzy, new object[] { StaticDatas.CompanyUserId, this.SourceStationId(), string.Empty, null, null, null });
        }

        private void btnTrue_Click(object sender, EventArgs e)
        {
            // Disabled at once so a second click can't queue the same load again; a failed reply
            // does not re-enable it.
            this.btnTrue.Enabled = false;
            // Each split record carries only the note's id and number.
            List<ConsignmentNoteSplitRecordDTO> splits = this.m_notes.Select(n => new ConsignmentNoteSplitRecordDTO { ConsignmentNoteId = n.ConsignmentNoteId, ConsignmentNoteNumber = n.ConsignmentNoteNumber }).ToList();
            this.Send(EnumUIDataType.LoadingNoteL2R, new object[] { this.m_loadingNoteId, splits, StaticDatas.StaffId, StaticDatas.InputStationId, StaticDatas.CompanyUserId, (int)this.m_loadingGoodsType });
        }

        private void Send(EnumUIDataType type, object args)
        {
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.ActionEventNotice, type, this, args));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            if (msg.BussinessType == EnumUIDataType.GetConsignmentNoteListByNumberFuzzy && msg.Resut == 200)
            {
                // A note's quantity is RemainderQuantity, falling back to TotalQuantity and then
                // 0, and only notes above 0 are kept. For remainders 3, null with total 5, and 0,
                // two notes stay and the tip reads "name：2 / 8". A null list counts as empty.
                this.m_notes = (msg.ContactObj as List<ConsignmentNoteDTO> ?? new List<ConsignmentNoteDTO>()).Where(n => (n.RemainderQuantity ?? n.TotalQuantity ?? 0) > 0).ToList();
                this.lblTip.Text = string.Format("{0}：{1} / {2}", this.m_stationName, this.m_notes.Count, this.m_notes.Sum(n => n.RemainderQuantity ?? n.TotalQuantity ?? 0));
                // The empty-list text replaces the count line only when the caller asked for it;
                // otherwise "name：0 / 0" stays.
                if (this.m_notes.Count == 0 && this.m_isShowEmptyTip)
                {
                    this.lblTip.Text = "没有可装车的运单";
                }
                this.btnTrue.Enabled = this.m_notes.Count > 0;
            }
            else if (msg.BussinessType == EnumUIDataType.LoadingNoteL2R)
            {
                if (msg.Resut == 200)
                {
                    // Setting DialogResult closes a modal form, so a caller using ShowDialog sees
                    // Yes only after a successful load.
                    this.DialogResult = DialogResult.Yes;
                    return;
                }
                this.lblTip.Text = string.Format("装车失败（{0}）", msg.Resut);
            }
        }
    }
}
