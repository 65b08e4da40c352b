/*
 * Combines the label icons for whichever flags are set into one horizontal strip image. Icons are
 * added in a fixed order: insurance, emergency, billing, release, password. Each is scaled to the
 * same cell size and drawn side by side. No set flags yields null instead of an empty bitmap.
 */
using AppProvider;
using DBOperatorLib;
using EntityProvider;
using evverel.Log;
using evverel.Entity;
using evverel.Properties;
using ee56ControlLib;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace evverel
{
    /// <summary>
    /// 以图片格式返回标签集
    /// </summary>
    public class DrawManager
    {
        /// <summary>
        /// 以图片格式返回标签集
        /// </summary>
        /// <param name="isBilling">是否显示计费标签</param>
        /// <param name="isRelease">是否显示放货标签</param>
        /// <param name="isPwd">是否显示密码标签</param>
        /// <returns></returns>
        public static Bitmap GetLabelSet(bool isAnsurance, bool isEmergen, bool isBilling, bool isRelease, bool isPwd)
        {
            // Every icon is stretched to this 16x15 cell, whatever its source size.
            int labelW = 16;  //标签宽
            int labelH = 15;  //标签高
            List<Image> imageLabels = new List<Image>();
            if (isAnsurance)
                imageLabels.Add(Resources.ico_label_ansurance);
            if (isEmergen)
                imageLabels.Add(Resources.ico_label_emergen);
            if (isBilling)
                imageLabels.Add(Resources.ico_label_billing);
            if (isRelease)
                imageLabels.Add(Resources.ico_label_release);
            if (isPwd)
                imageLabels.Add(Resources.ico_label_pwd);
            if (imageLabels.Count > 0)
            {
                // The width grows with the number of icons. For example, three set flags give a
                // 48x15 bitmap.
                Bitmap bmpCopyLabelSet = new Bitmap(imageLabels.Count * labelW, labelH);
                using (Graphics newGraphics = Graphics.FromImage(bmpCopyLabelSet))
                {
                    for (int i = 0; i < imageLabels.Count; i++)
                    {
                        // Icon i starts at x = i*16, so the third icon is drawn at x = 32.
                        newGraphics.DrawImage(imageLabels[i], i * labelW, 0, labelW, labelH);
                    }
                }
                // The Graphics is already disposed here, and the returned bitmap belongs to the
                // caller.
                return bmpCopyLabelSet;
            }
            else
                return null;
        }
    }
}
