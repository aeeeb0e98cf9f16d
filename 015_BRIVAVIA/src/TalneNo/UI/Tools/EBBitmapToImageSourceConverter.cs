using System.IO;
using System.Windows.Media.Imaging;

namespace TalneNo.UI.Tools
{
    /// <summary>
    /// Turns GDI+ bitmaps into WPF image sources.
    /// </summary>
    public static class EBBitmapToImageSourceConverter
    {
        /// <summary>
        /// Copies the bitmap through a PNG stream, so the result does not depend on the bitmap,
        /// which the caller may dispose.
        /// </summary>
        public static BitmapSource BitmapToBitmapSource(System.Drawing.Bitmap inBitmap)
        {
            using (MemoryStream lStream = new MemoryStream())
            {
                inBitmap.Save(lStream, System.Drawing.Imaging.ImageFormat.Png);
                lStream.Position = 0;
                BitmapImage lImage = new BitmapImage();
                lImage.BeginInit();
                lImage.CacheOption = BitmapCacheOption.OnLoad;
                lImage.StreamSource = lStream;
                lImage.EndInit();
                lImage.Freeze();
                return lImage;
            }
        }
    }
}
