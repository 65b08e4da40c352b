/*
 * Tests the line price screen, the warranty and compensation dialogs, the insurance purchase form
 * InsuranceFormBase and the insurance center's screens, all against the shared server. Purchases
 * go through the form as a user would: Filled sets the static company, staff, station and insurer
 * data and fills the form, initInsurModify and NextToPayment_Click lead to payment, and
 * t_insurance_lblPayNowClick buys. Modal dialogs opened on the way are answered by WinForms
 * timers, whose ticks run on the UI thread's message loop and so still fire while a dialog is
 * showing; the timers are stopped once the work that opens dialogs is done. Results are checked
 * both on the form's fields and on the server through Dispatch.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using evverel;
using Xunit;
using static Evverel.Tests.ServerFixture;

namespace Evverel.Tests
{
    /// <summary>Line prices, the insurance dialogs and the server's insurance look-ups.</summary>
    [Collection("Server")]
    public class InsuranceTests
    {
        [Fact]
        public void LinePriceTabsWaitForTheServersList()
        {
            StaticDatas.StaffId = "1001";
            Form form;
            // The dispatcher drops a reply to a form without a handle: the server answers the constructor's
            // request only once the form has one.
            lock (StubServer.Server.Data)
            {
                form = (Form)ManageForm.contentUIs[EnumFunctionUIType.Manager_FinancialCenter_LinePrice]();
                // Reading Handle creates the window handle while the lock is still held; the value
                // itself is not used.
                IntPtr handle = form.Handle;
            }
            // lb_NewPrice is enabled once the server's list has arrived, and pic_Wait must be
            // hidden by then.
            WaitFor(() => Field<Label>(form, "lb_NewPrice").Enabled);
            Assert.False(Field<PictureBox>(form, "pic_Wait").Visible);
            form.Dispose();
        }

        [Fact]
        public void WarrantyOpensACompensationDocumentThatItsReturnButtonCloses()
        {
            var warranty = new WarrantyPrintForm();
            // The link handler is called directly with a null link; the compensation form it opens
            // is taken as the last one in OpenForms, so an older one left open is not picked.
            Call(warranty, "btnCompensationDoc_LinkClicked", null, new LinkLabelLinkClickedEventArgs(null));
            CompensationDocFrom doc = Application.OpenForms.OfType<CompensationDocFrom>().Last();
            Field<Button>(doc, "btRetCompensation").PerformClick();
            // Either outcome passes: the return button may dispose the document or only hide it.
            Assert.True(doc.IsDisposed || !doc.Visible);
            warranty.Dispose();
        }

        /// <summary>Answers the insurance form's dialogs: agrees to the prompt and the notice, closes message boxes.</summary>
        private static Timer AnswerInsuranceDialogs()
        {
            // A WinForms timer ticks on the UI thread, so it can call the forms' handlers
            // directly, and it keeps ticking while a modal dialog pumps messages.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // ToArray copies the open forms first, since closing one changes OpenForms while
                // it is being walked; MessageBoxForm is matched by type name and closed without
                // reading it.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (open is InsurancePromptForm)
                        Call(open, "btnAgree_Click", null, EventArgs.Empty);
                    else if (open is NoticeInsForm)
                        Call(open, "btnOK_Click", null, EventArgs.Empty);
                    else if (open.GetType().Name == "MessageBoxForm")
                        open.Close();
                }
            };
            // Callers must Stop the returned timer, or it goes on answering and closing dialogs
            // opened by later tests.
            timer.Start();
            return timer;
        }

        /// <summary>The insurance form for a note of two goods lines, its insured party and amount filled in.</summary>
        private static InsuranceFormBase Filled(string noteNumber, string amount)
        {
            // Clearing InsuranceAccountBalanceId lets the purchase tests wait for
            // NextToPayment_Click to set it, and the company info fetched here supplies selectBx,
            // the selected insurer.
            StaticDatas.CompanyUserId = 1;
            StaticDatas.StaffId = "1001";
            StaticDatas.InputStationId = "10";
            StaticDatas.listStation = new System.Collections.Generic.List<StationDTO> { new StationDTO { StationId = "10", StationAddress = "文一路1号" } };
            StaticDatas.InsuranceAccountBalanceId = string.Empty;
            StaticDatas.ebtCompanyInfoDTO = (EbtCompanyInfoDTO)Dispatch(EnumUIDataType.GetEbtCompanyInfo, new object[] { 1, DateTime.Now, 1 }).ContactObj;
            StaticDatas.selectBx = StaticDatas.ebtCompanyInfoDTO.SelectBx;
            var note = new ConsignmentNoteDTO { ConsignmentNoteId = noteNumber, ConsignmentNoteNumber = noteNumber, ConsignorName = "甲公司", AttnName = "甲", AttnMobile = "13800000001", ConsigneeName = "乙公司", ContactName = "乙", ContactMobile = "13900000002", DeliveryAddress = "上海路2号" };
            // Only the television line has a declared value, the amount typed; at its rate of
            // 0.003 an amount of 10000 gives a premium of 30. The book line's weight of 20 adds to
            // the television's 30 for the 50 kg total of the second insurer's test.
            var tv = new ConsignmentNoteDetailDTO { ConsignmentNoteDetailId = noteNumber + "-1", ConsignmentNoteId = noteNumber, GoodsName = "电视", GoodsTypeCode = "G01", PackageName = "纸箱", Quantity = 2, Weight = 30, DeclaredValue = decimal.Parse(amount), FreightInsuranceRate = 0.003m };
            var books = new ConsignmentNoteDetailDTO { ConsignmentNoteDetailId = noteNumber + "-2", ConsignmentNoteId = noteNumber, GoodsName = "图书", GoodsTypeCode = "G02", PackageName = "木箱", Quantity = 5, Weight = 20, FreightInsuranceRate = 0.001m };
            var form = new InsuranceFormBase(note, tv, new System.Collections.Generic.List<ConsignmentNoteDetailDTO> { tv, books }, false);
            form.Show();
            // Sets pEqcPn4UpV7 to the consignor's name, ticks wqDcEZ98mjK and types the amount
            // into fvucErxENWY; that amount decides whether KgJcEztu00w is enabled, as the range
            // test shows.
            Field<ee56ControlLib.XTextBoxDropDownList>(form, "pEqcPn4UpV7").Text = "甲公司";
            Field<CheckBox>(form, "wqDcEZ98mjK").Checked = true;
            Field<ee56ControlLib.XTextBox>(form, "fvucErxENWY").Text = amount;
            return form;
        }

        [Fact]
        public void AFreightPolicyBoughtThroughTheInsuranceFormIsIssuedAndPaidFromTheAccount()
        {
            // Tops up the company's insurance account by bank so the premium can be paid; this
            // reply is not checked.
            Dispatch(EnumUIDataType.AddPayOrder, new PayOrderDTO { CompanyUserId = 1, PaymentMode = (short)StateEnum.PaymentMode.Bank, OrderType = (short)StateEnum.OrderType.InsuranceRecharge, RechargeAmount = 100000 });
            // The balance is read before the form opens so that the payment can be measured as a
            // difference.
            decimal before = ((System.Collections.Generic.List<AccountBalanceDTO>)Dispatch(EnumUIDataType.GetAccountBalanceList, 1).ContactObj).Single(a => a.AccountName == "rxn.insurance").Balance.Value;
            Timer answer = AnswerInsuranceDialogs();
            InsuranceFormBase form = Filled("INS-BUY1", "10000");
            Assert.True(Field<Button>(form, "KgJcEztu00w").Enabled);

            Call(form, "initInsurModify", null, EventArgs.Empty);
            // The label shows the premium, 10000 × 0.003 = 30.
            Assert.Equal("30元", Field<Label>(form, "cQNcEsnEkm2").Text);
            Assert.Equal("甲公司", Field<Label>(form, "H1QcE81jtm1").Text);
            Call(form, "NextToPayment_Click", null, EventArgs.Empty);
            // The test waits because InsuranceAccountBalanceId may be set only after the click has
            // returned.
            WaitFor(() => StaticDatas.InsuranceAccountBalanceId != string.Empty);
            Assert.NotEqual(string.Empty, StaticDatas.InsuranceAccountBalanceId);

            Call(form, "t_insurance_lblPayNowClick", null, EventArgs.Empty);
            // jywcp7bw9Y4 is set once the purchase goes through; the refused-premium test expects
            // it to stay null.
            WaitFor(() => Field<string>(form, "jywcp7bw9Y4") != null);
            answer.Stop();
            // ttScpHvcHXj holds the new policy's number, which is used below to fetch the policy
            // from the server.
            string policyNumber = Field<string>(form, "ttScpHvcHXj");
            Assert.Equal(string.Format("《{0}》", policyNumber), Field<Label>(form, "aiZcPm8o3ag").Text);
            // n2ycEqAZcbQ is the label that the refusal tests expect to see visible; here it stays
            // hidden.
            Assert.False(Field<Label>(form, "n2ycEqAZcbQ").Visible);
            FreightInsurancePolicyDTO policy = (FreightInsurancePolicyDTO)Dispatch(EnumUIDataType.GetFreightInsurancePolicy, policyNumber).ContactObj;
            Assert.Equal("INS-BUY1", policy.ConsignmentNoteNumber);
            Assert.Equal("甲公司", policy.Ins_name);
            Assert.Equal(30m, policy.Total_premium);
            Assert.Equal(10000m, policy.Total_insured_amount);
            // Both goods lines become policy details, including the book line that has no declared
            // value.
            Assert.Equal(2, policy.FreightInsuranceDetailList.Count);
            decimal after = ((AccountBalanceDTO)Dispatch(EnumUIDataType.GetAccountBalance, StaticDatas.InsuranceAccountBalanceId).ContactObj).Balance.Value;
            // The account falls by 3000, a hundred times the 30 premium; the policies-page test
            // pairs a premium of 6 with a PaymentAmount of 600 in the same ratio.
            Assert.Equal(before - 3000, after);
            form.Dispose();
        }

        [Fact]
        public void TheSecondInsurersPolicyKeepsKilogramLinesAndTheirTotalInKilograms()
        {
            Timer answer = AnswerInsuranceDialogs();
            InsuranceFormBase form = Filled("INS-CPIC1", "10000");
            // The unit is set on the form's own list of lines after the form is built, so the
            // kilogram unit reaches the policy that the form builds when paying.
            foreach (ConsignmentNoteDetailDTO line in Field<System.Collections.Generic.List<ConsignmentNoteDetailDTO>>(form, "consignmentNoteDetails"))
                line.WeightUnit = ((int)StateEnum.WeightUnit.KG).ToString();
            // Only the static changes here, and Filled sets selectBx again from the company info
            // on its next call.
            StaticDatas.selectBx = (int)StateEnum.InsuranceCompany.TPYBXGS;
            Call(form, "t_insurance_lblPayNowClick", null, EventArgs.Empty);
            answer.Stop();
            FreightInsurancePolicyCPICDTO policy = Field<FreightInsurancePolicyCPICDTO>(form, "policyCPIC");
            // The first line keeps its 30 kg, and the total text sums 30 + 20 = 50 kg.
            Assert.Equal(30m, policy.FreightInsuranceDetailList[0].Weight);
            Assert.Equal("重量总数量：50公斤", policy.Weight);
            form.Dispose();
        }

        [Fact]
        public void InsuredAmountOutOfRangeOrNoInsurerStopsThePurchase()
        {
            Timer answer = AnswerInsuranceDialogs();
            InsuranceFormBase form = Filled("INS-BUY2", "2000000");
            // 2000000 is refused, with the buy button off and the amount shown in red; 500000 is
            // accepted again, so the limit lies between them.
            Assert.False(Field<Button>(form, "KgJcEztu00w").Enabled);
            Assert.Equal(System.Drawing.Color.Red, Field<ee56ControlLib.XTextBox>(form, "fvucErxENWY").ForeColor);
            Field<ee56ControlLib.XTextBox>(form, "fvucErxENWY").Text = "500000";
            Assert.True(Field<Button>(form, "KgJcEztu00w").Enabled);

            // A company without an insurer may not buy: the pay link is hidden and nothing is sent.
            Call(form, "initInsurModify", null, EventArgs.Empty);
            // selectBx is cleared after initInsurModify and before paying, so it is the check made
            // at payment that stops the purchase.
            StaticDatas.selectBx = null;
            Call(form, "t_insurance_lblPayNowClick", null, EventArgs.Empty);
            answer.Stop();
            Assert.True(Field<Label>(form, "n2ycEqAZcbQ").Visible);
            Assert.Equal(Messages._400134, Field<Label>(form, "n2ycEqAZcbQ").Text);
            Assert.False(Field<Panel>(form, "t_insurance_pnlPayNow").Visible);
            // jiGcp3b1w1Y stays null, so no policy was built.
            Assert.Null(Field<FreightInsurancePolicyDTO>(form, "jiGcp3b1w1Y"));
            form.Dispose();
        }
    
        [Fact]
        public void InsuranceCenterListsTodaysNotesAndOpensThePolicyFormForTheCheckedOneWithTheAmountTyped()
        {
            // Filled is called only for the statics it sets (company, staff, station, insurer),
            // and its form is disposed at once.
            InsuranceFormBase unused = Filled("INS-SCR0", "1");
            unused.Dispose();

            using (Form host = new Form())
            {
                Form screen = (Form)ManageForm.contentUIs[EnumFunctionUIType.Manager_FinancialCenter_Ansurance]();
                host.Controls.Add(screen);
                host.Show();
                DataGridView grid = Field<DataGridView>(screen, "dataGridViewInsurance");
                // S8001 is a note the server already holds; its cell 9 shows 6000.
                WaitFor(() => grid.Rows.Cast<DataGridViewRow>().Any(r => "S8001".Equals(r.Cells[1].Value)));
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => "S8001".Equals(r.Cells[1].Value));
                Assert.Equal(6000m, row.Cells[9].Value);
                Button submit = Field<ee56ControlLib.XShadowButton>(screen, "buttonSubmit");

                // Nothing checked, or the insured's name left empty: the purchase cannot start.
                grid.CurrentCell = row.Cells[1];
                // Making cell 1 of the row current fills labelValue1 and textBoxName from that
                // row, but submit stays off until a row is checked.
                Assert.Equal("S8001", Field<Label>(screen, "labelValue1").Text);
                Assert.Equal("杭州电器厂", Field<ee56ControlLib.XTextBox>(screen, "textBoxName").Text);
                Assert.False(submit.Enabled);
                // Clicking column 12 on the row brings the checked count to 1.
                Call(screen, "DataGridViewInsurance_CellContentClick", grid, new DataGridViewCellEventArgs(12, row.Index));
                Assert.Equal("1", Field<Label>(screen, "labelSummaryValue2").Text);
                Field<ee56ControlLib.XTextBox>(screen, "textBoxName").Text = "";
                Assert.False(submit.Enabled);
                Field<ee56ControlLib.XTextBox>(screen, "textBoxName").Text = "杭州电器厂";
                Field<ee56ControlLib.XTextBox>(screen, "textBoxAmount").Text = "7000";
                Assert.True(submit.Enabled);

                string openedFor = null, amount = null;
                // The timer catches the policy form that ButtonSubmit_Click opens, records the
                // note and the amount it received, then closes it.
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    InsuranceFormBase policyForm = Application.OpenForms.OfType<InsuranceFormBase>().FirstOrDefault();
                    if (policyForm == null)
                        return;
                    timer.Stop();
                    openedFor = Field<ConsignmentNoteDTO>(policyForm, "YWgcphg2NPL").ConsignmentNoteNumber;
                    amount = Field<ee56ControlLib.XTextBox>(policyForm, "fvucErxENWY").Text;
                    policyForm.Close();
                };
                timer.Start();
                // The asserts straight after this call rely on ButtonSubmit_Click not returning
                // until the timer has closed the policy form it opened.
                Call(screen, "ButtonSubmit_Click", null, EventArgs.Empty);
                Assert.Equal("S8001", openedFor);
                // The 7000 typed on the center reaches the policy form's fvucErxENWY in place of
                // S8001's 6000.
                Assert.Equal("7000", amount);
            }
        }
    
        [Fact]
        public void TodaysPoliciesPageFindsABoughtPolicyAndItsViewTellsAnUnknownNumber()
        {
            // The top-up of 1000 exceeds the PaymentAmount of 600 charged for this policy.
            Dispatch(EnumUIDataType.AddPayOrder, new PayOrderDTO { CompanyUserId = 1, PaymentMode = (short)StateEnum.PaymentMode.Bank, OrderType = (short)StateEnum.OrderType.InsuranceRecharge, RechargeAmount = 1000 });
            // The policy is added straight through the server rather than through the form, and
            // out value 0 of the reply is its number.
            CMessage bought = Dispatch(EnumUIDataType.FreightInsurance_AddInPolicy, new object[] { new FreightInsurancePolicyDTO { CompanyUserId = 1, StationId = "10", ConsignmentNoteNumber = "INS-TKT1", Ins_name = "戊公司", Total_insured_amount = 2000, Total_premium = 6, InputTime = DateTime.Now }, new PayOrderDTO { CompanyUserId = 1, PaymentAmount = 600 } });
            string number = (string)Out(bought, 0);
            StaticDatas.InputStationId = "10";
            using (Form host = new Form())
            {
                var page = new UCCarrierLiabilityInsuranceTicket();
                host.Controls.Add(page);
                host.Show();
                // Query is called directly; the row is then found by the policy number in cell 1,
                // with the insured name in cell 2.
                page.Query();
                DataGridView grid = Field<DataGridView>(page, "dgvPolicies");
                WaitFor(() => grid.Rows.Cast<DataGridViewRow>().Any(r => number.Equals(r.Cells[1].Value)));
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => number.Equals(r.Cells[1].Value));
                Assert.Equal("戊公司", row.Cells[2].Value);
            }
            // The test name treats F-NONE as a number with no policy, so the view's label must
            // carry its message for that case rather than a policy.
            using (var view = new ResponsibleInsuranceBillForm(true, "none", "F-NONE"))
            {
                view.Show();
                Label text = Field<Label>(view, "lblPolicy");
                WaitFor(() => text.Text.Contains("未找到"));
                Assert.Contains("未找到", text.Text);
            }
        }
    
        [Fact]
        public void APolicyOfTheCentersPoliciesPagePrintsItsWarrantyAndEveryDialogEnds()
        {
            Dispatch(EnumUIDataType.AddPayOrder, new PayOrderDTO { CompanyUserId = 1, PaymentMode = (short)StateEnum.PaymentMode.Bank, OrderType = (short)StateEnum.OrderType.InsuranceRecharge, RechargeAmount = 1000 });
            // This policy has no premium or insured amount; its PaymentAmount of 300 comes from
            // the 1000 topped up just before.
            string number = (string)Out(Dispatch(EnumUIDataType.FreightInsurance_AddInPolicy, new object[] { new FreightInsurancePolicyDTO { CompanyUserId = 1, StationId = "10", ConsignmentNoteNumber = "INS-PRT1", Ins_name = "己公司", InputTime = DateTime.Now }, new PayOrderDTO { CompanyUserId = 1, PaymentAmount = 300 } }), 0);
            StaticDatas.InputStationId = "10";
            using (Form host = new Form())
            {
                Form screen = (Form)ManageForm.contentUIs[EnumFunctionUIType.Manager_FinancialCenter_Ansurance]();
                host.Controls.Add(screen);
                host.Show();
                Call(screen, "ButtonGuideSecond_Click", null, EventArgs.Empty);
                // ButtonGuideSecond_Click has switched the center to its policies page, whose grid
                // is reached through ucLiabilityInsuranceTicket.
                UCCarrierLiabilityInsuranceTicket page = Field<UCCarrierLiabilityInsuranceTicket>(screen, "ucLiabilityInsuranceTicket");
                DataGridView grid = Field<DataGridView>(page, "dgvPolicies");
                WaitFor(() => grid.Rows.Cast<DataGridViewRow>().Any(r => number.Equals(r.Cells[1].Value)));
                int index = grid.Rows.Cast<DataGridViewRow>().Single(r => number.Equals(r.Cells[1].Value)).Index;

                // The policy's view prints through the warranty form, whose print button ends that dialog.
                int step = 0;
                string shown = null;
                // step tracks the dialog chain: 0 until the view shows INS-PRT1, 1 while waiting
                // for the warranty form, 2 after its print button is clicked, and 3 once
                // btnPrint_Click has returned, which lets a later tick close the view.
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    ResponsibleInsuranceBillForm bill = Application.OpenForms.OfType<ResponsibleInsuranceBillForm>().FirstOrDefault();
                    WarrantyPrintForm warranty = Application.OpenForms.OfType<WarrantyPrintForm>().FirstOrDefault();
                    if (step == 0 && bill != null && Field<Label>(bill, "lblPolicy").Text.Contains("INS-PRT1"))
                    {
                        // btnPrint_Click is queued with BeginInvoke so that this tick ends before
                        // the print handler blocks on its dialog; step becomes 3 only after that
                        // handler returns.
                        step = 1;
                        shown = Field<Label>(bill, "lblPolicy").Text;
                        // Mono fires no tick while one runs: the print dialog is opened after this tick.
                        bill.BeginInvoke((Action)delegate { Call(bill, "btnPrint_Click", null, EventArgs.Empty); step = 3; });
                    }
                    else if (step == 1 && warranty != null)
                    {
                        step = 2;
                        Field<ee56ControlLib.XShadowButton>(warranty, "btn_Print").PerformClick();
                    }
                    else if (step == 3 && bill != null)
                    {
                        timer.Stop();
                        Call(bill, "btnClose_Click", null, EventArgs.Empty);
                    }
                };
                timer.Start();
                // The double-click opens the policy view and returns only after the timer has
                // closed it, so the asserts below see the final step.
                Call(page, "dgvPolicies_CellDoubleClick", grid, new DataGridViewCellEventArgs(1, index));
                Assert.Equal(3, step);
                Assert.Contains("己公司", shown);
                // The warranty form's print button must have ended that form, so none is left
                // open.
                Assert.Empty(Application.OpenForms.OfType<WarrantyPrintForm>());
            }
        }

        [Fact]
        public void APremiumTheAccountCannotPayIsRefusedOnTheFormAndIssuesNoPolicy()
        {
            Timer answer = AnswerInsuranceDialogs();
            // At the 0.003 rate an amount of 900000 gives a premium of 2700, which the test
            // expects the account to refuse.
            InsuranceFormBase form = Filled("INS-BUY3", "900000");
            Call(form, "initInsurModify", null, EventArgs.Empty);
            Call(form, "NextToPayment_Click", null, EventArgs.Empty);
            WaitFor(() => StaticDatas.InsuranceAccountBalanceId != string.Empty);
            Call(form, "t_insurance_lblPayNowClick", null, EventArgs.Empty);
            answer.Stop();
            Assert.True(Field<Label>(form, "n2ycEqAZcbQ").Visible);
            Assert.Null(Field<string>(form, "jywcp7bw9Y4"));
            // The exception lookup uses the company, station and staff that Filled set and answers
            // 404 for INS-BUY3.
            Assert.Equal(404, Dispatch(EnumUIDataType.GetFreightInsuranceForException, new object[] { 1, "10", "1001", "INS-BUY3", "" }).Resut);
            form.Dispose();
        }
    }
}
