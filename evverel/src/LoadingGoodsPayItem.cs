/*
 * Shows one loading note as a row: a caption label plus two editable fee boxes, one for the pay
 * vehicle fee and one for the handling fee. Setting LoadingNoteDTO fills the caption and boxes
 * from the note. Reading it parses both boxes back into that same note object and returns it. When
 * either box loses focus, its text is written into the held note and changeStartCarTips
 * subscribers are then notified. The note is held by reference, so edits change the object the
 * caller passed in.
 */
namespace evverel
{
    using ee56ControlLib;
    using EvveRel.Application.MainBoundedContext.DTO;
    using ModuleProtection;
    using StringProtection;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;

    public class LoadingGoodsPayItem : UserControl
    {
        private ChangeStartCarTipsDelegate changeStartCarTipsHandler;
        private LoadingNoteDTO loadingNote;
        private IContainer components;
        private Label lblLoadingNote;
        private Label lblPayVehicleFee;
        private XTextBox txtPayVehicleFee;
        private XTextBox txtHandlingFee;
        private Label lblHandlingFee;

        public event ChangeStartCarTipsDelegate changeStartCarTips
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                // Lock-free add: the combined delegate is stored only if no other thread replaced
                // the field since it was read; otherwise the loop retries with the newer value.
                ChangeStartCarTipsDelegate handler = this.changeStartCarTipsHandler;
                ChangeStartCarTipsDelegate previous;
                do
                {
                    previous = handler;
                    ChangeStartCarTipsDelegate combined = (ChangeStartCarTipsDelegate) Delegate.Combine(previous, value);
                    handler = Interlocked.CompareExchange<ChangeStartCarTipsDelegate>(ref this.changeStartCarTipsHandler, combined, previous);
                }
                while (handler != previous);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                // Same retry loop as add, so a concurrent add or remove is not lost.
                ChangeStartCarTipsDelegate handler = this.changeStartCarTipsHandler;
                ChangeStartCarTipsDelegate previous;
                do
                {
                    previous = handler;
                    ChangeStartCarTipsDelegate combined = (ChangeStartCarTipsDelegate) Delegate.Remove(previous, value);
                    handler = Interlocked.CompareExchange<ChangeStartCarTipsDelegate>(ref this.changeStartCarTipsHandler, combined, previous);
                }
                while (handler != previous);
            }
        }

        [Category("LoadingGoodsPayItem"), Description("所属装车单")]
        public LoadingNoteDTO LoadingNoteDTO
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Each get re-parses both boxes into the note, so callers see unsaved edits. It
                // returns null if no note was ever set.
                return (this.loadingNote = this.ReadLoadingNote());
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.loadingNote = value;
                // Assigning null clears the field, but the row keeps showing the previous note
                // because BindLoadingNote ignores null.
                this.BindLoadingNote(this.loadingNote);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LoadingGoodsPayItem()
        {
            ModuleInitializer.Initialize();
            this.InitializeComponent();
            SetControlStyle.SetTextRegexFloat(this.txtPayVehicleFee, 2, 6);
            SetControlStyle.SetTextRegexFloat(this.txtHandlingFee, 2, 6);
            SetControlStyle.SetTextRegexNullable(this.txtPayVehicleFee);
            SetControlStyle.SetTextRegexNullable(this.txtHandlingFee);
            // Both boxes share one handler, which tells them apart by sender.
            this.txtPayVehicleFee.LostFocus += new EventHandler(this.FeeTextBox_LostFocus);
            this.txtHandlingFee.LostFocus += new EventHandler(this.FeeTextBox_LostFocus);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FeeTextBox_LostFocus(object sender, EventArgs e)
        {
            try
            {
                // A note must already be set: loadingNote is dereferenced here without a null
                // check.
                if (sender == this.txtPayVehicleFee)
                {
                    this.loadingNote.DeparturePayVehicleFee = SetControlStyle.ConvertToDecimal(base.Name + StringTable.Get(363118), StringTable.Get(363150), this.txtPayVehicleFee.Text, this.loadingNote.DeparturePayVehicleFee);
                }
                if (sender == this.txtHandlingFee)
                {
                    this.loadingNote.DepartureHandlingFee = SetControlStyle.ConvertToDecimal(base.Name + StringTable.Get(363180), StringTable.Get(363212), this.txtHandlingFee.Text, this.loadingNote.DepartureHandlingFee);
                }
            }
            catch (Exception)
            {
                // The rethrow lets conversion errors escape, and the notification below is then
                // skipped.
                throw;
            }
            // Subscribers are notified only after the note has been updated, so they read the new
            // fee.
            if (this.changeStartCarTipsHandler != null)
            {
                this.changeStartCarTipsHandler();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BindLoadingNote(LoadingNoteDTO node)
        {
            if (node != null)
            {
                // Without an arrival station, the caption is the note number plus one fixed
                // suffix. Otherwise the arrival and destination names are spliced between fixed
                // texts, and a missing destination is replaced by a fixed text.
                if (node.ArrivalStationName == null)
                {
                    this.lblLoadingNote.Text = node.LoadingNoteNumber + StringTable.Get(363244);
                }
                else
                {
                    this.lblLoadingNote.Text = node.LoadingNoteNumber + StringTable.Get(363262) + ((node.ArrivalStationName == null) ? StringTable.Get(363272) : node.ArrivalStationName) + StringTable.Get(363284) + ((node.DestinationStationName == null) ? StringTable.Get(363300) : node.DestinationStationName) + StringTable.Get(363312);
                }
                // A fee with no value shows as an empty box. A value uses decimal.ToString in the
                // current culture, which keeps its scale, so 12.50 shows as "12.50".
                this.txtPayVehicleFee.Text = !node.DeparturePayVehicleFee.HasValue ? "" : node.DeparturePayVehicleFee.Value.ToString();
                this.txtHandlingFee.Text = !node.DepartureHandlingFee.HasValue ? "" : node.DepartureHandlingFee.Value.ToString();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private LoadingNoteDTO ReadLoadingNote()
        {
            // With no note set, the boxes are not read and null is returned.
            if (this.loadingNote != null)
            {
                this.loadingNote.DeparturePayVehicleFee = SetControlStyle.ConvertToDecimal(base.Name + StringTable.Get(363318), StringTable.Get(363368), this.txtPayVehicleFee.Text, this.loadingNote.DeparturePayVehicleFee);
                this.loadingNote.DepartureHandlingFee = SetControlStyle.ConvertToDecimal(base.Name + StringTable.Get(363398), StringTable.Get(363448), this.txtHandlingFee.Text, this.loadingNote.DepartureHandlingFee);
            }
            return this.loadingNote;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the row out 570 pixels wide: the caption on the left, then each fee label followed
        /// by its box. Layout is suspended so the sizes and positions apply in one pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.lblLoadingNote = new Label();
            this.lblPayVehicleFee = new Label();
            this.lblHandlingFee = new Label();
            this.txtPayVehicleFee = new XTextBox();
            this.txtHandlingFee = new XTextBox();
            base.SuspendLayout();
            this.lblLoadingNote.Location = new Point(2, 5);
            this.lblLoadingNote.Name = StringTable.Get(363480);
            this.lblLoadingNote.Size = new Size(320, 0x10);
            this.lblLoadingNote.TabIndex = 0x24;
            this.lblLoadingNote.Text = StringTable.Get(363498);
            this.lblPayVehicleFee.AutoSize = true;
            this.lblPayVehicleFee.Location = new Point(0x145, 5);
            this.lblPayVehicleFee.Name = StringTable.Get(363536);
            this.lblPayVehicleFee.Size = new Size(0x35, 12);
            this.lblPayVehicleFee.TabIndex = 0x25;
            this.lblPayVehicleFee.Text = StringTable.Get(363554);
            this.lblHandlingFee.AutoSize = true;
            this.lblHandlingFee.Location = new Point(0x1c3, 5);
            this.lblHandlingFee.Name = StringTable.Get(363566);
            this.lblHandlingFee.Size = new Size(0x29, 12);
            this.lblHandlingFee.TabIndex = 0x27;
            this.lblHandlingFee.Text = StringTable.Get(363584);
            this.txtPayVehicleFee.BorderColor = Color.FromArgb(220, 220, 210);
            this.txtPayVehicleFee.BorderStyle = BorderStyle.None;
            this.txtPayVehicleFee.EnableReadOnlyStyle = true;
            this.txtPayVehicleFee.Font = new Font(StringTable.Get(363594), 9f);
            this.txtPayVehicleFee.Location = new Point(0x17a, 2);
            this.txtPayVehicleFee.MaximumSize = new Size(500, 0x11);
            this.txtPayVehicleFee.Name = StringTable.Get(363606);
            this.txtPayVehicleFee.Size = new Size(0x47, 0x11);
            this.txtPayVehicleFee.TabIndex = 0x26;
            this.txtPayVehicleFee.TextTips = "";
            this.txtPayVehicleFee.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            this.txtHandlingFee.BorderColor = Color.FromArgb(220, 220, 210);
            this.txtHandlingFee.BorderStyle = BorderStyle.None;
            this.txtHandlingFee.EnableReadOnlyStyle = true;
            this.txtHandlingFee.Font = new Font(StringTable.Get(363636), 9f);
            this.txtHandlingFee.Location = new Point(492, 2);
            this.txtHandlingFee.MaximumSize = new Size(500, 0x11);
            this.txtHandlingFee.Name = StringTable.Get(363648);
            this.txtHandlingFee.Size = new Size(0x4a, 0x11);
            this.txtHandlingFee.TabIndex = 40;
            this.txtHandlingFee.TextTips = "";
            this.txtHandlingFee.WaterMarkForeColor = Color.FromArgb(220, 220, 210);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.lblLoadingNote);
            this.Controls.Add(this.lblPayVehicleFee);
            this.Controls.Add(this.txtPayVehicleFee);
            this.Controls.Add(this.txtHandlingFee);
            this.Controls.Add(this.lblHandlingFee);
            this.ForeColor = Color.Black;
            this.Name = StringTable.Get(363680);
            this.Size = new Size(570, 0x15);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Takes no arguments, so handlers must read LoadingNoteDTO themselves to get the new fees.
        /// </summary>
        public delegate void ChangeStartCarTipsDelegate();
    }
}
