/*
 * Converts between .NET images or icons and COM IPictureDisp objects by subclassing AxHost to
 * reach its protected static helpers; icons become bitmaps first, and the private constructor
 * prevents instances.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using stdole;

namespace EVREVIA.Core.Evlaren.Outlook.helpers
{
    internal class PictureConverter : AxHost
    {
        private PictureConverter() : base(String.Empty)
        {
        }

        public static IPictureDisp ImageToPictureDisp(Image image)
        {
            return (IPictureDisp)GetIPictureDispFromPicture(image);
        }

        public static IPictureDisp IconToPictureDisp(Icon icon)
        {
            return ImageToPictureDisp(icon.ToBitmap());
        }

        public static Image PictureDispToImage(IPictureDisp picture)
        {
            return GetPictureFromIPicture(picture);
        }
    }
}
