using System.Collections.Generic;

namespace evverel
{
    public class DrawManager
    {
        public static System.Drawing.Bitmap GetLabelSet(bool isAnsurance, bool isEmergen, bool isBilling, bool isRelease, bool isPwd, int splitWidth = 0)
        {
            // Fixed slot size used both for the strip size and for scaling each badge.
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
                // Width is n*16 plus (n-1) gaps, so no gap trails the last badge: three badges
                // with splitWidth 4 give 3*16 + 2*4 = 56 by 15 pixels. A negative splitWidth that
                // makes the width zero or less makes the Bitmap constructor throw.
                System.Drawing.Bitmap totalSet = new System.Drawing.Bitmap(imgList.Count * markWidth + (imgList.Count - 1) * splitWidth, markHeight);

                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(totalSet))
                {
                    //画出标记图片
                    for (int i = 0; i < imgList.Count; i++)
                    {
                        // Each badge is scaled to 16x15 regardless of its resource size; the x
                        // step includes one gap, so badge 2 starts at 40 when splitWidth is 4.
                        graphics.DrawImage(imgList[i], i * (markWidth + splitWidth), 0, markWidth, markHeight);
                    }
                }

                return totalSet;
            }
            else
            {
                // Callers must handle null when no flag is set.
                return null;
            }
        }
    }
}
