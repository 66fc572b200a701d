using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using TelneLix;
using Xunit;

namespace FenveNor.Tests
{
    // The licensing dialogs over the SQL Server stand-in, whose EuroUpdates holds no licence.
    [Collection("sqlserver")]
    public class LicensingTests : IClassFixture<LicenceServiceFixture>
    {
        /// <summary>
        /// Key holding a form's SQL settings; {0} is the application name, so each test's own name
        /// keeps its values apart.
        /// </summary>
        const string Hasp = @"HKEY_CURRENT_USER\Software\JALRIDOR\{0}\ConfiguracaoHasp";

        static Form Open(string type, string app)
        {
            // Passing false as throwOnMissingSubKey lets a run with no key yet go on.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\JALRIDOR\" + app, false);
            // The type is looked up in ModWEuroLic's assembly and built with the app name as its
            // only constructor argument.
            return (Form)Activator.CreateInstance(typeof(ModWEuroLic).Assembly.GetType("TelneLix." + type), app);
        }

        static void Fill(Form form, string password)
        {
            Forms.Get<TextBox>(form, "txtSQLServer").Text = SqlServerFixture.Server;
            Forms.Get<TextBox>(form, "txtSQLLogin").Text = "sa";
            Forms.Get<TextBox>(form, "txtSQLPassword").Text = password;
        }

