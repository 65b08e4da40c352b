/*
 * Checks whether the per-user roaming-and-local configuration loads, and remembers that file's
 * path, taken from the loaded configuration or from the error. ClearUserConfig deletes the
 * remembered file, so Validate has to run first.
 */
namespace evverel.Util
{
    using System.Configuration;
    using System.IO;

    /// <summary>
    /// 检查客户端的用户配置文件能否读取；损坏的文件可以清除，下次启动时重建
    /// </summary>
    public class ClientConfigValidate
    {
        private string m_userConfigFile;

        /// <summary>
        /// 读取用户配置；失败时返回 false 和错误说明
        /// </summary>
        public bool Validate(ref string error)
        {
            try
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
                this.m_userConfigFile = config.FilePath;
                return true;
            }
            catch (ConfigurationErrorsException ex)
            {
                // ex.Filename names the file that failed to load, so this is the file
                // ClearUserConfig will delete.
                this.m_userConfigFile = ex.Filename;
                error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 删除无法读取的用户配置文件
        /// </summary>
        public void ClearUserConfig()
        {
            // Before Validate has run the path is null, and nothing is deleted.
            if (!string.IsNullOrEmpty(this.m_userConfigFile) && File.Exists(this.m_userConfigFile))
            {
                File.Delete(this.m_userConfigFile);
            }
        }
    }
}
