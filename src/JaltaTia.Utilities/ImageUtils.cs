using System.Drawing;
using System.Drawing.Drawing2D;

namespace JaltaTia.Utilities
{
    public static class ImageUtils
    {
        /// <summary>A new bitmap of the given size holding the image stretched to it.</summary>
        public static Image ResizeImage(int width, int height, Image image)
        {
            var result = new Bitmap(width, height);
            using (var g = Graphics.FromImage(result))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, 0, 0, width, height);
            }
            return result;
        }

        /// <summary>Replaces the image by a copy with the badge drawn over its lower right quarter.</summary>
        public static void AddUpdateImage(ref Image image, Image badge)
        {
            var result = new Bitmap(image);
            using (var g = Graphics.FromImage(result))
            {
                g.DrawImage(badge, result.Width / 2, result.Height / 2, result.Width - result.Width / 2, result.Height - result.Height / 2);
            }
            image = result;
        }
    }

    public static class GuiControlUtils
    {
        /// <summary>The width the text needs in the font plus the margin, at least minWidth.</summary>
        public static int GetWidthForText(string buttonText, Font font, Graphics graphics, int minWidth, int widthMargin)
        {
            var width = (int)System.Math.Ceiling(graphics.MeasureString(buttonText, font).Width) + widthMargin;
            return width < minWidth ? minWidth : width;
        }
    }
}
