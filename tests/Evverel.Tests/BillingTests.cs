/*
 * Checks the billing goods row and the billing screens, with the server reached through
 * ServerFixture's helpers. Row tests build a GoodsListItem directly, type into its boxes, and read
 * back the detail lines, fees, totals and save flag it derives. Screen tests show a UCBilling on a
 * form, wait for its asynchronous loads, fill it, call its handlers, and then poll the server
 * through Dispatch to see what was stored. Several tests set StaticDatas first, because the
 * screens take the company, station and staff from those statics. Note numbers and names carry
 * DateTime.Now.Ticks so they stay distinct across tests and runs. The "Server" collection keeps
 * xUnit from running these tests in parallel with each other, which matters because they share
 * that static state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using evverel;
using galdalor.Client.BLL.Operate;
using ee56ControlLib;
using Xunit;
using static Evverel.Tests.ServerFixture;

namespace Evverel.Tests
{
    /// <summary>The billing screens' goods row (GoodsListItem): its goods lines, fees and totals.</summary>
    [Collection("Server")]
    public class BillingTests
    {
        /// <summary>A goods row as the billing screen makes it (InitGoodsControl).</summary>
        private static GoodsListItem NewRow()
        {
            // The row is configured as an editable billing row, so its save flag and fee
            // recalculation behave as they do on the screen.
            GoodsListItem row = new GoodsListItem(null, null, null, null, System.Drawing.Color.Gray, null);
            row.IsUcBilling = true;
            row.IsReadonly = false;
            return row;
        }

        /// <summary>The transport billing screen as WorkForm makes it, shown on a form of its own.</summary>
        private static UCBilling ShownBilling(out Form host)
        {
            UCBilling screen = (UCBilling)WorkForm.contentUIs[EnumFunctionUIType.WorkCenter_ReceivingPlatform_Billing_Transport]();
            host = new Form { Width = 1100, Height = 700 };
            host.Controls.Add(screen);
            // The tests wait on loads the screen starts only once it is shown, so the host form
            // must be shown, not just created.
            host.Show();
            return screen;
        }

        private static void Type(GoodsListItem row, string field, string text)
        {
            // Setting Text raises TextChanged just as typing would, so the row recalculates as it
            // does on the screen.
            Field<Control>(row, field).Text = text;
        }

        [Fact]
        public void GoodsRowCollectsItsLinesWithTheFeesOnTheFirst()
        {
            GoodsListItem row = NewRow();
            // The first line gets a name, a package, 3 pieces, a weight of 12.5 and the three fee
            // boxes 100, 20 and 5; the second line's boxes come into play after the row is
            // expanded.
            Type(row, "whGc6sB4qpH", "服装");
            Type(row, "kYjc652IJOA", "纸箱");
            Type(row, "QYtcL7Zo4Cg", "3");
            Type(row, "wU5cLWHtjWK", "12.5");
            Type(row, "rHMcLMuOlAF", "100");
            Type(row, "XsbcLaqNeTj", "20");
            Type(row, "B3GcLHtiGlt", "5");
            // the second line shows only once the row is expanded
            row.PerformExpend(true);
            Type(row, "PSfc6BDQ954", "鞋");
            Type(row, "utucLSAlRad", "2");
            Type(row, "jeGcL0GEtPR", "0.3");

            List<ConsignmentNoteDetailDTO> lines = row.ListConsignmentDetailDTO;

            Assert.Equal(2, lines.Count);
            Assert.Equal("服装", lines[0].GoodsName);
            Assert.Equal("纸箱", lines[0].PackageName);
            Assert.Equal(3, lines[0].Quantity);
            Assert.Equal(12.5M, lines[0].Weight);
            Assert.Equal(100M, lines[0].FreightFee);
            // The subtotal 125 is the sum of the three fees typed: 100 + 20 + 5.
            Assert.Equal(125M, lines[0].Subtotal);
            Assert.Equal("鞋", lines[1].GoodsName);
            Assert.Equal(0.3M, lines[1].Volume);
            // Fees are collected only on the first line, so the second line's freight stays null.
            Assert.Null(lines[1].FreightFee);
            // Quantity sums the pieces of both lines: 3 + 2 = 5.
            Assert.Equal(5, row.Quantity);
            // The row has a goods name and a nonzero piece count, which is what saving needs (see
            // SaveNeedsAGoodsNameAndPieces).
            Assert.True(row.UCBillingSaveEnabled);

            // collapsed, only the first line is collected
            row.PerformExpend(false);
            // After collapsing, the list drops the second line even though its boxes still hold
            // text.
            Assert.Single(row.ListConsignmentDetailDTO);
        }

        [Fact]
        public void FeeTotalsLeaveTheInsuranceFeeOutOfACombinedNote()
        {
            GoodsListItem row = NewRow();
            int raised = 0;
            // Each of the four boxes typed below raises the fee-change event once, so the count
            // reaches 4.
            row.changefeesEventHandler += () => raised++;
            Type(row, "rHMcLMuOlAF", "100");
            Type(row, "XsbcLaqNeTj", "20");
            Type(row, "B3GcLHtiGlt", "5");
            Type(row, "Yt8c6cliKTW", "3");

            // TotalTranFee is 120, the first two fees (100 + 20); the 5 and the 3 are kept apart
            // as transport and goods insurance.
            Assert.Equal(120M, row.TotalTranFee);
            Assert.Equal(5M, row.TransportInsurance);
            Assert.Equal(3M, row.GoodsInsurance);
            // The total label shows 120 + 5 + 3 = 128, with one decimal place.
            Assert.Equal("128.0", Field<Label>(row, "vP4c6KB7Zyv").Text);
            Assert.Equal(4, raised);

            // On a combined note the goods insurance of 3 is left out: 101 + 20 + 5 = 126, and the
            // first line's subtotal agrees with the label.
            row.IsCombineNote = true;
            Type(row, "rHMcLMuOlAF", "101");
            Assert.Equal("126.0", Field<Label>(row, "vP4c6KB7Zyv").Text);
            Assert.Equal(126M, row.ListConsignmentDetailDTO[0].Subtotal);
        }

        [Fact]
        public void SaveNeedsAGoodsNameAndPieces()
        {
            GoodsListItem row = NewRow();
            // A new row has neither a goods name nor pieces, so saving is off. The steps below
            // show that each condition alone is not enough and that 0 pieces counts as none.
            Assert.False(row.UCBillingSaveEnabled);
            row.GoodsName = "服装";
            Assert.False(row.UCBillingSaveEnabled);
            Type(row, "QYtcL7Zo4Cg", "0");
            Assert.False(row.UCBillingSaveEnabled);
            Type(row, "QYtcL7Zo4Cg", "2");
            Assert.True(row.UCBillingSaveEnabled);
            // a weight with a fourth decimal is refused at the key
            XTextBox weight = Field<XTextBox>(row, "wU5cLWHtjWK");
            // The box holds "1.234", and SelectionStart 5 puts the caret after its last character,
            // so '5' would become a fourth decimal. Handled set to true means the handler refused
            // the key.
            weight.Text = "1.234";
            weight.SelectionStart = 5;
            KeyPressEventArgs key = new KeyPressEventArgs('5');
            Call(row, "WeightInput_KeyPress", weight, key);
            Assert.True(key.Handled);
        }

        [Fact]
        public void ANoteSavedAndModifiedThroughTheDispatcherKeepsTheRowsLines()
        {
            GoodsListItem row = NewRow();
            // Assigning the list loads all three lines into the row at once; the checks below read
            // the totals and boxes it fills from them.
            row.ListConsignmentDetailDTO = new List<ConsignmentNoteDetailDTO>
            {
                new ConsignmentNoteDetailDTO { ConsignmentNoteDetailId = "d1", GoodsName = "茶叶", Quantity = 4, Weight = 8, FreightFee = 60, PickUpFee = 10 },
                new ConsignmentNoteDetailDTO { ConsignmentNoteDetailId = "d2", GoodsName = "瓷器", Quantity = 1 },
                new ConsignmentNoteDetailDTO { ConsignmentNoteDetailId = "d3", GoodsName = "丝绸", Quantity = 2 }
            };
            // The total 70 is the first line's freight of 60 plus its pick-up fee of 10; the lines
            // without fees add nothing.
            Assert.Equal("一共:￥70", Field<Label>(row, "vP4c6KB7Zyv").Text);
            Assert.Equal("丝绸", Field<Control>(row, "NrBc6DFjk4S").Text);
            // Quantity sums the pieces over all three lines: 4 + 1 + 2 = 7.
            Assert.Equal(7, row.Quantity);

            List<ConsignmentNoteDetailDTO> lines = row.ListConsignmentDetailDTO;
            // The collected lines keep the detail ids they were loaded with, in their loaded
            // order.
            Assert.Equal(new[] { "d1", "d2", "d3" }, lines.ConvertAll(l => l.ConsignmentNoteDetailId).ToArray());

            // saved as the billing screen saves a note (SaveConsignmentNote), then modified (SaveOrModifyConsignmentNote)
            string number = "BL" + DateTime.Now.Ticks;
            // Ticks make the note number different on each run, so it does not clash with notes
            // saved by other tests or earlier runs.
            ConsignmentNoteDTO note = new ConsignmentNoteDTO { CompanyUserId = 1, ConsignmentNoteNumber = number, GoodsName = row.GoodsName, TotalQuantity = row.Quantity, ConsignmentNoteDetailList = lines };
            CMessage saved = null;
            OperateConsignmentNotes save = new OperateConsignmentNotes();
            // The operation reports back through its completion event, so the handler is attached
            // before the call and the test then polls until a message arrives.
            save.OnAddConsignmentNote02Compelete += m => saved = m;
            save.AddConsignmentNote02(note, 1);
            WaitFor(() => saved != null);
            Assert.Equal(200, saved.Resut);
            ConsignmentNoteDTO stored = (ConsignmentNoteDTO)Out(saved, 1);
            Assert.Equal(number, stored.ConsignmentNoteNumber);

            // Typing into this box renames the second line: after the reload its name has changed
            // while its id is still d2.
            Type(row, "PSfc6BDQ954", "青瓷");
            stored.ConsignmentNoteDetailList = row.ListConsignmentDetailDTO;
            CMessage modified = null;
            OperateConsignmentNotes modify = new OperateConsignmentNotes();
            modify.OnModifyConsignmentNoteNoCopyCompelete += m => modified = m;
            modify.ModifyConsignmentNoteNoCopy(stored);
            WaitFor(() => modified != null);
            Assert.Equal(200, modified.Resut);

            // Reading the note back shows that the modify kept three lines and renamed the second
            // in place rather than adding lines.
            CMessage found = Dispatch(EnumUIDataType.GetConsignmentNoteById, stored.ConsignmentNoteId);
            Assert.Equal(200, found.Resut);
            ConsignmentNoteDTO again = (ConsignmentNoteDTO)found.ContactObj;
            Assert.Equal(3, again.ConsignmentNoteDetailList.Count);
            Assert.Equal("青瓷", again.ConsignmentNoteDetailList[1].GoodsName);
            Assert.Equal("d2", again.ConsignmentNoteDetailList[1].ConsignmentNoteDetailId);

            // a modify of a note the server never saved is refused
            modified = null;
            // A fresh operation object is used for the second call, with its own handler.
            // Modifying an id that was never stored is expected to give 404 rather than create a
            // note.
            modify = new OperateConsignmentNotes();
            modify.OnModifyConsignmentNoteNoCopyCompelete += m => modified = m;
            modify.ModifyConsignmentNoteNoCopy(new ConsignmentNoteDTO { ConsignmentNoteId = "none" + number });
            WaitFor(() => modified != null);
            Assert.Equal(404, modified.Resut);
        }

        [Fact]
        public void CollectedLinesGetTheGoodsClassOfTheirNameFromTheServer()
        {
            // A name not used before, so any class the row finds for it can come only from the
            // note saved here with class T07.
            string name = "茶叶" + DateTime.Now.Ticks;
            ConsignmentNoteDTO earlier = new ConsignmentNoteDTO { CompanyUserId = StaticDatas.CompanyUserId, ConsignmentNoteNumber = "GC" + DateTime.Now.Ticks,
                ConsignmentNoteDetailList = new List<ConsignmentNoteDetailDTO> { new ConsignmentNoteDetailDTO { GoodsName = name, GoodsTypeCode = "T07", Quantity = 1 } } };
            Assert.Equal(200, Dispatch(EnumUIDataType.AddConsignmentNote02, new object[] { earlier, "1", 1, "", "", 0 }).Resut);

            GoodsListItem row = NewRow();
            row.GoodsName = name;
            Type(row, "QYtcL7Zo4Cg", "2");
            List<ConsignmentNoteDetailDTO> lines = row.ListConsignmentDetailDTO;
            // Just after collecting, the line has no class yet, because the class lookup answers
            // asynchronously.
            Assert.Null(lines[0].GoodsTypeCode);
            // the class arrives later, in the lines already handed out
            WaitFor(() => lines[0].GoodsTypeCode != null);
            // The row writes the class into the same DTO objects it already returned, which is why
            // polling the list the test holds is enough to see it.
            Assert.Equal("T07", lines[0].GoodsTypeCode);
        }
        [Fact]
        public void TheBillingScreenOffersTheConsignorAndArrivalPlaceOfEarlierNotes()
        {
            // The screen searches under the company and station from StaticDatas; these match the
            // note's company 1 and station "10".
            StaticDatas.CompanyUserId = 1;
            StaticDatas.InputStationId = "10";
            string tag = DateTime.Now.Ticks.ToString();
            ConsignmentNoteDTO note = new ConsignmentNoteDTO { CompanyUserId = 1, StationId = "10", ConsignmentNoteNumber = "BQ" + tag, ConsignorName = "托运" + tag, AttnName = "王五", ArrivalLocation = "到达" + tag };
            Assert.Equal(200, Dispatch(EnumUIDataType.AddConsignmentNote02, new object[] { note, "1", 1, "", "", 0 }).Resut);
            Form host;
            UCBilling screen = ShownBilling(out host);
            // once shown, the screen loads the station's arrival places
            SearchTextBoxDropDown places = Field<SearchTextBoxDropDown>(screen, "ULkcH2A7sBV");
            // The loaded places must include the new note's arrival location, so the test polls
            // until the asynchronous load contains it.
            WaitFor(() => places.ControlList != null && places.ControlList.Any(c => c.Text == note.ArrivalLocation));
            Assert.Contains(places.ControlList, c => c.Text == note.ArrivalLocation);

            // the consignor typed is looked up with its contact
            SearchTextBoxDropDown consignor = Field<SearchTextBoxDropDown>(screen, "OaEcHDwrRYx");
            // Setting Text starts the consignor lookup, and the dropdown fills once the answer
            // arrives.
            consignor.Text = note.ConsignorName;
            WaitFor(() => consignor.ControlList != null && consignor.ControlList.Count > 0);
            // The consignor name carries the unique tag, so exactly one match is expected, and its
            // contact is the note's AttnName, 王五.
            Assert.Equal("王五", ((CustomerInfoDropDownItemControl)Assert.Single(consignor.ControlList)).OperatorName);
            host.Dispose();
        }

        [Fact]
        public void InsuranceCanBeBoughtOnlyForClassedGoodsInAStandardPackageWithAnInsuredValue()
        {
            List<string> standard = new List<string> { "纸箱" };
            ConsignmentNoteDetailDTO line = new ConsignmentNoteDetailDTO { GoodsName = "服装", PackageName = "纸箱", Quantity = 2, GoodsTypeCode = "T01", ValueInsuredTransport = 500 };
            // Control.Visible reports false while any parent is hidden, so each form is shown
            // before btnTrue is read. Find with true searches nested controls, and [0] takes the
            // first match.
            Func<Form, bool> canBuy = form => form.Controls.Find("btnTrue", true)[0].Visible;
            Func<ConsignmentNoteDetailDTO, Form> check = l => new InsuranceBeginValidateTipsForm(new List<ConsignmentNoteDetailDTO> { l }, standard, "杭州", "上海", null, false);

            Form ok = check(line);
            ok.Show();
            Assert.True(canBuy(ok));
            ok.Dispose();
            // Each refused line differs from the accepted one in a single point: no goods class, a
            // package outside the standard list, or no insured value.
            foreach (ConsignmentNoteDetailDTO bad in new[]
            {
                new ConsignmentNoteDetailDTO { GoodsName = "服装", PackageName = "纸箱", Quantity = 2, ValueInsuredTransport = 500 },
                new ConsignmentNoteDetailDTO { GoodsName = "服装", PackageName = "麻袋", Quantity = 2, GoodsTypeCode = "T01", ValueInsuredTransport = 500 },
                new ConsignmentNoteDetailDTO { GoodsName = "服装", PackageName = "纸箱", Quantity = 2, GoodsTypeCode = "T01" },
            })
            {
                Form refused = check(bad);
                refused.Show();
                Assert.False(canBuy(refused));
                refused.Dispose();
            }
            // The same line that was accepted above is refused by the CPIC form once
            // IsCanInsurance is "0".
            line.IsCanInsurance = "0";
            Form cpic = new InsuranceCPICBaseForm(new ConsignmentNoteDTO { ConsignmentNoteDetailList = new List<ConsignmentNoteDetailDTO> { line } }, false, standard, "杭州", "上海");
            cpic.Show();
            Assert.False(canBuy(cpic));
            cpic.Dispose();
        }
        [Fact]
        public void TheBillingScreenSavesAFilledNoteAndModifiesItOnTheServer()
        {
            // The screen and its save take the company, station, station name and staff from these
            // statics.
            StaticDatas.CompanyUserId = 1;
            StaticDatas.InputStationId = "10";
            StaticDatas.InputStationName = "总站";
            StaticDatas.StaffId = "1001";
            Form host;
            UCBilling screen = ShownBilling(out host);
            // once shown, the screen builds its goods row and asks for the next number and the arrival stations
            XTextBoxDropDownList outlets = Field<XTextBoxDropDownList>(screen, "cmbArrivalOutlets");
            // Three independent loads finish after Show: the goods row, the next note number (at
            // least 8 characters) and the arrival outlets. Filling the screen before all three
            // have arrived would race them.
            WaitFor(() => Field<GoodsListItem>(screen, "GngcHvpdHQC") != null && Field<Control>(screen, "WwdcH4cLVuV").Text.Length >= 8 && outlets.ControlList != null);
            string number = Field<Control>(screen, "WwdcH4cLVuV").Text;
            Assert.True(number.Length >= 8);

            string tag = DateTime.Now.Ticks.ToString();
            Field<Control>(screen, "OaEcHDwrRYx").Text = "托运方" + tag;
            Field<Control>(screen, "dVucHGvOaNI").Text = "收货方" + tag;
            // The outlet is picked from the loaded list by its text, and the saved note is
            // expected to carry "12" as its arrival station id.
            Call(outlets, "SelectItem", outlets.ControlList.First(c => c.Text == "南京站"));
            Field<XRadioButton>(screen, "rbtnArrivalDelivery").Checked = true;
            GoodsListItem row = Field<GoodsListItem>(screen, "GngcHvpdHQC");
            Type(row, "whGc6sB4qpH", "服装");
            Type(row, "kYjc652IJOA", "纸箱");
            Type(row, "QYtcL7Zo4Cg", "3");
            Type(row, "rHMcLMuOlAF", "100");

            // The save handler is called directly, and the test then polls the server by note
            // number until the note appears.
            Call(screen, "buttonSingleBill_Click", null, EventArgs.Empty);
            CMessage found = null;
            WaitFor(() => (found = Dispatch(EnumUIDataType.GetConsignmentNoteByConsignmentNoteNumberAndCompanyUserId, new object[] { number, 1 })).ContactObj != null);
            ConsignmentNoteDTO saved = Assert.IsType<ConsignmentNoteDTO>(found.ContactObj);
            Assert.Equal("托运方" + tag, saved.ConsignorName);
            Assert.Equal("收货方" + tag, saved.ConsigneeName);
            Assert.Equal("12", saved.ArrivalStationId);
            Assert.Equal(3, saved.TotalQuantity);
            Assert.Equal("服装", saved.GoodsName);
            // after the save the screen is cleared for the next note
            WaitFor(() => Field<Control>(screen, "WwdcH4cLVuV").Text != number);
            // The test waits until the screen shows a different number before it checks that the
            // consignor box and the row's boxes are empty.
            Assert.Equal(string.Empty, Field<Control>(screen, "OaEcHDwrRYx").Text);
            Assert.Equal(new[] { "", "", "" }, new[] { "whGc6sB4qpH", "QYtcL7Zo4Cg", "rHMcLMuOlAF" }.Select(f => Field<Control>(row, f).Text).ToArray());

            // modify: the saved note read back into the screen, its consignee changed, saved again
            Call(screen, "GetBillByIDForModify", saved.ConsignmentNoteId);
            // Loading the saved note by id puts its number back into the box, which marks the load
            // as finished.
            WaitFor(() => Field<Control>(screen, "WwdcH4cLVuV").Text == number);
            Assert.Equal("收货方" + tag, Field<Control>(screen, "dVucHGvOaNI").Text);
            Field<Control>(screen, "dVucHGvOaNI").Text = "新收货方" + tag;
            Call(screen, "buttonSingleBill_Click", null, EventArgs.Empty);
            // The poll ends once the stored consignee differs from the first save's. The note then
            // still has its first number, which shows it was modified rather than saved again as a
            // new note.
            WaitFor(() => ((ConsignmentNoteDTO)Dispatch(EnumUIDataType.GetConsignmentNoteById, saved.ConsignmentNoteId).ContactObj).ConsigneeName != saved.ConsigneeName);
            ConsignmentNoteDTO modified = (ConsignmentNoteDTO)Dispatch(EnumUIDataType.GetConsignmentNoteById, saved.ConsignmentNoteId).ContactObj;
            Assert.Equal("新收货方" + tag, modified.ConsigneeName);
            Assert.Equal(number, modified.ConsignmentNoteNumber);
            host.Dispose();
        }

        [Fact]
        public void TheLabelButtonOffersALabelAPieceAndWithoutPrinterAsksToSetOneUp()
        {
            Form host;
            UCBilling screen = ShownBilling(out host);
            WaitFor(() => Field<GoodsListItem>(screen, "GngcHvpdHQC") != null);
            Type(Field<GoodsListItem>(screen, "GngcHvpdHQC"), "QYtcL7Zo4Cg", "5");
            int offered = 0;
            bool printerAsked = false;
            // The click below blocks while a dialog is shown modally. This Forms timer still ticks
            // inside that modal loop, and it closes each dialog it finds by setting DialogResult.
            Timer answer = new Timer { Interval = 50 };
            answer.Tick += delegate
            {
                // The label count dialog offers one label per piece, 5 here, and is accepted with
                // OK. The printer setup prompt that follows in this test is answered with Cancel.
                foreach (PrintLabelNumForm f in Application.OpenForms.OfType<PrintLabelNumForm>().ToList()) { offered = f.PageNum; f.DialogResult = DialogResult.OK; }
                foreach (PrintSetTipsForm f in Application.OpenForms.OfType<PrintSetTipsForm>().ToList()) { printerAsked = true; f.DialogResult = DialogResult.Cancel; }
            };
            answer.Start();
            Call(Field<Control>(screen, "btnPrintLabel"), "OnClick", EventArgs.Empty);
            answer.Dispose();
            Assert.Equal(5, offered);
            Assert.True(printerAsked);
            host.Dispose();
        }
        [Fact]
        public void ThePrintSaveButtonRefusesAnEmptyConsigneeThenAsksSavesAndCountsTheNote()
        {
            StaticDatas.CompanyUserId = 1;
            StaticDatas.InputStationId = "10";
            StaticDatas.InputStationName = "总站";
            StaticDatas.StaffId = "1001";
            // The today count read before the save is the baseline for the check that it rose by
            // one afterwards.
            object[] today = new object[] { "10", string.Empty, string.Empty, 1 };
            int before = (int)Out(Dispatch(EnumUIDataType.GetConsignmentNoteListByTodayReceipt, today), 3);
            // the screen as WorkForm shows it when its function is picked
            WorkForm work = new WorkForm();
            work.Show();
            // Picking the function in the list is what makes WorkForm place a UCBilling in
            // pnlContent, which is then taken as that panel's first control.
            Field<ListBox>(work, "lstFunctions").SelectedItem = EnumFunctionUIType.WorkCenter_ReceivingPlatform_Billing_DirectDelivery;
            UCBilling screen = (UCBilling)Field<Control>(work, "pnlContent").Controls[0];
            WaitFor(() => Field<GoodsListItem>(screen, "GngcHvpdHQC") != null && Field<Control>(screen, "WwdcH4cLVuV").Text.Length >= 8 && Field<XTextBoxDropDownList>(screen, "cmbArrivalOutlets").ControlList != null);
            string number = Field<Control>(screen, "WwdcH4cLVuV").Text;
            GoodsListItem row = Field<GoodsListItem>(screen, "GngcHvpdHQC");
            // the skin's white button colour leaves the goods boxes readable
            Assert.NotEqual(System.Drawing.Color.White, Field<Control>(row, "QYtcL7Zo4Cg").ForeColor);
            Field<Control>(screen, "OaEcHDwrRYx").Text = "托运方";
            // Here the outlet is set by text plus its station id in Tag, without picking an item
            // from the loaded list.
            Field<XTextBoxDropDownList>(screen, "cmbArrivalOutlets").Text = "上海站";
            Field<XTextBoxDropDownList>(screen, "cmbArrivalOutlets").Tag = "11";
            Field<XRadioButton>(screen, "rbtnArrivalDelivery").Checked = true;
            Type(row, "whGc6sB4qpH", "灯具");
            Type(row, "QYtcL7Zo4Cg", "4");
            int asked = 0;
            // The timer answers Yes to every save prompt and counts them, so the check can show
            // that the first click asked nothing.
            Timer answer = new Timer { Interval = 50 };
            answer.Tick += delegate { foreach (SaveConsignmentNoteForm f in Application.OpenForms.OfType<SaveConsignmentNoteForm>().ToList()) { asked++; f.DialogResult = DialogResult.Yes; } };
            answer.Start();
            Control printSave = Field<Control>(screen, "OnycmkZ88eu");
            // no consignee: nothing is asked, nothing stored
            Call(printSave, "OnClick", EventArgs.Empty);
            // Without a consignee the click stops before any prompt, and the server still has no
            // note under this number.
            Assert.Equal(0, asked);
            Assert.Null(Dispatch(EnumUIDataType.GetConsignmentNoteByConsignmentNoteNumberAndCompanyUserId, new object[] { number, 1 }).ContactObj);

            Field<Control>(screen, "dVucHGvOaNI").Text = "收货方";
            Call(printSave, "OnClick", EventArgs.Empty);
            CMessage found = null;
            WaitFor(() => (found = Dispatch(EnumUIDataType.GetConsignmentNoteByConsignmentNoteNumberAndCompanyUserId, new object[] { number, 1 })).ContactObj != null);
            answer.Dispose();
            Assert.Equal(1, asked);
            Assert.Equal(4, ((ConsignmentNoteDTO)found.ContactObj).TotalQuantity);
            // the main window counts today's notes again
            WaitFor(() => work.TodayConsignmentNoteNumber == before + 1);
            // After the save, the main window's count of today's notes is exactly one above the
            // baseline.
            Assert.Equal(before + 1, work.TodayConsignmentNoteNumber);
            work.Dispose();
        }

        [Fact]
        public void TraysEnteredOnACombinedNoteAreChargedSavedWithItAndListedAsTrayUse()
        {
            StaticDatas.CompanyUserId = 1;
            StaticDatas.InputStationId = "10";
            StaticDatas.InputStationName = "总站";
            StaticDatas.StaffId = "1001";
            // station 10 is an experience station: its billing screen loads the combine-note carriers
            StaticDatas.listStation = (List<StationDTO>)Dispatch(EnumUIDataType.GetStationList, 1).ContactObj;
            Form host;
            UCBilling screen = ShownBilling(out host);
            // the arrival carriers come after the transport carriers, each once the one before is back; the save needs an arrival station
            WaitFor(() => Field<XTextBoxDropDownList>(screen, "xddlArrivalCompany").ControlList != null && Field<XTextBoxDropDownList>(screen, "cmbArrivalOutlets").ControlList != null
                && Field<GoodsListItem>(screen, "GngcHvpdHQC") != null && Field<Control>(screen, "WwdcH4cLVuV").Text.Length >= 8);
            // The number shown now is the one the save below is expected to store the note under.
            string number = Field<Control>(screen, "WwdcH4cLVuV").Text;
            // pick selects an item by its visible text through SelectItem, the way a choice in the
            // dropdown would.
            Action<string, string> pick = (box, text) => { XTextBoxDropDownList list = Field<XTextBoxDropDownList>(screen, box); Call(list, "SelectItem", list.ControlList.First(c => c.Text == text)); };
            Field<XCheckBox>(screen, "chbCombineNote").Checked = true;
            pick("xddlArrivalCompany", "宁波快运");
            pick("xddlArrivalStation", "宁波站");
            pick("xddlTransportCompany", "苏州联运");
            // Once the transport carrier is picked, its station list holds exactly these two
            // stations, in this order.
            Assert.Equal(new[] { "苏州站", "无锡站" }, Field<XTextBoxDropDownList>(screen, "xddlTransportStation").ControlList.Select(c => c.Text).ToArray());
            pick("xddlTransportStation", "无锡站");

            // the tray dialog: two numbers typed, OK; the server charges each tray the fee set for it (5)
            bool sent = false;
            // sent keeps the tray dialog from being filled twice if the timer ticks again before
            // the dialog has closed. Prompts of the OperateTipForm kind are answered Yes.
            Timer answer = new Timer { Interval = 50 };
            answer.Tick += delegate
            {
                foreach (TrayUseDetailForm f in Application.OpenForms.OfType<TrayUseDetailForm>().Where(f => !sent).ToList())
                {
                    DataGridView grid = Field<DataGridView>(f, "dataGridView");
                    grid.Rows[0].Cells[0].Value = "TT1";
                    grid.Rows[1].Cells[0].Value = "TT2";
                    sent = true;
                    Call(f, "btnOk_Click", null, EventArgs.Empty);
                }
                foreach (OperateTipForm f in Application.OpenForms.OfType<OperateTipForm>().ToList()) { f.DialogResult = DialogResult.Yes; }
            };
            answer.Start();
            Call(screen, "printRemoteButton1_Click", null, null);
            // Two trays at the fee of 5 each give a total of 10.
            Assert.Equal("总胶盘费：10", Field<Label>(screen, "labTrayTotalFee").Text);
            // The tray numbers entered are joined with commas in the tray box.
            Assert.Equal("TT1,TT2", Field<Control>(screen, "ddlTray").Text);

            Field<Control>(screen, "OaEcHDwrRYx").Text = "托运方";
            Field<Control>(screen, "dVucHGvOaNI").Text = "收货方";
            Field<XRadioButton>(screen, "rbtnArrivalDelivery").Checked = true;
            Type(Field<GoodsListItem>(screen, "GngcHvpdHQC"), "whGc6sB4qpH", "瓷器");
            Type(Field<GoodsListItem>(screen, "GngcHvpdHQC"), "QYtcL7Zo4Cg", "2");
            Call(screen, "buttonSingleBill_Click", null, EventArgs.Empty);
            WaitFor(() => Dispatch(EnumUIDataType.GetConsignmentNoteByConsignmentNoteNumberAndCompanyUserId, new object[] { number, 1 }).ContactObj != null);
            answer.Dispose();
            host.Dispose();
            // listStation is static and shared, so it is set back to null once the screen is gone.
            StaticDatas.listStation = null;

            // what the tray use record screen asks for lists the note's trays
            List<ConsignmentTrayUseRecordDTO> used = (List<ConsignmentTrayUseRecordDTO>)Dispatch(EnumUIDataType.GetConsignmentTrayUseRecord, new object[] { "10", DateTime.Today, DateTime.Today }).ContactObj;
            // Asked for station "10" and today's date, the record list holds both trays of this
            // note in the order they were entered, each charged 5.
            Assert.Equal(new[] { "TT1", "TT2" }, used.Where(u => u.ConsignmentNoteNumber == number).Select(u => u.TrayNumber).ToArray());
            Assert.All(used.Where(u => u.ConsignmentNoteNumber == number), u => Assert.Equal(5M, u.TrayUseFee));
        }
    }
}
