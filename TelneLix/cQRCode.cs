/*
 * Encodes a text as a QR code through ZXing and hands it back to COM callers as an OLE picture.
 * The method builds encoding options from its arguments, renders a bitmap and converts it to
 * IPictureDisp. Any failure yields null instead of an exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;

//Exemplo de uso
//Set oObj = Server.CreateObject("TelneLix.cQRCode")
//oObj.GeraQRCode(TextoParaCodificar, 100, 100, MargemEmPixels, 0)

namespace TelneLix
{
    /// <summary>
    /// ClassInterfaceType.None exposes no generated class interface, so COM clients call through
    /// IQRCode and receive events through IQRCode_Events.
    /// </summary>
    [ComVisible(true),
    ComSourceInterfaces(typeof(IQRCode_Events)), Guid("C8E9EB89-246D-492A-A182-7FF0ACDDC923"), ClassInterface(ClassInterfaceType.None)]
    public class cQRCode : IQRCode
    {

        /// <summary>
        /// A nonzero versao forces that QR version, and zero lets the text length decide. Height
        /// and width are in pixels, and the margin is the quiet zone.
        /// </summary>
        public stdole.StdPicture GeraQRCode(string dataToEncode,
            int height_px,
            int width_px,
            int margin_px,
            int versao)
        {
            try
            {
                ZXing.BarcodeWriter barcodeWriter = new ZXing.BarcodeWriter();
                ZXing.QrCode.QRCodeWriter QrWriter = new ZXing.QrCode.QRCodeWriter();
                ZXing.QrCode.QrCodeEncodingOptions optWriter = new ZXing.QrCode.QrCodeEncodingOptions();

                if (versao != 0)
                {
                    optWriter.QrVersion = versao;
                }
                else
                {
                    // Only texts of 180 UTF-8 bytes or fewer get version 9 by default; longer texts
                    // leave the version unset, so ZXing picks the smallest one that fits.
                    if (System.Text.Encoding.UTF8.GetByteCount(dataToEncode) <= 180)
                        optWriter.QrVersion = 9;
                }

                // DisableECI keeps the UTF-8 bytes but writes no ECI marker into the symbol.
                optWriter.CharacterSet = "UTF-8";
                optWriter.DisableECI = true;
                optWriter.Height = height_px;
                optWriter.Width = width_px;
                // Level M recovers roughly 15% of damaged codewords.
                optWriter.Hints.Add(ZXing.EncodeHintType.ERROR_CORRECTION, ZXing.QrCode.Internal.ErrorCorrectionLevel.M);
                optWriter.Hints.Add(ZXing.EncodeHintType.MARGIN, margin_px);

                barcodeWriter.Options = optWriter;
                barcodeWriter.Format = ZXing.BarcodeFormat.QR_CODE;


                var bitmap = new Bitmap(barcodeWriter.Write(dataToEncode));
                return (stdole.StdPicture)Microsoft.VisualBasic.Compatibility.VB6.Support.ImageToIPictureDisp(bitmap);
            }
            catch
            {
                // A text that does not fit a forced version ends here as null.
                return null;
            }
        }

    }
}
