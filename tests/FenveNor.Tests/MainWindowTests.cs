/*
 * Tests that drive frmServiceConfig through the Forms helpers, which read its private controls and
 * call its private handlers by reflection instead of through the mouse. Each test begins with
 * Forms.EmptyStore, so the local store holds only the servers it adds, and Forms.InstallService
 * sets or removes the service file whose text is the service state. Message boxes raised by a
 * click are answered by Forms.Answering, which returns their texts in the order they appeared. The
 * "sqlserver" collection shares one SqlServerFixture, whose server is the one reachable address.
 */
using System;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using CyveVia;
using TelneLix;
using Xunit;

namespace FenveNor.Tests
{
    // The main window over the local store, the SQL Server stand-in and the service stand-in.
    [Collection("sqlserver")]
    public class MainWindowTests
    {
        [Fact]
        public void ListsTheStoredServersAndTheSettings()
        {
            ServiceConfig cfg = Forms.EmptyStore();
            // Port 1 has no server listening, so this row's description becomes the connection
            // failure checked below.
            Forms.AddServer(cfg, "127.0.0.1,1", "EuroGest0001", "pw");
            // This row uses the fixture's server and password, so its description is read from the
            // database.
            Forms.AddServer(cfg, SqlServerFixture.Server, "EuroGest0002", SqlServerFixture.Password);
            Forms.InstallService("Stopped");
            using (frmServiceConfig form = new frmServiceConfig())
            {
                // lvwServers is a private field, so it is fetched by reflection.
                eListView lvw = Forms.Get<eListView>(form, "lvwServers");
                Assert.Equal("Jalridor Com Tabaco Config (v20231219)", form.Text);
                Assert.Equal(2, lvw.Items.Count);
                Assert.Equal("127.0.0.1,1", lvw.getColumnValue(0, "Server", false));
                // The stored database name "EuroGest0001" is shown as "0001" in the DB column.
                Assert.Equal("0001", lvw.getColumnValue(0, "DB", false));
                Assert.StartsWith("Ocorreu uma falha ao ligar ao servidor: ", (string)lvw.getColumnValue(0, "Descricao", false));
                Assert.Equal("0002 - Distribuidora do Norte, SA (2024)", lvw.getColumnValue(1, "Descricao", false));
                // Opening the window selects the first row.
                Assert.True(lvw.Items[0].Selected);
                Assert.False(Forms.Get<CheckBox>(form, "chkRequestLog").Checked);
                // Nothing has been saved to the fresh store, so the picker holds the value the
                // fresh store yields.
                Assert.Equal(new DateTime(2023, 12, 21), Forms.Get<DateTimePicker>(form, "dtDataMuda_v2").Value);
            }
        }

        [Fact]
        public void AlterarAndEliminarNeedASelectedRow()
        {
            Forms.EmptyStore();
            using (frmServiceConfig form = new frmServiceConfig())
            {
                // Both clicks run inside Answering, so each message box is closed with OK and its
                // text kept in order.
                var texts = Forms.Answering(DialogResult.OK, () =>
                {
                    Forms.Click(form, "butAlterar_Click");
                    Forms.Click(form, "butEliminar_Click");
                });
                // With an empty store no row is selected, so each button shows only its own
                // warning.
                Assert.Equal(new[] { "Seleccione o item a alterar!", "Seleccione o item a eliminar!" }, texts);
            }
        }

        [Fact]
        public void EliminarDeletesTheSelectedServerOnlyAfterConfirming()
        {
            ServiceConfig cfg = Forms.EmptyStore();
            Forms.AddServer(cfg, "127.0.0.1,1", "EuroGest0001", "pw");
            RegServer kept = Forms.AddServer(cfg, "127.0.0.1,1", "EuroGest0002", "pw");
            using (frmServiceConfig form = new frmServiceConfig())
            {
                form.Show();
                eListView lvw = Forms.Get<eListView>(form, "lvwServers");
                // Answering No must leave both rows, and the confirmation is the only box shown.
                var texts = Forms.Answering(DialogResult.No, () => Forms.Click(form, "butEliminar_Click"));
                Assert.Equal(new[] { "Confirma a eliminação do registo selecionado?" }, texts);
                Assert.Equal(2, lvw.Items.Count);

                // Row 0 is the first server added, so confirming deletes it and leaves kept.
                Forms.Answering(DialogResult.Yes, () => Forms.Click(form, "butEliminar_Click"));
                Assert.Single(lvw.Items);
                // Each list item's Name is the row's NumRegisto as text.
                Assert.Equal(kept.NumRegisto.ToString(), lvw.Items[0].Name);
                // Reading a new ServiceConfig checks that the deletion reached the store, not only
                // the list.
                Assert.Equal(new[] { kept.NumRegisto }, new ServiceConfig().Servers.Select(s => s.NumRegisto));
            }
        }

