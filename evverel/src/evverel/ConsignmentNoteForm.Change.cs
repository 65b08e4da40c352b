/*
 * When the view is editable, hides the field list and shows the change control for the fetched
 * note in its place, resizing the form to fit that control.
 */
namespace evverel
{
    using System.Drawing;
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 运单修改：不是只查看时，取回的运单在修改界面里打开
    /// </summary>
    public partial class ConsignmentNoteForm
    {
        private UCConsignmentChange ucChange;

        private void ShowChange(ConsignmentNoteDTO note)
        {
            this.ucChange = new UCConsignmentChange(note);
            this.ucChange.Location = new Point(1, 29);
            this.dgvNote.Visible = false;
            // The extra 2 pixels of width and 30 of height leave room for the control's offset at
            // (1, 29) below the title strip.
            this.ClientSize = new Size(this.ucChange.Width + 2, this.ucChange.Height + 30);
            this.Controls.Add(this.ucChange);
        }
    }
}
