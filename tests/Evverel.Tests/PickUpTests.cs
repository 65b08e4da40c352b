using System.Collections.Generic;
using System.Windows.Forms;
using ee56ControlLib;
using evverel;
using Xunit;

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
}
