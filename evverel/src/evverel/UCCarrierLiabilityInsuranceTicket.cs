/*
 * Lists freight and liability insurance policies for the input station on a chosen date and opens
 * one on double-click. Changing the date calls Query, which empties the grid and sends two
 * requests. Each reply arrives in HandleRecievedMsg and appends its rows, so both policy kinds
 * share the grid in the order the replies come. Each row's Tag keeps the kind, id and number that
 * the double-click hands to ResponsibleInsuranceBillForm.
 */
namespace evverel
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 本网点某日的保单（货运险、承运人责任险）：显示时查询；双击一张打开保单查看（可打印保单）
    /// </summary>
    public class UCCarrierLiabilityInsuranceTicket : UserControl, IMessageControl
    {
        private DateTimePicker dtpDate;
        private DataGridView dgvPolicies;

        public UCCarrierLiabilityInsuranceTicket()
        {
            this.dtpDate = new DateTimePicker { Name = "dtpDate", Location = new Point(10, 8), Size = new Size(150, 24), Format = DateTimePickerFormat.Short };
            this.dgvPolicies = new DataGridView { Name = "dgvPolicies", Location = new Point(10, 40), Size = new Size(950, 370), ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            this.dgvPolicies.Columns.Add("colType", "险种");
            this.dgvPolicies.Columns.Add("colNumber", "保单号");
            this.dgvPolicies.Columns.Add("colInsured", "被保险人");
            this.dgvPolicies.Columns.Add("colAmount", "保险金额");
            this.dgvPolicies.Columns.Add("colPremium", "保费");
            // Query runs on each date change; the constructor does not query.
            this.dtpDate.ValueChanged += delegate { this.Query(); };
            this.dgvPolicies.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvPolicies_CellDoubleClick);
            base.Controls.Add(this.dtpDate);
            base.Controls.Add(this.dgvPolicies);
        }

        /// <summary>
        /// 查所选日期本网点的货运险和责任险保单
        /// </summary>
        public void Query()
        {
            // Clearing before the two requests keeps rows from an earlier date out; replies are
            // appended, not replaced.
            this.dgvPolicies.Rows.Clear();
            // Only the date part is sent, so the picker's time of day has no effect.
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetFreightInsurancePolicyList, this, new object[] { StaticDatas.InputStationId, this.dtpDate.Value.Date }));
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetLiabilityInsurancePolicyList, this, new object[] { StaticDatas.InputStationId, this.dtpDate.Value.Date }));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            // Checking both the business type and the payload type skips any reply whose payload
            // is not the expected list.
            if (msg.BussinessType == EnumUIDataType.GetFreightInsurancePolicyList && msg.ContactObj is List<FreightInsurancePolicyDTO>)
            {
                foreach (FreightInsurancePolicyDTO policy in (List<FreightInsurancePolicyDTO>)msg.ContactObj)
                    this.AddRow(true, policy.FreightInsurancePolicyId, policy.PolicyNumber, policy.Ins_name, policy.Total_insured_amount, policy.Total_premium);
            }
            else if (msg.BussinessType == EnumUIDataType.GetLiabilityInsurancePolicyList && msg.ContactObj is List<LiabilityInsurancePolicyDTO>)
            {
                foreach (LiabilityInsurancePolicyDTO policy in (List<LiabilityInsurancePolicyDTO>)msg.ContactObj)
                    this.AddRow(false, policy.LiabilityInsurancePolicyId, policy.PolicyNumber, policy.Ins_name, policy.Total_insured_amount, policy.Total_premium);
            }
        }

        private void AddRow(bool isFreight, string policyId, string policyNumber, string insured, decimal amount, decimal premium)
        {
            // Rows.Add returns the new row's index, which is used to fetch the row and attach its
            // Tag.
            DataGridViewRow row = this.dgvPolicies.Rows[this.dgvPolicies.Rows.Add(isFreight ? "货运险" : "责任险", policyNumber, insured, amount, premium)];
            // The Tag layout is [bool isFreight, string id, string number], and the double-click
            // casts it back in that order.
            row.Tag = new object[] { isFreight, policyId, policyNumber };
        }

        private void dgvPolicies_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks have a row index of -1 and are ignored.
            if (e.RowIndex < 0)
                return;
            object[] policy = (object[])this.dgvPolicies.Rows[e.RowIndex].Tag;
            using (ResponsibleInsuranceBillForm form = new ResponsibleInsuranceBillForm((bool)policy[0], (string)policy[1], (string)policy[2]))
            {
                form.ShowDialog(this);
            }
        }
    }
}
