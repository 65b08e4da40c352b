using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using evverel;
using ee56ControlLib;
using Xunit;
using static Evverel.Tests.ServerFixture;

namespace Evverel.Tests
{
    /// <summary>Settlement dialogs: recommit confirmation, station conclusion submit, conclusion remark, voucher makeup.</summary>
    [Collection("Server")]
    public class ConclusionTests
    {
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        private static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        private static void SignIn(string station)
        {
            StaticDatas.CompanyUserId = 1;
            StaticDatas.InputStationId = station;
            StaticDatas.InputStationName = "station " + station;
            StaticDatas.StaffId = "1001";
            StaticDatas.StaffName = "staff 1001";
        }

        [Fact]
        public void RecommitConfirmWarnsFirstThenDepartsTheBatchWithItsFees()
        {
            SignIn("21");
            ReconsignmentNoteDTO first = new ReconsignmentNoteDTO { ReconsignmentNoteId = "RC-21-1", ReconsignmentNoteNumber = "RN-21-1", CompanyUserId = 1, StationId = "21" };
            ReconsignmentNoteDTO second = new ReconsignmentNoteDTO { ReconsignmentNoteId = "RC-21-2", ReconsignmentNoteNumber = "RN-21-2", CompanyUserId = 1, StationId = "21" };
            lock (StubServer.Server.Data)
            {
                StubServer.Server.Data.ReconsignmentNotes.AddRange(new[] { first, second });
            }
            BatchReconsignmentDTO batch = new BatchReconsignmentDTO { ReconsignmentNoteNumber = "RN-21-1", PayReconsignmentFee = 30, DeparturePayHandlingFee = 5, ReconsignmentNoteList = new List<ReconsignmentNoteDTO> { first, second } };
            using (RecommitConfirmTipForm form = new RecommitConfirmTipForm(batch))
            {
                form.Show();
                Field<AlphaBlendTextBox>(form, "ipptMidPayReconsignmentFee").Text = "45";
                Call(form, "btnConfirm_Click", null, EventArgs.Empty);
                // the first click only shows the warning with the note number
                Assert.True(Field<XColorPanel>(form, "cPanel").Visible);
                Assert.Contains("RN-21-1", Field<Label>(form, "label3").Text);
                Assert.Null(StubServer.Server.Data.ReconsignmentNotes.Single(n => n.ReconsignmentNoteId == "RC-21-1").DepartureStaffId);

                Call(form, "btnConfirm_Click", null, EventArgs.Empty);
                WaitFor(() => form.DialogResult == DialogResult.Yes);
                Assert.Equal(DialogResult.Yes, form.DialogResult);
            }
            ReconsignmentNoteDTO[] stored = StubServer.Server.Data.ReconsignmentNotes.Where(n => n.ReconsignmentNoteId.StartsWith("RC-21-")).ToArray();
            Assert.All(stored, n => Assert.Equal("1001", n.DepartureStaffId));
            Assert.All(stored, n => Assert.Equal(((int)StateEnum.ReconsignmentNoteState.HasCommissioned).ToString(), n.ReconsignmentNoteState));
            // the fees typed in the dialog reach the server with the batch's first note
            Assert.Equal(45m, stored[0].PayReconsignmentFee);
            Assert.Equal(5m, stored[0].DeparturePayHandlingFee);
        }

        [Fact]
        public void ConclusionOfDeliveryFeeSubmitsEveryRecordStampedWithStationAndStaff()
        {
            SignIn("22");
            int before = StubServer.Server.Data.StationConcludeLoadings.Count;
            List<StationConcludeLoadingDTO> records = new List<StationConcludeLoadingDTO>
            {
                new StationConcludeLoadingDTO { LoadingNoteNumber = "L-22-1", TotalVehicleFee = 100 },
                new StationConcludeLoadingDTO { LoadingNoteNumber = "L-22-2", TotalVehicleFee = 200 },
            };
            using (ConclusionOfDeliveryFeeContrnsForm form = new ConclusionOfDeliveryFeeContrnsForm("title", StateEnum.CheckType.Pickup, records))
            {
                form.Show();
                Assert.Equal(2, Field<XDataGridViewBase>(form, "StationConclude").Rows.Count);
                Call(form, "btnSure_Click", null, EventArgs.Empty);
                WaitFor(() => form.DialogResult == DialogResult.Yes);
                Assert.Equal(DialogResult.Yes, form.DialogResult);
            }
            List<StationConcludeLoadingDTO> saved = StubServer.Server.Data.StationConcludeLoadings.Skip(before).ToList();
            Assert.Equal(new[] { "L-22-1", "L-22-2" }, saved.Select(s => s.LoadingNoteNumber).OrderBy(n => n));
            Assert.All(saved, s => Assert.Equal("22", s.StationId));
            Assert.All(saved, s => Assert.Equal("1001", s.StaffId));
            Assert.All(saved, s => Assert.NotNull(s.StationConcludeLoadingId));
        }

