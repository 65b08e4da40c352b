/*
 * Popup confirming a saved appointment; the note-number constructor builds the designer layout
 * first, then replaces lblTip2's text.
 */
using System;
using System.Windows.Forms;
using ee56ControlLib;

namespace evverel
{
    public partial class SaveAppointmentSucessTipForm : PopupFormBase
    {
        public SaveAppointmentSucessTipForm()
        {
            InitializeComponent();
        }
        public SaveAppointmentSucessTipForm(string noteNumber)
            : this()
        {
            this.lblTip2.Text = AppHint.SUCCESS_SAVE_APPOINTMENT + noteNumber;
        }

        /// <summary>
        /// Wired to the OK button's Click in the designer.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
