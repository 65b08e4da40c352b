namespace evverel.Properties
{
    using System.Drawing;
    using PublicResources = galdalor.Client.PublicResource.Properties.Resources;

    /// <summary>
    /// 客户端界面用到的图片：取自公共资源（galdalor.Client.PublicResource）中的同名图片
    /// </summary>
    internal static partial class Resources
    {
        internal static Bitmap btn_WaitingCar_down_default
        {
            get { return PublicResources.btn_WaitingCar_down_default; }
        }

        internal static Bitmap btn_WaitingCar_down_on
        {
            get { return PublicResources.btn_WaitingCar_down_on; }
        }

        internal static Bitmap btn_WaitingCar_up_default
        {
            get { return PublicResources.btn_WaitingCar_up_default; }
        }

        internal static Bitmap btn_WaitingCar_up_on
        {
            get { return PublicResources.btn_WaitingCar_up_on; }
        }
    }
}
