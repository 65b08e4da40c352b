/*
 * Turns a string into a black-on-white CODE128 bitmap. The encoder yields one bool per module, and
 * each true module becomes a filled column BarWeight pixels wide spanning the full height.
 */
namespace GenCode128
{
    using System.Drawing;

    /// <summary>
    /// 生成 CODE128 条形码图片（条码的编码交给 ZXing.Net 的 Code128Writer）
    /// </summary>
    public static class Code128Rendering
    {
        /// <summary>
        /// 每个模块的高度倍数：条高为 50 个条宽
        /// </summary>
        private const int BarHeightFactor = 50;

        /// <summary>
        /// 两侧静区的模块数
        /// </summary>
        private const int QuietZoneModules = 10;

        /// <summary>
        /// 把 InputData 画成条形码；BarWeight 为最窄条的像素宽
        /// </summary>
        public static Image MakeBarcodeImage(string InputData, int BarWeight, bool AddQuietZone = true)
        {
            bool[] modules = new ZXing.OneD.Code128Writer().encode(InputData);
            int quiet = AddQuietZone ? QuietZoneModules : 0;
            // Example: 100 modules with quiet zones and BarWeight 2 give (100+20)*2 = 240 pixels
            // wide and 50*2 = 100 high.
            int width = (modules.Length + 2 * quiet) * BarWeight;
            int height = BarHeightFactor * BarWeight;
            Bitmap image = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(image))
            {
                graphics.Clear(Color.White);
                for (int i = 0; i < modules.Length; i++)
                {
                    // Bars shift right past the left quiet zone, and the right quiet zone stays
                    // white from Clear.
                    if (modules[i])
                        graphics.FillRectangle(Brushes.Black, (i + quiet) * BarWeight, 0, BarWeight, height);
                }
            }
            return image;
        }
    }
}
