/*
 * Recomputes amount cells in one grid row according to the current mode in NpyQfyI4W1, and handles
 * clicks in the grid EUVRzOCvZ0. A click in the key column KVCQImKFfi opens a detail dialog; which
 * one depends on which selectable member is selected, and each gets SQL text built from that row's
 * key after ToSqlLiteral doubles its quotes. Only the ConsignmentNoteForm dialogs cause a reload,
 * through j2kRJwlbpk and then UiOR6PthGK(true), and only when closed with OK. A click in the
 * checkbox column O5xQJwF7i5 can toggle that row's box, then updates the column header checkbox
 * and QY7Qwn1VqM from the grid's checkbox cells.
 */
namespace evverel
{
    using ee56ControlLib;
    using EvveRel.Application.ClientBase.View;
    using EvveRel.Application.ClientDisplayViewModel;
    using EvveRel.Application.ClientEnviroment;
    using EvveRel.Application.ClientResource;
    using EvveRel.Application.MainBoundedContext.ClientBLL;
    using EvveRel.Application.MainBoundedContext.DTO;
    using EvveRel.Application.MainBoundedContext.DTO.StateEnum;
    using EPPamCBCDClientLib.Service;
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class UCSubmitConclusionContrns : UCContentControl
    {
        private void SetColumnWidth(DataGridViewColumn a, int b)
        {
            // The right side runs first, so Width becomes b and MinimumWidth gets the same b. The
            // column starts at b and cannot be resized narrower than that.
            a.MinimumWidth = a.Width = b;
        }

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal. Convert.ToString turns null into
        /// an empty string, and each single quote is doubled, so a'b becomes a''b.
        /// </summary>
        private static string ToSqlLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Only the CauseError, Modify, Total and Return modes write anything; in any other mode
        /// the row is left as it is. Each branch reads different source columns and writes
        /// different target columns.
        /// </summary>
        private void CalculateRowAmounts(DataGridViewRow a)
        {
            // Each input goes through ConvertToDecimal with a 0M fallback before it is combined,
            // so the helpers always receive a value.
            if (this.NpyQfyI4W1 == CheckType.CauseError)
            {
                a.Cells[this.sanQeOpX0d.Name].Value = SetControlStyle.CalculateToDecimal(new decimal?(SetControlStyle.ConvertToDecimal("", this.Name, a.Cells[this.SSjQPpm2CX.Name].Value, 0M)), new decimal?(SetControlStyle.ConvertToDecimal("", this.Name, a.Cells[this.d2JQEi0KKt.Name].Value, 0M)));
                a.Cells[this.GLoQqsl9OW.Name].Value = SetControlStyle.CalculateToDecimal(new decimal?(SetControlStyle.ConvertToDecimal("", this.Name, a.Cells[this.vXTQVOp3H7.Name].Value, 0M)), new decimal?(SetControlStyle.ConvertToDecimal("", this.Name, a.Cells[this.yg6Qr4eIpi.Name].Value, 0M)));
                a.Cells[this.D4rQkQGSXc.Name].Value = SetControlStyle.CalculateToDecimal(new decimal?(SetControlStyle.ConvertToDecimal("", this.Name, a.Cells[this.XqRQA9A7s0.Name].Value, 0M)), new decimal?(SetControlStyle.ConvertToDecimal("", this.Name, a.Cells[this.MHrQNp0nQ7.Name].Value, 0M)));
            }
            else if (this.NpyQfyI4W1 == CheckType.Modify)
            {
                a.Cells[this.VGVQbkTeDA.Name].Value = SetControlStyle.SubstractToDecimal(new decimal?(SetControlStyle.ConvertToDecimal("", this.Name, a.Cells[this.vXTQVOp3H7.Name].Value, 0M)), new decimal?(SetControlStyle.ConvertToDecimal("", this.Name, a.Cells[this.XqRQA9A7s0.Name].Value, 0M)));
            }
            else if (this.NpyQfyI4W1 == CheckType.Total)
            {
                // Unlike the other branches, this one adds two cells directly and stores formatted
                // text. Convert.ToDecimal turns a null cell into 0, so 12.5 and null give "12.50".
                a.Cells[this.VGVQbkTeDA.Name].Value = string.Format("{0:F2}", Convert.ToDecimal(a.Cells[this.d2JQEi0KKt.Name].Value) + Convert.ToDecimal(a.Cells[this.SSjQPpm2CX.Name].Value));
            }
            else if (this.NpyQfyI4W1 == CheckType.Return)
            {
                // Return mode writes three differences. Its column pairs differ from those in
                // CauseError, so GLoQqsl9OW, for example, comes from MHrQNp0nQ7 and SSjQPpm2CX
                // here.
                a.Cells[this.VGVQbkTeDA.Name].Value = SetControlStyle.SubstractToDecimal(new decimal?(SetControlStyle.ConvertToDecimal("", this.Name, a.Cells[this.XqRQA9A7s0.Name].Value, 0M)), new decimal?(SetControlStyle.ConvertToDecimal("", this.Name, a.Cells[this.UXSQpMdS0e.Name].Value, 0M)));
                a.Cells[this.pfQQRRqAyt.Name].Value = SetControlStyle.SubstractToDecimal(new decimal?(SetControlStyle.ConvertToDecimal("", this.Name, a.Cells[this.yg6Qr4eIpi.Name].Value, 0M)), new decimal?(SetControlStyle.ConvertToDecimal("", this.Name, a.Cells[this.d2JQEi0KKt.Name].Value, 0M)));
                a.Cells[this.GLoQqsl9OW.Name].Value = SetControlStyle.SubstractToDecimal(new decimal?(SetControlStyle.ConvertToDecimal("", this.Name, a.Cells[this.MHrQNp0nQ7.Name].Value, 0M)), new decimal?(SetControlStyle.ConvertToDecimal("", this.Name, a.Cells[this.SSjQPpm2CX.Name].Value, 0M)));
            }
        }

        private void OnGridCellContentClick(object a, DataGridViewCellEventArgs b)
        {
            // Clicks on a header cell report an index of -1 and are ignored.
            if ((b.RowIndex != -1) && (b.ColumnIndex != -1))
            {
                Form form = null;
                // Built for every click, but only the VehicleSettlementForm branch below passes it
                // on.
                string text = string.Format("Select ID,FinanceTime From SettleAccounts Where ConsignmentNoteId = '{0}'", ToSqlLiteral(this.EUVRzOCvZ0.Rows[b.RowIndex].Cells[this.KVCQImKFfi.Name].Value));
                if (this.EUVRzOCvZ0.Columns[b.ColumnIndex] == this.EUVRzOCvZ0.Columns[this.KVCQImKFfi.Name])
                {
                    // The selection checks run in order and only the first selected member opens a
                    // dialog. The second argument is 2 in Forward mode and 1 otherwise.
                    if (this.iXEQclU90V.IsSelected || this.SZjQ9KU76N.IsSelected)
                    {
                        form = new ConsignmentNoteForm(string.Format("Select * From ConsignmentNotes Where CnlId = '{0}'", ToSqlLiteral(this.EUVRzOCvZ0.Rows[b.RowIndex].Cells[this.KVCQImKFfi.Name].Value)), (this.NpyQfyI4W1 == CheckType.Forward) ? 2 : 1);
                    }
                    else if (this.HwLQsnZwpm.IsSelected)
                    {
                        // The first argument is true when the row's S8xQCtg36F cell holds any
                        // value. The second query is keyed on IZ8QYyrt1r, not on the clicked key.
                        form = new ConsignmentNoteForm(this.EUVRzOCvZ0.Rows[b.RowIndex].Cells[this.S8xQCtg36F.Name].Value != null, string.Format("Select * From ConsignmentNotes Where CnlId = '{0}'", ToSqlLiteral(this.EUVRzOCvZ0.Rows[b.RowIndex].Cells[this.KVCQImKFfi.Name].Value)), string.Format("Select * From IntersectionForeignCnls Where ConsignmentNoteId = '{0}'", ToSqlLiteral(this.EUVRzOCvZ0.Rows[b.RowIndex].Cells[this.IZ8QYyrt1r.Name].Value)));
                    }
                    else if (this.v3tQFqZ2Ls.IsSelected)
                    {
                        // This dialog is shown and disposed here, outside the shared form path, so
                        // closing it does not reload the grid.
                        OutsoucingNoteDetailsForm form2 = new OutsoucingNoteDetailsForm(string.Format("Select * From OutsourcingConsignmentNotes Where CnlId = '{0}'", ToSqlLiteral(this.EUVRzOCvZ0.Rows[b.RowIndex].Cells[this.KVCQImKFfi.Name].Value)), StaticDatas.InputStationId, new bool?(false)) {
                            StartPosition = FormStartPosition.CenterParent
                        };
                        form2.ShowDialog(this);
                        form2.Dispose();
                    }
                    else if (this.X8BQT62SPo.IsSelected)
                    {
                        // The cast unboxes the cell, so the tG1QjF3cQR cell must hold a decimal or
                        // null or the cast throws.
                        LoadingNoteDeliveryDetailsForm form3 = new LoadingNoteDeliveryDetailsForm(string.Format("Select * From LoadingNoteDeliveryNotes Where LoadingId = '{0}'", ToSqlLiteral(this.EUVRzOCvZ0.Rows[b.RowIndex].Cells[this.KVCQImKFfi.Name].Value)), StaticDatas.InputStationId, (decimal?) this.EUVRzOCvZ0.Rows[b.RowIndex].Cells[this.tG1QjF3cQR.Name].Value, true) {
                            StartPosition = FormStartPosition.CenterParent
                        };
                        form3.ShowDialog(this);
                        form3.Dispose();
                    }
                    else if (this.HpSQKUJGo5.IsSelected)
                    {
                        VehicleSettlementForm form4 = new VehicleSettlementForm(text, StaticDatas.InputStationId) {
                            StartPosition = FormStartPosition.CenterParent
                        };
                        form4.ShowDialog(this);
                    }
                    if (form != null)
                    {
                        form.StartPosition = FormStartPosition.CenterParent;
                        form.ShowDialog(this);
                        // The result is read before Dispose. The order matters: j2kRJwlbpk runs
                        // before UiOR6PthGK(true).
                        if (form.DialogResult == DialogResult.OK)
                        {
                            this.j2kRJwlbpk();
                            this.UiOR6PthGK(true);
                        }
                        form.Dispose();
                    }
                }
                else if (b.ColumnIndex == this.O5xQJwF7i5.Index)
                {
                    // Rows are handled in pairs: an even index checks itself and an odd index
                    // checks the row above it, so row 5 tests row 4. That row's sOgQvpce9o cell
                    // must hold a value, and its text is compared with the literal.
                    if (this.EUVRzOCvZ0.Rows[((b.RowIndex % 2) == 0) ? b.RowIndex : (b.RowIndex - 1)].Cells[this.sOgQvpce9o.Name].Value.ToString() == "费用")
                    {
                        this.EUVRzOCvZ0.Rows[b.RowIndex].Cells[this.O5xQJwF7i5.Name].Value = !Convert.ToBoolean(this.EUVRzOCvZ0.Rows[b.RowIndex].Cells[this.O5xQJwF7i5.Name].Value);
                        bool flag3 = true;
                        bool flag4 = false;
                        // flag3 stays true only if every DataGridViewDisableCheckBoxCell is
                        // checked, and flag4 becomes true once any of them is checked. Other cell
                        // types in the column are skipped.
                        foreach (DataGridViewRow row in this.EUVRzOCvZ0.Rows)
                        {
                            if (row.Cells[this.O5xQJwF7i5.Name].GetType() == typeof(DataGridViewDisableCheckBoxCell))
                            {
                                // Once one box is unchecked and another is checked, neither flag
                                // can change again, so the scan stops early.
                                if (!flag3 && flag4)
                                {
                                    break;
                                }
                                if (!Convert.ToBoolean(row.Cells[this.O5xQJwF7i5.Name].Value))
                                {
                                    flag3 = false;
                                }
                                else
                                {
                                    flag4 = true;
                                }
                            }
                        }
                        (this.EUVRzOCvZ0.Columns[b.ColumnIndex].HeaderCell as DataGridViewCheckboxHeaderCell).Checked = flag3;
                        // If no row has that cell type, the header ends up checked while
                        // QY7Qwn1VqM is disabled.
                        this.QY7Qwn1VqM.Enabled = flag4;
                    }
                }
            }
        }
    }
}
