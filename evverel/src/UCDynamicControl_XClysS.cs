using System.Windows.Forms;
using ee56ControlLib;

namespace evverel
{
    public partial class UCDynamicControl : UCContentControl
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RefreshVisibleGrid()
        {
            // Runs before either refresh, so the grid redraws with the prepared state.
            UpdateSummaryLabels();
            // Only one of the two grids is refreshed; when YwbKAf0MAQk is hidden, dgvSecondLevel is
            // taken to be the one on screen.
            if (YwbKAf0MAQk.Visible)
            {
                YwbKAf0MAQk.Refresh();
            }
            else
            {
                dgvSecondLevel.Refresh();
            }
        }
    }
}
