/*
 * Keeps a service's settings in a local SQLite file: one row of global values (RequestLog,
 * HoraEnvio, MinReenvio) and a list of server registrations. The constructor builds the file path,
 * creates the file and its tables when missing, and then calls RefreshConfig to load both tables
 * into fields. SaveGlobalConfig writes the global fields back, and DeleteServer removes a server
 * row and its entry in Servers. Each method opens and closes its own connection from
 * mConnectionString, which only the constructor sets.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Data;
using TelneLix;

namespace ValbeVex
{
    public class ServiceConfig
    {
        private string mConfigPath = "";
        private string mConnectionString = "";
        /// <summary>
        /// Reset to false at the start of every RefreshConfig and set true once a server row is
        /// read, so it is true only when at least one server was loaded.
        /// </summary>
        private Boolean mPassaConfig = false;
        private int mRequestLog = 0;
        private int mMinReenvio = 0;
        private string mHoraEnvio = "";

        /// <summary>
        /// RefreshConfig replaces this with a new list, so a list obtained earlier through Servers
        /// keeps the old entries.
        /// </summary>
        private List<RegServer> mServers ;

        public string HoraEnvio
        {
            get { return mHoraEnvio; }
            set { mHoraEnvio = value; }
        }

        public int MinReenvio
        {
            get { return mMinReenvio; }
            set { mMinReenvio = value; }
        }

        public int RequestLog
        {
            get { return mRequestLog; }
            set { mRequestLog = value; }
        }

        public List<RegServer> Servers
        {
            get { return mServers; }
            set { mServers = value; }
        }

        public bool PassaConfig
        {
            get { return mPassaConfig; }
        }

        public string ConfigPath
        {
            get { return mConfigPath; }
        }

        public string ConnectionString
        {
            get { return mConnectionString; }
        }

        /// <summary>
        /// Builds the path of JalridorGDM.db, makes sure the file and its tables exist, then loads
        /// the settings. Errors opening the connection or reading the settings are passed on to the
        /// caller.
        /// </summary>
        public ServiceConfig()
        {
            // Inicia os Dados
            mServers = new List<RegServer>();

            mConfigPath = MainMod.getConfigPath("Jalridor_GDM");
            // Joins the folder from getConfigPath with the file name using a backslash, so a
            // folder X gives X\JalridorGDM.db.
            mConfigPath = string.Format("{0}\\JalridorGDM.db", mConfigPath);

            try
            {
                // CreateFile leaves an empty database. A failure here is ignored, so it only shows
                // up when Open below throws.
                if (!File.Exists(mConfigPath))
                {
                    // se o ficheiro nao existe cria uma BD novinha em folha.
                    SQLiteConnection.CreateFile(mConfigPath);
                }
            }
            catch
            {
                // erro a criar o ficheiro .. 
            }
            // Every later method builds its connections from this string, so it must be set before
            // any of them runs.
            mConnectionString = MainMod.getSQLiteConnectionstr(mConfigPath);

            SQLiteConnection sqLiteConn = new SQLiteConnection(mConnectionString);
            try
            {
                sqLiteConn.Open();
            }
            catch (Exception e)
            {
                throw e;
            }
           
            // Faz update a BD local caso seja necessário
            try
            {
                // Schema errors are swallowed so that startup continues. If a table is still
                // missing, RefreshConfig throws instead.
                UpdateLocalDB(sqLiteConn);

            }
            catch { };

            // This connection is only for the schema step. RefreshConfig opens its own.
            sqLiteConn.Close();
            sqLiteConn.Dispose();


            // lê as configuracoes locais
            try
            {
                RefreshConfig();
            }
            catch (Exception e)
            {
                throw e;
            }
            

        }

        #region Refresh Config 

        public void SaveGlobalConfig()
        {

            SQLiteConnection sqLiteConn = new SQLiteConnection(mConnectionString);

            try
            {

                sqLiteConn.Open();

                SQLiteCommand sqLiteCmdSel = new SQLiteCommand();
                sqLiteCmdSel.Connection = sqLiteConn;
                // The row count decides between inserting the first row and updating the existing
                // one.
                sqLiteCmdSel.CommandText = "Select Count(NumRegisto) as Contagem from GlobalConfig";

                int contagem = MainMod.drint(sqLiteCmdSel.ExecuteScalar());

                StringBuilder sqlCmd = new StringBuilder();

                // An insert happens only when the table is empty. The update has no Where clause
                // and sets every row, so through this class GlobalConfig holds a single row.
                if (contagem == 0)
                {
                    sqlCmd.AppendLine("Insert Into GlobalConfig (");
                    sqlCmd.AppendLine("RequestLog, HoraEnvio, MinReenvio");
                    sqlCmd.AppendLine(") values (");
                    sqlCmd.AppendLine("@RequestLog, @HoraEnvio, @MinReenvio ");
                    sqlCmd.AppendLine(")");
                }
                else
                {
                    sqlCmd.AppendLine("Update GlobalConfig Set ");
                    sqlCmd.AppendLine("  RequestLog = @RequestLog");
                    sqlCmd.AppendLine(", HoraEnvio = @HoraEnvio");
                    sqlCmd.AppendLine(", MinReenvio = @MinReenvio");

                }

                // The command object from the count query is reused. Its text is replaced before
                // the parameters are bound by name.
                sqLiteCmdSel.CommandText = sqlCmd.ToString();

                sqLiteCmdSel.Parameters.Add("@RequestLog", DbType.Int32).Value = mRequestLog;
                sqLiteCmdSel.Parameters.Add("@HoraEnvio", DbType.String).Value = mHoraEnvio;
                sqLiteCmdSel.Parameters.Add("@MinReenvio", DbType.Int32).Value = mMinReenvio;

                sqLiteCmdSel.ExecuteNonQuery();

                sqLiteConn.Close();
                sqLiteConn.Dispose();

            }
            catch (Exception e)
            {
                throw e;
            }


        }

        public void RefreshConfig()
        {
            // Both values are reset before reading. If a read throws partway, the list holds only
            // the rows read up to that point.
            mPassaConfig = false;

            mServers = new List<RegServer>();

            SQLiteConnection sqLiteConn = new SQLiteConnection(mConnectionString);

            try
            {
                CSSL cript = new CSSL();

                sqLiteConn.Open();


                SQLiteCommand sqLiteCmdSel = new SQLiteCommand();
                sqLiteCmdSel.Connection = sqLiteConn;
                sqLiteCmdSel.CommandText = "Select * from GlobalConfig";

                SQLiteDataReader sqlReaderGL = sqLiteCmdSel.ExecuteReader();
                // Only the first GlobalConfig row is read. On an empty table the three fields keep
                // their previous values.
                if (sqlReaderGL.Read())
                {
                    mRequestLog = MainMod.drint(sqlReaderGL["RequestLog"]);
                    mMinReenvio = MainMod.drint(sqlReaderGL["MinReenvio"]);
                    mHoraEnvio = sqlReaderGL["HoraEnvio"].ToString();
                    
                }

                // The first reader is closed before the same command runs the Servers query.
                sqlReaderGL.Close();
                


                // Sorting by Server and then DB gives the list a stable order from one refresh to
                // the next.
                sqLiteCmdSel.CommandText = "Select * from Servers Order By Server, DB";

                SQLiteDataReader sqlReader = sqLiteCmdSel.ExecuteReader();
                while (sqlReader.Read())
                {

                    mPassaConfig = true;

                    // Each entry receives the same database path that this object uses.
                    RegServer server = new RegServer(mConfigPath);

                    server.NumRegisto = MainMod.drint(sqlReader["NumRegisto"]);
                    server.Server = sqlReader["Server"].ToString();
                    server.Login = sqlReader["Login"].ToString();
                    // The stored Password text is passed through CSSL.Decrypt with MainMod.bEnc,
                    // so Servers holds the value that Decrypt returns.
                    server.Password = cript.Decrypt(sqlReader["Password"].ToString(), MainMod.bEnc);
                    server.DB = sqlReader["DB"].ToString();

                    this.mServers.Add(server);

                }

                sqlReader.Close();
                sqlReader.Dispose();
                sqLiteCmdSel.Dispose();

            }
            catch (Exception e)
            {
                throw e;
            }

            sqLiteConn.Close();
            sqLiteConn.Dispose();

        }

        #endregion

        #region Delete Server

        /// <summary>
        /// The row is deleted in the database first. The in-memory list changes only if that delete
        /// succeeds, and a number with no match changes neither.
        /// </summary>
        public void DeleteServer(int numRegisto)
        {
            // Apagar a bd no sqlite
            try
            {
                SQLiteConnection sqLiteConn = new SQLiteConnection(mConnectionString);

                sqLiteConn.Open();

                SQLiteCommand sqLiteCmdSel = new SQLiteCommand();
                sqLiteCmdSel.Connection = sqLiteConn;
                sqLiteCmdSel.CommandText = "Delete from Servers Where NumRegisto=@NumRegisto";
                sqLiteCmdSel.Parameters.Add("@NumRegisto", DbType.Int64).Value = numRegisto;

                sqLiteCmdSel.ExecuteNonQuery();
                sqLiteCmdSel.Dispose();


                sqLiteConn.Close();
                sqLiteConn.Dispose();

                // remover o servidor da lista
                foreach (RegServer regServer in this.Servers)
                {
                    // Entries are matched by NumRegisto, the autoincrement key of the Servers
                    // table.
                    if (regServer.NumRegisto == numRegisto)
                    {
                        this.Servers.Remove(regServer);
                        // Stopping after the first removal is required, because changing a List
                        // during foreach makes the next iteration throw.
                        break;
                    }
                }

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion
        #region Funcoes Privadas

        /// <summary>
        /// Runs on every start against the open connection. Each step has its own try, so an error
        /// from a table that already exists does not skip the steps after it.
        /// </summary>
        private void UpdateLocalDB(SQLiteConnection sqLiteConn)
        {
            SQLiteCommand sqLiteCmd = new SQLiteCommand();
            sqLiteCmd.Connection = sqLiteConn;

            // tabela principal
            try
            {
                StringBuilder sb = new StringBuilder();
                // Create Table has no existence check, so on an existing database this statement
                // fails and the empty catch turns it into a no-op.
                sb.AppendLine("Create Table GlobalConfig (");
                sb.AppendLine("NumRegisto integer primary key autoincrement");
                sb.AppendLine(", RequestLog integer null");
                sb.AppendLine(", HoraEnvio text COLLATE NOCASE");
                sb.AppendLine(", MinReenvio integer null");

                sb.AppendLine(")");

                sqLiteCmd.CommandText = sb.ToString();
                sqLiteCmd.ExecuteNonQuery();


            }
            catch { };


            // tabela de servidores
            try
            {
                StringBuilder sb = new StringBuilder();
                // The Servers columns match the names that RefreshConfig reads, plus the LastEnvio
                // column that the Alter step below adds.
                sb.AppendLine("Create Table Servers (");
                sb.AppendLine("NumRegisto integer primary key autoincrement");
                sb.AppendLine(", Server text null");
                sb.AppendLine(", Login text null COLLATE NOCASE");
                sb.AppendLine(", Password text null COLLATE NOCASE");
                sb.AppendLine(", DB text null COLLATE NOCASE");

                sb.AppendLine(")");

                sqLiteCmd.CommandText = sb.ToString();
                sqLiteCmd.ExecuteNonQuery();


            }
            catch { };

            // campo novo LastEnvio
            try
            {
                StringBuilder sb = new StringBuilder();

                // Adds LastEnvio to older Servers tables. When the column already exists, the
                // Alter fails and is ignored. RefreshConfig does not read this column.
                sb.AppendLine("Alter Table Servers Add LastEnvio datetime null");

                sqLiteCmd.CommandText = sb.ToString();
                sqLiteCmd.ExecuteNonQuery();
            }
            catch (Exception)
            {


            }

        }


        #endregion



    }

    public enum ColumnType
    {
        colString,
        colValor,
        colDateTime,
        colDefValues
    }
}
