using System;
using System.Diagnostics;
using System.IO;
using TelneLix;
using Xunit;

namespace FenveNor.Tests
{
    /// <summary>The tax authority's service stand-in on port 17443, its certificates installed for this user.</summary>
    public class AtWebServiceFixture : StandIn
    {
        /// <summary>
        /// The service accepts only the login 599999993/1 with the password "segredo", so tests
        /// pass "errada" to get a refused login. Port 17443 is given twice, in the command and to
        /// the base, and both must agree.
        /// </summary>
        public AtWebServiceFixture() : base("mono", "AtWebService.exe --certs \"" + Certificates() + "\" --port 17443 --user 599999993/1 --password segredo", 17443)
        {
        }

        static string Certificates()
        {
            string certs = Path.Combine(Environment.GetEnvironmentVariable("HOME"), ".fenvenor", "at-certs");
            // This runs while the base constructor's arguments are built, so the certificates
            // exist before the service starts. WaitForExit holds the start until the script is
            // done, and the script is looked up in the test output folder.
            Process.Start(new ProcessStartInfo("bash", "make-certs.sh \"" + certs + "\"") { UseShellExecute = false, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory }).WaitForExit();
            return certs;
        }
    }

    // Transport documents and agricultural-purchase guides sent to the tax authority's service.
    public class AtDadosTranspTests : IClassFixture<AtWebServiceFixture>
    {
        // The first TLS exchange of a run can take longer than the default 5 seconds.
        static cAtDadosTransp New()
        {
            cAtDadosTransp at = new cAtDadosTransp();
            at.SetRequestTimeOut(60);
            return at;
        }

        /// <summary>
        /// Only the test flag, client certificate and password vary. Every other field is fixed, so
        /// registrations differ only in these and in the lines appended before the call.
        /// </summary>
        static cAtDadosTransp_Ret Register(cAtDadosTransp at, bool testes, string clientCert, string password)
        {
            // The names hold &, < and >, which must be escaped in the XML request for it to be
            // accepted.
            return at.RegistaDocTransporte(testes, clientCert, "0A7001", "1", password, "599999993", "Empresa & Filhos", "Rua A, 1", "Lisboa", "1000-001", "PT",
                "GT", "17", "2024-05-02", "", "N", "GT", "C", "500000000", "Cliente <Norte>", "Rua B, 2", "Porto", "4000-001", "PT",
                "Rua A, 1", "Lisboa", "1000-001", "PT", "Rua B, 2", "Porto", "4000-001", "PT", "2024-05-02T10:00:00", "", "00-AA-00");
        }

        [Fact]
        public void RegistaDocTransporte_RegistersTheDocumentAndItsLines()
        {
            cAtDadosTransp at = New();
            at.AppendLine("Tabaco de enrolar", 10, "UN", 4.5, "FT 2024/15");
            at.AppendLine("Mortalhas", 2.5, "CX", 1, "");
            cAtDadosTransp_Ret ret = Register(at, true, "0C1001", "segredo");
            Assert.Equal(0, ret.ReturnCode);
            // The number joins the type "GT", the year 2024 of the date "2024-05-02" and the
            // number "17".
            Assert.Equal("GT 2024/17", ret.DocumentNumber);
            Assert.Matches("^[0-9A-F]{12}$", ret.AtDocCodeID);
            Assert.Contains("<ATDocCodeID>" + ret.AtDocCodeID + "</ATDocCodeID>", at.GetLastXMLResponse());
        }

        [Fact]
        public void ProdAgric_RegistersBothGuides()
        {
            cAtDadosTransp at = New();
            cAtDadosTransp_Ret global = at.ProdAgric_RegistaGuiaGlobAquisProdAgric(true, "0C1001", "0A7001", "1", "segredo", "599999993", "Empresa", "Rua A, 1",
                "Lisboa", "1000-001", "PT", "GA", "5", "2024-05-02", "", "N", "GA", "2024-05-02T10:00:00", false, "123456789");
            Assert.Equal(new object[] { 0, "GA 2024/5" }, new object[] { global.ReturnCode, global.DocumentNumber });

            at.AppendLine("Tabaco em folha", 120, "KG", 3.2, "");
            // The later guide names the global one by its number "GA 2024/5" and type "GA", so it
            // must come after the first registration.
            cAtDadosTransp_Ret later = at.ProdAgric_RegistaGuiaAquisProdAgricPosterior(true, "0C1001", "0A7001", "1", "segredo", "599999993", "Empresa", "Rua A, 1",
                "Lisboa", "1000-001", "PT", "GP", "6", "2024-05-03", "N", "GP", "123456789", "Quinta", "Guarda", "6300-001", "PT", "Rua A, 1", "Lisboa",
                "1000-001", "PT", "2024-05-03T08:00:00", "2024-05-03T12:00:00", "00-AA-00", "GA 2024/5", "GA", false);
            Assert.Equal(new object[] { 0, "GP 2024/6" }, new object[] { later.ReturnCode, later.DocumentNumber });
        }

        [Fact]
        public void ErrorsReachTheCallerAsReturnCodes()
        {
            cAtDadosTransp at = New();
            at.AppendLine("Tabaco", 1, "UN", 1, "");
            cAtDadosTransp_Ret wrongPassword = Register(at, true, "0C1001", "errada");
            Assert.Equal(new object[] { -2, "Utilizador ou senha inválidos." }, new object[] { wrongPassword.ReturnCode, wrongPassword.ReturnMessage });
            cAtDadosTransp_Ret unreachable = Register(at, false, "0C1001", "segredo");
            Assert.Equal(new object[] { -200, "Falha de Comunicação com o Portal da AT" }, new object[] { unreachable.ReturnCode, unreachable.ReturnMessage });
            // The certificate name "FFFF01", unlike "0C1001", must give -1002.
            Assert.Equal(-1002, Register(at, true, "FFFF01", "segredo").ReturnCode);
            // A fresh instance has no lines appended, which must give -5.
            Assert.Equal(-5, Register(New(), true, "0C1001", "segredo").ReturnCode);
        }

        [Fact]
        public void ValidateRegEx_MatchesWithOrWithoutCase()
        {
            cAtDadosTransp at = New();
            Assert.True(at.ValidateRegEx("GT 2024/17", @"^[A-Z]+ \d{4}/\d+$", false));
            Assert.False(at.ValidateRegEx("gt 2024/17", @"^[A-Z]+ \d{4}/\d+$", false));
            Assert.True(at.ValidateRegEx("gt 2024/17", @"^[A-Z]+ \d{4}/\d+$", true));
        }
    }
}
