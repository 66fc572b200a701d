/*
 * Tests for frmServiceConfigIns against the server run by SqlServerFixture. Connect fills the
 * server, login and password fields and clicks Ligar, which fills the eselDB combo; a database can
 * be chosen only after that. Gravar checks the choice, writes the server to the local store and
 * fills Tbc_Status in the chosen database, which StatusCount counts over its own connection.
 * Parallel runs are turned off for the assembly because every test shares the store file, the
 * service folder and the open-form list that Forms.Modal watches.
 */
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using CyveVia;
using RallaTro;
using TelneLix;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FenveNor.Tests
{
    // "Registo de Servidor" against the SQL Server stand-in.
    [Collection("sqlserver")]
    public class ServerDialogTests
    {
        static void Connect(Form dialog, string password)
        {
            Forms.Get<TextBox>(dialog, "txtServer").Text = SqlServerFixture.Server;
            Forms.Get<TextBox>(dialog, "txtLogin").Text = "sa";
            Forms.Get<TextBox>(dialog, "txtPassword").Text = password;
            Forms.Click(dialog, "butLigar_Click");
        }

        static int StatusCount(string db)
        {
            using (SqlConnection cn = new SqlConnection(MainMod.ConnStrManual(SqlServerFixture.Server, db, "sa", SqlServerFixture.Password)))
            {
                cn.Open();
                return (int)new SqlCommand("Select count(*) from Tbc_Status", cn).ExecuteScalar();
            }
        }

        [Fact]
        public void AdicionarListsTheCompaniesAndGravarRegistersTheChosenOne()
        {
            Forms.EmptyStore();
            string lista = null, info = null;
            using (frmServiceConfig form = new frmServiceConfig())
            {
                // Adicionar shows the dialog modally; Modal hands it to this callback from its
                // timer, and closing the dialog lets the click return.
                Forms.Modal(() => Forms.Click(form, "butAdicionar_Click"), dialog =>
                {
                    Connect(dialog, SqlServerFixture.Password);
                    eCombo esel = Forms.Get<eCombo>(dialog, "eselDB");
                    lista = esel.Lista;
                    esel.Chave = "EuroGest0001";
                    info = Forms.Get<Label>(dialog, "lblInfoEmpresa").Text;
                    Forms.Click(dialog, "butGravar_Click");
                    dialog.Close();
                });
                // Lista holds key:text pairs joined by ';', starting with an empty key;
                // EuroGest0003's text marks that database as offline.
                Assert.Equal(":;EuroGest0001:0001 - Tabacaria Central, Lda (2024);EuroGest0002:0002 - Distribuidora do Norte, SA (2024);"
                             + "EuroGest0003:0003 db_offline;Verba0001:0001 - Tabacaria Central, Lda (2023);", lista);
                // The company info lines are joined with CRLF.
                Assert.Equal("Contribuinte: 501234560\r\nConfiguração Activa: Activo", info);
                eListView lvw = Forms.Get<eListView>(form, "lvwServers");
                Assert.Equal("0001 - Tabacaria Central, Lda (2024)", lvw.getColumnValue(0, "Descricao", false));
            }
            // Gravar filled Tbc_Status in the chosen database with 64 codes.
            Assert.Equal(64, StatusCount("EuroGest0001"));
            RegServer stored = new ServiceConfig().Servers.Single();
            Assert.Equal(new[] { SqlServerFixture.Server, "sa", SqlServerFixture.Password, "EuroGest0001" },
                         new[] { stored.Server, stored.Login, stored.Password, stored.DB });
        }

        [Fact]
        public void GravarRefusesAnEmptyAnOfflineAndARegisteredChoice()
        {
            ServiceConfig cfg = Forms.EmptyStore();
            // Registering EuroGest0002 first makes the third choice below a duplicate.
            Forms.AddServer(cfg, SqlServerFixture.Server, "EuroGest0002", SqlServerFixture.Password);
            // The dialog is built directly and never shown, so only its message boxes need
            // answering.
            using (frmServiceConfig form = new frmServiceConfig())
            using (frmServiceConfigIns dialog = new frmServiceConfigIns(form, "N", Forms.Get<ServiceConfig>(form, "cfg"), 0))
            {
                Connect(dialog, SqlServerFixture.Password);
                eCombo esel = Forms.Get<eCombo>(dialog, "eselDB");
                var texts = Forms.Answering(DialogResult.OK, () =>
                {
                    esel.Chave = "";
                    Forms.Click(dialog, "butGravar_Click");
                    esel.Chave = "EuroGest0003";
                    Forms.Click(dialog, "butGravar_Click");
                    esel.Chave = "EuroGest0002";
                    Forms.Click(dialog, "butGravar_Click");
                });
                // Choosing EuroGest0003 also shows its failed query (twice, as the combo fires twice).
                Assert.Equal(new[] { "Tem que seleccionar a base de dados!", "A base de dados seleccionada não se encontra disponível!",
                                     "Esta combinação de Servidor e Base de Dados já se encontra registada" },
                             texts.Where(t => !t.StartsWith("Ocorreu uma excepção")));
            }
            // None of the three choices was saved; only the server added first remains.
            Assert.Single(new ServiceConfig().Servers);
        }

        [Fact]
        public void AWrongPasswordShowsTheLoginFailure()
        {
            ServiceConfig cfg = Forms.EmptyStore();
            using (frmServiceConfig form = new frmServiceConfig())
            using (frmServiceConfigIns dialog = new frmServiceConfigIns(form, "N", cfg, 0))
            {
                Connect(dialog, "wrong");
                // The label begins with the dialog's own failure line, followed by the server's
                // login error.
                Assert.StartsWith("Não foi possível estabelecer uma ligação ao servidor\r\nLogin failed for user 'sa'.",
                                  Forms.Get<Label>(dialog, "lblInfoEmpresa").Text);
            }
        }

        [Fact]
        public void AlterarOpensTheStoredServerWithItsDatabaseChosen()
        {
            ServiceConfig cfg = Forms.EmptyStore();
            Forms.AddServer(cfg, SqlServerFixture.Server, "EuroGest0002", SqlServerFixture.Password);
            string chosen = null, password = null;
            using (frmServiceConfig form = new frmServiceConfig())
            {
                form.Show();
                // Alterar opens the dialog for the selected row, already connected with the stored
                // password and with the stored database chosen.
                Forms.Modal(() => Forms.Click(form, "butAlterar_Click"), dialog =>
                {
                    chosen = Forms.Get<eCombo>(dialog, "eselDB").Chave;
                    password = Forms.Get<TextBox>(dialog, "txtPassword").Text;
                    Forms.Click(dialog, "butGravar_Click");
                });
            }
            Assert.Equal("EuroGest0002", chosen);
            Assert.Equal(SqlServerFixture.Password, password);
            // Gravar from Alterar also fills Tbc_Status, with the same 64 codes.
            Assert.Equal(64, StatusCount("EuroGest0002"));
            // Alterar updates the stored row rather than adding another.
            Assert.Single(new ServiceConfig().Servers);

            // Another database chosen in Alterar is the one stored.
            using (frmServiceConfig form = new frmServiceConfig())
            {
                form.Show();
                Forms.Modal(() => Forms.Click(form, "butAlterar_Click"), dialog =>
                {
                    // Choosing another database before Gravar must replace the stored one.
                    Forms.Get<eCombo>(dialog, "eselDB").Chave = "EuroGest0001";
                    Forms.Click(dialog, "butGravar_Click");
                });
            }
            Assert.Equal("EuroGest0001", new ServiceConfig().Servers.Single().DB);
        }

        [Fact]
        public void InsertTbc_Status_AddsACodeOnlyOnce()
        {
            using (SqlConnection cn = new SqlConnection(MainMod.ConnStrManual(SqlServerFixture.Server, "EuroGest0003", "sa", SqlServerFixture.Password)))
            {
                cn.Open();
                int before = StatusCount("EuroGest0003");
                MainMod.InsertTbc_Status(cn, null, "999", "Primeiro", 0);
                // A second insert with code "999" adds no row and keeps the first description, so
                // the count grows by exactly one.
                MainMod.InsertTbc_Status(cn, null, "999", "Segundo", 1);
                Assert.Equal(before + 1, StatusCount("EuroGest0003"));
                Assert.Equal("Primeiro", new SqlCommand("Select Descricao from Tbc_Status Where Codigo = '999'", cn).ExecuteScalar());
            }
        }
    }
}
