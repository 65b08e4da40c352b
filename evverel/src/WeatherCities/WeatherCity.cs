namespace WeatherCities
{
    /// <summary>
    /// 天气城市缓存中的一项：城市代号与名称
    /// </summary>
    internal class WeatherCity : WeatherLib.City
    {
    }
}
