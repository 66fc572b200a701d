using System;
using System.Data.SqlClient;
using System.IO;

namespace TelneLix
{
    /// <summary>
    /// Connections of the licensing dialogs. The server, login and password of the last
    /// get_connManual are kept, and get_connEuroUpdates, get_connTempDB and ActualizaDB use them.
    /// </summary>
    public static class ModWEuroLic
    {
        private static string mServer = "", mLogin = "", mPassword = "";
        private static bool mWinAuth = false;

        // English versions of the applications are named with the suffix "_en" (App_en.exe).
        public static bool is_english(string AppEXEName)
        {
            return Path.GetFileNameWithoutExtension(AppEXEName ?? "").EndsWith("_en", StringComparison.OrdinalIgnoreCase);
        }

        public static string get_connManual(string DB, string Server, string Login, string Password, bool WinAuth)
        {
            return get_connManual(DB, Server, Login, Password, WinAuth, 15);
        }

        public static string get_connManual(string DB, string Server, string Login, string Password, bool WinAuth, int Timeout)
        {
            mServer = Server;
            mLogin = Login;
            mPassword = Password;
            mWinAuth = WinAuth;
            if (WinAuth)
            {
                return string.Format("Integrated Security=SSPI;Persist Security Info=False;Initial Catalog={0};Data Source={1};Connect Timeout={2}", DB, Server, Timeout);
            }
            return RallaTro.cSQL.getConnStr(Server, DB, Login, Password, Timeout);
        }

        public static string get_connEuroUpdates()
        {
            return get_connManual("EuroUpdates", mServer, mLogin, mPassword, mWinAuth);
        }

        public static string get_connTempDB()
        {
            return get_connManual("TempDB", mServer, mLogin, mPassword, mWinAuth);
        }

        /// <summary>
        /// Procura se o servidor existe na rede: the name as typed, else with the TCP prefix; the
        /// name that reaches the server is returned (the typed one when neither does).
        /// </summary>
        public static string CheckServerName_TCP_NP(string Server, string Login, string Password, bool WinAuth)
        {
            foreach (string name in new[] { Server, "tcp:" + Server })
            {
                try
                {
                    using (SqlConnection conn = new SqlConnection(get_connManual("Master", name, Login, Password, WinAuth, 5)))
                    {
                        conn.Open();
                        return name;
                    }
                }
                catch (SqlException)
                {
                }
            }
            return Server;
        }

        /// <summary>
        /// Creates the EuroUpdates database and the licensing tables the dialogs read, when they
        /// are missing. Without a server chosen there is nothing to do; Silencioso keeps errors
        /// from reaching the caller.
        /// </summary>
        public static bool ActualizaDB(bool Silencioso)
        {
            if (mServer.Length == 0) return false;
            string[,] tables =
            {
                { "JalridorLic", "Create Table JalridorLic (Licenca ntext null)" },
                { "Licenca", "Create Table Licenca (Licenca ntext null, PropoeActLic int null, LicID varchar(50) null)" },
                { "Licenca2016", "Create Table Licenca2016 (Licenca ntext null, LicID varchar(50) null)" },
                { "AplicacoesIcons", "Create Table AplicacoesIcons (appid varchar(50) null, icon image null)" },
            };
            try
            {
                using (SqlConnection master = new SqlConnection(get_connManual("Master", mServer, mLogin, mPassword, mWinAuth)))
                {
                    master.Open();
                    if (!RallaTro.cSQL.checkSQLDB(master, "EuroUpdates"))
                    {
                        RallaTro.cSQL.createSQLDB(master, "EuroUpdates");
                    }
                }
                using (SqlConnection conn = new SqlConnection(get_connEuroUpdates()))
                {
                    conn.Open();
                    for (int i = 0; i < tables.GetLength(0); i++)
                    {
                        try
                        {
                            new SqlCommand(string.Format("Select count(*) from {0}", tables[i, 0]), conn).ExecuteScalar();
                        }
                        catch (SqlException)
                        {
                            new SqlCommand(tables[i, 1], conn).ExecuteNonQuery();
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                if (!Silencioso) throw;
                return false;
            }
        }
    }
}
