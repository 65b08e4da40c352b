/*
 * Looks up weather for a city name by matching it against a shared city list, then fetching and
 * regex-parsing up to two web sources keyed by that city's code. A result counts as found only
 * when a temperature was extracted. Otherwise the request passes to the parent node with the same
 * name, forming a fallback chain. LoadCityCache runs before each lookup.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ServiceModel;
using System.Resources;
using evverel;
using galdalor.Client.Model;
using System.Text.RegularExpressions;
namespace WeatherCities
{
    /// <summary>
    /// 从天气网站解析过来的天气数据
    /// </summary>
    internal partial class WeatherCityCatalog : App.Forecasts.ForecastNode
    {
        /// <summary>
        /// Static, so every instance shares this list.
        /// </summary>
        private static List<WeatherCity> CityCache = new List<WeatherCity>();

        #region ForecastNode 成员

        /// <summary>
        /// 根据城市名称获取当前城市的天气情况
        /// </summary>
        /// <param name="c">城市名称</param>
        /// <returns>天气对象</returns>
        public override Weather GetWeather(string c)
        {
            string strCityName = c;
            LoadCityCache();
            var weather = new Weather();

            // Exact, case-sensitive comparison. If names repeat, the first entry wins, and null
            // means the city is unknown here.
            var model = CityCache.Find(city => city.CityName == strCityName);
            if (model != null && !string.IsNullOrWhiteSpace(model.CityCode))
            {
                // The resolved string is a format template that takes the city code as its only
                // argument.
                string url = string.Format(StringResolver.fOdTy5LPc4GuReMsDl.BMrEPEElY(78686), model.CityCode);
                string strWeather = evverel.HttpOperator.DoGet(url, Encoding.UTF8, 10);
                try
                {
                    if (!string.IsNullOrWhiteSpace(strWeather))
                    {
                        Match m = Regex.Match(strWeather, StringResolver.fOdTy5LPc4GuReMsDl.BMrEPEElY(78764));
                        // A failed match still yields a group whose Value is empty, so a missing
                        // temperature leaves an empty string rather than throwing.
                        weather.Temperatrue = m.Groups[StringResolver.fOdTy5LPc4GuReMsDl.BMrEPEElY(78864)].Value;
                        weather.Phenomenon = Regex.Match(strWeather, StringResolver.fOdTy5LPc4GuReMsDl.BMrEPEElY(78872)).Groups[StringResolver.fOdTy5LPc4GuReMsDl.BMrEPEElY(78930)].Value;
                        // Wind text joins two separate captures, and either part may be empty.
                        weather.WindPower = Regex.Match(strWeather, StringResolver.fOdTy5LPc4GuReMsDl.BMrEPEElY(78938)).Groups[StringResolver.fOdTy5LPc4GuReMsDl.BMrEPEElY(78990)].Value + Regex.Match(strWeather, StringResolver.fOdTy5LPc4GuReMsDl.BMrEPEElY(78998)).Groups[StringResolver.fOdTy5LPc4GuReMsDl.BMrEPEElY(79046)].Value;
                        // Only temperature decides success, so phenomenon or wind may be empty in
                        // a returned result.
                        if (!string.IsNullOrWhiteSpace(weather.Temperatrue))
                            return weather;
                    }

                    // The same Weather object is reused here, and its fields are overwritten by
                    // the second source.
                    url = string.Format(StringResolver.fOdTy5LPc4GuReMsDl.BMrEPEElY(79054), model.CityCode);
                    strWeather = HttpOperator.DoGet(url, Encoding.UTF8, 10);
                    if (!string.IsNullOrWhiteSpace(strWeather))
                    {
                        Match dataa = Regex.Match(strWeather, StringResolver.fOdTy5LPc4GuReMsDl.BMrEPEElY(79154));

                        // The second source's temperature is built from two captured groups
                        // through a format string; a missed match leaves it blank so the
                        // parent is consulted.
                        weather.Temperatrue = dataa.Success ? string.Format(StringResolver.fOdTy5LPc4GuReMsDl.BMrEPEElY(79254), dataa.Groups[StringResolver.fOdTy5LPc4GuReMsDl.BMrEPEElY(79272)].Value, dataa.Groups[StringResolver.fOdTy5LPc4GuReMsDl.BMrEPEElY(79280)].Value) : string.Empty;
                        weather.Phenomenon = Regex.Match(strWeather, StringResolver.fOdTy5LPc4GuReMsDl.BMrEPEElY(79288)).Groups[StringResolver.fOdTy5LPc4GuReMsDl.BMrEPEElY(79344)].Value;
                        weather.WindPower = Regex.Match(strWeather, StringResolver.fOdTy5LPc4GuReMsDl.BMrEPEElY(79352)).Groups[StringResolver.fOdTy5LPc4GuReMsDl.BMrEPEElY(79404)].Value + Regex.Match(strWeather, StringResolver.fOdTy5LPc4GuReMsDl.BMrEPEElY(79412)).Groups[StringResolver.fOdTy5LPc4GuReMsDl.BMrEPEElY(79460)].Value;
                        if (!string.IsNullOrWhiteSpace(weather.Temperatrue))
                            return weather;
                    }
                }
                catch (Exception)
                {
                }
            }

            // Whatever this node parsed is discarded when the parent is asked.
            if (this.Parent != null)
            {
                return this.Parent.GetWeather(strCityName);
            }
            // Without a parent this may hold partial fields, such as a phenomenon with no
            // temperature, or only defaults.
            return weather;
        }

        #endregion
    }
}
