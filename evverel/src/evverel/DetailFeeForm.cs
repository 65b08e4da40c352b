using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 费用明细：列出本网点对该单该统计项目的调整（补录）记录
    /// </summary>
    public class DetailFeeForm : PopupFormBase, IMessageControl
    {
        /// <summary>
        /// 明细的费用类别
        /// </summary>
        public enum EnumFeeDetailType
        {
            PickUpFee,
            SupplementFee,
            CollectionPaymentReceived,
            CollectionPayment,
            AgenceFeePaid,
            ReconsignmentPickUpFee,
            ReconsignmentCollectionPayment,
            ReconsignmentCarrierFee,
            OutsourcingFee,
            VehicleFee,
            HandlingFee,
            ServiceChargePaid,
        }

        private readonly XDataGridViewBase dgvFee = new XDataGridViewBase();

        /// <summary>
        /// noteNumber 为单号，relatedNumber 为关联单号（中转的运单号，为空不限），noteType 单号类型，statisticType 统计项目
        /// </summary>
        public DetailFeeForm(EnumFeeDetailType feeType, string noteNumber, string relatedNumber, string conclusionType, string noteType, string statisticType)
        {
            this.dgvFee.AllowUserToAddRows = false;
            this.dgvFee.ReadOnly = true;
            this.dgvFee.AutoGenerateColumns = false;
            this.dgvFee.Dock = DockStyle.Fill;
            foreach (string property in new[] { "NoteNumber", "ProjectName", "OriginalAmount", "AdjustmentAmount", "AdjustmentRemark", "StaffName", "InputTime" })
            {
                this.dgvFee.Columns.Add(new DataGridViewTextBoxColumn { Name = property, HeaderText = property, DataPropertyName = property });
            }
            SetControlStyle.SetCommonDataGridViewStyle2014(this.dgvFee);
            this.panelContent.Controls.Clear();
            this.panelContent.Controls.Add(this.dgvFee);
            this.lblHeadline.Text = noteNumber;
            this.Size = new Size(700, 300);
            object[] args = { StaticDatas.CompanyUserId, StaticDatas.InputStationId, noteNumber, noteType, statisticType, relatedNumber };
            this.Load += (s, e) => MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetStationAdjustmentDataListForConclude, this, args));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            if (msg.Resut == 200)
            {
                this.dgvFee.DataSource = msg.ContactObj as List<StationAdjustmentDataDTO> ?? new List<StationAdjustmentDataDTO>();
            }
            else
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut);
            }
        }
    }
}
