/*
 * Saves consignment notes through Dispatch and opens the screens WorkForm.contentUIs builds for
 * order processing: today's, history and void lists. It also opens the change screen inside
 * ConsignmentNoteForm, then checks grids, labels and what the server stored. The constructor sets
 * the station, company and staff name in StaticDatas, which the screens read, before each test.
 * Saved adds a note with AddConsignmentNote02 and returns the stored copy. Open and OpenChange
 * host a screen and wait for its data. Dialogs that a click opens are answered by Windows Forms
 * timers, AnswerVoidDialog and AnswerTip, which are started just before the click so they are
 * already running when the dialog appears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using evverel;
using Xunit;
using static Evverel.Tests.ServerFixture;

namespace Evverel.Tests
{
    /// <summary>Order processing: today's, history and void lists of UCConsignmentNotes as WorkForm opens them.</summary>
    [Collection("Server")]
    public class OrdersTests
    {
        /// <summary>
        /// The default station of Saved and of the screens, set in StaticDatas by the constructor.
        /// </summary>
        private const string Station = "t14";

        /// <summary>
        /// xUnit builds a new instance for each test, so these globals are reset before every test,
        /// whatever earlier tests left in them.
        /// </summary>
        public OrdersTests()
        {
            StaticDatas.InputStationId = Station;
            StaticDatas.CompanyUserId = 1;
            StaticDatas.StaffName = "张三";
        }

        /// <summary>
        /// Sends the note with AddConsignmentNote02 and requires status 200. It returns output 1 of
        /// the reply, the note as stored with its ConsignmentNoteId, which later calls use to find
        /// it again.
        /// </summary>
        private static ConsignmentNoteDTO Saved(string number, string state, DateTime inputTime, string station = Station, string createType = null)
        {
            ConsignmentNoteDTO note = new ConsignmentNoteDTO { CompanyUserId = 1, StationId = station, ConsignmentNoteNumber = number, ConsignmentState = state, InputTime = inputTime, TotalQuantity = 3, CreateType = createType };
            CMessage reply = Dispatch(EnumUIDataType.AddConsignmentNote02, new object[] { note, "1", 1, "", "", 0 });
            Assert.Equal(200, reply.Resut);
            return (ConsignmentNoteDTO)Out(reply, 1);
        }

        /// <summary>The screen WorkForm makes for the function, shown in a window, with the day (month) chosen, once its grid holds rows rows.</summary>
        private static UCConsignmentNotes Open(EnumFunctionUIType function, Form host, string grid, int rows, DateTime day)
        {
            // Each contentUIs entry is a factory, so calling it gives a fresh screen.
            UCConsignmentNotes screen = (UCConsignmentNotes)WorkForm.contentUIs[function]();
            screen.Dock = DockStyle.Fill;
            // The date is set before the screen is added and shown, so it is already in place when
            // the screen loads.
            Field<ee56ControlLib.CalendarPicker>(screen, "date_ctrl").SelectDate = day;
            bool loaded = false;
            // Subscribed before the host is shown, so an early load event is not missed.
            screen.OnLoadedCompelete += delegate { loaded = true; };
            host.Controls.Add(screen);
            host.Show();
            // Both the load event and the expected row count are needed; with rows = 2, a grid
            // still holding an earlier or partial result keeps the wait going.
            WaitFor(() => loaded && Field<DataGridView>(screen, grid).Rows.Count == rows);
            return screen;
        }

        private static string[] Numbers(DataGridView grid, string column)
        {
            // Rows can exist before their cells are filled, so this waits until the column has no
            // null cell; sorting then makes the result independent of grid order.
            WaitFor(() => false == grid.Rows.Cast<DataGridViewRow>().Any(r => r.Cells[column].Value == null));
            return grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[column].Value).OrderBy(n => n).ToArray();
        }

        /// <summary>Answers the void dialog that the click opens, with a remark, or cancels it.</summary>
        private static void AnswerVoidDialog(bool yes)
        {
            // Polls every 100 ms for the void dialog and stops at the first one found, so each
            // call answers exactly one dialog.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                NullifyOperationForm dialog = Application.OpenForms.OfType<NullifyOperationForm>().FirstOrDefault();
                if (dialog != null)
                {
                    timer.Stop();
                    // Find searches nested controls; indexing [0] throws if the remark box is
                    // missing.
                    Control remark = dialog.Controls.Find("txtRemark", true)[0];
                    remark.Text = "客户取消";
                    // The remark is filled in either case; only the button handler differs.
                    Call(dialog, yes ? "btnYes_Click" : "btnCancel_Click", dialog, EventArgs.Empty);
                }
            };
            timer.Start();
        }

        [Fact]
        public void TodayListsTodaysNotesAndTheWaitingPanelOnlyUnsubmitted()
        {
            // Two notes from today and one from three days ago that today's list must leave out;
            // of the two, only state "1" is expected in the waiting panel.
            Saved("T14-A", "5", DateTime.Now);
            Saved("T14-B", "1", DateTime.Now);
            Saved("T14-OLD", "5", DateTime.Now.AddDays(-3));
            using (Form host = new Form())
            {
                UCConsignmentNotes screen = Open(EnumFunctionUIType.WorkCenter_ReceivingPlatform_OrderProcceding_TodayReceiving, host, "LAZwHsOLn52", 2, DateTime.Today);
                DataGridView grid = Field<DataGridView>(screen, "LAZwHsOLn52");
                Assert.Equal(new[] { "T14-A", "T14-B" }, Numbers(grid, "LLdwmcjsbDB"));
                // The first row's action column carries the void text.
                Assert.Equal("作废", grid.Rows[0].Cells["lHIwmGlMjjl"].Value);

                // Clicking the waiting label filters the same grid down to T14-B.
                Call(screen, "fillPanel_Click", Field<Control>(screen, "labWatiAcceptData"), EventArgs.Empty);
                Assert.Equal(new[] { "T14-B" }, Numbers(grid, "LLdwmcjsbDB"));
            }
        }

        [Fact]
        public void HistoryListsTheChosenMonthAndVoidMovesANoteToTheVoidList()
        {
            // Two months back keeps these notes out of the today list of the other test.
            DateTime day = DateTime.Today.AddMonths(-2);
            Saved("H14-A", "5", day.AddHours(9));
            string voided = Saved("H14-B", "5", day.AddHours(10)).ConsignmentNoteId;
            using (Form host = new Form())
            {
                UCConsignmentNotes screen = Open(EnumFunctionUIType.WorkCenter_ReceivingPlatform_OrderProcceding_HistoryReceiving, host, "kSAw74BTjsi", 2, day);
                DataGridView grid = Field<DataGridView>(screen, "kSAw74BTjsi");
                Assert.Equal(new[] { "H14-A", "H14-B" }, Numbers(grid, "dNbwHWkul6t"));

                // Finds the row by its id column, because the grid's order is not relied on.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["K2lwH7BskSJ"].Value == voided);
                int column = Field<DataGridViewColumn>(screen, "iBWwHasIRpa").Index;
                // A cancelled dialog must leave both rows in place; the count is checked right
                // after the click returns.
                AnswerVoidDialog(false);
                Call(screen, "dataGridView1_CellContentClick", grid, new DataGridViewCellEventArgs(column, row.Index));
                Assert.Equal(2, grid.Rows.Count);

                AnswerVoidDialog(true);
                Call(screen, "dataGridView1_CellContentClick", grid, new DataGridViewCellEventArgs(column, row.Index));
                // Removal follows the server's reply, so this waits for the single remaining row.
                WaitFor(() => grid.Rows.Count == 1);
                Assert.Equal(new[] { "H14-A" }, Numbers(grid, "dNbwHWkul6t"));
            }
            using (Form host = new Form())
            {
                // The void list holds the note just voided, and its void cell is empty, since a
                // voided note offers no void action.
                UCConsignmentNotes screen = Open(EnumFunctionUIType.WorkCenter_ReceivingPlatform_OrderProcceding_VoidWayBill, host, "kSAw74BTjsi", 1, DateTime.Today);
                DataGridView grid = Field<DataGridView>(screen, "kSAw74BTjsi");
                Assert.Equal(new[] { "H14-B" }, Numbers(grid, "dNbwHWkul6t"));
                Assert.Null(grid.Rows[0].Cells["iBWwHasIRpa"].Value);
            }
        }

        [Fact]
        public void TotalsCountOnlySelfCreatedNotesThatWereSent()
        {
            // A station and month of their own keep notes from the other tests out of the list and
            // the totals.
            StaticDatas.InputStationId = "c14";
            DateTime day = DateTime.Today.AddMonths(-3);
            string self = ((int)StateEnum.CreateType.SelfCreated).ToString();
            // A is self-created and sent, B is self-created but only submitted, and C is sent with
            // no create type; all three are listed.
            Saved("C14-A", ((int)StateEnum.ConsignmentState.Send).ToString(), day, "c14", self);
            Saved("C14-B", ((int)StateEnum.ConsignmentState.HasSubmitted).ToString(), day, "c14", self);
            Saved("C14-C", ((int)StateEnum.ConsignmentState.Send).ToString(), day, "c14");
            using (Form host = new Form())
            {
                UCConsignmentNotes screen = Open(EnumFunctionUIType.WorkCenter_ReceivingPlatform_OrderProcceding_HistoryReceiving, host, "kSAw74BTjsi", 3, day);
                // Only C14-A meets both conditions: one note, and its TotalQuantity of 3 gives the
                // quantity label "3".
                Assert.Equal("共1条", Field<Label>(screen, "D6dw70QVbb0").Text);
                Assert.Equal("3", Field<Label>(screen, "E6Yw7zqnUT2").Text);
            }
        }

        /// <summary>Answers the next tip box with its OK button, and gives what it said (headline|text).</summary>
        private static Func<string> AnswerTip()
        {
            // Captured by the returned closure; the caller reads it after the click, and it stays
            // null if no tip has been answered yet.
            string said = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Only a visible tip is taken, so a hidden tip form left open is not answered by
                // mistake.
                OperateTipForm tip = Application.OpenForms.OfType<OperateTipForm>().FirstOrDefault(f => f.Visible);
                if (tip != null)
                {
                    timer.Stop();
                    // Headline and text joined with "|", for example "提示|运单修改已保存".
                    said = tip.Controls.Find("lblHeadline", true)[0].Text + "|" + tip.Controls.Find("lblTip", true)[0].Text;
                    Call(tip, "btnTrue_Click", tip, EventArgs.Empty);
                }
            };
            timer.Start();
            return () => said;
        }

        /// <summary>The change screen that a not read-only note form shows for the note.</summary>
        private static UCConsignmentChange OpenChange(string number, out ConsignmentNoteForm form)
        {
            // A lambda cannot capture an out parameter, so the form is copied into the local shown
            // for the wait.
            form = new ConsignmentNoteForm(false, number);
            form.Show();
            ConsignmentNoteForm shown = form;
            WaitFor(() => shown.Controls.OfType<UCConsignmentChange>().Any());
            // Single throws unless the form holds exactly one change screen.
            return form.Controls.OfType<UCConsignmentChange>().Single();
        }

        [Fact]
        public void ChangingTheConsigneeContactSavesTheNoteWithItsChangeDetail()
        {
            // The note is saved, then modified directly so the change screen opens with a known
            // consignee, contact and date.
            ConsignmentNoteDTO note = Saved("CHG14-1", "1", DateTime.Now);
            note.ConsigneeName = "李四";
            note.ContactName = "李四";
            note.ContactMobile = "13800000001";
            note.ConsignmentDate = DateTime.Today;
            Assert.Equal(200, Dispatch(EnumUIDataType.ModifyConsignmentNoteNoCopy, note).Resut);
            ConsignmentNoteForm form;
            UCConsignmentChange screen = OpenChange("CHG14-1", out form);
            Assert.Equal("李四", Field<TextBox>(screen, "JIHKL6cPBTR").Text);
            // Contact name and mobile are changed on the screen; the consignee is left as it is.
            Field<TextBox>(screen, "JIHKL6cPBTR").Text = "王五";
            Field<TextBox>(screen, "XJ7KLLTsxi4").Text = "13900000002";
            Func<string> said = AnswerTip();
            Call(screen, "_btn_preservation_Click", null, EventArgs.Empty);
            // A successful save closes or hides the note form.
            WaitFor(() => form.IsDisposed || !form.Visible);
            Assert.Equal("提示|运单修改已保存", said());
            ConsignmentNoteDTO saved = (ConsignmentNoteDTO)Dispatch(EnumUIDataType.GetConsignmentNoteById, note.ConsignmentNoteId).ContactObj;
            Assert.Equal("王五", saved.ContactName);
            Assert.Equal("13900000002", saved.ContactMobile);
            // The consignee the screen did not touch must keep its stored value.
            Assert.Equal("李四", saved.ConsigneeName);
            List<GoodsRemarkDTO> remarks = (List<GoodsRemarkDTO>)Out(Dispatch(EnumUIDataType.GetGoodsRemarkList, new object[] { 1, note.ConsignmentNoteId }), 1);
            // A save writes a change remark; Single requires exactly one remark of that type for
            // the note.
            GoodsRemarkDTO remark = remarks.Single(r => r.RemarkType == (short)StateEnum.RemarkType.ChangeRemark);
            // the line ends travel as \n in the reply
            Assert.Equal("Contact:修改该改为[王五]\nMobile:修改该改为[13900000002]\n", remark.ChangeDetail.Replace("\r", string.Empty));
        }

        [Fact]
        public void ChangingTheConsigneeTakesAKnownCustomerFromTheLookup()
        {
            // An earlier note gives the lookup a known consignee with a contact name and mobile.
            ConsignmentNoteDTO earlier = Saved("CHG14-3", "1", DateTime.Now);
            earlier.ConsigneeName = "客户甲";
            earlier.ContactName = "赵一";
            earlier.ContactMobile = "13700000009";
            Assert.Equal(200, Dispatch(EnumUIDataType.ModifyConsignmentNoteNoCopy, earlier).Resut);
            ConsignmentNoteDTO note = Saved("CHG14-4", "1", DateTime.Now);
            note.ConsigneeName = "李四";
            note.ConsignmentDate = DateTime.Today;
            Assert.Equal(200, Dispatch(EnumUIDataType.ModifyConsignmentNoteNoCopy, note).Resut);
            ConsignmentNoteForm form;
            UCConsignmentChange screen = OpenChange("CHG14-4", out form);
            ee56ControlLib.SearchTextBoxDropDown consignee = Field<ee56ControlLib.SearchTextBoxDropDown>(screen, "fRvKYvRNegR");
            // Typing the leading text of that consignee name starts the lookup; the wait holds
            // until its list has items.
            consignee.Text = "客户";
            WaitFor(() => consignee.ControlList != null && consignee.ControlList.Count > 0);
            // Single requires exactly one matching customer.
            CustomerInfoDropDownItemControl item = (CustomerInfoDropDownItemControl)consignee.ControlList.Single();
            // the user clicks the item in the list
            Call(consignee, "Item_Click", item, EventArgs.Empty);
            // Choosing the item copies the earlier note's consignee, contact name and mobile into
            // the screen, and saving stores all three.
            Assert.Equal("客户甲", consignee.Text);
            Assert.Equal("赵一", Field<TextBox>(screen, "JIHKL6cPBTR").Text);
            Assert.Equal("13700000009", Field<TextBox>(screen, "XJ7KLLTsxi4").Text);
            Func<string> said = AnswerTip();
            Call(screen, "_btn_preservation_Click", null, EventArgs.Empty);
            WaitFor(() => form.IsDisposed || !form.Visible);
            Assert.Equal("提示|运单修改已保存", said());
            ConsignmentNoteDTO saved = (ConsignmentNoteDTO)Dispatch(EnumUIDataType.GetConsignmentNoteById, note.ConsignmentNoteId).ContactObj;
            Assert.Equal("客户甲", saved.ConsigneeName);
            Assert.Equal("赵一", saved.ContactName);
            Assert.Equal("13700000009", saved.ContactMobile);
        }

        [Fact]
        public void ChangingTheReceiptNumberKeepsTheReceiptCopies()
        {
            ConsignmentNoteDTO note = Saved("CHG14-5", "1", DateTime.Now);
            note.ConsignmentDate = DateTime.Today;
            // Receipt quantity 2 and number R-9 are stored first, so the check can show the
            // quantity survives a change to the number alone.
            note.ReceiptQuantity = 2;
            note.ReceiptNumber = "R-9";
            Assert.Equal(200, Dispatch(EnumUIDataType.ModifyConsignmentNoteNoCopy, note).Resut);
            ConsignmentNoteForm form;
            UCConsignmentChange screen = OpenChange("CHG14-5", out form);
            // Switches to the receipt tab, whose boxes show the stored values.
            Call(screen, "_tabItem_TabItemClick", Field<ee56ControlLib.TabItemButton>(screen, "_tabItemReturn"), EventArgs.Empty);
            Assert.Equal("2", Field<TextBox>(screen, "IU3KhJFdDfJ").Text);
            Field<TextBox>(screen, "AgtKhggyWmM").Text = "R-10";
            Func<string> said = AnswerTip();
            Call(screen, "_btn_preservation_Click", null, EventArgs.Empty);
            WaitFor(() => form.IsDisposed || !form.Visible);
            Assert.Equal("提示|运单修改已保存", said());
            ConsignmentNoteDTO saved = (ConsignmentNoteDTO)Dispatch(EnumUIDataType.GetConsignmentNoteById, note.ConsignmentNoteId).ContactObj;
            Assert.Equal("R-10", saved.ReceiptNumber);
            Assert.Equal(2, (int)saved.ReceiptQuantity);
        }

        [Fact]
        public void SavingAnUnchangedNoteOrEmptyGoodsRowsSendsNothing()
        {
            ConsignmentNoteDTO note = Saved("CHG14-2", "1", DateTime.Now);
            note.ConsignmentDate = DateTime.Today;
            // One goods row, so the goods tab shows a row whose quantity can be emptied.
            note.ConsignmentNoteDetailList = new List<ConsignmentNoteDetailDTO> { new ConsignmentNoteDetailDTO { GoodsName = "布", Quantity = 3 } };
            Assert.Equal(200, Dispatch(EnumUIDataType.ModifyConsignmentNoteNoCopy, note).Resut);
            ConsignmentNoteForm form;
            UCConsignmentChange screen = OpenChange("CHG14-2", out form);
            Func<string> said = AnswerTip();
            Call(screen, "_btn_preservation_Click", null, EventArgs.Empty);
            // Saving with nothing changed only shows the tip, and the tip is checked right after
            // the click returns.
            Assert.Equal("提示|运单没有修改", said());
            // the goods section: a shown row whose quantity is emptied is refused before anything is saved
            Call(screen, "_tabItem_TabItemClick", Field<ee56ControlLib.TabItemButton>(screen, "_tabItemHand"), EventArgs.Empty);
            Assert.Equal("布", Field<ee56ControlLib.SearchTextBoxDropDown>(screen, "IkMKYu7MIhw").Text);
            // the tab left keeps its whole name once its current-tab marker is taken off
            Assert.Equal("收货人", Field<ee56ControlLib.TabItemButton>(screen, "_tabItemPlan").Text);
            // Emptying the shown row's quantity makes the next save fail validation.
            Field<ee56ControlLib.AlphaBlendTextBox>(screen, "u7bK6Y830gx").Text = string.Empty;
            said = AnswerTip();
            Call(screen, "_btn_preservation_Click", null, EventArgs.Empty);
            // The refusal tip has no text under its headline, so the joined result ends in "|".
            Assert.Equal("列信息不能为空，请输入后继续添加！|", said());
            Assert.True(form.Visible);
            // The refusal leaves the form open and stores no remark.
            Assert.Empty((List<GoodsRemarkDTO>)Out(Dispatch(EnumUIDataType.GetGoodsRemarkList, new object[] { 1, note.ConsignmentNoteId }), 1));
            form.Dispose();
        }

        [Fact]
        public void NoteFormShowsItsNoteWhenTheReplyComesBeforeTheFormIsShown()
        {
            Saved("VIEW14-1", "1", DateTime.Now);
            // The read-only form is created but never shown; the test expects its grid to fill
            // anyway.
            using (ConsignmentNoteForm form = new ConsignmentNoteForm(true, "VIEW14-1"))
            {
                DataGridView grid = Field<DataGridView>(form, "dgvNote");
                WaitFor(() => grid.Rows.Count > 0);
                // The grid lists field names in its first column and values in its second.
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[0].Value == "ConsignmentNoteNumber" && (string)r.Cells[1].Value == "VIEW14-1");
            }
        }
    }
}
