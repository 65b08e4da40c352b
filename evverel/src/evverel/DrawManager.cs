/*
 * Builds small bitmaps for display: a horizontal strip of label icons picked by boolean flags, and
 * a QR code image with an optional caption below it. The two static methods share no state. Each
 * returns a newly created Bitmap, except that the strip method returns null when no flag is set.
 */
using System.Collections.Generic;

namespace evverel
{
    public class DrawManager
    {
        /// <summary>
        /// Icons are always laid out in this fixed order: ansurance, emergen, billing, release,
        /// pwd. Only the flagged ones are included.
        /// </summary>
        public static System.Drawing.Bitmap GetLabelSet(bool isAnsurance, bool isEmergen, bool isBilling, bool isRelease, bool isPwd, int splitWidth = 0)
        {
            int markWidth = 16;
            int markHeight = 15;
            List<System.Drawing.Image> imgList = new List<System.Drawing.Image>();
            if (isAnsurance)
            {
                imgList.Add(galdalor.Client.PublicResource.Properties.Resources.ico_label_ansurance);
            }
            if (isEmergen)
            {
                imgList.Add(galdalor.Client.PublicResource.Properties.Resources.ico_label_emergen);
            }
            if (isBilling)
            {
                imgList.Add(galdalor.Client.PublicResource.Properties.Resources.ico_label_billing);
            }
            if (isRelease)
            {
                imgList.Add(galdalor.Client.PublicResource.Properties.Resources.ico_label_release);
            }
            if (isPwd)
            {
                imgList.Add(galdalor.Client.PublicResource.Properties.Resources.ico_label_pwd);
            }

            if (imgList.Count > 0)
            {
                // Gaps go only between icons, hence Count - 1; for example, three icons with
                // splitWidth 4 give 3*16 + 2*4 = 56 by 15 pixels.
                System.Drawing.Bitmap totalSet = new System.Drawing.Bitmap(imgList.Count * markWidth + (imgList.Count - 1) * splitWidth, markHeight);

                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(totalSet))
                {
                    //画出标记图片
                    for (int i = 0; i < imgList.Count; i++)
                    {
                        // Each icon is scaled to 16x15 at x = i*(16+splitWidth); with splitWidth 4
                        // the third icon starts at 40 and ends at 56, exactly the bitmap width.
                        graphics.DrawImage(imgList[i], i * (markWidth + splitWidth), 0, markWidth, markHeight);
                    }
                }

                return totalSet;
            }
            else
            {
                // With no flags set there is nothing to draw, so callers must handle null.
                return null;
            }
        }

        /// <summary>
        /// 以图片格式返回物流标签：内容的二维码，四周留 margin 个模块的空白；showText 时在码下写出内容
        /// </summary>
        public static System.Drawing.Bitmap GetLogisticsLabel(string content, int margin, bool showText)
        {
            // Each module is drawn 2x2 pixels; QRCoder's matrix carries a 4-module quiet zone that is
            // replaced by the requested margin.
            const int moduleSize = 2;
            const int textHeight = 14;
            // Null content is encoded as an empty string.
            QRCoder.QRCodeData data = new QRCoder.QRCodeGenerator().CreateQrCode(content ?? string.Empty, QRCoder.QRCodeGenerator.ECCLevel.M);
            // For example, a 29-module matrix gives count 21; with margin 2 the side is (21+4)*2 =
            // 50 pixels.
            int count = data.ModuleMatrix.Count - 8;
            int side = (count + 2 * margin) * moduleSize;
            // With showText, a 14-pixel band is added below the square for the caption.
            System.Drawing.Bitmap label = new System.Drawing.Bitmap(side, side + (showText ? textHeight : 0));
            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(label))
            {
                // Filling with white makes the margin and light modules white rather than the new
                // bitmap's transparent default.
                graphics.Clear(System.Drawing.Color.White);
                for (int y = 0; y < count; y++)
                {
                    for (int x = 0; x < count; x++)
                    {
                        // The +4 skips the source quiet zone, and margin shifts each module into
                        // the destination.
                        if (data.ModuleMatrix[y + 4][x + 4])
                            graphics.FillRectangle(System.Drawing.Brushes.Black, (x + margin) * moduleSize, (y + margin) * moduleSize, moduleSize, moduleSize);
                    }
                }
                if (showText)
                {
                    using (System.Drawing.Font font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8f))
                    using (System.Drawing.StringFormat format = new System.Drawing.StringFormat { Alignment = System.Drawing.StringAlignment.Center })
                    {
                        // The caption is centred in the band below the code, limited to the code's
                        // width.
                        graphics.DrawString(content, font, System.Drawing.Brushes.Black, new System.Drawing.RectangleF(0, side, side, textHeight), format);
                    }
                }
            }
            return label;
        }
    }
}
