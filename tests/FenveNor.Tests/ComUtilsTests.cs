/*
 * Exercises the TelneLix and ZenlaDor COM utility classes against files the tests make themselves.
 * These are XML checked against a schema, a QR picture read back with ZXing, a PDF signed with a
 * PFX that openssl creates, SMS parts written to a modem folder, and fingerprint captures drawn as
 * gradients in a scanner folder. Every path comes from Temp, one shared temporary folder, so files
 * from earlier runs are overwritten rather than cleared, except the modem and scanner folders,
 * which are deleted and rebuilt first. The scanner folder reaches cBioMini through the
 * BIOMINI_SCANNER environment variable, which is cleared in a finally block.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Text;
using TelneLix;
using Xunit;

namespace FenveNor.Tests
{
    // The COM utility classes as a COM host uses them.
    public class ComUtilsTests
    {
        static string Temp(string name)
        {
            // CreateDirectory does nothing when the folder already exists, so every call returns
            // the same stable path across tests and runs.
            string dir = Path.Combine(Path.GetTempPath(), "fenvenor-tests-com");
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }

        /// <summary>
        /// Order schema: Encomenda holds one Cliente, then one or more Linha, each needing an
        /// Artigo and an integer Quantidade. bad.xml drops Quantidade, and misplaced.xml puts an
        /// undeclared Preco inside a Linha.
        /// </summary>
        const string Xsd = @"<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema' targetNamespace='urn:encomendas' xmlns='urn:encomendas' elementFormDefault='qualified'>
  <xs:element name='Encomenda'><xs:complexType><xs:sequence>
    <xs:element name='Cliente' type='xs:string'/>
    <xs:element name='Linha' maxOccurs='unbounded'><xs:complexType><xs:sequence>
      <xs:element name='Artigo' type='xs:string'/><xs:element name='Quantidade' type='xs:int'/>
    </xs:sequence></xs:complexType></xs:element>
  </xs:sequence></xs:complexType></xs:element>
</xs:schema>";

        [Fact]
        public void cXmlUtils_ValidatesWalksAndFindsNodes()
        {
            File.WriteAllText(Temp("enc.xsd"), Xsd);
            File.WriteAllText(Temp("ok.xml"), "<Encomenda xmlns='urn:encomendas'><Cliente>Central</Cliente>"
                + "<Linha><Artigo>Isqueiro</Artigo><Quantidade>10</Quantidade></Linha><Linha><Artigo>Fósforos</Artigo><Quantidade>25</Quantidade></Linha></Encomenda>");
            File.WriteAllText(Temp("bad.xml"), "<Encomenda xmlns='urn:encomendas'><Cliente>Central</Cliente><Linha><Artigo>Mortalhas</Artigo></Linha></Encomenda>");
            using (cXmlUtils xml = new cXmlUtils())
            {
                xml.OnXmlLoading += tag => { };
                xml.AppendSchema(Temp("enc.xsd"));
                // LoadDoc answers true for the invalid files as well, so validity is read from
                // Errors, not from the return value.
                Assert.True(xml.LoadDoc(Temp("ok.xml")));
                Assert.Empty(xml.Errors);
                Assert.Equal(new[] { "Cliente", "Linha", "Linha" }, xml.Nodes[0].Nodes.Select(n => n.Name));
                // Keys are index paths joined by '|'. The root is 0 and its children count from 0,
                // so 0|0 is Cliente, 0|1 the first Linha and 0|2 the second Linha, whose Artigo
                // holds Fósforos.
                Assert.Equal("Linha", xml.FindNodeByKey("0|2").Name);
                Assert.Equal("0|2", xml.FindElementInCol(xml.Nodes, "Artigo", "Fósforos").Parent.Key);
                Assert.Equal("urn:encomendas", xml.GetFileNamespace(Temp("ok.xml")));

                Assert.True(xml.LoadDoc(Temp("bad.xml")));
                cXmlUtilsError error = Assert.Single(xml.Errors);
                Assert.Equal(xmlErrorType.errorMissingTag, error.ErrorType);
                Assert.Equal("O elemento Linha tem o seu conteudo incompleto. Conteudo esperado Quantidade", error.ErrorDescription);

                // An element in the wrong place is an invalid tag, though the message names its container.
                File.WriteAllText(Temp("misplaced.xml"), "<Encomenda xmlns='urn:encomendas'><Cliente>Central</Cliente><Linha><Preco>1</Preco></Linha></Encomenda>");
                // Exactly one error here, after the one from bad.xml, shows each LoadDoc starts a
                // fresh Errors list.
                Assert.True(xml.LoadDoc(Temp("misplaced.xml")));
                Assert.Equal(xmlErrorType.errorInvalidTag, Assert.Single(xml.Errors).ErrorType);
            }
        }

        [Fact]
        public void cQRCode_GivesAPictureOfTheText()
        {
            stdole.StdPicture picture = new cQRCode().GeraQRCode("Olá, QR", 120, 120, 2, 0);
            // The bitmap is read by reflection from an Image property of the picture's runtime
            // type, then decoded, so the text must survive the round trip accents included.
            Bitmap image = (Bitmap)picture.GetType().GetProperty("Image").GetValue(picture);
            Assert.Equal("Olá, QR", new ZXing.BarcodeReader().Decode(image).Text);
            // 100 accented letters are 200 bytes in UTF-8, more than the default version holds.
            Assert.NotNull(new cQRCode().GeraQRCode(new string('ç', 100), 200, 200, 2, 0));
        }

        static void Run(string file, string args)
        {
            // With UseShellExecute off, openssl is started directly. A non-zero exit fails the
            // test at once instead of leaving a missing file for later steps.
            Process p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }

        // A self-signed certificate for CN=Assinante in a PFX file (password "segredo").
        static string Pfx(string name)
        {
            // Writes an unencrypted key (-nodes) and a 30-day self-signed certificate with subject
            // CN=Assinante, the subject the signing test reads back.
            Run("openssl", string.Format("req -x509 -newkey rsa:2048 -nodes -keyout {0} -out {1} -days 30 -subj /CN=Assinante", Temp(name + "-key.pem"), Temp(name + "-cert.pem")));
            // Packs key and certificate into the PFX under the password segredo. -legacy makes
            // OpenSSL use the older PKCS#12 encryption algorithms.
            Run("openssl", string.Format("pkcs12 -export -legacy -in {0} -inkey {1} -out {2} -passout pass:segredo", Temp(name + "-cert.pem"), Temp(name + "-key.pem"), Temp(name + ".pfx")));
            return Temp(name + ".pfx");
        }

        // A one-page PDF with one line of text.
        static byte[] Pdf()
        {
            // The content stream is exactly 40 bytes counting its spaces: BT 3, /F1 4, 24 3, Tf 3,
            // 72 3, 700 4, Td 3, (Documento) 12, Tj 3, ET 2, matching /Length 40.
            string[] objects = { "<< /Type /Catalog /Pages 2 0 R >>", "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R >>",
                "<< /Length 40 >>\nstream\nBT /F1 24 Tf 72 700 Td (Documento) Tj ET\nendstream" };
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            // Five entries: the free object 0 and objects 1 to 4, matching /Size 5 in the trailer.
            StringBuilder xref = new StringBuilder("xref\n0 5\n0000000000 65535 f \n");
            for (int i = 0; i < objects.Length; i++)
            {
                // Each entry takes pdf.Length before its object is appended; as the text is ASCII
                // this is the byte offset. Object 1 is at 9, right after the 9-character header
                // line.
                xref.AppendFormat("{0:D10} 00000 n \n", pdf.Length);
                pdf.AppendFormat("{0} 0 obj\n{1}\nendobj\n", i + 1, objects[i]);
            }
            // startxref must point at the xref keyword, so the offset is taken before the table is
            // appended.
            int start = pdf.Length;
            pdf.Append(xref).AppendFormat("trailer\n<< /Size 5 /Root 1 0 R >>\nstartxref\n{0}\n%%EOF\n", start);
            // The bytes depend only on these constants, so every call gives equal output and a
            // fresh Pdf() serves as the untouched original.
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }

        [Fact]
        public void CPDFSign_SignsThePdfInPlaceAndRefusesAWrongPassword()
        {
            string pfx = Pfx("cert");
            string pdf = Temp("doc.pdf"), refused = Temp("refused.pdf");
            File.WriteAllBytes(pdf, Pdf());
            File.WriteAllBytes(refused, Pdf());

            CPDFSign sign = new CPDFSign();
            // A wrong password gives false and, as the byte comparison checks, leaves the file
            // exactly as written.
            Assert.False(sign.SignPDF(refused, pfx, "errada", "Lisboa", "Aprovado"));
            Assert.Equal(Pdf(), File.ReadAllBytes(refused));
            // The refused try leaves nothing open, so the same file can be signed next.
            Assert.True(sign.SignPDF(refused, pfx, "segredo", "Lisboa", "Aprovado"));

            Assert.True(sign.SignPDF(pdf, pfx, "segredo", "Lisboa", "Aprovado"));
            // Reading doc.pdf back shows the signature went into the same file under the field
            // name signature, verifies, and carries the reason and the certificate subject made by
            // Pfx.
            iTextSharp.text.pdf.AcroFields fields = new iTextSharp.text.pdf.PdfReader(pdf).AcroFields;
            iTextSharp.text.pdf.PdfPkcs7 signature = fields.VerifySignature("signature");
            Assert.True(signature.Verify());
            Assert.Equal("Aprovado", signature.Reason);
            Assert.Equal("CN=Assinante", signature.SigningCertificate.SubjectDN.ToString());
        }

        [Fact]
        public void CPDFSign_SignPDF_oldStopsAtTheLibrarysLicence()
        {
            File.WriteAllBytes(Temp("old.pdf"), Pdf());
            // A certificate that cannot be read signs nothing and gives false.
            Assert.False(new CPDFSign().SignPDF_old(Temp("old.pdf"), Temp("none.pfx"), "x", "Lisboa", "Aprovado"));
            string pfx = Pfx("old");
            // With a readable certificate the call gets further and throws a plain Exception
            // carrying a save error instead of returning false.
            Exception ex = Assert.Throws<Exception>(() => new CPDFSign().SignPDF_old(Temp("old.pdf"), pfx, "segredo", "Lisboa", "Aprovado"));
            Assert.Equal("Erro ao Guardar Ficheiro!", ex.Message);
        }

        [Fact]
        public void cSms3G_SendsTheMessageInAsManyPartsAsItNeeds()
        {
            string modem = Temp("modem");
            // The modem folder is rebuilt so outbox.txt holds only this run's parts and sim-pin
            // holds the PIN the test then enters.
            if (Directory.Exists(modem)) Directory.Delete(modem, true);
            Directory.CreateDirectory(modem);
            File.WriteAllText(Path.Combine(modem, "sim-pin"), "1234");
            // 18 characters repeated 10 times is 180, past the 160 one 7-bit GSM message carries,
            // so two parts.
            string longText = string.Concat(Enumerable.Repeat("Encomenda pronta. ", 10));
            // 7 characters repeated 11 times is 77 Cyrillic letters, which need 16-bit coding
            // where one message carries 70, so again two parts.
            string cyrillic = string.Concat(Enumerable.Repeat("Привет ", 11));

            cSms3G sms = new cSms3G();
            Assert.True(sms.Init(modem, 115200, 300));
            // A PIN different from sim-pin throws instead of returning false; the right one then
            // succeeds on the same instance.
            Assert.ThrowsAny<Exception>(() => sms.SetPin("0000"));
            Assert.True(sms.SetPin("1234"));
            // 17 characters stay within one part whichever coding the accents require.
            Assert.Equal(1, sms.SMSNumber("Olá, está pronta.", "+351912345678"));
            Assert.Equal(2, sms.SMSNumber(longText, "+351912345678"));
            Assert.Equal(2, sms.SMSNumber(cyrillic, "+351912345678"));
            Assert.True(sms.SendSMS(longText, "+351912345678"));
            Assert.True(sms.SendSMS(cyrillic, "912345678"));
            sms.Terminate();
            // After Terminate the port is reported closed.
            Assert.False(sms.IsOpen());

            string[] pdus = File.ReadAllLines(Path.Combine(modem, "outbox.txt"));
            // Four lines, two parts for each of the two texts sent, as SMSNumber counted
            // beforehand.
            Assert.Equal(4, pdus.Length);
            // SMS-SUBMIT with a user data header; the data coding scheme follows the number.
            Assert.All(pdus, p => Assert.StartsWith("0051000", p));
            Assert.StartsWith("0051000C915391214365870000", pdus[0]);
            Assert.StartsWith("005100098119325476F80008", pdus[2]);
        }

        static void Finger(string file, float angle, bool mark)
        {
            // A 128-pixel gradient square. Angles 0 and 90 make two distinct fingers, and mark
            // adds a 3-pixel grey dot so each finger's second capture differs slightly from its
            // first.
            using (Bitmap image = new Bitmap(128, 128))
            using (Graphics g = Graphics.FromImage(image))
            using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, 128, 128), Color.White, Color.Black, angle))
            {
                g.FillRectangle(brush, 0, 0, 128, 128);
                if (mark) g.FillRectangle(Brushes.Gray, 10, 10, 3, 3);
                image.Save(file);
            }
        }

        [Fact]
        public void cBioMini_EnrollsAndFindsTheFinger()
        {
            string scanner = Temp("scanner");
            if (Directory.Exists(scanner)) Directory.Delete(scanner, true);
            Directory.CreateDirectory(scanner);
            File.WriteAllText(Path.Combine(scanner, "serial"), "BM-0042");
            Finger(Path.Combine(scanner, "a1.png"), 0, false);
            Finger(Path.Combine(scanner, "a2.png"), 0, true);
            Finger(Path.Combine(scanner, "b1.png"), 90, false);
            Finger(Path.Combine(scanner, "b2.png"), 90, true);
            // With this variable cleared, as after the finally block, cBioMini reports no device.
            Environment.SetEnvironmentVariable("BIOMINI_SCANNER", scanner);
            ZenlaDor.cBioMini bio = new ZenlaDor.cBioMini();
            try
            {
                Assert.Equal("BM-0042", bio.ScannerSerialNumber());
                // Two captures per finger over four images give four templates. The test takes
                // index 0 as finger A and index 2 as finger B.
                Assert.True(bio.Enroll(2));
                Assert.Equal(4, bio.GetEnrollTemplatesCount());
                string fingerA = bio.GetEnrollTemplates(0), fingerB = bio.GetEnrollTemplates(2);
                // Emptying the store first means SearchTemplate chooses only between the two
                // templates added next.
                bio.ResetTemplateStore();
                bio.AddTemplate(fingerA, "A");
                bio.AddTemplate(fingerB, "B");

                string scan = bio.Scan();
                Assert.Equal("A", bio.SearchTemplate(scan));
                Assert.True(bio.Verify(scan, fingerA));
                Assert.False(bio.Verify(scan, fingerB));

                // A capture that fails keeps its reason.
                foreach (string image in Directory.GetFiles(scanner, "*.png")) File.Delete(image);
                // With every image removed the capture fails, returns false and keeps a non-empty
                // reason.
                Assert.False(bio.Enroll(1));
                Assert.NotEmpty(bio.GetLastError());
            }
            finally
            {
                // Cleared in finally so the variable never reaches other tests, even when an
                // assert fails.
                Environment.SetEnvironmentVariable("BIOMINI_SCANNER", null);
            }
            // The scanner found before is unplugged.
            Assert.False(bio.Enroll(1));
            Assert.Equal("Device not found!", bio.GetLastError());
            // A controller built after the variable is gone finds no device either.
            ZenlaDor.cBioMini none = new ZenlaDor.cBioMini();
            Assert.False(none.Enroll(1));
            Assert.Equal("Device not found!", none.GetLastError());
        }
    }
}
