// Stand-in for O2S PDF4NET, the commercial PDF library that CPDFSign.SignPDF_old uses: the members it
// calls. Documents are read through iTextSharp.LGPLv2.Core. PDF4NET only saves with a valid serial
// number; this stand-in knows of none, so Save always refuses.
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using O2S.Components.PDF4NET.Annotations;
using O2S.Components.PDF4NET.Security;

namespace O2S.Components.PDF4NET
{
    public class PDFDocument : IDisposable
    {
        readonly iTextSharp.text.pdf.PdfReader reader;

        public PDFDocument(string fileName)
        {
            reader = new iTextSharp.text.pdf.PdfReader(fileName);
            Pages = new List<PDFPage>();
            for (int i = 1; i <= reader.NumberOfPages; i++)
            {
                iTextSharp.text.Rectangle size = reader.GetPageSize(i);
                Pages.Add(new PDFPage { Width = size.Width, Height = size.Height });
            }
        }

        /// <summary>
        /// The serial number is kept as set but never compared with anything, so Save refuses
        /// whatever value it holds.
        /// </summary>
        public string SerialNumber { get; set; }

        public List<PDFPage> Pages { get; private set; }

        public void Save(string fileName)
        {
            throw new InvalidOperationException("PDF4NET: the serial number is not valid.");
        }

        public void Dispose()
        {
            reader.Close();
        }
    }

    public class PDFPage
    {
        public PDFPage()
        {
            Fields = new List<object>();
        }

        public double Width { get; set; }
        public double Height { get; set; }
        public List<object> Fields { get; private set; }
    }

    public class DisplayRectangle
    {
        public DisplayRectangle(double left, double top, double width, double height)
        {
            Left = left;
            Top = top;
            Width = width;
            Height = height;
        }

        public double Left { get; private set; }
        public double Top { get; private set; }
        public double Width { get; private set; }
        public double Height { get; private set; }
    }
}

namespace O2S.Components.PDF4NET.Annotations
{
    [Flags]
    public enum PDFAnnotationFlags
    {
        None = 0,
        ReadOnly = 64,
    }

    public class PDFWidget
    {
        public DisplayRectangle DisplayRectangle { get; set; }
        public PDFAnnotationFlags Flags { get; set; }
    }
}

namespace O2S.Components.PDF4NET.Security
{
    public class PDFDigitalSignature
    {
        public X509Certificate2 Certificate { get; set; }
        public string Location { get; set; }
        public string Reason { get; set; }
        public string ContactInfo { get; set; }
    }
}

namespace O2S.Components.PDF4NET.Forms
{
    public class PDFSignatureField
    {
        public PDFSignatureField(string name)
        {
            Name = name;
            Widgets = new List<PDFWidget> { new PDFWidget() };
        }

        public string Name { get; private set; }
        public List<PDFWidget> Widgets { get; private set; }
        public PDFDigitalSignature Signature { get; set; }
    }
}
