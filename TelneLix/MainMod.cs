using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace TelneLix
{
    /// <summary>
    /// Helpers shared by the configuration tool and the library: conversions, connection strings,
    /// the configuration folder and the event log.
    /// </summary>
    public static class MainMod
    {
        // Key handed to CSSL for the passwords kept in the local configuration stores.
        public static readonly string bEnc = "TelneLix.MainMod.bEnc";

        // The appSettings of the application, read once: under Mono the web services runtime takes
        // over the configuration of the application domain when the first SOAP client is made.
        private static readonly System.Collections.Specialized.NameValueCollection settings =
            new System.Collections.Specialized.NameValueCollection(System.Configuration.ConfigurationManager.AppSettings);

        public static string AppSetting(string key)
        {
            return settings[key];
        }

        // Converte valor para inteiro (0 em caso de erro)
        public static int drint(object value)
        {
            int retval = 0;
            try
            {
                retval = Int32.Parse(value.ToString());
            }
            catch (Exception)
            {
                retval = 0;
            }
            return retval;
        }

        // Data no formato guardado na configuração: yyyy-MM-dd
        public static string pData(DateTime value)
        {
            return value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        // Converte texto em data (DateTime.MinValue em caso de erro)
        public static DateTime drdatetime(string value)
        {
            DateTime retval;
            if (!DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out retval))
            {
                retval = DateTime.MinValue;
            }
            return retval;
        }

        public static int BoolToInt(bool value)
        {
            return value ? 1 : 0;
        }

        public static bool IntToBool(int value)
        {
            return value != 0;
        }

        // Ligação ao SQL Server com utilizador SQL
        public static string ConnStrManual(string server, string db, string login, string password)
        {
            return RallaTro.cSQL.getConnStr(server, db, login, password);
        }

        public static string getSQLiteConnectionstr(string dbPath)
        {
            return string.Format("Data Source={0};", dbPath);
        }

        // Pasta de configuração partilhada pelo serviço e pela configuração; criada se não existir
        public static string getConfigPath(string app)
        {
            return getConfigPath(app, false);
        }

        // userFolder: a pasta do utilizador em vez da partilhada
        public static string getConfigPath(string app, bool userFolder)
        {
            string path = Path.Combine(Environment.GetFolderPath(userFolder ? Environment.SpecialFolder.ApplicationData
                                                                            : Environment.SpecialFolder.CommonApplicationData), app);
            Directory.CreateDirectory(path);
            return path;
        }

        // Texto para um elemento XML: os caracteres especiais escapados ("" para null)
        public static string CheckXmlString(string value)
        {
            return value == null ? "" : System.Security.SecurityElement.Escape(value);
        }

        // Completa value com zeros à esquerda até len caracteres
        public static string Zerar(string value, int len)
        {
            return value.PadLeft(len, '0');
        }

        // Centra o form child sobre o form parent
        public static void centerForm(Form parent, Form child)
        {
            child.StartPosition = FormStartPosition.Manual;
            child.Location = new Point(parent.Left + (parent.Width - child.Width) / 2,
                                       parent.Top + (parent.Height - child.Height) / 2);
        }

        public static void WriteEventLog(Exception ex, string source, string where, string what, EventLogEntryType type)
        {
            try
            {
                EventLog.WriteEntry(source, string.Format("{0} - {1}: {2}", where, what, ex.Message), type);
            }
            catch
            {
                // o registo de eventos não está disponível
            }
        }

        // Acrescenta o estado a Tbc_Status quando ainda não existe
        public static void InsertTbc_Status(SqlConnection conn, SqlTransaction trans, string codigo, string descricao, int sucesso)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.Transaction = trans;
                cmd.CommandText = "Insert Into Tbc_Status (Codigo, Descricao, Sucesso) Select @Codigo, @Descricao, @Sucesso " +
                                  "Where Not Exists (Select Codigo from Tbc_Status Where Codigo = @Codigo)";
                cmd.Parameters.Add("@Codigo", SqlDbType.VarChar, 10).Value = codigo;
                cmd.Parameters.Add("@Descricao", SqlDbType.NVarChar, 100).Value = descricao;
                cmd.Parameters.Add("@Sucesso", SqlDbType.Int).Value = sucesso;
                cmd.ExecuteNonQuery();
            }
        }
    }
}
