/*
 * Hands a URL to the shell through Process.Start so the default program opens it; any exception is
 * logged and not rethrown.
 */
namespace galdalor.Client.BLL
{
    using System;
    using System.Diagnostics;

    /// <summary>
    /// 用系统浏览器打开链接
    /// </summary>
    public static class LinkManager
    {
        public static void LinkBrower(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch (Exception ex)
            {
                evverel.StaticDatas.EvveRelLog.ErrorFormat("打开链接失败 {0}: {1}", url, ex);
            }
        }
    }
}
