using System;
using System.Linq;
using System.Reflection;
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
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static void Handler(object owner, string name, EventArgs e)
        {
            owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { owner, e });
        }

        [Fact]
        public void LinePriceTabsWaitForTheServersListAndShowTheirGrid()
        {
            StaticDatas.StaffId = "1001";
            Form form = (Form)ManageForm.contentUIs[EnumFunctionUIType.Manager_FinancialCenter_LinePrice]();
            IntPtr handle = form.Handle;
            Label newPrice = Field<Label>(form, "lb_NewPrice");
            WaitFor(() => newPrice.Enabled);
            Assert.True(newPrice.Enabled);
            Assert.False(Field<PictureBox>(form, "pic_Wait").Visible);

            Handler(form, "lb_PriceDetail_Click", EventArgs.Empty);
            Assert.False(newPrice.Enabled);
            WaitFor(() => newPrice.Enabled);
            Assert.True(Field<DataGridView>(form, "dataGirdView_Price").Visible);
            Assert.False(Field<DataGridView>(form, "dataGirdView_NewPriceInfo").Visible);
            form.Dispose();
        }

        [Fact]
        public void TipFormsAnswerYesOnlyOnConfirm()
        {
            var agree = new ClientInPaperAgreeTipForm();
            Handler(agree, "btnAgree_Click", EventArgs.Empty);
            Assert.Equal(DialogResult.Yes, agree.DialogResult);
            var disagree = new ClientInPaperDisagreeTipForm();
            Handler(disagree, "btnCancel_Click", EventArgs.Empty);
            Assert.Equal(DialogResult.Cancel, disagree.DialogResult);
            disagree = new ClientInPaperDisagreeTipForm();
            Handler(disagree, "btnDisagree_Click", EventArgs.Empty);
            Assert.Equal(DialogResult.Yes, disagree.DialogResult);
        }

        [Fact]
        public void WarrantyOpensACompensationDocumentThatItsReturnButtonCloses()
        {
            var warranty = new WarrantyPrintForm();
            Handler(warranty, "btnCompensationDoc_LinkClicked", new LinkLabelLinkClickedEventArgs(null));
            CompensationDocFrom doc = Application.OpenForms.OfType<CompensationDocFrom>().Last();
            Field<Button>(doc, "btRetCompensation").PerformClick();
            Assert.True(doc.IsDisposed || !doc.Visible);
            warranty.Dispose();
        }

        [Fact]
        public void CompanyInfoForInsuranceComesFromTheCompanyRecord()
        {
            CMessage reply = Dispatch(EnumUIDataType.GetEbtCompanyInfo, new object[] { 1, DateTime.Now, 1 });
            Assert.Equal(200, reply.Resut);
            Assert.Equal("示例物流", ((EbtCompanyInfoDTO)reply.ContactObj).CompanyName);
            reply = Dispatch(EnumUIDataType.GetEbtCompanyInfo, new object[] { 99, DateTime.Now, 1 });
            Assert.Equal(400, reply.Resut);
            Assert.Null(reply.ContactObj);
        }

        [Fact]
        public void PolicyOfANoteIsFoundAgainWithItsPayment()
        {
            Dispatch(EnumUIDataType.AddPayOrder, new PayOrderDTO { CompanyUserId = 1, PaymentMode = (short)StateEnum.PaymentMode.Bank, OrderType = (short)StateEnum.OrderType.InsuranceRecharge, RechargeAmount = 100 });
            Assert.Equal(200, Dispatch(EnumUIDataType.AddFreightInsurancePolicy, new object[] { new FreightInsurancePolicyDTO { CompanyUserId = 1, StationId = "10", StaffId = "1001", ConsignmentNoteNumber = "INS1" }, new PayOrderDTO { CompanyUserId = 1, PaymentAmount = 12 } }).Resut);
            CMessage reply = Dispatch(EnumUIDataType.GetFreightInsuranceForException, new object[] { 1, "10", "1001", "INS1", "" });
            Assert.Equal(200, reply.Resut);
            Assert.Equal("INS1", ((FreightInsurancePolicyDTO)Out(reply, 0)).ConsignmentNoteNumber);
            Assert.Equal(12, ((PayOrderDTO)Out(reply, 1)).PaymentAmount);
            Assert.Equal(404, Dispatch(EnumUIDataType.GetFreightInsuranceForException, new object[] { 1, "10", "1001", "INS2", "" }).Resut);
        }
    }
}
