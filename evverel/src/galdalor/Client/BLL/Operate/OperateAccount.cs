/*
 * Insurance can be bought only when an insurer is selected and the input station is in
 * StaticDatas.listStation; a null list gives false.
 */
namespace galdalor.Client.BLL.Operate
{
    using evverel;

    /// <summary>
    /// 企业账户的权限判断
    /// </summary>
    public static class OperateAccount
    {
        /// <summary>
        /// 能否购买保险：已选保险公司，且当前上车地（开单网点）是本企业的网点（消费点）
        /// </summary>
        public static bool CanBuyInsurance()
        {
            if (!StaticDatas.selectBx.HasValue || StaticDatas.listStation == null)
                return false;
            // Station ids are compared with == against InputStationId.
            return StaticDatas.listStation.Exists(s => s.StationId == StaticDatas.InputStationId);
        }
    }
}
