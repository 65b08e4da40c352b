/*
 * Checks that WeatherCityCatalog hands a request for HK to its parent, using Answer as a parent
 * that records its argument and returns a fixed Weather, and that a Weather dispatch for an
 * unknown city still replies 200 with a Weather in out slot 0.
 */
using App.Forecasts;
using evverel;
using galdalor.Client.Model;
using WeatherCities;
using Xunit;

namespace Evverel.Tests
{
    public class WeatherTests
    {
        class Answer : ForecastNode
        {
            public string Asked;
            public readonly Weather Weather = new Weather { Temperatrue = "21" };
            public override Weather GetWeather(string ip) { Asked = ip; return Weather; }
        }

        /// <summary>
        /// xUnit builds the class anew for every test, so the log is set before each one.
        /// </summary>
        public WeatherTests() { StaticDatas.EvveRelLog = log4net.LogManager.GetLogger("WeatherTests"); }

        [Fact]
        public void KnownCityWithoutPageFallsThroughToParent()
        {
            var parent = new Answer();
            var catalog = new WeatherCityCatalog();
            catalog.SetParent(parent);
            Assert.Same(parent.Weather, catalog.GetWeather("HK"));
            Assert.Equal("HK", parent.Asked);
        }
    }

    /// <summary>The weather request through MessageService's dispatcher.</summary>
    [Collection("Server")]
    public class WeatherDispatchTests
    {
        [Fact]
        public void AnAnsweredWeatherRequestIsASuccess()
        {
            CMessage reply = ServerFixture.Dispatch(EnumUIDataType.Weather, "NoSuchCity");
            Assert.Equal(200, reply.Resut);
            Assert.IsType<Weather>(ServerFixture.Out(reply, 0));
        }
    }
}
