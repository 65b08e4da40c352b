using System.Drawing;

namespace galdalor.Client.Model
{
    /// <summary>
    /// 某城市的天气
    /// </summary>
    public class Weather
    {
        /// <summary>
        /// 日期和星期
        /// </summary>
        public string DateAndWeek { get; set; }

        /// <summary>
        /// 天气现象
        /// </summary>
        public string Phenomenon { get; set; }

        /// <summary>
        /// 温度
        /// </summary>
        public string Temperatrue { get; set; }

        /// <summary>
        /// 风力风向
        /// </summary>
        public string WindPower { get; set; }

        /// <summary>
        /// 上半夜的天气图片
        /// </summary>
        public Image ImageHrefStart { get; set; }

        /// <summary>
        /// 下半夜的天气图片
        /// </summary>
        public Image ImageHrefEnd { get; set; }
    }
}
