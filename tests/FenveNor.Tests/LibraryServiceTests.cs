using System;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RallaTro;
using TelneLix;
using Xunit;

namespace FenveNor.Tests
{
    // RallaTro's SQL helpers and AlertBP's connection dialog over DorneTro's store.
    [Collection("sqlserver")]
    public class LibraryServiceTests
    {
        static SqlConnection Open(string db)
        {
            SqlConnection cn = new SqlConnection(cSQL.getConnStr(SqlServerFixture.Server, db, "sa", SqlServerFixture.Password));
            cn.Open();
            return cn;
        }

        [Fact]
        public void cSQL_BuildsADatabaseAndTellsTheLogin()
        {
            using (SqlConnection master = Open("master"))
            {
                // Expects L8Teste not to exist yet: checkSQLDB turns true only after createSQLDB
                // has made it.
                Assert.False(cSQL.checkSQLDB(master, "L8Teste"));
                Assert.True(cSQL.createSQLDB(master, "L8Teste"));
                Assert.True(cSQL.checkSQLDB(master, "L8Teste"));
                Assert.Equal("sa", cSQL.getCurrentUser(master));
                Assert.True(cSQL.IsUserAdmin(master));
            }
            using (SqlConnection db = Open("L8Teste"))
            {
                Assert.True(cSQL.CreateTable(db, "Clientes"));
                Assert.True(cSQL.AddField(db, "Clientes", "Nome", "varchar(50) null"));
                Assert.True(cSQL.ChangeField(db, "Clientes", "Nome", "varchar(100) null"));
                Assert.True(cSQL.CreateIndex(db, "Clientes", "IX_Nome", "Nome", false, false));
                // NumRegisto, added by CreateTable, becomes the key. An insert naming only Nome
                // then gets 1, so it is numbered automatically from 1.
                Assert.True(cSQL.CreatePK(db, "Clientes", "PK_Clientes", "NumRegisto", true));
                new SqlCommand("Insert Into Clientes (Nome) values ('Ana')", db).ExecuteNonQuery();
                Assert.Equal(1, Convert.ToInt32(new SqlCommand("Select NumRegisto from Clientes Where Nome = 'Ana'", db).ExecuteScalar()));
                // Changing a missing column and creating an existing table both return false
                // rather than throw.
                Assert.False(cSQL.ChangeField(db, "Clientes", "NaoExiste", "int"));
                Assert.False(cSQL.CreateTable(db, "Clientes"));
            }
        }

        [Fact]
        public void cSQLite_CreatesATableWithAColumnOfEachType()
        {
            string file = Path.Combine(Path.GetTempPath(), "fenvenor-tests-l8.db");
            // Deleting the file first lets both CreateTable calls succeed on a new database.
            File.Delete(file);
            cSQLite db = new cSQLite(file);
            Assert.True(db.CreateTable("Clientes"));
            Assert.True(db.CreateTable("Artigos", "Codigo text primary key"));
            // Enum.GetValues lists values in numeric order, so the columns follow defDataType's
            // order, each prefixed c_.
            foreach (defDataType type in Enum.GetValues(typeof(defDataType)))
            {
                Assert.True(db.AddField("Clientes", "c_" + type, type, true));
            }
            Assert.True(db.CreateIndex("Clientes", "IX_Inteiro", "c_dtInteger", true));
            using (SQLiteConnection cn = new SQLiteConnection(db.getSQLiteConnectionstr()))
            {
                cn.Open();
                SQLiteDataReader r = new SQLiteCommand("Select name, type from pragma_table_info('Clientes')", cn).ExecuteReader();
                string columns = "";
                while (r.Read()) columns += r.GetString(0) + " " + r.GetString(1).ToLower() + ";";
                r.Close();
                // CreateTable puts NumRegisto integer first. Both text kinds, case-insensitive and
                // case-sensitive, are stored with type text.
                Assert.Equal("NumRegisto integer;c_dtText_CI text;c_dtText_CS text;c_dtInteger integer;c_dtReal real;c_dtBlob blob;", columns);
            }
        }

