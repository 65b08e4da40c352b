using System.Collections;
using System.Reflection;
using App.Forecasts;
using evverel;
using galdalor.Client.Model;
using WeatherCities;
using WeatherLib;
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

        [Fact]
        public void CityCacheIsLoadedOnceForAllInstances()
        {
            new WeatherCityCatalog().GetWeather("HK");
            new WeatherCityCatalog().GetWeather("HK");
            var cache = (IList)typeof(WeatherCityCatalog).GetField("CityCache", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.Equal(new WeatherOperate().GetCityList().Count, cache.Count);
        }
    }
}
