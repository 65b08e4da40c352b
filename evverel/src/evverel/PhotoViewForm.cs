/*
 * Shows two images side by side, each loaded from a path or URL into a zoomed, bordered box;
 * clicking the form background closes it.
 */
namespace evverel
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 查看签收照片：送货通知单和到货通知的图片（图片地址或文件）
    /// </summary>
    public class PhotoViewForm : PopupForm
    {
        private PictureBox picAdviceOfDelivery;
        private PictureBox picNoticeInformation;

        public PhotoViewForm(string adviceOfDelivery, string noticeInformation)
        {
            this.Size = new Size(640, 360);
            this.picAdviceOfDelivery = CreatePicture(adviceOfDelivery, new Point(10, 30));
            this.picNoticeInformation = CreatePicture(noticeInformation, new Point(325, 30));
            this.Controls.Add(this.picAdviceOfDelivery);
            this.Controls.Add(this.picNoticeInformation);
            // Clicks on the picture boxes are raised on those controls, not on the form, so only
            // the exposed form area closes it.
            this.Click += (s, e) => this.Close();
        }

        /// <summary>
        /// 没有图片时框内为空
        /// </summary>
        private static PictureBox CreatePicture(string location, Point point)
        {
            PictureBox pic = new PictureBox();
            pic.Location = point;
            pic.Size = new Size(305, 315);
            pic.SizeMode = PictureBoxSizeMode.Zoom;
            pic.BorderStyle = BorderStyle.FixedSingle;
            if (!string.IsNullOrEmpty(location))
            {
                // ImageLocation loads the image from a file path or URL; Zoom keeps its aspect
                // ratio inside 305×315.
                pic.ImageLocation = location;
            }
            return pic;
        }
    }
}
