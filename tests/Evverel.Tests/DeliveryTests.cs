/*
 * Runs three delivery screens built from WorkForm's factory table against the server through
 * Dispatch, then checks what the server stored. The screens are the front-desk delivering-car
 * screen, its WithoutInsurance variant and the outsourcing list. The delivering-car tests work on
 * the seeded notes SH0003 and SH0004 at station 10 and change their state, so a test reads their
 * current state instead of assuming the seed's. Helpers pick a note from the waiting list by its
 * control name. They also answer the modal SMS prompt from a timer that runs while the confirm
 * click is blocked.
 */
using System.Linq;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;
using evverel;
using Xunit;
using static Evverel.Tests.ServerFixture;

namespace Evverel.Tests
{
    /// <summary>The delivering-car screen as WorkForm shows it (front desk and app), against the stand-in server.</summary>
    [Collection("Server")]
    public class DeliveryTests
    {
        /// <summary>The head station, where the seed's two arrived notes SH0003 and SH0004 wait for delivery.</summary>
        private static void AtHeadStation()
        {
            StaticDatas.CompanyUserId = 1;
            StaticDatas.InputStationId = "10";
            StaticDatas.InputStationName = "总站";
        }

        private static ConsignmentNoteDTO Stored(string number)
        {
            // Reads the note as stored through Dispatch with GetUnlockedConsignmentNote, so the
            // asserts see the server's copy rather than the screen's.
            return (ConsignmentNoteDTO)Out(Dispatch(EnumUIDataType.GetUnlockedConsignmentNote, new object[] { number, "s1", "A", (short)4 }), 2);
        }

        /// <summary>Clicks the note's line in the list of notes waiting for delivery.</summary>
        private static void Choose(Control screen, string number)
        {
            // Searches nested controls for the list item named after the note number. Indexing [0]
            // fails if the item is missing, so callers wait for it first.
            LinkLabel item = (LinkLabel)screen.Controls.Find(number, true)[0];
            // Raising OnLinkClicked with the item's first link picks the note the way a user's
            // click does.
            Call(item, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(item.Links[0]));
        }

