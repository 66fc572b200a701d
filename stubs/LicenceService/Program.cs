// Stand-in for the licence web service (wsLicencas): a licence server, so it refuses every
// request, answering with a SOAP fault. Usage: LicenceService.exe [port, default 8089]
using System;
using System.IO;
using System.Net;
using System.Text;

namespace LicenceService
{
    static class Program
    {
        static void Main(string[] args)
        {
            string prefix = string.Format("http://127.0.0.1:{0}/", args.Length > 0 ? args[0] : "8089");
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("Licence service stand-in (refuses every request) at {0}", prefix);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                // The request body is read only to be dropped. Neither its SOAPAction nor its
                // content is looked at, so every operation gets this same fault.
                new StreamReader(context.Request.InputStream).ReadToEnd();
                byte[] fault = Encoding.UTF8.GetBytes(
                    "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                    + "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>Pedido de licença recusado.</faultstring></soap:Fault></soap:Body></soap:Envelope>");
                context.Response.StatusCode = 500;
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(fault, 0, fault.Length);
                context.Response.Close();
            }
        }
    }
}
