/*
 * Keeps the program's settings in a SQLite file in the directory given by MainMod.getConfigPath.
 * Construction creates the file if needed, checks that it opens, tries to create both tables, then
 * loads everything through RefreshConfig. After that, each public method opens and closes its own
 * connection from mConnectionString. SaveConfig writes only the URL and interval, while
 * DeleteServer changes both the Servers table and the in-memory list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using TelneLix;


namespace DorneTro
{
    /// <summary>
    /// Settings stored in JalridorFCL.db: one Config row with the update URL and refresh interval,
    /// plus a Servers list whose passwords are kept encrypted.
    /// </summary>
    public class ServiceConfig
    {
        #region Parametros/Propriedades
        private string mConfigPath = "";
        private string mConnectionString = "";
        private List<RegServer> mServers;
        private bool mPassaConfig = false;
        /// <summary>
        /// The negation of this flag is passed to MainMod.getConfigPath, so it picks the directory;
        /// Construct sets it before the path is built.
        /// </summary>
        private bool mIsServiceConfig = true;  //Para Alterar o Directorio de Configuração!!
        /// <summary>
        /// The same 3600 is used again by RefreshConfig when the stored interval reads as zero.
        /// </summary>
        private int mClientRefreshInterval = 3600; //3600 segundos, 

        public int ClientRefreshInterval
        {
            get { return mClientRefreshInterval; }
            set { mClientRefreshInterval = value; }
        }

        public bool IsServiceConfig
        {
            get { return mIsServiceConfig; }
            set { mIsServiceConfig = value; }
        }

        /// <summary>
        /// Kept until RefreshConfig finds a Config row; with an empty table this default stays and
        /// is what SaveConfig would insert.
        /// </summary>
        private string mJalridorURL = "https://updates.example/downloads/";

        public string JalridorURL
        {
            get { return mJalridorURL; }
            set { mJalridorURL = value; }
        }

        /// <summary>
        /// RefreshConfig replaces this list with a new one on each call, so a list fetched earlier
        /// no longer reflects later reloads.
        /// </summary>
        public List<RegServer> Servers
        {
            get { return mServers; }
            set { mServers = value; }
        }

        /// <summary>
        /// True only when the last RefreshConfig read at least one Servers row.
        /// </summary>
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
        /// Recomputed on every call from the current flag, whereas mConfigPath is fixed once in
        /// Construct, so changing IsServiceConfig later does not move the database.
        /// </summary>
        public string GetConfigDir()
        {
            return MainMod.getConfigPath("Jalridor_FCL", !mIsServiceConfig);
        }
        #endregion

        #region Metodos
        public ServiceConfig(bool iIserServiceConfig)
        {
            Construct(iIserServiceConfig);
        }

        public ServiceConfig()
        {
            Construct(true);
        }

        /// <summary>
        /// The order matters: the flag sets the directory, the directory sets the file path, the
        /// path sets the connection string, and the tables must exist before RefreshConfig queries
        /// them.
        /// </summary>
        private void Construct(bool iIserServiceConfig)
        {
            mServers = new List<RegServer>();

            mIsServiceConfig = iIserServiceConfig;
            mConfigPath = GetConfigDir();
            // For example, a directory of C:\cfg gives C:\cfg\JalridorFCL.db.
            mConfigPath = string.Format("{0}\\JalridorFCL.db", mConfigPath);

            // Any failure to create the file is ignored here; if the file is still unusable, Open
            // below throws and construction fails.
            try
            {
                if (!File.Exists(mConfigPath))
                    SQLiteConnection.CreateFile(mConfigPath);
            }
            catch
            {
            }

            mConnectionString = MainMod.getSQLiteConnectionstr(mConfigPath);
            SQLiteConnection sqLiteConn = new SQLiteConnection(mConnectionString);

            try
            {
                sqLiteConn.Open();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Errors are ignored because CREATE TABLE fails when a table already exists, which is
            // the normal case after the first run.
            try
            {
                UpdateLocalDB(sqLiteConn);
            }
            catch
            {
            }

            // This connection is closed first because RefreshConfig opens its own.
            sqLiteConn.Close();
            sqLiteConn.Dispose();

            try
            {
                RefreshConfig();
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts a Config row when the table is empty, and otherwise updates every Config row,
        /// since the UPDATE has no WHERE clause; Servers rows are not written here.
        /// </summary>
        public void SaveConfig()
        {
            SQLiteConnection sqLiteConn = new SQLiteConnection(mConnectionString);

            try
            {
                sqLiteConn.Open();

                SQLiteCommand sqlCommand = new SQLiteCommand();
                sqlCommand.Connection = sqLiteConn;
                sqlCommand.CommandText = "Select Count(NumRegisto) as Contagem from Config";
                // The count decides the branch: 0 gives an INSERT, and any higher value gives an
                // UPDATE.
                int iContagem = MainMod.drint(sqlCommand.ExecuteScalar());
                StringBuilder sb = new StringBuilder();

                if (iContagem == 0)
                {
                    sb.AppendLine("Insert Into Config (");
					sb.AppendLine("JalridorURL, ClientRefreshInterval");
                    sb.AppendLine(") values (");
                    sb.AppendLine("@JalridorURL, @ClientRefreshInterval");
                    sb.AppendLine(")");
                }
                else
                {
                    sb.AppendLine("Update Config Set ");
                    sb.AppendLine("JalridorURL = @JalridorURL");
					sb.AppendLine(", ClientRefreshInterval = @ClientRefreshInterval");
                }

                sqlCommand.CommandText = sb.ToString();

                // Both statements use the same two parameter names, so one set of bindings serves
                // either branch.
                sqlCommand.Parameters.Add("@JalridorURL", DbType.String).Value = mJalridorURL;
                sqlCommand.Parameters.Add("@ClientRefreshInterval", DbType.Int32).Value = mClientRefreshInterval;

                sqlCommand.ExecuteNonQuery();
                sqLiteConn.Close();
                sqLiteConn.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The flag and list are cleared before reading, so if an exception is rethrown the object
        /// keeps only the server rows read up to that point.
        /// </summary>
        public void RefreshConfig()
        {
            mPassaConfig = false;

            mServers = new List<RegServer>();

            SQLiteConnection sqLiteConn = new SQLiteConnection(mConnectionString);
            try
            {
                CSSL cstream = new CSSL();
                sqLiteConn.Open();

                SQLiteCommand sqlCommand = new SQLiteCommand();
                sqlCommand.Connection = sqLiteConn;

                sqlCommand.CommandText = "Select * from Config";
                SQLiteDataReader sqlRead = sqlCommand.ExecuteReader();

                // Only the first Config row is read, matching the single row SaveConfig keeps.
                if (sqlRead.Read())
                {
                    mJalridorURL = sqlRead["JalridorURL"].ToString();
                    mClientRefreshInterval = MainMod.drint(sqlRead["ClientRefreshInterval"]);

                    // For example, a row saved with an interval of 0 reads back as 3600.
                    if (mClientRefreshInterval == 0)
                        mClientRefreshInterval = 3600;

                }
                sqlRead.Close();


                // The sort on Server then DB gives the order of the Servers list.
                sqlCommand.CommandText = "Select * from Servers Order By Server, DB";
                sqlRead = sqlCommand.ExecuteReader();


                while (sqlRead.Read())
                {
                    mPassaConfig = true;

                    // Each entry is given the database file path, so it can refer back to the same
                    // file.
                    RegServer oReg = new RegServer(mConfigPath);

                    oReg.NumRegisto = MainMod.drint(sqlRead["NumRegisto"]);
                    oReg.Server = sqlRead["Server"].ToString();
                    oReg.Login = sqlRead["Login"].ToString();
                    // The stored column holds encrypted text, which is decrypted with CSSL and the
                    // MainMod.bEnc key; a value that fails to decrypt throws, ending the whole
                    // reload.
                    oReg.Password = cstream.Decrypt(sqlRead["Password"].ToString(), MainMod.bEnc);
                    oReg.DB = sqlRead["DB"].ToString();
                    mServers.Add(oReg);
                }

                sqlRead.Close();
                sqlRead.Dispose();
                sqlCommand.Dispose();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            sqLiteConn.Close();
            sqLiteConn.Dispose();
        }

        /// <summary>
        /// Deletes the row by its key, then removes the first list entry with that NumRegisto; if
        /// none matches, the list is left as it is.
        /// </summary>
        public void DeleteServer(int numRegisto)
        {
            try
            {
                SQLiteConnection sqLiteConn = new SQLiteConnection(mConnectionString);
                sqLiteConn.Open();

                SQLiteCommand sqlCommand = new SQLiteCommand();
                sqlCommand.Connection = sqLiteConn;
                sqlCommand.CommandText = "Delete from Servers Where NumRegisto=@NumRegisto";
                // The int argument is bound as Int64, matching SQLite's integer primary key.
                sqlCommand.Parameters.Add("@NumRegisto", DbType.Int64).Value = numRegisto;
                sqlCommand.ExecuteNonQuery();
                sqlCommand.Dispose();
                sqLiteConn.Close();
                sqLiteConn.Dispose();
                foreach (RegServer r in this.Servers)
                {
                    if (r.NumRegisto == numRegisto)
                    {
                        this.Servers.Remove(r);
                        // Leaving the loop right after Remove is required, because a foreach over
                        // a List throws once the list has changed.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs on the caller's open connection and leaves it open; each CREATE TABLE has its own
        /// try so that an existing Config table does not stop Servers from being created.
        /// </summary>
        private void UpdateLocalDB(SQLiteConnection sqLiteConn)
        {
            SQLiteCommand sqlCommand = new SQLiteCommand();
            sqlCommand.Connection = sqLiteConn;

            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Create Table Config (");
                // This autoincrement key is the NumRegisto value that DeleteServer and the loaded
                // RegServer entries use.
                sb.AppendLine("NumRegisto integer primary key autoincrement");
                sb.AppendLine(", JalridorURL text null COLLATE NOCASE");
                sb.AppendLine(", ClientRefreshInterval integer null");
                sb.AppendLine(")");
                sqlCommand.CommandText = sb.ToString();
                sqlCommand.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Create Table Servers (");
                sb.AppendLine("NumRegisto integer primary key autoincrement");
                sb.AppendLine(", Server text null");
                sb.AppendLine(", Login text null COLLATE NOCASE");
                // NOCASE makes comparisons on this column case-insensitive.
                sb.AppendLine(", Password text null COLLATE NOCASE");
                sb.AppendLine(", DB text null COLLATE NOCASE");
                sb.AppendLine(")");
                sqlCommand.CommandText = sb.ToString();
                sqlCommand.ExecuteNonQuery();
            }
            catch
            {
            }

        }
        #endregion
    }

}
