/*
 * Draws a gray rule on the grid header, fills derived cells in each row after data binding, and
 * keeps the header panel aligned with the grid's horizontal scroll. After binding, a row is
 * matched against StaticDatas.InputStationId through one of two columns, which picks the source
 * columns copied into the shared display cells; then seven cells are computed from column pairs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace evverel
{
    public partial class UCStaticsExports : UCContentControl
    {

        private void pnlGridHeader_Paint(object sender, PaintEventArgs e) {
            Pen pen = new Pen(Color.Gray);
            // Draws a one-pixel line at y = 1 across the panel's current full width, so it still
            // spans the panel after a resize.
            e.Graphics.DrawLine(pen, 0, 1, pnlGridHeader.Width, 1);
        }

        private void dG_DataTableStatic_BindingComplete(object sender, DataGridViewBindingCompleteEventArgs e) {
            foreach (DataGridViewRow row in dG_DataTableStatic.Rows){
                // The first column is checked before the second, so a row matching both takes its
                // values from the first set. A row matching neither keeps its display cells as
                // bound, but still gets the computed cells below.
                if (StaticDatas.InputStationId.Equals(row.Cells[B1VSc30cRLw.Name].Value)) {
                    // The chained assignment gives both cells the same source value.
                    row.Cells[dVRSdourFjX.Name].Value = row.Cells[fEoScVrhfeg.Name].Value = row.Cells[aYjScRxWdgX.Name].Value;
                    row.Cells[NrXScK7cyp0.Name].Value = row.Cells[WZbSce4lQxN.Name].Value;
                    row.Cells[dwgSdT6ExJn.Name].Value = row.Cells[CL5ScnOT3Tq.Name].Value = row.Cells[VcpScySZ53K.Name].Value;
                } else if (StaticDatas.InputStationId.Equals(row.Cells[IPOScM5foON.Name].Value)) {
                    row.Cells[dVRSdourFjX.Name].Value = row.Cells[fEoScVrhfeg.Name].Value = row.Cells[a7cScpqEXqp.Name].Value;
                    row.Cells[NrXScK7cyp0.Name].Value = row.Cells[D2tScCLZ8iJ.Name].Value;
                    row.Cells[dwgSdT6ExJn.Name].Value = row.Cells[CL5ScnOT3Tq.Name].Value = row.Cells[uWpScxqYRux.Name].Value;
                }
                // Runs for every row regardless of the station match. The casts need each cell to
                // hold a boxed decimal or null; any other value type throws.
                row.Cells[tCNSdlC5qtP.Name].Value = SetControlStyle.CalculateToDecimal(
                    (decimal?)row.Cells[D2tScCLZ8iJ.Name].Value, (decimal?)row.Cells[WZbSce4lQxN.Name].Value);
                row.Cells[MIBScNNPU1d.Name].Value = SetControlStyle.CalculateToDecimal(
                    (decimal?)row.Cells[z0BScIkrWrs.Name].Value, (decimal?)row.Cells[smnScXSSM3r.Name].Value);
                row.Cells[QsISc5hd1ML.Name].Value = SetControlStyle.CalculateToDecimal(
                    (decimal?)row.Cells[lplScBvVJ9P.Name].Value, (decimal?)row.Cells[za0ScfDPwbD.Name].Value);
                row.Cells[zu0ScgKR5Ty.Name].Value = SetControlStyle.CalculateToDecimal(
                    (decimal?)row.Cells[PAoSc4bZwoA.Name].Value, (decimal?)row.Cells[u1OScYWdeSy.Name].Value);
                row.Cells[WeISdrB7UtC.Name].Value = SetControlStyle.CalculateToDecimal(
                    (decimal?)row.Cells[VnDScsvH06W.Name].Value, (decimal?)row.Cells[a9HSciSVklh.Name].Value);
                row.Cells[qEtSd5ZPkXK.Name].Value = SetControlStyle.CalculateToDecimal(
                    (decimal?)row.Cells[vUiScdhdHvr.Name].Value, (decimal?)row.Cells[Xb7SccXAQoV.Name].Value);
                row.Cells[qTISdbLdrdJ.Name].Value = SetControlStyle.CalculateToDecimal(
                    (decimal?)row.Cells[RPoScWyy41V.Name].Value, (decimal?)row.Cells[UjpSchoATOm.Name].Value);
            }
        }

        private void dG_DataTableStatic_Scroll(object sender, ScrollEventArgs e) {
            // A negative offset shifts the header left with the grid: scrolled 120 px gives Left =
            // -120.
            this.pnlGridHeader.Left = -dG_DataTableStatic.HorizontalScrollingOffset;
        }
    }
}
