// Stand-in for the tax authority's web service for transport documents and agricultural-purchase
// guides (sgdtws/documentosTransporte, sgdtws/GuiasAquisicaoProdAgricola): an HTTPS endpoint on
// 127.0.0.1 that requires a client certificate, reads the WS-Security UsernameToken (password and
// creation time encrypted with an AES key, the key encrypted with the service's RSA public key,
// whose private half this stand-in holds), checks the user and password it was started with and
// the document's required elements, and answers as the service does: a return code and message,
// the document number and a new ATDocCodeID, or a SOAP fault.
// Usage: AtWebService.exe --certs DIR [--port 7443] [--user NIF/USER] [--password PWD]
// DIR holds server.pfx (TLS) and at.pfx (the service's key), password "standin" (make-certs.sh).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml;

namespace AtWebService
{
    static class Program
    {
        static X509Certificate2 serverCert, atKey;
        static string user, password;
        static int registered;

        static void Main(string[] args)
        {
            Dictionary<string, string> opt = new Dictionary<string, string>
            {
                { "--port", "7443" }, { "--certs", "." }, { "--user", "599999993/1" }, { "--password", "" },
            };
            for (int i = 0; i + 1 < args.Length; i += 2) opt[args[i]] = args[i + 1];
            serverCert = new X509Certificate2(Path.Combine(opt["--certs"], "server.pfx"), "standin");
            atKey = new X509Certificate2(Path.Combine(opt["--certs"], "at.pfx"), "standin", X509KeyStorageFlags.Exportable);
            user = opt["--user"];
            password = opt["--password"];
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(opt["--port"]));
            listener.Start();
            Console.WriteLine("AT web service stand-in listening on https://127.0.0.1:{0}/sgdtws/", opt["--port"]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient client)
        {
            try
            {
                using (client)
                using (SslStream ssl = new SslStream(client.GetStream(), false, (s, cert, chain, errors) => cert != null))
                {
                    ssl.AuthenticateAsServer(serverCert, true, SslProtocols.Tls12, false);
                    string head = ReadHead(ssl);
                    string[] lines = head.Split(new[] { "\r\n" }, StringSplitOptions.None);
                    Dictionary<string, string> headers = lines.Skip(1).Where(l => l.Contains(':'))
                        .ToDictionary(l => l.Substring(0, l.IndexOf(':')).Trim().ToLower(), l => l.Substring(l.IndexOf(':') + 1).Trim());
                    byte[] body = new byte[int.Parse(headers.ContainsKey("content-length") ? headers["content-length"] : "0")];
                    for (int got = 0; got < body.Length;) got += ssl.Read(body, got, body.Length - got);

                    int status;
                    string reply = Answer(lines[0].Split(' ')[1], headers, Encoding.UTF8.GetString(body), out status);
                    byte[] data = Encoding.UTF8.GetBytes(reply);
                    byte[] response = Encoding.ASCII.GetBytes(string.Format(
                        "HTTP/1.1 {0} {1}\r\nContent-Type: text/xml;charset=utf-8\r\nContent-Length: {2}\r\nConnection: close\r\n\r\n",
                        status, status == 200 ? "OK" : "Internal Server Error", data.Length));
                    ssl.Write(response.Concat(data).ToArray());
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("connection failed: {0}", ex.Message);
            }
        }

        static string ReadHead(Stream s)
        {
            List<byte> head = new List<byte>();
            while (head.Count < 4 || !(head[head.Count - 4] == '\r' && head[head.Count - 3] == '\n' && head[head.Count - 2] == '\r' && head[head.Count - 1] == '\n'))
            {
                int b = s.ReadByte();
                if (b < 0) throw new IOException("connection closed");
                head.Add((byte)b);
            }
            return Encoding.ASCII.GetString(head.ToArray());
        }

        static string Answer(string path, Dictionary<string, string> headers, string body, out int status)
        {
            status = 500;
            if (!path.StartsWith("/sgdtws/documentosTransporte") && !path.StartsWith("/sgdtws/GuiasAquisicaoProdAgricola"))
            {
                return Fault("S:Client", "Serviço desconhecido: " + path);
            }
            if (!headers.ContainsKey("soapaction")) return Fault("S:Client", "Falta o cabeçalho SOAPAction.");
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.LoadXml(body);
            }
            catch (XmlException ex)
            {
                return Fault("S:Client", "Pedido mal formado: " + ex.Message);
            }
            XmlNode token = Find(doc, "UsernameToken");
            if (token == null) return Fault("S:Client", "Falta o cabeçalho WS-Security.");
            string tokenUser, tokenPassword, created;
            try
            {
                byte[] key = ((RSA)atKey.PrivateKey).Decrypt(Convert.FromBase64String(Text(token, "Nonce")), RSAEncryptionPadding.Pkcs1);
                tokenUser = Text(token, "Username");
                tokenPassword = Decrypt(key, Text(token, "Password"));
                created = Decrypt(key, Text(token, "Created"));
            }
            catch (Exception)
            {
                return Fault("S:Client", "Não foi possível decifrar o cabeçalho WS-Security.");
            }
            DateTime when;
            if (!DateTime.TryParse(created, null, System.Globalization.DateTimeStyles.AdjustToUniversal, out when)
                || Math.Abs((DateTime.UtcNow - when).TotalMinutes) > 10)
            {
                return Fault("-3", "A data de criação do pedido não é válida.");
            }
            if (tokenUser != user || tokenPassword != password)
            {
                return Fault("-2", "Utilizador ou senha inválidos.");
            }
            XmlNode request = Find(doc, "Body").FirstChild;
            bool guide = path.StartsWith("/sgdtws/GuiasAquisicaoProdAgricola");
            string[] required = { "TaxRegistrationNumber", "CompanyName", "CompanyAddress", "DocumentNumber", "MovementStatus", "MovementDate", "MovementType" };
            required = required.Concat(guide ? new[] { "FarmerTaxID" } : new[] { "Line" }).ToArray();
            status = 200;
            foreach (string name in required)
            {
                if (Find(request, name) == null || Find(request, name).InnerText.Trim().Length == 0)
                {
                    return Response(-5, string.Format("O elemento {0} é obrigatório.", name), null, null);
                }
            }
            if (Text(request, "TaxRegistrationNumber") != tokenUser.Split('/')[0])
            {
                return Response(-6, "O NIF do documento não é o do utilizador autenticado.", null, null);
            }
            string number = Text(request, "DocumentNumber");
            string code = Find(request, "ATDocCodeID") != null ? Text(request, "ATDocCodeID")
                : CodeFor(string.Format("{0}|{1}|{2}", tokenUser, number, Interlocked.Increment(ref registered)));
            return Response(0, "Documento registado com sucesso.", number, code);
        }

