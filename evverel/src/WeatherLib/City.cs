/*
 * Plain data holder pairing a city code with a city name, both strings null until assigned.
 */
namespace WeatherLib
{
    public class City
    {
        private string _CityCode;
        public string CityCode
        {
            get { return _CityCode; }
            set { _CityCode = value; }
        }
        private string _CityName;
        public string CityName
        {
            get { return _CityName; }
            set { _CityName = value; }
        }
    }
}
