/*
 * Lets the user fetch up to six consignment note numbers from the server, optionally replace any
 * of them by hand, and submit them as pick-up appointment notes. Loading the form, or entering a
 * valid count, sends a number request, and HandleRecievedMsg fills the visible rows, keeping each
 * issued number in the text box Tag. Ticking a row's Manual box clears it for typing, and
 * unticking restores the Tag number. OK checks the rows; if any row is manual the numbers are
 * verified on the server first, and a clean reply then leads to CreateConn, whose successful reply
 * fills ListPickUpNoteDetail and sets DialogResult to OK. Rows are looked up by reflection on the
 * field names checkBoolNum0-5 and txtNum0-5, so those names must stay as they are.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;
using NumberType = EvveRel.Application.MainBoundedContext.DTO.StateEnum.NumberType;

namespace evverel
{
    /// <summary>
    /// GetConsignmentForm class
    /// </summary>
    public partial class GetConsignmentForm : PopupForm, IMessageControl
    {
        /// <summary>
        /// Created on the first change of the count box and reused for every later range or parse
        /// warning.
        /// </summary>
        private XToolTip toolTip;
        /// <summary>
        /// Number of visible input rows, kept between 1 and 6; it starts at 1 to match the count
        /// box text "1" and the single visible row pnlNum0.
        /// </summary>
        private int count;
        /// <summary>
        /// Template for the submitted notes: row 0 reuses this instance itself, and the other rows
        /// copy most of its fields.
        /// </summary>
        private PickUpAppointmentNoteDTO appointmentNoteDto;
        /// <summary>
        /// Sent as the third parameter of the add request in CreateConn.
        /// </summary>
        private string pickUpNoteId;

        /// <summary>
        /// Constructor
        /// </summary>
        public GetConsignmentForm()
        {
            this.count = 1;
            this.pickUpNoteId = string.Empty;
            // Starts empty, so a caller reading it after Cancel gets an empty list; it is replaced
            // by the server reply only on a successful add.
            this.ListPickUpNoteDetail = new List<PickUpNoteDetailDTO>();

            // Must run before the styling below, because the controls being restyled are created
            // here.
            this.InitializeComponent();
            this.txtSum.BorderColor = ColorManager.TextBox_borderColor;
            SetControlStyle.SetCommonButtonStyle(this.ok);
            SetControlStyle.SetCommonButtonStyle(this.cancel);
            // Applies the shared font to top-level controls and descends only through
            // FlowLayoutPanel and then XColorPanel to reach each row's text box and check box; the
            // exact-type tests skip subclasses of these types.
            foreach (Control control in this.Controls)
            {
                control.Font = FontManager.CommonFont;

                if (control.GetType() == typeof(FlowLayoutPanel))
                {
                    foreach (Control c in control.Controls)
                    {
                        if (c.GetType() == typeof(XColorPanel))
                        {
                            foreach (Control con in c.Controls)
                            {
                                con.Font = FontManager.CommonFont;
                                if (con.GetType() == typeof(XTextBox))
                                {
                                    (con as XTextBox).BorderColor = ColorManager.TextBox_borderColor;
                                    (con as XTextBox).ForeColor = ColorManager.Common_FontColor;
                                }

                                if (con.GetType() == typeof(XCheckBox))
                                {
                                    (con as XCheckBox).BaseColor = (con as XCheckBox).CheckColor = (con as XCheckBox).ForeColor = ColorManager.Common_FontColor;
                                }
                            }
                        }
                    }
                }
            }

            // Closed and Load are wired here rather than in the designer, so removing these lines
            // stops the initial number request and the owner reactivation.
            this.BorderColor = Color.FromArgb(24, 171, 164);                   
            this.Closed += new EventHandler(this.InputForm_Closed);
            this.Load += new EventHandler(this.InputForm_Load);
        }

        /// <summary>
        /// New a instance of GetConsignmentForm class
        /// </summary>
        /// <param name="appointmentNoteDto">Predetermined DTO</param>
        /// <param name="pickUpNoteId">PickUpNoteId</param>
        public GetConsignmentForm(PickUpAppointmentNoteDTO appointmentNoteDto, string pickUpNoteId)
            : this()
        {
            this.appointmentNoteDto = appointmentNoteDto;
            this.pickUpNoteId = pickUpNoteId;
        }

        /// <summary>
        /// Gets the list of PickUpNote
        /// </summary>
        public List<PickUpNoteDetailDTO> ListPickUpNoteDetail { get; private set; }

        /// <summary>
        /// Occurs when the form is closed
        /// </summary>
        /// <param name="a">The source of the event.</param>
        /// <param name="b">A EventArgs that contains the event data.</param>
        private void InputForm_Closed(object a, EventArgs b)
        {
            // Returns focus to the owning window after this popup closes.
            if (this.Owner != null)
            {
                this.Owner.Activate();
            }
        }

        /// <summary>
        /// Occurs when the form is loaded
        /// </summary>
        /// <param name="a">The source of the event.</param>
        /// <param name="b">A EventArgs that contains the event data.</param>
        private void InputForm_Load(object a, EventArgs b)
        {
            // Requests numbers for the initial count of 1, so row 0 is filled as soon as the form
            // appears.
            this.CreateTxtcon();
        }

        /// <summary>
        /// Occurs when the form is painted
        /// </summary>
        /// <param name="a">The source of the event.</param>
        /// <param name="b">A PaintEventArgs that contains the event data.</param>
        private void LoginForm_Paint(object a, PaintEventArgs b)
        {
            // Draws a grey separator across the full 345-pixel width at y 133, between the input
            // area and the buttons at y 143.
            Graphics g = b.Graphics;
            Pen p = new Pen(Color.FromArgb(215, 215, 215));
            g.DrawLine(p, 0, 133, 345, 133);
        }

        /// <summary>
        /// Occurs when the count text is changed
        /// </summary>
        /// <param name="a">The source of the event.</param>
        /// <param name="b">A EventArgs that contains the event data.</param>
        private void TxtSum_TextChanged(object a, EventArgs b)
        {
            if (this.toolTip == null)
            {
                this.toolTip = new XToolTip();
                this.toolTip.BorderColor = Color.Green;
                this.toolTip.ForeColor = Color.Red;
                this.toolTip.AutoSize = true;
                this.toolTip.AutoClose = true;
            }

            try
            {
                // Empty text is ignored so the user can clear the box while typing a new count;
                // count and rows stay as they were.
                if (!string.IsNullOrEmpty(this.txtSum.Text))
                {
                    // int.Parse throws on letters or on values too large for an int, which the
                    // catch below turns into a tooltip. For "7" the range tooltip appears and
                    // count is unchanged; for "3" rows 0-2 become visible, rows 3-5 are hidden and
                    // three numbers are requested.
                    int i = int.Parse(this.txtSum.Text);
                    if (i > 6 || i < 1)
                    {
                        this.toolTip.Text = "requires a number in the range 1-6";
                        this.toolTip.Show(this.txtSum, 0, -this.toolTip.Height);
                    }
                    else
                    {
                        this.count = i;
                        // Indexing flo.Controls relies on the panels having been added in the
                        // order pnlNum0 to pnlNum5.
                        for (int j = 0; j < i; j++)
                        {
                            this.flo.Controls[j].Visible = true;
                        }
                        for (int j = i; j < 6; j++)
                        {
                            this.flo.Controls[j].Visible = false;
                        }
                        // Every valid count change fetches a fresh set of numbers, which
                        // overwrites all shown rows and unticks any Manual boxes.
                        this.CreateTxtcon();
                    }
                }
            }
            catch (Exception)
            {
                this.toolTip.Text = "Please input a number.";
                this.toolTip.Show(this.txtSum, 0, -this.toolTip.Height);
            }
        }

        /// <summary>
        /// Occurs when a check box is check changed
        /// </summary>
        /// <param name="a">The source of the event.</param>
        /// <param name="b">A EventArgs that contains the event data.</param>
        private void CheckBox_Changed(object a, EventArgs b)
        {
            // Maps the sender to its row's text box; a sender that is not one of the six check
            // boxes is ignored.
            XCheckBox xCheckBox = a as XCheckBox;
            XTextBox xTextBox;
            if (xCheckBox == this.checkBoolNum0)
            {
                xTextBox = this.txtNum0;
            }
            else if (xCheckBox == this.checkBoolNum1)
            {
                xTextBox = this.txtNum1;
            }
            else if (xCheckBox == this.checkBoolNum2)
            {
                xTextBox = this.txtNum2;
            }
            else if (xCheckBox == this.checkBoolNum3)
            {
                xTextBox = this.txtNum3;
            }
            else if (xCheckBox == this.checkBoolNum4)
            {
                xTextBox = this.txtNum4;
            }
            else if (xCheckBox == this.checkBoolNum5)
            {
                xTextBox = this.txtNum5;
            }
            else
            {
                return;
            }

            // Ticked makes the box editable and empty, with input rules and a 20-character limit;
            // unticked makes it read-only, restores the issued number kept in Tag and removes the
            // rules. Convert.ToString gives an empty string if Tag was never set.
            xTextBox.ReadOnly = !xCheckBox.Checked;
            xTextBox.Text = xCheckBox.Checked ? string.Empty : Convert.ToString(xTextBox.Tag);
            if (xCheckBox.Checked)
            {
                SetControlStyle.SetTextRegexConsignment(xTextBox);               
                SetControlStyle.SetTextRegexMaxLength(xTextBox, 20);               
            }
            else
            {
                xTextBox.ClearRegex();
            }
        }

        /// <summary>
        /// Occurs when a cancle button is Click
        /// </summary>
        /// <param name="a">The source of the event.</param>
        /// <param name="b">A EventArgs that contains the event data.</param>
        private void Cancel_Click(object a, EventArgs b)
        {
            this.Close();
        }

        /// <summary>
        /// Occurs when a ok button is Click
        /// </summary>
        /// <param name="a">The source of the event.</param>
        /// <param name="b">A EventArgs that contains the event data.</param>
        private void Ok_Click(object a, EventArgs b)
        {
            // Becomes true when any visible row is manual, which routes submission through server
            // verification first.
            bool boolFlag = false;
            List<string> notesNumber = new List<string>();
            // The i < 6 bound keeps the name lookups within the six row fields.
            for (int i = 0; i < this.count && i < 6; i++)
            {
                // The field is found by name, case-insensitively, among private instance fields.
                XCheckBox xCheckBox = this.GetType().GetField("checkBoolNum" + i.ToString(), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase).GetValue(this) as XCheckBox;
                if (xCheckBox != null)
                {
                    if (xCheckBox.Checked)
                    {
                        boolFlag = true;
                    }
                }

                XTextBox xTextBox = this.GetType().GetField("txtNum" + i.ToString(), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase).GetValue(this) as XTextBox;
                if (xTextBox != null)
                {
                    // An empty visible row stops submission with an inline message; nothing is
                    // sent.
                    if (string.IsNullOrEmpty(xTextBox.Text))
                    {
                        this.noteMsg.Text = "please enter the complete documents number.";
                        this.noteMsg.Visible = true;
                        return;
                    }

                    // IsRegexMatchs reflects the rules set when Manual was ticked; a failing value
                    // is shown in a modal tip and submission stops.
                    if (string.IsNullOrEmpty(xTextBox.Text) || !xTextBox.IsRegexMatchs)
                    {
                        ArrivalProcessTipForm form = new ArrivalProcessTipForm("The data input failure :" + xTextBox.Text, false);
                        form.ShowDialog(this);
                        return;
                    }

                    // A repeated number stops submission. For rows "A", "B", "A" the third row
                    // raises the tip and no request is sent.
                    if (notesNumber.Contains(xTextBox.Text))
                    {
                        ArrivalProcessTipForm form = new ArrivalProcessTipForm("List contains consignment notes " + xTextBox.Text, false);
                        form.ShowDialog(this);
                        return;
                    }
                    else
                    {
                        notesNumber.Add(xTextBox.Text);
                    }
                }
            }

            // Numbers are submitted only after every visible row has passed the checks above.
            if (notesNumber.Count > 0)
            {
               // Manual numbers go to the server for a duplicate check first; if only issued
               // numbers are used, the notes are created at once.
               if (boolFlag)
               {                   
                    this.VerifyNotesNumber(notesNumber);
               }
               else
               {                   
                    this.CreateConn(notesNumber);
               }
            }
        }

        /// <summary>
        /// Verify the count
        /// </summary>
        private void CreateTxtcon()
        {
            // Only counts of 1 to 6 are requested. Parameters are, in order: company user, input
            // station, staff and count.
            if (this.count < 7 && this.count > 0)
            {
                object[] parms = new object[4];
                parms[0] = StaticDatas.CompanyUserId;
                parms[1] = StaticDatas.InputStationId;
                parms[2] = StaticDatas.StaffId;
                parms[3] = this.count;
                this.Request(EnumUIDataType.GetConsignmentNoteNumberList, parms);
            }
        }

        /// <summary>
        /// Verify the count exist
        /// </summary>
        private void VerifyNotesNumber(List<string> listConsignmentNoteNumber)
        {
            // Sends the company user and the typed numbers; the reply arrives in HandleRecievedMsg
            // under VerifyConsignmentNoteNumber.
            if (listConsignmentNoteNumber != null && listConsignmentNoteNumber.Count > 0)
            {                
                object[] parms = new object[2];
                parms[0] = StaticDatas.CompanyUserId;
                parms[1] = listConsignmentNoteNumber;
                this.Request(EnumUIDataType.VerifyConsignmentNoteNumber, parms);
            }            
        }

        /// <summary>
        /// Get PickUpAppointmentNoteDTO
        /// </summary>
        /// <param name="consignmentNoteNumber">ConsignmentNoteNumber</param>
        /// <param name="i">number of the input panel</param>
        /// <returns>Return PickUpAppointmentNoteDTO</returns>
        private PickUpAppointmentNoteDTO GetPickUpAppointmentNoteDTO(string consignmentNoteNumber, int i)
        {
            // Each extra row gets an empty id and zero quantity, volume and weight; the remaining
            // fields come from the template below.
            PickUpAppointmentNoteDTO dto = new PickUpAppointmentNoteDTO();
            dto.PickUpAppointmentNoteId = string.Empty;
            dto.ConsignmentNoteNumber = consignmentNoteNumber;
            dto.Quantity = 0;
            dto.Volume = 0;
            dto.Weight = 0;
            XCheckBox xCheckBox = this.GetType().GetField("checkBoolNum" + i.ToString(), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase).GetValue(this) as XCheckBox;
            // Returns null for a hidden row, so CreateConn skips it.
            if (xCheckBox != null && xCheckBox.Visible)
            {
                // Change marks a manually typed number and Fixed a server-issued one, stored as
                // the enum's integer value in text form.
                dto.NumberType = xCheckBox.Checked ? ((int)NumberType.Change).ToString() : ((int)NumberType.Fixed).ToString();
            }
            else
            {
                return null;
            }

            dto.AppointmentRemark = this.appointmentNoteDto.AppointmentRemark;
            dto.CompanyUserId = this.appointmentNoteDto.CompanyUserId;
            dto.CompleteTime = this.appointmentNoteDto.CompleteTime;
            dto.ConsignmentNoteId = this.appointmentNoteDto.ConsignmentNoteId;
            dto.ConsignorName = this.appointmentNoteDto.ConsignorName;
            dto.ContactMobile = this.appointmentNoteDto.ContactMobile;
            dto.ContactName = this.appointmentNoteDto.ContactName;
            dto.ContactPhone = this.appointmentNoteDto.ContactPhone;
            dto.DeleteTime = this.appointmentNoteDto.DeleteTime;
            dto.GoodsName = this.appointmentNoteDto.GoodsName;
            dto.InputTime = this.appointmentNoteDto.InputTime;
            dto.NoteState = this.appointmentNoteDto.NoteState;
            dto.PackageName = this.appointmentNoteDto.PackageName;
            dto.PickUpAddress = this.appointmentNoteDto.PickUpAddress;
            dto.PickUpAppointmentNoteState = this.appointmentNoteDto.PickUpAppointmentNoteState;
            dto.PickUpAppointmentTime = this.appointmentNoteDto.PickUpAppointmentTime;
            dto.StaffId = this.appointmentNoteDto.StaffId;
            dto.StaffName = this.appointmentNoteDto.StaffName;
            dto.StationId = this.appointmentNoteDto.StationId;
            dto.StationName = this.appointmentNoteDto.StationName;
            dto.WeightUnit = this.appointmentNoteDto.WeightUnit;
            return dto;
        }

        /// <summary>
        /// Generate Pick up
        /// </summary>
        /// <param name="notesNumber">notesNumber</param>
        private void CreateConn(List<string> notesNumber)
        {
            // With the parameterless constructor no template exists, so an empty one is created
            // before row 0 reuses it and other rows copy from it.
            if (this.appointmentNoteDto == null)
            {
                this.appointmentNoteDto = new PickUpAppointmentNoteDTO();
            }

            List<PickUpAppointmentNoteDTO> list = new List<PickUpAppointmentNoteDTO>();
            if (notesNumber != null && notesNumber.Count > 0)
            {
                for (int i = 0; i < notesNumber.Count; i++)
                {
                    // Row 0 changes and submits the template object itself, keeping its own
                    // quantity, volume and weight, and reads its number type from checkBoolNum0
                    // directly.
                    if (i == 0)
                    {
                        this.appointmentNoteDto.ConsignmentNoteNumber = notesNumber[i];
                        this.appointmentNoteDto.NumberType = this.checkBoolNum0.Checked ? ((int)NumberType.Change).ToString() : ((int)NumberType.Fixed).ToString();
                        list.Add(this.appointmentNoteDto);
                    }
                    else
                    {
                        // Position i in the list is taken as row i, which holds as long as the
                        // list keeps the row order built in Ok_Click.
                        PickUpAppointmentNoteDTO dto = this.GetPickUpAppointmentNoteDTO(notesNumber[i], i);
                        if (dto != null)
                        {
                            list.Add(dto);
                        }
                    }
                }
            }            

            // Parameters are, in order: the notes, the staff id and the pick-up note id.
            if (list.Count > 0)
            {
                object[] parms = new object[3];
                parms[0] = list;
                parms[1] = StaticDatas.StaffId;
                parms[2] = this.pickUpNoteId;
                this.Request(EnumUIDataType.AddPickUpAppointmentNoteForConsignmentNoteNumber, parms);
            }
        }

        /// <summary>
        /// request data  
        /// </summary>
        /// <param name="action">接口的名称</param>
        /// <param name="paramData">传递参数</param>
        private void Request(EnumUIDataType action, object paramData)
        {
            // Hides any earlier message and shows the spinner; HandleRecievedMsg hides the spinner
            // again whatever the reply.
            this.noteMsg.Visible = false;
            this.wait.Visible = true;
            CMessage msg = new CMessage(EnumMsgType.request);
            msg.MsgControl = this;
            msg.ContactObj = paramData;
            msg.BussinessType = action;
            // The message carries this form as MsgControl, so the reply comes back through
            // HandleRecievedMsg.
            MessageService.GetInstant().PutMessage(msg);
        }

        /// <summary>
        /// Handles the reply to a request
        /// </summary>
        /// <param name="msg">The received message</param>
        public void HandleRecievedMsg(CMessage msg)
        {
            this.wait.Visible = false;
            if (msg.BussinessType == EnumUIDataType.GetConsignmentNoteNumberList)
            {
                object[] objs = msg.ContactObj as object[];
                // A valid reply is a two-element array whose first element is status 200 and whose
                // second is the number list; anything else shows the failure message.
                if (objs != null && objs.Length == 2 && (int)objs[0] == 200)
                {
                    List<string> list = objs[1] as List<string>;
                    if (list != null && list.Count > 0)
                    {
                        for (int i = 0; i < list.Count && i < 6; i++)
                        {
                            object obj = this.GetType().GetField("txtNum" + i.ToString(), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase).GetValue(this);
                            XTextBox txtCompony = obj as XTextBox;
                            if (txtCompony != null)
                            {
                                // Tag keeps the issued number so unticking Manual later can
                                // restore it.
                                txtCompony.Tag = txtCompony.Text = list[i];
                                txtCompony.ReadOnly = true;
                            }
                            
                            object o = this.GetType().GetField("checkBoolNum" + i.ToString(), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase).GetValue(this);
                            XCheckBox xn = o as XCheckBox;
                            if (xn != null)
                            {
                                // Unticking raises CheckBox_Changed, which makes the box read-only
                                // again, removes the input rules and restores the number just
                                // stored in Tag.
                                if (xn.Checked)
                                {
                                    xn.Checked = false;
                                }
                            } 
                        }
                    }
                }
                else
                { 
                    this.noteMsg.Text = "Number acquisition failed!";
                    this.noteMsg.Visible = true;
                }
            }
            else if (msg.BussinessType == EnumUIDataType.VerifyConsignmentNoteNumber)
            {
                object[] objs = msg.ContactObj as object[];
                // A valid reply has three elements: status 200, the checked numbers and the
                // numbers already used by a pick-up.
                if (objs != null && objs.Length == 3 && (int)objs[0] == 200)
                {
                    List<string> notesNumber = objs[1] as List<string>;
                    List<string> errorData = objs[2] as List<string>;
                    if (errorData != null && errorData.Count > 0)
                    {
                        // Lists each conflicting number on its own line and stops here; nothing is
                        // submitted.
                        string strDataTip = "the repeat of the documents number:";
                        for (int i = 0; i < errorData.Count; i++)
                        {
                            strDataTip = strDataTip + errorData[i] + "\r\n";    
                        }

                        strDataTip += "the pick up already exists.";
                        ArrivalProcessTipForm form = new ArrivalProcessTipForm(strDataTip,false);
                        form.ShowDialog(this);
                    }
                    else
                    {
                        // No conflicts, so the notes are created using the number list returned in
                        // the reply.
                        this.CreateConn(notesNumber);
                    }
                }
                else
                {
                    this.noteMsg.Text = "PickUp failed!";
                    this.noteMsg.Visible = true;
                }
            }
            else if (msg.BussinessType == EnumUIDataType.AddPickUpAppointmentNoteForConsignmentNoteNumber)
            {
                object[] objs = msg.ContactObj as object[];
                if (objs!= null && objs.Length == 2 && (int)objs[0] == 200)
                {
                    // Setting DialogResult closes the form when it is shown as a dialog; the
                    // caller then reads ListPickUpNoteDetail.
                    this.ListPickUpNoteDetail = objs[1] as List<PickUpNoteDetailDTO>;
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // The form stays open with the message, so the user can try OK again.
                    this.noteMsg.Text = "PickUp failed!";
                    this.noteMsg.Visible = true;
                }
            }
        }
    }
}
