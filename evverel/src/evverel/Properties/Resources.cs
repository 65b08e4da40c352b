/*
 * Exposes images to code in this assembly by forwarding each read-only property to the same-named
 * property of the public resource class. No image is stored or cached in this part. Together with
 * the string part in Resources.CashBudget.cs it forms one internal Resources class, so callers
 * reach images and label texts through a single name.
 */
namespace evverel.Properties
{
    using System.Drawing;
    using PublicResources = galdalor.Client.PublicResource.Properties.Resources;

    /// <summary>
    /// 客户端界面用到的图片：取自公共资源（galdalor.Client.PublicResource）中的同名图片
    /// </summary>
    internal static partial class Resources
    {
        /// <summary>
        /// Each getter is a single forward. Adding an image means adding it to the public resource
        /// class first and then a matching getter here; otherwise compilation fails.
        /// </summary>
        internal static Bitmap btn_WaitingCar_down_default
        {
            // Every access goes through to the public class, and what it hands back is decided
            // there.
            get { return PublicResources.btn_WaitingCar_down_default; }
        }

        /// <summary>
        /// The _default and _on names are separate images; nothing here switches between them.
        /// </summary>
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

        internal static Bitmap btn_manageDown
        {
            get { return PublicResources.btn_manageDown; }
        }

        internal static Bitmap btn_manageDown_on
        {
            get { return PublicResources.btn_manageDown_on; }
        }

        internal static Bitmap btn_manageThrumb
        {
            get { return PublicResources.btn_manageThrumb; }
        }

        internal static Bitmap btn_manageThrumb_on
        {
            get { return PublicResources.btn_manageThrumb_on; }
        }

        internal static Bitmap btn_manageUp
        {
            get { return PublicResources.btn_manageUp; }
        }

        internal static Bitmap btn_manageUp_on
        {
            get { return PublicResources.btn_manageUp_on; }
        }

        /// <summary>
        /// The public member must yield a Bitmap, or this getter does not compile.
        /// </summary>
        internal static Bitmap btn_record_close
        {
            get { return PublicResources.btn_record_close; }
        }

        internal static Bitmap ico_BillSearchingClose
        {
            get { return PublicResources.ico_BillSearchingClose; }
        }

        internal static Bitmap ico_WarnRed
        {
            get { return PublicResources.ico_WarnRed; }
        }

        internal static Bitmap ico_addDefaultReportItem
        {
            get { return PublicResources.ico_addDefaultReportItem; }
        }

        internal static Bitmap ico_addReportItem
        {
            get { return PublicResources.ico_addReportItem; }
        }

        internal static Bitmap ico_close_orange
        {
            get { return PublicResources.ico_close_orange; }
        }

        internal static Bitmap ico_datagridview_disable
        {
            get { return PublicResources.ico_datagridview_disable; }
        }

        internal static Bitmap ico_deleteReportItem
        {
            get { return PublicResources.ico_deleteReportItem; }
        }

        internal static Bitmap ico_dropDownGreen
        {
            get { return PublicResources.ico_dropDownGreen; }
        }

        internal static Bitmap ico_gear
        {
            get { return PublicResources.ico_gear; }
        }

        internal static Bitmap ico_insuran_logo
        {
            get { return PublicResources.ico_insuran_logo; }
        }

        internal static Bitmap ico_remark
        {
            get { return PublicResources.ico_remark; }
        }

        internal static Bitmap ico_remark_read
        {
            get { return PublicResources.ico_remark_read; }
        }

        internal static Bitmap ico_writeLog
        {
            get { return PublicResources.ico_writeLog; }
        }

        internal static Bitmap listScrollBtn_down_default
        {
            get { return PublicResources.listScrollBtn_down_default; }
        }

        internal static Bitmap listScrollBtn_up_default
        {
            get { return PublicResources.listScrollBtn_up_default; }
        }

        /// <summary>
        /// As with the others, the name must match the public member exactly, including case.
        /// </summary>
        internal static Bitmap wait
        {
            get { return PublicResources.wait; }
        }
    }
}
