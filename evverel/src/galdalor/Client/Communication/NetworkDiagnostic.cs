/*
 * Reads server settings from the appSettings section of the application's configuration on every
 * call; nothing is cached or parsed.
 */
namespace galdalor.Client.Communication
{
    using System;
    using System.Configuration;

    /// <summary>
    /// 取得服务器地址：Web服务器（地址、端口）和主服务器，来自 app.config
    /// </summary>
    public class NetworkDiagnostic
    {
        /// <summary>
        /// Web服务器的地址和端口
        /// </summary>
        public Tuple<string, string> GetWebHost()
        {
            // A missing key yields null in that tuple item, and the port stays a string.
            return Tuple.Create(ConfigurationManager.AppSettings["WebHost"], ConfigurationManager.AppSettings["WebPort"]);
        }

        /// <summary>
        /// 主服务器的地址
        /// </summary>
        public string GetMainHost()
        {
            return ConfigurationManager.AppSettings["MainHost"];
        }
    }
}
