/*
 * Shows a popup where the vehicle plate, driver name and driver phone of one loading batch are
 * viewed or edited. The constructor lays out three text boxes and a save button and fills them
 * from the batch. Saving sends one batch-modify message through the message service, carrying the
 * IDs of every loading note in the batch and the new field values. The reply arrives in
 * HandleRecievedMsg, which closes with OK on result 200, or otherwise re-enables saving and shows
 * the code.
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
    /// 编辑装车单：改批次各干线单的车牌、司机、司机电话；保存后 DialogResult 为 OK
    /// </summary>
    public class EditLoadingNoteForm : PopupFormBase, IMessageControl
    {
        /// <summary>
        /// Source of the initial field values and of the loading note IDs sent on save.
        /// </summary>
        private readonly BatchLoadingDTO m_batch;
        private readonly XTextBox txtVehicleNumber = new XTextBox();
        private readonly XTextBox txtDriverName = new XTextBox();
        private readonly XTextBox txtDriverMobile = new XTextBox();
        private readonly XShadowButton btnSave = new XShadowButton();

        /// <param name="isEdit">可改（否则只看）</param>
        /// <param name="loadingTableCode">干线单号</param>
        /// <param name="carriageNumber">车厢号</param>
        /// <param name="tagText">到站标签</param>
        /// <param name="lineTransport">线路（零担），没有为 null</param>
        public EditLoadingNoteForm(bool isPopup, bool isEdit, BatchLoadingDTO batch, string loadingTableCode, string carriageNumber, string tagText, Dictionary<string, string> currencyInfo, bool isDirect, FCC_LineTransportDTO lineTransport)
        {
            this.m_batch = batch;
            this.lblHeadline.Text = string.IsNullOrEmpty(loadingTableCode) ? batch.LoadingNoteNumber : loadingTableCode;
            // Joins only the non-empty parts with spaces, e.g. carriage "A3", an empty tag and no
            // line give just "A3"; a null lineTransport adds nothing.
            this.lblTip.Text = string.Join(" ", new[] { carriageNumber, tagText, lineTransport == null ? null : lineTransport.LineTransportNumber }.Where(s => !string.IsNullOrEmpty(s)));
            int y = 40;
            foreach (XTextBox box in new[] { this.txtVehicleNumber, this.txtDriverName, this.txtDriverMobile })
            {
                box.Location = new Point(60, y);
                box.Size = new Size(200, 22);
                box.ReadOnly = !isEdit;
                this.panelContent.Controls.Add(box);
                // Rows sit 28 pixels apart starting at 40, so after three boxes y is 124, placing
                // the button at 128 and making the client height 194.
                y += 28;
            }
            this.txtVehicleNumber.Text = batch.VehicleNumber;
            this.txtDriverName.Text = batch.DriverName;
            this.txtDriverMobile.Text = batch.DriverMobile;
            this.btnSave.Location = new Point(150, y + 4);
            this.btnSave.Size = new Size(80, 28);
            this.btnSave.Text = "保存";
            this.btnSave.Visible = isEdit;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.panelContent.Controls.Add(this.btnSave);
            this.ClientSize = new Size(343, y + 70);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the plate is required; driver name and phone may be left blank.
            if (string.IsNullOrWhiteSpace(this.txtVehicleNumber.Text))
            {
                this.lblTip.Text = "请输入车牌号";
                return;
            }
            Dictionary<string, object> fields = new Dictionary<string, object>
            {
                { "VehicleNumber", this.txtVehicleNumber.Text.Trim() },
                { "DriverName", this.txtDriverName.Text.Trim() },
                { "DriverMobile", this.txtDriverMobile.Text.Trim() }
            };
            // A null note list gives an empty ID list instead of throwing.
            List<string> ids = (this.m_batch.LoadingNoteList ?? new List<LoadingNoteDTO>()).Select(n => n.LoadingNoteId).ToList();
            // Stays disabled until the reply arrives, which blocks repeat sends; HandleRecievedMsg
            // turns it back on after a failure.
            this.btnSave.Enabled = false;
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.ActionEventNotice, EnumUIDataType.BatchModifyLoadingNoteList, this, new object[] { ids, fields }));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            if (msg.Resut == 200)
            {
                this.DialogResult = DialogResult.OK;
                return;
            }
            this.btnSave.Enabled = true;
            this.lblTip.Text = string.Format("保存失败（{0}）", msg.Resut);
        }
    }
}
