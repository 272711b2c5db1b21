/*
 * Converts a System.Drawing bitmap to a WPF BitmapImage by saving it as BMP into a memory stream,
 * rewinding that stream to its start and loading the image from it.
 */
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Media.Imaging;

namespace SAM.Helpers
{
    class ImageHelper
    {
        public static BitmapImage ConvertBitmapToImageSource(System.Drawing.Bitmap src)
        {
            MemoryStream ms = new MemoryStream();
            src.Save(ms, ImageFormat.Bmp);
            BitmapImage image = new BitmapImage();
            image.BeginInit();
            ms.Seek(0, SeekOrigin.Begin);
            image.StreamSource = ms;
            image.EndInit();
            return image;
        }
    }
}
