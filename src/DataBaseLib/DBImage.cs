using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace DataBaseLib
{
    /// <summary>
    /// Record pictures: a thumbnail stored in the Img column, the full-size jpg in the images folder.
    /// </summary>
    public static class DBImage
    {
        const int ThumbnailSize = 160;

        /// <summary>JPEG bytes of the picture reduced to fit ThumbnailSize (null for no picture).</summary>
        public static byte[] GetMiniImg(Image aImage)
        {
            if (aImage == null) return null;
            double scale = Math.Min(1.0, Math.Min((double)ThumbnailSize / aImage.Width, (double)ThumbnailSize / aImage.Height));
            int w = Math.Max(1, (int)(aImage.Width * scale)), h = Math.Max(1, (int)(aImage.Height * scale));
            using (Bitmap thumb = new Bitmap(w, h))
            using (MemoryStream ms = new MemoryStream())
            {
                using (Graphics g = Graphics.FromImage(thumb))
                {
                    g.Clear(Color.White);
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.DrawImage(aImage, 0, 0, w, h);
                }
                thumb.Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        /// <summary>Saves the picture file aSource as a jpg at aDestination.</summary>
        public static void CopyJpgFullSizeImgToDataDir(string aSource, string aDestination)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(aDestination));
            using (Image img = Image.FromFile(aSource))
            using (Bitmap copy = new Bitmap(img))
                copy.Save(aDestination, ImageFormat.Jpeg);
        }

        /// <summary>Copies the full-size picture of record aSourceId to record aDestinationId.</summary>
        public static void Copy(string aTag, int aSourceId, int aDestinationId)
        {
            string source = Location.ImageFileName(aTag, aSourceId, false);
            if (File.Exists(source)) File.Copy(source, Location.ImageFileName(aTag, aDestinationId, false), true);
        }
    }
}