        [Theory]
        [InlineData("formConfigura2016")]
        [InlineData("formConfigura")]
        [InlineData("cJalridorLicConfigura")]
        public void ConfiguraStoresTheSettingsAndFindsNoLicence(string type)
        {
            string app = "Teste_" + type;
            using (Form form = Open(type, app))
            {
                form.Show();
                Fill(form, SqlServerFixture.Password);
                Forms.Click(form, "butGravar_Click");
                // A successful save ends the dialog with OK.
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            string stored = (string)Registry.GetValue(string.Format(Hasp, app), "txtPasswordSQL", "");
            // The password is stored, but not as typed. The reopened form still shows the plain
            // text, so loading turns it back.
            Assert.False(string.IsNullOrEmpty(stored) || stored == SqlServerFixture.Password);
            // form0 finds the type without clearing the registry, so this form loads what was just
            // saved.
            using (Form form = (Form)Activator.CreateInstance(form0(type), app))
            {
                form.Show();
                Assert.Equal(new[] { SqlServerFixture.Server, "sa", SqlServerFixture.Password },
                             new[] { "txtSQLServer", "txtSQLLogin", "txtSQLPassword" }.Select(n => Forms.Get<TextBox>(form, n).Text));
                // No licence in EuroUpdates: the licence buttons stay off.
                Assert.False(Forms.Get<Button>(form, "butShowLic").Enabled);
                Assert.False(Forms.Get<Button>(form, "butControloLic").Enabled);
            }
        }

        static Type form0(string type)
        {
            return typeof(ModWEuroLic).Assembly.GetType("TelneLix." + type);
        }

        [Fact]
        public void AWrongPasswordShowsTheErrorAndStoresNothing()
        {
            using (Form form = Open("formConfigura2016", "TesteErrado"))
            {
                form.Show();
                Fill(form, "errada");
                var texts = Forms.Answering(DialogResult.OK, () => Forms.Click(form, "butGravar_Click"));
                // Exactly one message box, holding the server's login error after the dialog's own
                // prefix.
                Assert.StartsWith("Ocorreu um erro de ligação ao SQL Server!\nLogin failed for user 'sa'.", Assert.Single(texts));
            }
            // Nothing is saved: the server value under this app's key is absent.
            Assert.Null(Registry.GetValue(string.Format(Hasp, "TesteErrado"), "txtServerSQL", null));
        }

        [Fact]
        public void ConectividadeSqlStoresTheConnectionString()
        {
            using (Form form = Open("formConfigura2016", "TesteConnStr"))
            {
                // The click opens a child dialog. The handler fills and saves it while the click
                // still waits, and the text lands in the registry as txtConnStr.
                Forms.Modal(() => Forms.Click(form, "butConnectSQL_Click"), dialog =>
                {
                    Forms.Get<TextBox>(dialog, "txtConnStr").Text = "Data Source=127.0.0.1;Initial Catalog=EuroUpdates";
                    Forms.Click(dialog, "butGravar_Click");
                });
            }
            Assert.Equal("Data Source=127.0.0.1;Initial Catalog=EuroUpdates", Registry.GetValue(string.Format(Hasp, "TesteConnStr"), "txtConnStr", ""));
        }

        [Fact]
        public void DadosDeLicenciamentoShowsNoLicenceAndControloOpens()
        {
            string name = null, shown = null;
            using (Form form = Open("formConfigura2016", "TesteDados"))
            {
                form.Show();
                Fill(form, SqlServerFixture.Password);
                // The viewer opens even without a licence: nothing follows the label prefix and
                // the tree has no nodes.
                Forms.Modal(() => Forms.Click(form, "butShowLic_Click"), viewer =>
                {
                    name = Forms.Get<Label>(viewer, "labelNome").Text;
                    Assert.Empty(Forms.Get<TreeView>(viewer, "treeLicenca").Nodes);
                    viewer.Close();
                });
                Forms.Modal(() => Forms.Click(form, "butControloLic_Click"), control =>
                {
                    shown = control.Text;
                    control.Close();
                });
            }
            Assert.Equal("Licenciado para: ", name);
            Assert.Equal("Controlo de Licenciamento", shown);
        }

        [Theory]
        [InlineData("formLicencasUso")]
        [InlineData("cJalridorLicLicencaUso")]
        public void TheOlderViewersShowNoAcceptedLicence(string type)
        {
            ModWEuroLic.get_connManual("Master", SqlServerFixture.Server, "sa", SqlServerFixture.Password, false);
            // The older viewers get the app name and the SQL settings straight through their
            // constructor.
            using (Form viewer = (Form)Activator.CreateInstance(form0(type), "App", SqlServerFixture.Server, "sa", SqlServerFixture.Password, false))
            {
                viewer.Show();
                Assert.Equal("Licenciado para: ", Forms.Get<Label>(viewer, "labelNome").Text);
                Assert.Empty(Forms.Get<TreeView>(viewer, "treeLicenca").Nodes);
            }
        }

        [Fact]
        public void TheLicenceServerRefusesTheUpdate()
        {
            // The licence web call through the licence service fixture ends in a SOAP fault.
            Assert.ThrowsAny<System.Web.Services.Protocols.SoapException>(() => new TelneLix.JALRIDORWebService.wsLicencas().Licenca("0001", 0));
        }

        [Fact]
        public void AttrContribEmpListsTheCompaniesAndAnswers()
        {
            // Both companies share the contribuinte given to the form. The list shows each
            // description in its second column.
            var emps = new System.Collections.Generic.List<cEmpresa> { new cEmpresa { Contribuinte = "501234560", Descricao = "Central" },
                                                                       new cEmpresa { Contribuinte = "501234560", Descricao = "Norte" } };
            using (cJalridorLicAttrContribEmp form = new cJalridorLicAttrContribEmp(null, emps, "501234560"))
            {
                form.Show();
                Assert.Equal(new[] { "Central", "Norte" }, Forms.Get<ListView>(form, "lvwEmps").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                Forms.Click(form, "butGravar_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }
    }

    // The download screen over the download site stand-in.
    public class DownloadTests : IClassFixture<DownloadSiteFixture>
    {
        [Fact]
        public void ListsDownloadsMarksAndDeletes()
        {
            // The download folder is rebuilt so the first download starts with no local files.
            string dir = Path.Combine(Path.GetTempPath(), "fenvenor-tests-downloads");
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            frmDownloadAppFiles form = null;
            // The form is built inside Answering so any message box its constructor shows is
            // recorded; none is expected.
            Assert.Empty(Forms.Answering(DialogResult.OK, () => form = new frmDownloadAppFiles(new cDownloadAppFiles("133"), "Configurações", "", dir)));
            using (form)
            {
                form.Show();
                // Nodes are keyed by path-like strings: 133/G holds Base and Relatorios, and
                // Relatorios holds Mensais.
                TreeNode gestao = Forms.Get<TreeView>(form, "tvwFolders").Nodes["133/G"];
                Assert.Equal(new[] { "Base", "Relatorios" }, gestao.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal("Mensais", Assert.Single(gestao.Nodes["133/G/Relatorios"].Nodes.Cast<TreeNode>()).Text);
                // As a user checking the folder in the tree.
                Forms.Get<SplitContainer>(form, "splitContainer").ActiveControl = Forms.Get<TreeView>(form, "tvwFolders");
                gestao.Nodes["133/G/Base"].Checked = true;
                // Downloading the checked Base folder writes its files under Gestao/Base with the
                // site's modification time, plus an Indice.htm containing Tabela de taxas.
                Assert.Empty(Forms.Answering(DialogResult.OK, () => Forms.Click(form, "butDownload_Click")));
            }
            string taxas = Path.Combine(dir, "Gestao", "Base", "taxas.xml");
            Assert.Equal(new DateTime(2024, 2, 1, 9, 30, 0), File.GetLastWriteTime(taxas));
            Assert.Contains("Tabela de taxas", File.ReadAllText(Path.Combine(dir, "Gestao", "Base", "Indice.htm")));

            // The local copy now has a later time; the reopened list shows its row in green.
            File.SetLastWriteTime(taxas, new DateTime(2024, 6, 1));
            using (frmDownloadAppFiles again = new frmDownloadAppFiles(new cDownloadAppFiles("133"), "Configurações", "", dir))
            {
                again.Show();
                TreeView tree = Forms.Get<TreeView>(again, "tvwFolders");
                tree.SelectedNode = tree.Nodes["133/G"].Nodes["133/G/Base"];
                ListView files = Forms.Get<ListView>(again, "lvwFiles");
                ListViewItem item = files.Items.Cast<ListViewItem>().Single(i => i.Text == "taxas.xml");
                Assert.Equal(System.Drawing.Color.Green, item.BackColor);
                // A file that is already here can be left out: it stays unchecked.
                item.Checked = false;
                // Selecting another node and back rebuilds the file list, and the unchecked state
                // survives the rebuild.
                tree.SelectedNode = tree.Nodes["133/G"];
                tree.SelectedNode = tree.Nodes["133/G"].Nodes["133/G/Base"];
                item = files.Items.Cast<ListViewItem>().Single(i => i.Text == "taxas.xml");
                Assert.False(item.Checked);
                item.Selected = true;
                // Answering Yes to the confirmation deletes the selected file from the local
                // folder.
                Forms.Answering(DialogResult.Yes, () => Forms.Click(again, "ctxDelLocalFile_Click"));
            }
            Assert.False(File.Exists(taxas));
        }
    }
}
