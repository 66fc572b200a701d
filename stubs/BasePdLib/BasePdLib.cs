// Stand-in for the PDF library that CPDFSign names BasePdLib (the iTextSharp 5 API): the members
// CPDFSign calls, handing the work on to iTextSharp.LGPLv2.Core, which reads, stamps and signs PDFs.
using System.Collections.Generic;
using System.IO;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using Lgpl = iTextSharp.text;

namespace BasePdLib.text
{
    public class Rectangle : Lgpl.Rectangle
    {
        public Rectangle(float llx, float lly, float urx, float ury) : base(llx, lly, urx, ury)
        {
        }
    }
}

namespace BasePdLib.text.pdf
{
    public class PdfReader : Lgpl.pdf.PdfReader
    {
        public PdfReader(string filename) : base(filename)
        {
        }
    }

    public class PdfStamper
    {
        readonly Lgpl.pdf.PdfStamper stamper;

        PdfStamper(Lgpl.pdf.PdfStamper stamper)
        {
            this.stamper = stamper;
            SignatureAppearance = new PdfSignatureAppearance(stamper.SignatureAppearance);
        }

        public static PdfStamper CreateSignature(PdfReader reader, Stream os, char pdfVersion)
        {
            return new PdfStamper(Lgpl.pdf.PdfStamper.CreateSignature(reader, os, pdfVersion));
        }

        public PdfSignatureAppearance SignatureAppearance { get; private set; }

        // Signing already wrote and closed the document.
        public void Close()
        {
            if (!SignatureAppearance.Signed) stamper.Close();
        }
    }

    public class PdfSignatureAppearance
    {
        public enum RenderingMode
        {
            DESCRIPTION,
        }

        internal readonly Lgpl.pdf.PdfSignatureAppearance Appearance;
        internal bool Signed;

        internal PdfSignatureAppearance(Lgpl.pdf.PdfSignatureAppearance appearance)
        {
            Appearance = appearance;
        }

        // DESCRIPTION: the signature box shows the signer, date, reason and location as text.
        public RenderingMode SignatureRenderingMode
        {
            get { return RenderingMode.DESCRIPTION; }
            // The value set is ignored and the getter always gives DESCRIPTION, unlike iTextSharp
            // 5, which keeps and renders the mode that was set.
            set { Appearance.Render = Lgpl.pdf.PdfSignatureAppearance.SignatureRender.Description; }
        }

        public string Reason
        {
            get { return Appearance.Reason; }
            set { Appearance.Reason = value; }
        }

        // The location line of the description.
        public string LocationCaption
        {
            // Unlike iTextSharp 5, where LocationCaption is only the label put before the
            // location, this stub stores the location text itself here.
            get { return Appearance.Location; }
            set { Appearance.Location = value; }
        }

        public void SetVisibleSignature(Rectangle pageRect, int page, string fieldName)
        {
            Appearance.SetVisibleSignature(pageRect, page, fieldName);
        }
    }
}

namespace BasePdLib.text.pdf.security
{
    public enum CryptoStandard
    {
        CMS,
    }

    public interface IExternalSignature : Lgpl.pdf.security.IExternalSignature
    {
    }

    public interface ICrlClient
    {
    }

    public interface IOcspClient
    {
    }

    public interface ITSAClient
    {
    }

    /// <summary>Signs with a BouncyCastle private key (RSA or ECDSA) and the named digest.</summary>
    public class PrivateKeySignature : IExternalSignature
    {
        readonly ICipherParameters key;
        readonly string hashAlgorithm;

        public PrivateKeySignature(ICipherParameters key, string hashAlgorithm)
        {
            this.key = key;
            this.hashAlgorithm = hashAlgorithm;
        }

        public string GetHashAlgorithm()
        {
            return hashAlgorithm;
        }

        public string GetEncryptionAlgorithm()
        {
            return key is ECPrivateKeyParameters ? "ECDSA" : "RSA";
        }

        public byte[] Sign(byte[] message)
        {
            ISigner signer = SignerUtilities.GetSigner(hashAlgorithm.Replace("-", "") + "with" + GetEncryptionAlgorithm());
            signer.Init(true, key);
            signer.BlockUpdate(message, 0, message.Length);
            return signer.GenerateSignature();
        }
    }

    public static class MakeSignature
    {
        // CRL, OCSP and timestamp clients are not handed on: the detached CMS signature has none.
        public static void SignDetached(PdfSignatureAppearance sap, IExternalSignature externalSignature,
                                        ICollection<Org.BouncyCastle.X509.X509Certificate> chain, ICollection<ICrlClient> crlList,
                                        IOcspClient ocspClient, ITSAClient tsaClient, int estimatedSize, CryptoStandard sigtype)
        {
            // The sigtype is ignored as well: CMS is always used, whereas iTextSharp 5 makes a
            // CAdES signature when asked for one.
            Lgpl.pdf.security.MakeSignature.SignDetached(sap.Appearance, externalSignature, chain, null, null, null, estimatedSize,
                                                         Lgpl.pdf.security.CryptoStandard.Cms);
            sap.Signed = true;
        }
    }
}