        /// <summary>Confirms, answering the SMS prompt with the given result.</summary>
        private static void Confirm(Control screen, DialogResult answer)
        {
            // Armed before the click, because PerformClick does not return while the prompt is
            // open.
            Timer timer = new Timer { Interval = 50 };
            // Every tick sets the result on any open prompt, which closes a modal form. If no
            // prompt appears, the ticks do nothing.
            timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.OfType<SendMessageTipForm>().ToArray()) { f.DialogResult = answer; } };
            timer.Start();
            Field<Button>(screen, "btnConfirm").PerformClick();
            // Stopped once the click has returned, so later tests' prompts are not answered by
            // this timer.
            timer.Stop();
        }

        [Fact]
        public void FrontDeskDeliveryWithSignedReceiptIsStoredAndLeavesTheList()
        {
            AtHeadStation();
            using (Form host = new Form())
            {
                Control screen = WorkForm.contentUIs[EnumFunctionUIType.WorkCenter_DeliveryPlatform_DeliveringCar]();
                host.Controls.Add(screen);
                host.Show();
                FlowLayoutPanel list = Field<FlowLayoutPanel>(screen, "flpRecords");
                WaitFor(() => list.Controls.ContainsKey("SH0003"));
                Choose(screen, "SH0003");
                Assert.Equal("杭州电器城", Field<AlphaBlendTextBox>(screen, "txtGoodsValue1").Text);
                // The prefilled value is replaced, and the new text comes back as the stored
                // DeliveryPersonName.
                Field<AlphaBlendTextBox>(screen, "txtGoodsValue1").Text = "李送货";
                Field<AlphaBlendTextBox>(screen, "txtFirstFee").Text = "25";
                // This box is checked here and left alone in the app test, which ends in state 14
                // and keeps the note in the list.
                Field<CheckBox>(screen, "chkOption").Checked = true;
                // the service fee's drop-down: storage 10 (8 received) and delivery 15 (15 received)
                Timer fees = new Timer { Interval = 50 };
                fees.Tick += (s, e) =>
                {
                    // The fee drop-down is found as any open form with a btnOk control.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Controls.ContainsKey("btnOk")).ToArray())
                    {
                        // Pairs of charged and received amounts: storage 10 with 8 received,
                        // delivery 15 with 15 received.
                        string[] values = { "10", "8", "15", "15" };
                        for (int i = 0; i < 4; i++) { f.Controls["txtFee" + i].Text = values[i]; }
                        ((Button)f.Controls["btnOk"]).PerformClick();
                    }
                };
                fees.Start();
                // ShowFeeDetail blocks until the timer clicks OK, so the timer is stopped only
                // after it.
                Field<ServiceFeeTextBoxDropdown>(screen, "txtServiceFee").ShowFeeDetail();
                fees.Stop();
                // The received amounts add up: 8 + 15 = 23.
                Assert.Equal("23", Field<AlphaBlendTextBox>(screen, "txtServiceFeeReceived").Text);
                Confirm(screen, DialogResult.Yes);
                // The note leaves the list some time after the confirm, so this is waited for.
                WaitFor(() => !list.Controls.ContainsKey("SH0003"));
                Assert.True(list.Controls.ContainsKey("SH0004"));
            }
            ConsignmentNoteDTO stored = Stored("SH0003");
            Assert.Equal("15", stored.ConsignmentState);
            Assert.Equal("李送货", stored.DeliveryPersonName);
            Assert.Equal(25m, stored.ArrivalPickUpPay);
            // The service charge is the sum of the charged amounts, 10 + 15 = 25, which here
            // equals the pick-up pay typed above.
            Assert.Equal(25m, stored.ServiceCharge);
            // The received storage amount, 8, is what is stored, not the 10 charged.
            Assert.Equal(8m, stored.PayStorageFee);
            Assert.Equal(((int)StateEnum.DeliveryPlatform.FRONTDESK).ToString(), stored.DeliveryPlatform);
        }

        [Fact]
        public void AppDeliveryWithUnsignedReceiptStaysWaitingAndKeepsTheEditedSms()
        {
            AtHeadStation();
            using (Form host = new Form())
            {
                // The WithoutInsurance variant is the one that records DeliveryPlatform APP.
                Control screen = WorkForm.contentUIs[EnumFunctionUIType.WorkCenter_DeliveryPlatform_DeliveringCar_WithoutInsurance]();
                host.Controls.Add(screen);
                host.Show();
                FlowLayoutPanel list = Field<FlowLayoutPanel>(screen, "flpRecords");
                WaitFor(() => list.Controls.ContainsKey("SH0004"));
                Choose(screen, "SH0004");
                // the pick-up pay and collection payment keep their cents
                Field<AlphaBlendTextBox>(screen, "txtFirstFee").Text = "12.5";
                Field<AlphaBlendTextBox>(screen, "txtSecondFee").Text = "30.25";
                // OK rather than Yes is the answer that makes the SMS be recorded.
                Confirm(screen, DialogResult.OK);
                // The store is polled until the delivery has been saved.
                WaitFor(() => Stored("SH0004").ConsignmentState == "14");
                // OK on the prompt records the (edited) SMS for the consignor's attention mobile
                CMessage sms = null;
                // Asks for SMS records by station and note number, and polls until exactly one has
                // been recorded.
                WaitFor(() => ((System.Collections.Generic.List<SmsRecordDTO>)(sms = Dispatch(EnumUIDataType.GetSmsRecord, new object[] { "10", "SH0004", null })).ContactObj).Count == 1);
                SmsRecordDTO record = ((System.Collections.Generic.List<SmsRecordDTO>)sms.ContactObj).Single();
                Assert.StartsWith("您好，托运单SH0004", record.SmsContent);
                Assert.Equal("13800000024", record.ReceiveMobile);
                // a delivered note whose receipt is not signed yet stays in the list
                WaitFor(() => list.Controls.ContainsKey("SH0004") && ((ConsignmentNoteDTO)list.Controls["SH0004"].Tag).ConsignmentState == "14");
                Assert.Equal("14", ((ConsignmentNoteDTO)list.Controls["SH0004"].Tag).ConsignmentState);
            }
            Assert.Equal(((int)StateEnum.DeliveryPlatform.APP).ToString(), Stored("SH0004").DeliveryPlatform);
            Assert.Equal(12.5m, Stored("SH0004").ArrivalPickUpPay);
            Assert.Equal(30.25m, Stored("SH0004").ArrivalCollectionGoodsPayment);
        }

        [Fact]
        public void ConfirmWithoutAChosenNoteSendsNothing()
        {
            AtHeadStation();
            // The seeded notes may already have been changed by other tests, so their states are
            // captured rather than assumed.
            string[] states = { Stored("SH0003").ConsignmentState, Stored("SH0004").ConsignmentState };
            using (Form host = new Form())
            {
                Control screen = WorkForm.contentUIs[EnumFunctionUIType.WorkCenter_DeliveryPlatform_DeliveringCar]();
                host.Controls.Add(screen);
                host.Show();
                FlowLayoutPanel list = Field<FlowLayoutPanel>(screen, "flpRecords");
                WaitFor(() => list.Controls.Count > 0);
                // With nothing chosen, the confirm only sets the tip label.
                Confirm(screen, DialogResult.Yes);
                Assert.Equal("请先选择托运单", Field<Label>(screen, "lblStateTip").Text);
            }
            // Neither seeded note changed state.
            Assert.Equal(states, new[] { Stored("SH0003").ConsignmentState, Stored("SH0004").ConsignmentState });
        }

        [Fact]
        public void OpeningAnOutsourcingNoteShowsItsPlanNumber()
        {
            StaticDatas.CompanyUserId = 1;
            StaticDatas.InputStationId = "12";
            // The note is stored as Received with one detail line, and its BatchNumber is what the
            // screen should show as the plan number.
            OutsourcingNoteDTO note = new OutsourcingNoteDTO { CompanyUserId = 1, OutsourcingNoteNumber = "OS-P1", StationId = "12", BatchNumber = "PLAN-7", OutsourcingFreightFee = 80, DepartureTime = System.DateTime.Now,
                OutsourcingNoteState = ((int)StateEnum.OutsourcingNoteState.Received).ToString(), OutsourcingNoteDetailList = new System.Collections.Generic.List<OutsourcingNoteDetailDTO> { new OutsourcingNoteDetailDTO { ConsignmentNoteNumber = "CP1", StatusColor = "00000" } } };
            // A Resut of 200 shows the note was added before the screen queries.
            Assert.Equal(200, Dispatch(EnumUIDataType.AddOutsourcingNote, new object[] { note, 1 }).Resut);
            using (Form host = new Form())
            {
                // This factory returns a Form, which is cast to reach its fields.
                Form screen = (Form)WorkForm.contentUIs[EnumFunctionUIType.WorkCenter_DeliveryPlatform_Outsourcing]();
                host.Controls.Add(screen);
                host.Show();
                DataGridView list = Field<DataGridView>(screen, "dataGriView");
                WaitFor(() => list.Rows.Cast<DataGridViewRow>().Any(r => "OS-P1".Equals(r.Cells["outsourceNote"].Value)));
                int row = list.Rows.Cast<DataGridViewRow>().Single(r => "OS-P1".Equals(r.Cells["outsourceNote"].Value)).Index;
                // Calls the handler by its name as spelled, on the note's own row and
                // outsourceNote column.
                Call(screen, "dataGirdView_CellContentClick", list, new DataGridViewCellEventArgs(list.Columns["outsourceNote"].Index, row));
                Label planNumber = Field<Label>(screen, "lblPlannerCode");
                // The label starts with its bare prefix and gets the plan number only once the
                // note has loaded.
                WaitFor(() => planNumber.Text != "计划单号：");
                Assert.Equal("计划单号：PLAN-7", planNumber.Text);
            }
        }
    }
}
