using System.Collections.Generic;
using WeatherLib;

namespace WeatherCities
{
    internal partial class WeatherCityCatalog
    {
        /// <summary>
        /// 加载城市缓存：第一次调用时从城市列表填入，以后各实例共用
        /// </summary>
        private static void LoadCityCache()
        {
            // Requests run in parallel on the thread pool, so the first fill is done under a lock.
            lock (CityCache)
            {
                if (CityCache.Count > 0)
                    return;
                foreach (City city in new WeatherOperate().GetCityList())
                    CityCache.Add(new WeatherCity { CityCode = city.CityCode.Trim(), CityName = city.CityName });
            }
        }
    }
}