        [Fact]
        public void cSQLite_DateTimesGoToFixedWidthTextAndBack()
        {
            DateTime when = new DateTime(2023, 4, 7, 9, 5, 3, 42);
            // Fixed width: milliseconds are padded to three digits, so 42 ms becomes .042.
            Assert.Equal("2023-04-07T09:05:03.042", cSQLite.DateTimeToDBValue(when));
            Assert.Equal(when, cSQLite.DateTimeFromDBValue("2023-04-07T09:05:03.042"));
            // Text not in that exact form gives DateTime.MinValue instead of an exception.
            Assert.Equal(DateTime.MinValue, cSQLite.DateTimeFromDBValue("2023-04-07"));
        }

        static DorneTro.ServiceConfig EmptyFclStore()
        {
            File.Delete(new DorneTro.ServiceConfig().ConfigPath);
            return new DorneTro.ServiceConfig();
        }

        [Fact]
        public void frmConfigura_SavesTheServerAndSettingsAndShowsThemAgain()
        {
            string lista, info;
            using (AlertBP.frmConfigura dialog = new AlertBP.frmConfigura(EmptyFclStore()))
            {
                Forms.Get<TextBox>(dialog, "txtServer").Text = SqlServerFixture.Server;
                Forms.Get<TextBox>(dialog, "txtLogin").Text = "sa";
                Forms.Get<TextBox>(dialog, "txtPassword").Text = SqlServerFixture.Password;
                // butLigar_Click connects and fills eselDB. Setting Chave afterwards updates the
                // company label.
                Forms.Click(dialog, "butLigar_Click");
                eCombo esel = Forms.Get<eCombo>(dialog, "eselDB");
                lista = esel.Lista;
                esel.Chave = "EuroGest0002";
                info = Forms.Get<Label>(dialog, "lblInfoEmpresa").Text;
                Forms.Get<TextBox>(dialog, "txtRefreshInterval").Text = "120";
                Forms.Get<TextBox>(dialog, "txtJalridorURL").Text = "http://127.0.0.1/fcl/";
                Forms.Click(dialog, "butGravar_Click");
            }
            // Lista is key:text pairs ending in ';', starting with an empty entry. The unreadable
            // EuroGest0003 appears as db_offline.
            Assert.Equal(":;EuroGest0001:0001 - Tabacaria Central, Lda (2024);EuroGest0002:0002 - Distribuidora do Norte, SA (2024);"
                         + "EuroGest0003:0003 db_offline;", lista);
            Assert.Equal("Contribuinte: 502345671", info);
            DorneTro.ServiceConfig cfg = new DorneTro.ServiceConfig();
            // A new ServiceConfig reads the saved store, so 120 here proves butGravar_Click wrote
            // it.
            Assert.Equal(120, cfg.ClientRefreshInterval);
            using (AlertBP.frmConfigura dialog = new AlertBP.frmConfigura(cfg))
            {
                Assert.Equal(SqlServerFixture.Password, Forms.Get<TextBox>(dialog, "txtPassword").Text);
                Assert.Equal("EuroGest0002", Forms.Get<eCombo>(dialog, "eselDB").Chave);
                Assert.Equal("120", Forms.Get<TextBox>(dialog, "txtRefreshInterval").Text);
                Assert.Equal("http://127.0.0.1/fcl/", Forms.Get<TextBox>(dialog, "txtJalridorURL").Text);
                // A database that cannot be read is refused, and the stored server stays.
                var texts = Forms.Answering(DialogResult.OK, () =>
                {
                    Forms.Get<eCombo>(dialog, "eselDB").Chave = "EuroGest0003";
                    Forms.Click(dialog, "butGravar_Click");
                });
                Assert.Equal("A base de dados seleccionada não se encontra disponível!", texts.Last());
            }
            // The refused save leaves a single stored server, still on EuroGest0002.
            Assert.Equal("EuroGest0002", Assert.Single(new DorneTro.ServiceConfig().Servers).DB);
        }

        [Fact]
        public void frmConfigura_RefusesAnIntervalThatIsNotANumber()
        {
            DorneTro.ServiceConfig cfg = EmptyFclStore();
            using (AlertBP.frmConfigura dialog = new AlertBP.frmConfigura(cfg))
            {
                Forms.Get<TextBox>(dialog, "txtRefreshInterval").Text = "030";
                // One message box and nothing saved, so the emptied store keeps its default
                // interval of 3600.
                var texts = Forms.Answering(DialogResult.OK, () => Forms.Click(dialog, "butGravar_Click"));
                Assert.Equal(new[] { "Intervalo de Verificação Inválido" }, texts);
            }
            Assert.Equal(3600, new DorneTro.ServiceConfig().ClientRefreshInterval);
        }
    }
}
