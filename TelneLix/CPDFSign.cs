/*
 * Signs a PDF in place using a certificate and password loaded from a file, and reports success as
 * a bool to COM callers. SignPDF uses BasePdLib and BouncyCastle to write a detached CMS signature
 * with SHA-256 into a side file, then moves that file over the source. SignPDF_old does a similar
 * job with PDF4NET's signature field and saves directly over the source. The two methods share no
 * state, so either can be called on its own.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using BasePdLib.text.pdf.security;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.X509;
using O2S.Components.PDF4NET;
using O2S.Components.PDF4NET.Forms;
using O2S.Components.PDF4NET.Annotations;
using System.Runtime;
using BasePdLib.text.pdf;
using Org.BouncyCastle.Security;
using BasePdLib.text;
using System.IO;
using System.Collections.Generic;
namespace TelneLix
{
    [GuidAttribute("D625EE65-7851-4B00-8E75-17906A67D46C"), ClassInterfaceAttribute(ClassInterfaceType.None), ComSourceInterfaces(typeof(ICImageConv_Events))]
    [ComVisibleAttribute(true)]
    public class CPDFSign : iCPDFSign
    {
        public bool SignPDF(string PDFFileName, string CertificateFile, string CertificatePassword, string Localizacao, string MotivoAssinatura)
        {
            bool result = false;
            PdfReader reader = null;
            FileStream os = null;
            try
            {
                reader = new PdfReader(PDFFileName);

                // The signed output goes to a separate path built from the source name, for
                // example report.pdf becomes report.pdf_signed.pdf. It replaces the source only
                // after the stamper is closed.
                os = new FileStream(PDFFileName + "_signed.pdf", FileMode.Create);
                PdfStamper stamper = PdfStamper.CreateSignature(reader, os, '\0');

                // Exportable is needed so that GetKeyPair below can read the private key out of
                // the certificate and convert it into BouncyCastle form.
                X509Certificate2 certificado = new X509Certificate2(CertificateFile, CertificatePassword, X509KeyStorageFlags.Exportable);
                Org.BouncyCastle.Crypto.AsymmetricKeyParameter privateKey = DotNetUtilities.GetKeyPair(certificado.PrivateKey).Private;
                Org.BouncyCastle.X509.X509Certificate certificate = DotNetUtilities.FromX509Certificate(certificado);
                // The chain holds only the signing certificate, so no intermediate certificates
                // are embedded.
                List<Org.BouncyCastle.X509.X509Certificate> chain = new List<Org.BouncyCastle.X509.X509Certificate> { certificate };
                BasePdLib.text.pdf.security.IExternalSignature externalSignature = new PrivateKeySignature(privateKey, "SHA-256");
                PdfSignatureAppearance appearance = stamper.SignatureAppearance;
                appearance.SignatureRenderingMode = PdfSignatureAppearance.RenderingMode.DESCRIPTION;
                appearance.Reason = MotivoAssinatura;
                appearance.LocationCaption = Localizacao;
                // The corners (0,100) and (200,0) give a 200 by 100 box at the bottom-left of page
                // 1, in a field named "signature".
                appearance.SetVisibleSignature(new BasePdLib.text.Rectangle(0, 100, 200, 0), 1, "signature");

                // The null arguments mean no CRL data, no OCSP data and no timestamp are added to
                // the CMS signature.
                MakeSignature.SignDetached(appearance, externalSignature, chain, null, null, null, 0, CryptoStandard.CMS);
                stamper.Close();
                // This replaces the source: the original is deleted, the signed copy is copied
                // into its path, and then the side file is removed.
                System.IO.File.Delete(PDFFileName);
                System.IO.File.Copy(PDFFileName + "_signed.pdf", PDFFileName);
                System.IO.File.Delete(PDFFileName + "_signed.pdf");
                result = true;
            }
            catch (Exception)
            {
                // Any exception leaves result false and is not rethrown, so callers only see the
                // false return.
                if (reader != null) reader.Close();
                if (os != null) os.Close();
            }
            return result;
        }
        /// <summary>
        /// Places a visible signature field near the top-right of page 1 and saves over the source;
        /// open and save failures are thrown, while a field setup error returns false and saves nothing.
        /// </summary>
        public bool SignPDF_old(string PDFFileName, string CertificateFile, string CertificatePassword, string Localizacao, string MotivoAssinatura)
        {
            bool result = false;
            PDFDocument document;
            try
            {
                document = new PDFDocument(PDFFileName);
            }
            catch
            {
                throw new Exception("Erro ao Abrir Ficheiro!");
            }

            document.SerialNumber = @"PDF4NET-XXXXX-XXXXX-XXXXX-XXXXX-XXXXX";

            try
            {
                PDFSignatureField signature = new PDFSignatureField("Signature");
                // The box is 110 by 50 and sits 130 from the width and 80 from the height. For a
                // 595 by 842 page it is placed at (465, 762).
                signature.Widgets[0].DisplayRectangle = new DisplayRectangle(document.Pages[0].Width - 130, document.Pages[0].Height - 80, 110, 50);
                signature.Widgets[0].Flags = PDFAnnotationFlags.ReadOnly;

                signature.Signature = new O2S.Components.PDF4NET.Security.PDFDigitalSignature();
                signature.Signature.Certificate = new X509Certificate2(CertificateFile, CertificatePassword);
                signature.Signature.Location = Localizacao;
                signature.Signature.Reason = MotivoAssinatura;

                StringBuilder sb = new StringBuilder();

                // Each name lookup has its own try block, so a failure on one of them still lets
                // the other be added.
                try { sb.Append(signature.Signature.Certificate.GetNameInfo(X509NameType.DnsName, false)); }
                catch { }

                try
                {
                    // The line break is added only when a DNS name came first. ContactInfo is
                    // therefore "dns\r\nemail", or just one of the two.
                    if (sb.Length > 0) sb.Append("\r\n");
                    sb.Append(signature.Signature.Certificate.GetNameInfo(X509NameType.EmailName, false));
                }
                catch (Exception) { }

                signature.Signature.ContactInfo = sb.ToString();

                document.Pages[0].Fields.Add(signature);
            }
            catch
            {
                document.Dispose();
                return result;
            }

            try
            {
                // The document is saved over the path it was opened from, with no side file.
                document.Save(PDFFileName);
                result = true;
            }
            catch
            {
                throw new Exception("Erro ao Guardar Ficheiro!");
            }
            document.Dispose();
            return result;
        }
    }
}
