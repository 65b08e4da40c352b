namespace evverel
{
    using System.Windows.Forms;

    /// <summary>
    /// 数据处理的提示
    /// </summary>
    public static class DataProcessing
    {
        /// <summary>
        /// 显示请求失败的错误提示和返回码
        /// </summary>
        public static void ShowErrorTips(string errorTips, EnumUIDataType bussinessType, int errorCode, CMessage contactMsg = null)
        {
            StaticDatas.EvveRelLog.ErrorFormat("{0} {1} {2}", bussinessType, errorCode, errorTips);
            MessageBox.Show(string.Format("{0} ({1})", errorTips, errorCode), bussinessType.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
