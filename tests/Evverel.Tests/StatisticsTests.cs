using System.Reflection;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using evverel;
using Xunit;

namespace Evverel.Tests
{
    public class StatisticsTests
    {
        private static string LabelText(Control card, string field)
        {
            return ((Label)card.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(card)).Text;
        }

        [Fact]
        public void BriefReportsMarkTheCardOnlyWhenEveryFigureIsMissing()
        {
            var delivery = new UCBriefReportDelivery();
            delivery.InitData(null, null, null, null, null, null);
            Assert.True(delivery.IsCurrentDetailProcess);
            Assert.Equal("无", LabelText(delivery, "wsshf"));
            delivery.InitData(null, null, null, null, 2, null);
            Assert.False(delivery.IsCurrentDetailProcess);
            Assert.Equal("2", LabelText(delivery, "wwss"));

            var receiving = new UCBriefReportRecieving();
            receiving.InitData(null, null, null, null, null, null);
            Assert.True(receiving.IsCurrentDetailProcess);
            Assert.Equal("233870", LabelText(receiving, "lblCountTransport"));
            receiving.InitData(null, null, null, null, null, 12.5m);
            Assert.False(receiving.IsCurrentDetailProcess);
            Assert.Equal("12.5", LabelText(receiving, "lblDirectDeliveryAmount"));
        }

        [Fact]
        public void DeliveryBriefReportShowsEachFeeInItsOwnPlace()
        {
            var delivery = new UCBriefReportDelivery();
            delivery.InitData(new DeliveryReportDTO { CountLoadingNote = 3, PayVehicleFee = 300, CountOutsourcingNote = 2, PayOutsourcingFreightFee = 120, CountReconsignmentNote = 1, PayReconsignmentFee = 45 });
            Assert.Equal("120", LabelText(delivery, "pjs"));
            Assert.Equal("45", LabelText(delivery, "ch1"));
            Assert.Equal("300", LabelText(delivery, "jsf"));
        }
    }
}
