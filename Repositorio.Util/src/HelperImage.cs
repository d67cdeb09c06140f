/*
 * Makes scaled thumbnails from image files or streams and saves them beside the source file with a
 * "-mini" suffix. It also computes a side length that keeps an aspect ratio.
 */
using System;
using System.Drawing;
using System.IO;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Repositorio.Util
{
    public class HelperImage
    {
        public Image GetThumbnail(Stream stream, int sizeInPercentage)
        {
            // The stream overloads dispose the stream they receive, including one that the caller
            // opened.
            using (stream)
            {
                using (Image image = Image.FromStream(stream))
                {
                    // Integer math truncates: a width of 333 pixels at 50% gives 333*50/100 = 166.
                    int newWidth = image.Width * sizeInPercentage / 100;
                    int newHeight = image.Height * sizeInPercentage / 100;

                    return image.GetThumbnailImage(newWidth, newHeight, null, IntPtr.Zero);
                }
            }
        }

        public Image GetThumbnail(String file, int sizeInPercentage)
        {
            // File.OpenRead opens the file, and the stream overload closes it once the thumbnail
            // is made.
            return GetThumbnail(File.OpenRead(file), sizeInPercentage);
        }

        public Image GetThumbnail(Stream stream, int newWidth, int newHeight)
        {
            using (stream)
            {
                using (Image image = Image.FromStream(stream))
                {
                    return image.GetThumbnailImage(newWidth, newHeight, null, IntPtr.Zero);
                }
            }
        }

        public Image GetThumbnail(String file, int newWidth, int newHeight)
        {
            return GetThumbnail(File.OpenRead(file), newWidth, newHeight);
        }

        public void Save(Image image, string folderFile)
        {            
            FileInfo fileInfo = new FileInfo(folderFile);
            // The extension is stripped and "-mini" is added before it in the same folder, so
            // C:\img\foto.jpg becomes C:\img\foto-mini.jpg.
            var fileName = fileInfo.Name.Replace(fileInfo.Extension, "");
            var file = $@"{fileInfo.Directory}\{fileName}-mini{fileInfo.Extension}";

            image.Save(file);
        }

        public int GetHeightFromWidth(int originalWidth, int originalHeight, int newWidth)
        {
            // Keeps the aspect ratio with integer math, multiplying before dividing: 1920x1080
            // scaled to width 640 gives 640*1080/1920 = 360. An original width of zero throws
            // DivideByZeroException.
            return (newWidth * originalHeight / originalWidth);
        }

        public int GetWidthFromHeight(int originalWidth, int originalHeight, int newHeight)
        {
            // Mirror of the method above: 1920x1080 scaled to height 270 gives 270*1920/1080 =
            // 480.
            return (newHeight * originalWidth / originalHeight);
        }
    }
} 
