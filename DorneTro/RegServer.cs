/*
 * Keeps one server's connection settings as a row of the local SQLite Servers table at the path
 * given to the constructor. Setting Password also encrypts it through CSSL with MainMod.bEnc, and
 * only that encrypted text is written by SaveConfig. SaveConfig chooses between insert and update
 * by NumRegisto, and after an insert it reads back the new row id so the next save updates the
 * same row.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Text;
using TelneLix;

namespace DorneTro
{
    /// <summary>
    /// One row of the local Servers table; NumRegisto 0 means the row has not been saved yet, so
    /// SaveConfig inserts instead of updating. The password is kept encrypted in EncPwd.
    /// </summary>
    public class RegServer
    {
        private string mConfigPath = "";
        private string mPassword = "";

        public RegServer(string ConfigPath)
        {
            mConfigPath = ConfigPath;
            // Starts the texts as empty strings, so a SaveConfig before any property is set binds
            // "" instead of null.
            Server = Login = DB = DBDescription = EncPwd = "";
        }

        public int NumRegisto { get; set; }
        public string Server { get; set; }
        public string Login { get; set; }
        public string DB { get; set; }
        public string DBDescription { get; set; }
        /// <summary>
        /// Set only through the Password setter, so EncPwd always matches the last password given.
        /// </summary>
        public string EncPwd { get; private set; }

        public string Password
        {
            get { return mPassword; }
            set
            {
                mPassword = value;
                // CSSL generates a new IV on each call, so setting the same password twice gives a
                // different EncPwd each time.
                EncPwd = new CSSL().Encrypt(mPassword, MainMod.bEnc);
            }
        }

        public void SaveConfig()
        {
            using (SQLiteConnection sqlConn = new SQLiteConnection(MainMod.getSQLiteConnectionstr(mConfigPath)))
            {
                sqlConn.Open();
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = sqlConn;
                cmd.Parameters.Add("@Server", DbType.String).Value = Server;
                cmd.Parameters.Add("@Login", DbType.String).Value = Login;
                cmd.Parameters.Add("@Password", DbType.String).Value = EncPwd;
                cmd.Parameters.Add("@DB", DbType.String).Value = DB;
                StringBuilder sSql = new StringBuilder();
                if (NumRegisto == 0)
                {
                    sSql.AppendLine("Insert Into Servers (Server, Login, Password, DB)");
                    sSql.AppendLine("values (@Server, @Login, @Password, @DB)");
                }
                else
                {
                    // Added only on this branch, because the insert text has no @NumRegisto.
                    cmd.Parameters.Add("@NumRegisto", DbType.Int64).Value = NumRegisto;
                    sSql.AppendLine("Update Servers Set Server = @Server, Login = @Login, Password = @Password, DB = @DB");
                    sSql.AppendLine("Where NumRegisto = @NumRegisto");
                }
                cmd.CommandText = sSql.ToString();
                cmd.ExecuteNonQuery();
                if (NumRegisto == 0)
                {
                    // same connection: last_insert_rowid is per connection
                    cmd.CommandText = "select last_insert_rowid()";
                    // drint gives 0 when the result can't be parsed as an int, and NumRegisto then
                    // stays 0.
                    NumRegisto = MainMod.drint(cmd.ExecuteScalar());
                }
            }
        }
    }
}
