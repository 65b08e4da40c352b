// Stand-in for Gma.QrCodeNet's WinForms control (the library is served by no registry): only the
// members the client calls. Setting Text draws the QR code of the text, made by QRCoder, to the
// control's size; Image holds the picture.
namespace Gma.QrCodeNet.Encoding.Windows.Forms
{
    using System.Drawing;
    using System.Windows.Forms;
    using QRCoder;

    public class QrCodeImgControl : PictureBox
    {
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                this.Image = Draw(value ?? string.Empty, this.Width, this.Height);
            }
        }

        private static Bitmap Draw(string text, int width, int height)
        {
            QRCodeData data = new QRCodeGenerator().CreateQrCode(text, QRCodeGenerator.ECCLevel.M);
            int count = data.ModuleMatrix.Count;
            int module = System.Math.Max(1, System.Math.Min(width, height) / count);
            Bitmap image = new Bitmap(System.Math.Max(width, count * module), System.Math.Max(height, count * module));
            using (Graphics graphics = Graphics.FromImage(image))
            {
                graphics.Clear(Color.White);
                int left = (image.Width - count * module) / 2;
                int top = (image.Height - count * module) / 2;
                for (int y = 0; y < count; y++)
                    for (int x = 0; x < count; x++)
                        if (data.ModuleMatrix[y][x])
                            graphics.FillRectangle(Brushes.Black, left + x * module, top + y * module, module, module);
            }
            return image;
        }
    }
}
