/*
 * Shows the outsourcing notes for one note number in a read-only grid that replaces the inherited
 * content panel. The data is requested on Load and bound when the OperateOutSourcingNote callback
 * delivers the list.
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
    /// 外发单明细：按单号列出本公司的外发单（起止网点、承运商、运费）
    /// </summary>
    public class OutsoucingNoteDetailsForm : PopupFormBase
    {
        private readonly XDataGridViewBase dgvNote = new XDataGridViewBase();

        /// <summary>
        /// 起止网点都列出（调用方所给网点与标志各处含义不一，不用来筛选）
        /// </summary>
        public OutsoucingNoteDetailsForm(string noteNumber, string stationId, bool isDeparture)
        {
            this.dgvNote.AllowUserToAddRows = false;
            this.dgvNote.ReadOnly = true;
            this.dgvNote.AutoGenerateColumns = false;
            this.dgvNote.Dock = DockStyle.Fill;
            // AutoGenerateColumns is off, so only these seven properties appear, each headed by
            // its own property name.
            foreach (string property in new[] { "OutsourcingNoteNumber", "CarrierPartnerName", "StationName", "ArrivalStationName", "OutsourcingFreightFee", "DeparturePayFreightFee", "ArrivalPayFreightFee" })
            {
                this.dgvNote.Columns.Add(new DataGridViewTextBoxColumn { Name = property, HeaderText = property, DataPropertyName = property });
            }
            SetControlStyle.SetCommonDataGridViewStyle2014(this.dgvNote);
            // Removes the inherited icon and tip panel so the grid can fill the area.
            this.panelContent.Controls.Clear();
            this.panelContent.Controls.Add(this.dgvNote);
            this.lblHeadline.Text = noteNumber;
            this.Size = new Size(800, 300);
            this.Load += (s, e) =>
            {
                OperateOutSourcingNote operate = new OperateOutSourcingNote();
                // A null list is replaced by an empty one before binding.
                operate.OnGetOutsourcingNoteListByNumber += (success, message, list) => this.dgvNote.DataSource = list ?? new List<OutsourcingNoteDTO>();
                // Only the note number is sent; the other three arguments are null.
                operate.GetOutsourcingNoteListByNumber(noteNumber, null, null, null);
            };
        }
    }
}
