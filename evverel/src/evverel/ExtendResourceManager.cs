/*
 * Looks up a named object in the shared resources and returns it only when that object is an
 * Image, otherwise null.
 */
namespace evverel
{
    using System.Drawing;

    /// <summary>
    /// 按名字取公共资源中的图片
    /// </summary>
    public static class ExtendResourceManager
    {
        /// <summary>
        /// 没有该名字的图片时为 null
        /// </summary>
        public static Image GetResource(string name)
        {
            return galdalor.Client.PublicResource.Properties.Resources.ResourceManager.GetObject(name) as Image;
        }
    }
}
