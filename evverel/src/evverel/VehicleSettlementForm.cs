/*
 * A popup that lists the loading notes for one note number and station in a read-only grid. The
 * constructor builds eight text columns bound by property name, replaces the base panel's content
 * and defers the query to Load. LoadVehicle starts the request through OperateLoadingNote and
 * shows the grid's loading indicator. GetLoadingNoteComplete then binds the returned list or shows
 * the error tips from the message.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;
using galdalor.Client.BLL.Operate;

namespace evverel
{
    /// <summary>
    /// 整车结算明细：按单号列出网点的发运单（车牌、司机、车费、装卸费）
    /// </summary>
    public class VehicleSettlementForm : PopupFormBase
    {
        private readonly string noteNumber;
        private readonly string stationId;
        private XDataGridViewBase dgvVehicle;

        public VehicleSettlementForm(string noteNumber, string stationId)
        {
            this.noteNumber = noteNumber;
            this.stationId = stationId;
            this.dgvVehicle = new XDataGridViewBase();
            this.dgvVehicle.AllowUserToAddRows = false;
            this.dgvVehicle.ReadOnly = true;
            this.dgvVehicle.AutoGenerateColumns = false;
            this.dgvVehicle.Dock = DockStyle.Fill;
            foreach (string property in new[] { "LoadingNoteNumber", "VehicleNumber", "DriverName", "TotalVehicleFee", "DeparturePayVehicleFee", "ArrivalPayVehicleFee", "DepartureHandlingFee", "ArrivalHandlingFee" })
            {
                // The header shows the raw property name, and DataPropertyName binds the column to
                // the LoadingNoteDTO property of the same name.
                this.dgvVehicle.Columns.Add(new DataGridViewTextBoxColumn { Name = property, HeaderText = property, DataPropertyName = property });
            }
            SetControlStyle.SetCommonDataGridViewStyle2014(this.dgvVehicle);
            // Clearing first removes whatever the base form placed in its content panel.
            this.panelContent.Controls.Clear();
            this.panelContent.Controls.Add(this.dgvVehicle);
            this.lblHeadline.Text = noteNumber;
            this.Size = new Size(800, 300);
            // The query runs when the form loads, not when it is constructed.
            this.Load += (s, e) => this.LoadVehicle();
        }

        private void LoadVehicle()
        {
            OperateLoadingNote operateLoadingNote = new OperateLoadingNote();
            // A new OperateLoadingNote is created, and subscribed to, on each load.
            operateLoadingNote.OnGetLoadingNoteListByNumber += this.GetLoadingNoteComplete;
            this.dgvVehicle.IsShowLoading = true;
            // Only the note number and station id are passed; the other filters are null.
            operateLoadingNote.GetLoadingNoteListByNumber(this.noteNumber, null, null, this.stationId, null);
        }

        private void GetLoadingNoteComplete(bool success, CMessage message, List<LoadingNoteDTO> loadingNoteList)
        {
            // The loading indicator is cleared on both success and failure.
            this.dgvVehicle.IsShowLoading = false;
            if (success)
            {
                // A null list binds an empty list, so the grid shows no rows.
                this.dgvVehicle.DataSource = loadingNoteList ?? new List<LoadingNoteDTO>();
            }
            else
            {
                DataProcessing.ShowErrorTips(message.ErrorTips, message.BussinessType, message.Resut);
            }
        }
    }
}