        // A new document code: 12 characters of a digest of the document and the registration.
        static string CodeFor(string registration)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(registration + DateTime.UtcNow.Ticks));
                return string.Concat(hash.Take(6).Select(b => b.ToString("X2")));
            }
        }

        static string Decrypt(byte[] key, string base64)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = key;
                aes.Mode = CipherMode.ECB;
                byte[] data = Convert.FromBase64String(base64);
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        static XmlNode Find(XmlNode node, string localName)
        {
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child.LocalName == localName) return child;
                XmlNode found = child.NodeType == XmlNodeType.Element ? Find(child, localName) : null;
                if (found != null) return found;
            }
            return null;
        }

        static string Text(XmlNode node, string localName)
        {
            XmlNode found = Find(node, localName);
            return found == null ? "" : found.InnerText;
        }

        static string Escape(string text)
        {
            return System.Security.SecurityElement.Escape(text);
        }

        static string Response(int code, string message, string number, string atDocCodeId)
        {
            StringBuilder sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            sb.Append("<S:Envelope xmlns:S=\"http://schemas.xmlsoap.org/soap/envelope/\"><S:Body>");
            sb.Append("<ns2:envioDocumentoTransporteResponseElem xmlns:ns2=\"https://servicos.portaldasfinancas.gov.pt/sgdtws/documentosTransporte/\">");
            sb.AppendFormat("<ResponseStatus><ReturnCode>{0}</ReturnCode><ReturnMessage>{1}</ReturnMessage></ResponseStatus>", code, Escape(message));
            if (number != null) sb.AppendFormat("<DocumentNumber>{0}</DocumentNumber><ATDocCodeID>{1}</ATDocCodeID>", Escape(number), Escape(atDocCodeId));
            sb.Append("</ns2:envioDocumentoTransporteResponseElem></S:Body></S:Envelope>");
            return sb.ToString();
        }

        static string Fault(string code, string message)
        {
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?><S:Envelope xmlns:S=\"http://schemas.xmlsoap.org/soap/envelope/\"><S:Body><S:Fault>"
                   + string.Format("<faultcode>{0}</faultcode><faultstring>{1}</faultstring>", code, Escape(message))
                   + "</S:Fault></S:Body></S:Envelope>";
        }
    }
}
