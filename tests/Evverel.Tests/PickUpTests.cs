using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;
using evverel;
using Xunit;
using static Evverel.Tests.ServerFixture;

namespace Evverel.Tests
{
    public class PickUpTests
    {
        [Fact]
        public void CarsListSelectsAndAnnouncesOnlyTheFirstCarAdded()
        {
            var list = new UCArrangeCarsList();
            var announced = new List<string>();
            list.onCarItemClick += car => announced.Add(car.Text);

            list.AddCarItem("粤A12345");
            list.AddCarItem("粤B67890");

            Assert.Equal(new[] { "粤A12345" }, announced);
            Assert.Equal("粤A12345", list.selectCar.Text);
        }

        [Fact]
        public void RemovingACarSelectsTheNextClickableCar()
        {
            var list = new UCArrangeCarsList();
            list.AddCarItem("A1");
            var waiting = new TabCarNameButton { Text = "A2", IsSupportClick = false };
            var next = new TabCarNameButton { Text = "A3" };
            list.AddCarItemList(new List<Control> { waiting, next });
            var announced = new List<string>();
            list.onCarItemClick += car => announced.Add(car.Text);

            list.RemoveCar();

            Assert.Equal(new[] { "A3" }, announced);
            Assert.Same(next, list.selectCar);

            // The last car removed leaves nothing to select: the list hands back null.
            Assert.Same(waiting, list.RemoveNotSupportClickCar());
            Assert.Null(list.RemoveNotSupportClickCar());
        }

        [Fact]
        public void CarsAddedAsAListPreferAClickableCarOverAWaitingOne()
        {
            var list = new UCArrangeCarsList();
            var waiting = new TabCarNameButton { Text = "N1", IsSupportClick = false };
            var loading = new TabCarNameButton { Text = "C1" };
            var announced = new List<string>();
            list.onCarItemClick += car => announced.Add(car.Text);

            list.AddCarItemList(new List<Control> { waiting, loading });

            Assert.Same(loading, list.selectCar);
            Assert.Empty(announced);
        }
    }

    /// <summary>The appointment dialogs' requests through the dispatcher to the stand-in server.</summary>
    [Collection("Server")]
    public class PickUpServerTests
    {
        private static ConfirmDeleteAppointmentForm AnswerYes(string pickUpNoteDetailId)
        {
            var form = new ConfirmDeleteAppointmentForm(pickUpNoteDetailId, "tip1", "tip2");
            form.Show();
            ((Button)typeof(ConfirmDeleteAppointmentForm).GetField("btnDeleteYes", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();
            return form;
        }

        [Fact]
        public void ConfirmingTheDeleteVoidsTheCouriersEarlierAppointment()
        {
            var detail = new PickUpNoteDetailDTO { PickUpNoteDetailId = "pd-1", PickUpAppointmentNoteState = "1" };
            StubServer.Server.Data.PickUpNotes.Add(new PickUpNoteDTO { PickUpNoteId = "pn-1", PickUpNoteDetailList = new List<PickUpNoteDetailDTO> { detail } });

            ConfirmDeleteAppointmentForm form = AnswerYes("pd-1");
            WaitFor(() => form.DialogResult == DialogResult.Yes);

            Assert.Equal(DialogResult.Yes, form.DialogResult);
            Assert.Equal(((int)StateEnum.PickUpNoteDetailState.DeleteAppointment).ToString(), detail.PickUpAppointmentNoteState);
            form.Dispose();
        }

        private static List<PickUpAppointmentNoteDTO> Listed(string stationId)
        {
            return (List<PickUpAppointmentNoteDTO>)Out(Dispatch(EnumUIDataType.GetPickUpAppointmentNoteListByScheduling, new object[] { stationId, 0, "", null }), 2);
        }

        [Fact]
        public void ArrangedAppointmentIsTheCarsTaskUntilDeletedAndComesBackWhenRestored()
        {
            var staff = new StaffDTO { StaffId = "pk1", StaffName = "P", StationId = "pk-st", StationName = "PK" };
            foreach (string number in new[] { "PK001", "PK002" })
            {
                var plan = new ConsignmentNoteDTO { CompanyUserId = 7, ConsignmentNoteNumber = number, ConsignorName = "C" + number, TotalQuantity = 2, TotalWeight = 10 };
                Assert.Equal(200, Dispatch(EnumUIDataType.AddConsignmentNoteForPlan, new object[] { plan, staff, 0 }).Resut);
            }
            List<PickUpAppointmentNoteDTO> waiting = Listed("pk-st");
            Assert.Equal(2, waiting.Count);

            PickUpAppointmentNoteDTO arranged = waiting.Single(a => a.ConsignmentNoteNumber == "PK001");
            arranged.VehicleNumber = "粤A12345";
            arranged.DriverName = "D";
            Assert.Equal(200, Dispatch(EnumUIDataType.SchedulingPickUpAppointmentNote, new object[] { arranged, null, (int)StateEnum.SchedulingType.Scheduling }).Resut);
            var tasks = (List<PickUpAppointmentNoteDTO>)Out(Dispatch(EnumUIDataType.GetPickUpAppointmentNoteListByVehicleNumber, new object[] { 7, "pk-st", "粤A12345", 0 }), 5);
            Assert.Equal(new[] { "PK001" }, tasks.Select(a => a.ConsignmentNoteNumber));
            Assert.Equal(1, (int?)Out(Dispatch(EnumUIDataType.GetPickUpAppointmentNoteListByVehicleNumber, new object[] { 7, "pk-st", "粤A12345", 0 }), 0));

            Assert.Equal(200, Dispatch(EnumUIDataType.ModifyPickUpAppointmentNoteForDelete, new object[] { arranged.PickUpAppointmentNoteId, 0 }).Resut);
            Assert.Equal(new[] { "PK002" }, Listed("pk-st").Select(a => a.ConsignmentNoteNumber));
            var deleted = (List<PickUpAppointmentNoteDTO>)Dispatch(EnumUIDataType.GetPickUpAppointmentNoteListByDelete, new object[] { "pk-st", null }).ContactObj;
            Assert.Equal(new[] { "PK001" }, deleted.Select(a => a.ConsignmentNoteNumber));

            Assert.Equal(200, Dispatch(EnumUIDataType.ModifyPickUpAppointmentNoteListForRestore, arranged.PickUpAppointmentNoteId).Resut);
            Assert.Equal(2, Listed("pk-st").Count);

            Assert.Equal(200, Dispatch(EnumUIDataType.RemovePickUpAppointmentNoteByDelete, arranged.PickUpAppointmentNoteId).Resut);
            Assert.Equal(404, Dispatch(EnumUIDataType.GetPickUpAppointmentNote, arranged.PickUpAppointmentNoteId).Resut);
            Assert.Equal(404, Dispatch(EnumUIDataType.ModifyPickUpAppointmentNoteForDelete, new object[] { arranged.PickUpAppointmentNoteId, 0 }).Resut);
        }

        [Fact]
        public void AnUnknownAppointmentKeepsTheDialogOpenWithTheRetryTip()
        {
            ConfirmDeleteAppointmentForm form = AnswerYes("pd-none");
            Label tip = (Label)typeof(PopupFormBase).GetField("lblTip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            WaitFor(() => tip.Text != "tip2");

            Assert.Equal("操作出现错误，请重试", tip.Text);
            Assert.True(form.Visible);
            Assert.NotEqual(DialogResult.Yes, form.DialogResult);
            form.Dispose();
        }
    }
}
