/*
 * Exposes the name of the station that is currently logged in through one shared instance.
 */
namespace evverel
{
    /// <summary>
    /// 当前登录的网点
    /// </summary>
    public class ConstStation
    {
        public static readonly ConstStation Instance = new ConstStation();

        /// <summary>网点名称</summary>
        public string StationName
        {
            // Read from StaticDatas on every call, so a change there shows up here without
            // rebuilding the instance.
            get { return StaticDatas.InputStationName; }
        }
    }
}
