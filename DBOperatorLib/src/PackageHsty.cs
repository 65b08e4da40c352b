/*
 * Carries one history row's name and code, each null when its column is NULL.
 */
namespace DBOperatorLib
{
    /// <summary>
    /// 历史包装记录：包装名称，及保险公司的包装代码（用户输入的包装没有代码）
    /// </summary>
    public class PackageHsty
    {
        public string PackName { get; set; }

        public string PackCode { get; set; }
    }
}
