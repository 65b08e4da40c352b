/*
 * Builds the company site address as the StaticDatas host and port joined by a colon, for example
 * h:8080, with no scheme added.
 */
namespace galdalor.Client.BLL.Operate
{
    using evverel;

    /// <summary>
    /// 短信、二维码里给出的公司地址
    /// </summary>
    public static class OperateSMS
    {
        /// <summary>
        /// 公司的网站地址（本程序的网站主机与端口）
        /// </summary>
        public static string GetCompanyDomainNameAddress()
        {
            return string.Format("{0}:{1}", StaticDatas.WebHost, StaticDatas.WebPort);
        }
    }
}