        [Fact]
        public void SettleRemarkSavesANewRemarkAndEditsItUnderTheSameId()
        {
            SignIn("23");
            string id;
            using (SettleRemarkForm form = new SettleRemarkForm(StateEnum.ConcludeType.SaveChargeType, "N-23", StateEnum.NoteNumberType.SequenceId, "reconciled", ""))
            {
                form.Show();
                form.ConcludeRemark = "first remark";
                Call(form, "BtnOK_Click", null, EventArgs.Empty);
                WaitFor(() => form.DialogResult == DialogResult.Yes);
                id = form.ConcludeRemarkId;
            }
            Assert.False(string.IsNullOrEmpty(id));
            using (SettleRemarkForm form = new SettleRemarkForm(StateEnum.ConcludeType.SaveChargeType, "N-23", StateEnum.NoteNumberType.SequenceId, "reconciled", id))
            {
                form.Show();
                form.ConcludeRemark = "second remark";
                Call(form, "BtnOK_Click", null, EventArgs.Empty);
                WaitFor(() => form.DialogResult == DialogResult.Yes);
                Assert.Equal(id, form.ConcludeRemarkId);
            }
            ConcludeRemarkDTO stored = Assert.Single(StubServer.Server.Data.ConcludeRemarks, r => r.NoteNumber == "N-23");
            Assert.Equal("second remark", stored.Remark);
            Assert.Equal("1001", stored.StaffId);
        }

        [Fact]
        public void DetailFeeLoadsTheLoadingVoucherAndSubmitsAMakeupButNotAnEmptyAmount()
        {
            SignIn("24");
            lock (StubServer.Server.Data)
            {
                StubServer.Server.Data.LoadingNotes.Add(new LoadingNoteDTO { LoadingNoteId = "LN-24", LoadingNoteNumber = "LN-24", CompanyUserId = 1, StationId = "24", DepartureTime = DateTime.Now, VehicleNumber = "V-24" });
            }
            int before = StubServer.Server.Data.StationCashMakeups.Count;
            using (DetailFeeFormContrns form = new DetailFeeFormContrns(StateEnum.CheckType.ChargeFee, "LN-24", "title", "HandlingFeePaid", "12", DateTime.Today, "100", null))
            {
                form.Show();
                XShadowButton ok = Field<XShadowButton>(form, "btnOk");
                WaitFor(() => ok.Enabled);
                Assert.Contains("LN-24", Field<Label>(form, "lblInfo0").Text);

                // an empty amount is refused before anything is sent
                Call(form, "btnOk_Click", null, EventArgs.Empty);
                Assert.Equal(before, StubServer.Server.Data.StationCashMakeups.Count);

                Field<XTextBox>(form, "txtMoney").Text = "12.5";
                Call(form, "btnOk_Click", null, EventArgs.Empty);
                WaitFor(() => form.DialogResult == DialogResult.Yes);
                Assert.Equal(DialogResult.Yes, form.DialogResult);
            }
            StationCashMakeupDTO saved = Assert.Single(StubServer.Server.Data.StationCashMakeups.Skip(before));
            Assert.Equal(12.5m, saved.HandlingFeePaid);
            Assert.Equal("LN-24", saved.NoteNumber);
            Assert.Equal(((int)StateEnum.MakeupType.LoadAndUnloadStation).ToString(), saved.MakeupType);
        }
    }
}
