// Stand-in for Microsoft.VisualBasic.Compatibility (absent from Mono): VB6.Support.ImageToIPictureDisp,
// giving a picture object that holds the image.
using System;
using System.Drawing;

namespace Microsoft.VisualBasic.Compatibility.VB6
{
    public static class Support
    {
        public static stdole.IPictureDisp ImageToIPictureDisp(Image image)
        {
            return image == null ? null : new Picture(image);
        }
    }

    /// <summary>An OLE picture of a bitmap; sizes in HIMETRIC (0.01 mm), as OLE gives them.</summary>
    public class Picture : stdole.IPictureDisp, stdole.StdPicture
    {
        public Picture(Image image)
        {
            Image = image;
        }

        public Image Image { get; private set; }

        public int Handle
        {
            get { return unchecked((int)new Bitmap(Image).GetHbitmap().ToInt64()); }
        }

        public int hPal { get; set; }

        // PICTYPE_BITMAP
        public short Type
        {
            get { return 1; }
        }

        public int Width
        {
            get { return (int)Math.Round(Image.Width * 2540 / Dpi(Image.HorizontalResolution)); }
        }

        public int Height
        {
            get { return (int)Math.Round(Image.Height * 2540 / Dpi(Image.VerticalResolution)); }
        }

        // A bitmap made in memory may carry no resolution: the screen's 96 dpi then.
        static float Dpi(float resolution)
        {
            return resolution > 0 ? resolution : 96;
        }

        public void Render(int hdc, int x, int y, int cx, int cy, int xSrc, int ySrc, int cxSrc, int cySrc, IntPtr prcWBounds)
        {
            using (Graphics g = Graphics.FromHdc(new IntPtr(hdc)))
            {
                g.DrawImage(Image, new Rectangle(x, y, cx, cy), xSrc, ySrc, cxSrc, cySrc, GraphicsUnit.Pixel);
            }
        }
    }
}