        [Fact]
        public void GravarSavesTheSettingsAndTheNextStartShowsThem()
        {
            Forms.EmptyStore();
            Forms.InstallService("Stopped");
            using (frmServiceConfig form = new frmServiceConfig())
            {
                Forms.Get<CheckBox>(form, "chkRequestLog").Checked = true;
                Forms.Get<TextBox>(form, "txtJalridorURL").Text = "http://127.0.0.1/updates/";
                Forms.Get<DateTimePicker>(form, "dtDataMuda_v2").Value = new DateTime(2024, 3, 5);
                Forms.Click(form, "butGravar_Click");
            }
            // The date is stored as a zero-padded year-month-day string.
            Assert.Equal("2024-03-05", new ServiceConfig().DataMuda_v2);
            // A second window, built after the first is disposed, must read the saved values back
            // from the store.
            using (frmServiceConfig form = new frmServiceConfig())
            {
                Assert.True(Forms.Get<CheckBox>(form, "chkRequestLog").Checked);
                Assert.Equal("http://127.0.0.1/updates/", Forms.Get<TextBox>(form, "txtJalridorURL").Text);
                Assert.Equal(new DateTime(2024, 3, 5), Forms.Get<DateTimePicker>(form, "dtDataMuda_v2").Value);
            }
        }

        /// <summary>
        /// The buttons change only when tmrServiceRefresh_Tick runs, so the tick is called after
        /// every click before Enabled is checked.
        /// </summary>
        [Fact]
        public void ArrancarAndPararChangeTheServiceAndTheButtonsFollow()
        {
            Forms.EmptyStore();
            Forms.InstallService("Stopped");
            using (frmServiceConfig form = new frmServiceConfig())
            {
                Button start = Forms.Get<Button>(form, "butStart"), stop = Forms.Get<Button>(form, "butStop");
                Forms.Click(form, "tmrServiceRefresh_Tick");
                Assert.True(start.Enabled && !stop.Enabled);

                // Start and Stop write the new state into the service file that Forms.ServiceState
                // reads.
                Forms.Click(form, "butStart_Click");
                Assert.Equal("Running", Forms.ServiceState());
                Forms.Click(form, "tmrServiceRefresh_Tick");
                Assert.True(!start.Enabled && stop.Enabled);

                Forms.Click(form, "butStop_Click");
                Assert.Equal("Stopped", Forms.ServiceState());
                Forms.Click(form, "tmrServiceRefresh_Tick");
                Assert.True(start.Enabled && !stop.Enabled);
            }
        }

        [Fact]
        public void ServiceButtons_AreBothDisabledWhenTheServiceIsNotInstalled()
        {
            Forms.EmptyStore();
            // Passing null deletes the service file, so the service counts as not installed.
            Forms.InstallService(null);
            using (frmServiceConfig form = new frmServiceConfig())
            {
                // Even after a Start click, a refresh with no service file disables both buttons.
                Forms.Click(form, "butStart_Click");
                Forms.Click(form, "tmrServiceRefresh_Tick");
                Assert.False(Forms.Get<Button>(form, "butStart").Enabled);
                Assert.False(Forms.Get<Button>(form, "butStop").Enabled);
            }
        }

        [Theory]
        [InlineData("Stopped")]
        [InlineData("Running")]
        public void Gravar_LeavesTheServiceInTheStateItWasIn(string state)
        {
            Forms.EmptyStore();
            Forms.InstallService(state);
            using (frmServiceConfig form = new frmServiceConfig())
            {
                // The refresh runs first, so the window knows the service state before Gravar is
                // clicked.
                Forms.Click(form, "tmrServiceRefresh_Tick");
                Forms.Click(form, "butGravar_Click");
                Assert.Equal(state, Forms.ServiceState());
            }
        }

        [Fact]
        public void Passwords_AreStoredEncryptedAndComeBackOnReload()
        {
            ServiceConfig cfg = Forms.EmptyStore();
            Forms.AddServer(cfg, "srv1", "EuroGest0001", "s3cret");
            Forms.AddServer(cfg, "srv2", "EuroGest0002", "");
            using (SQLiteConnection cn = new SQLiteConnection(MainMod.getSQLiteConnectionstr(cfg.ConfigPath)))
            {
                cn.Open();
                SQLiteCommand cmd = new SQLiteCommand("Select Password from Servers Order By Server", cn);
                // Ordering by Server puts the srv1 row first, and ExecuteScalar returns that row's
                // password.
                string stored = (string)cmd.ExecuteScalar();
                Assert.NotEqual("s3cret", stored);
                // Each Base64 byte is turned into one char, so this fails if the stored value is
                // the password merely Base64-encoded.
                Assert.DoesNotContain("s3cret", Convert.FromBase64String(stored).Select(b => (char)b).Aggregate("", (a, c) => a + c));
            }
            // Reloading gives back the plain passwords in the order added, with the empty one
            // still empty.
            Assert.Equal(new[] { "s3cret", "" }, new ServiceConfig().Servers.Select(s => s.Password));
        }
    }
}
