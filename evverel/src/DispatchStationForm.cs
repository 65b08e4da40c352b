/*
 * A popup dialog that lists stations as buttons and returns the name and id of the one clicked.
 * The constructor builds the controls, adds a "LocalStation" button when
 * StaticDatas.InputStationId is set, then adds buttons for matching stations from
 * StaticDatas.listStation and sizes the form to the button count. A click stores that button's
 * text and tag and closes with OK, while the cancel button closes with Cancel.
 */
using EvveRel.Application.MainBoundedContext.DTO;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace evverel
{
    public class DispatchStationForm : PopupChangPlatformForm
    {
        private System.ComponentModel.IContainer components;
       private ee56ControlLib.XShadowButton btnCancel;
        private FlowLayoutPanel pnlStation;
        private Label lblTipMessage;
        /// <summary>
        /// These back the read-only StationId and StationName properties and change only in
        /// StationButton_Click.
        /// </summary>
        private string StationId1;
        private string StationName1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnCancel = new ee56ControlLib.XShadowButton();
            this.pnlStation = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTipMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.BorderColor = System.Drawing.Color.FromArgb(131, 204, 210);
            this.btnCancel.BottomColor = System.Drawing.Color.FromArgb(188, 226, 232);
            this.btnCancel.ButtonImage = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnCancel.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnCancel.IsAllBtnEnabled = true;
            this.btnCancel.IsRightAngle = true;
            this.btnCancel.LeftOrRight = false;
            this.btnCancel.Location = new System.Drawing.Point(108, 143);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SelectBorderColor = System.Drawing.Color.FromArgb(155, 237, 243);
            this.btnCancel.SelectBottomColor = System.Drawing.Color.FromArgb(230, 248, 251);
            this.btnCancel.SelectFontColor = System.Drawing.Color.Empty;
            this.btnCancel.SelectTopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnCancel.Size = new System.Drawing.Size(52, 20);
            this.btnCancel.TabIndex = 43;
            this.btnCancel.Text = "取消";
            this.btnCancel.TopColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // pnlStation
            // 
            this.pnlStation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlStation.AutoScroll = true;
            this.pnlStation.BackColor = System.Drawing.Color.White;
            this.pnlStation.Location = new System.Drawing.Point(41, 51);
            this.pnlStation.Name = "pnlStation";
            this.pnlStation.Size = new System.Drawing.Size(211, 83);
            this.pnlStation.TabIndex = 44;
            // 
            // lblTipMessage
            // 
            this.lblTipMessage.AutoSize = true;
            this.lblTipMessage.BackColor = System.Drawing.Color.White;
            this.lblTipMessage.Location = new System.Drawing.Point(28, 29);
            this.lblTipMessage.Name = "lblTipMessage";
            this.lblTipMessage.Size = new System.Drawing.Size(113, 12);
            this.lblTipMessage.TabIndex = 45;
            this.lblTipMessage.Text = "是否选用下列场站进行调度";
            // 
            // DispatchStationForm
            // 
            this.AcceptButton = this.btnCancel;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(270, 169);
            this.Controls.Add(this.lblTipMessage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pnlStation);
            this.Direction = evverel.PopupChangPlatformForm.PointDirection.TopLeft;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "StationSelectForm";
            this.Text = "";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public string StationId { get { return StationId1; } }
        public string StationName { get { return StationName1; } }

        public DispatchStationForm()
        {
            InitializeComponent();
            // Both stay empty unless a station button is clicked, so a cancelled dialog returns
            // empty strings.
            StationId1 = string.Empty;
            StationName1 = string.Empty;
            
            lblTipMessage.Font = FontManager.CommonFont;
            SetControlStyle.SetNewLineButtonStyle(btnCancel);

            this.lblTipMessage.ForeColor = Color.Gray;
            if (!string.IsNullOrWhiteSpace(StaticDatas.InputStationId))
                AddStationButton("LocalStation", string.Empty);
            if (StaticDatas.listStation != null)
            {
                foreach (StationDTO stationDTO in StaticDatas.listStation)
                {
                    // Skips the input station and keeps only stations whose IsEnabled is "Enabled"
                    // and whose ExperienceIdentification is "Experience".
                    if (!stationDTO.StationId.Equals(StaticDatas.InputStationId) && stationDTO.IsEnabled == "Enabled" && "Experience".Equals(stationDTO.ExperienceIdentification))
                        AddStationButton(stationDTO.StationName, stationDTO.StationId);
                }
            }

            // The count is clamped to 2..10, so 0 buttons gives a height of 150, 5 gives 225 and
            // 14 gives 350; buttons beyond ten are reached through the panel's AutoScroll.
            int count = pnlStation.Controls.Count < 2 ? 2 : pnlStation.Controls.Count > 10 ? 10 : pnlStation.Controls.Count;
            this.Height = 100 + count * 25;
        }

        private void AddStationButton(string stationName, string stationId)
        {
            ee56ControlLib.XShadowButton btnStation = new ee56ControlLib.XShadowButton();
            btnStation.Text = stationName;
            btnStation.Tag = stationId;
            // At 181 of the panel's 211 pixels, two buttons cannot share a row, so the flow panel
            // stacks one per row.
            btnStation.Width = (this.pnlStation.Width - 30);
            btnStation.Margin = new Padding(1);
            btnStation.Cursor = Cursors.Hand;
            btnStation.BorderColor = btnStation.BottomColor = btnStation.TopColor = Color.White;
            btnStation.SelectBottomColor = btnStation.SelectTopColor = Color.FromArgb(222, 237, 253);
            btnStation.SelectBorderColor = Color.FromArgb(85, 187, 255);
            btnStation.TextAlign = ContentAlignment.MiddleLeft;
            btnStation.ForeColor = ColorManager.UcBillingForm_MainColor;
            btnStation.Font = FontManager.GetDefineFont(13.0f);
            btnStation.Click += new EventHandler(this.StationButton_Click);
            this.pnlStation.Controls.Add(btnStation);
        }

        private void StationButton_Click(object sender, EventArgs e)
        {
            var button = sender as ee56ControlLib.XShadowButton;
            if (button != null && button.Tag != null)
            {
                StationName1 = button.Text;
                // Formatting the tag as a string gives the station id, or an empty string for the
                // local entry.
                StationId1 = string.Format("{0}", button.Tag);
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
