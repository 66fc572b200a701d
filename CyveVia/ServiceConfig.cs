/*
 * Keeps the service's local settings in a SQLite file under a config directory: a WcfConfig row
 * with host, port, request-log value, URL and a DataMuda_v2 text, plus a Servers table of
 * RegServer entries. The constructor creates the file if it is missing, brings its schema up to
 * date and loads everything through RefreshConfig, so a new instance is ready to read.
 * SaveWcFConfig writes the WcfConfig fields back, DeleteServer removes a server from both file and
 * list, and SetEmpresaParada marks server/database rows as stopped. Each method opens and closes
 * its own connection from the same connection string.
 */
namespace CyveVia {
  using System;
  using System.Text;
  using System.Net;
  using System.Data.SQLite;
  using System.Data.SqlClient;
  using System.Data;
  using System.Collections.Generic;
  using System.Windows.Forms;
  using System.IO;
  using System.Xml.Serialization;
  using TelneLix;

  public class ServiceConfig {

    /// <summary>
    /// RefreshConfig replaces this list rather than clearing it, so references taken before a
    /// refresh keep the old entries.
    /// </summary>
    private List<RegServer> mServers;
    private string mConfigPath = "";
    private string mConnectionString = "";
    /// <summary>
    /// True once RefreshConfig has read at least one Servers row; false when that table is empty.
    /// </summary>
    private bool mPassaConfig = false;
    private string mWcfServerName = "";
    private int mWcfPortNumber = 0;
    private int mRequestLog = 0;
    private string mJalridorURL = "";
    private string mDataMuda_v2 = "";


    public string DataMuda_v2 {
      get {
        return mDataMuda_v2;
      }
      set {
        mDataMuda_v2 = value;
      }
    }

    public string wcfServerName {
      get {
        return mWcfServerName;
      }
      set {
        mWcfServerName = value;
      }
    }

    public int wcfPortNumber {
      get {
        return mWcfPortNumber;
      }
      set {
        mWcfPortNumber = value;
      }
    }

    public int RequestLog {
      get {
        return mRequestLog;
      }
      set {
        mRequestLog = value;
      }
    }

    public string JalridorURL {
      get {
        return mJalridorURL;
      }
      set {
        mJalridorURL = value;
      }
    }

    public List<RegServer> Servers {
      get {
        return mServers;
      }
      set {
        mServers = value;
      }
    }

    public bool PassaConfig {
      get {
        return mPassaConfig;
      }
    }
    public string ConfigPath {
      get {
        return mConfigPath;
      }
    }
    public string ConnectionString {
      get {
        return mConnectionString;
      }
    }

    /// <summary>
    /// Matches rows on Server (a column without NOCASE, so case-sensitive) and DB (a NOCASE
    /// column), so one call can update several rows or none. The flag is stored as the integer from
    /// MainMod.BoolToInt, and in-memory RegServer objects change only at the next RefreshConfig.
    /// </summary>
    public void SetEmpresaParada(string server, string db, bool parada, string errorDesc) {
      // An empty connection string turns the call into a no-op.
      if (mConnectionString.Trim().Length == 0) {
        //ok
      } else {
        SQLiteConnection sqlConn = new SQLiteConnection(mConnectionString);
        try {
          sqlConn.Open();
          SQLiteCommand cmd = new SQLiteCommand();
          cmd.Connection = sqlConn;
          // parâmetros
          cmd.Parameters.Add("@Server", DbType.String).Value = server;
          cmd.Parameters.Add("@DB", DbType.String).Value = db;
          cmd.Parameters.Add("@EmpresaParada", DbType.Int16).Value = MainMod.BoolToInt(parada);
          cmd.Parameters.Add("@EmpresaParadaErrorDesc", DbType.String).Value = errorDesc;
          StringBuilder sqlStr = new StringBuilder();

          sqlStr.AppendLine("Update Servers set ");
          sqlStr.AppendLine("EmpresaParada = @EmpresaParada, ");
          sqlStr.AppendLine("EmpresaParadaErrorDesc = @EmpresaParadaErrorDesc ");
          sqlStr.AppendLine("Where Server=@Server and DB=@DB");

          cmd.CommandText = sqlStr.ToString();
          cmd.ExecuteNonQuery();
        } catch (Exception) {
          // ok
        } finally {
          // The state check skips Close when the connection never opened; Dispose runs either way.
          if (sqlConn.State == ConnectionState.Open) {
            sqlConn.Close();
          }
          sqlConn.Dispose();
        }
      }
    }



    public string GetConfigDir() {
      return MainMod.getConfigPath("JalridorComTabaco");
    }


    // construtor
    public ServiceConfig() {
      mServers = new List<RegServer>();

      // localização do ficheiro de config
      mConfigPath = GetConfigDir();
      // The file name is appended after a backslash, following Windows path separators.
      mConfigPath = string.Format(@"{0}\JalridorComTabaco.db", mConfigPath);

      try {
        // A missing file is created empty here; a failure to create it is ignored at this point.
        if (!File.Exists(mConfigPath)) {
          //criar...
          SQLiteConnection.CreateFile(mConfigPath);
        }
      } catch {
        //ok
      }

      // criar connectionstring
      mConnectionString = MainMod.getSQLiteConnectionstr(mConfigPath);

      // criar se não existir
      SQLiteConnection sqLiteConn = new SQLiteConnection(mConnectionString);
      // Unlike the schema step below, a failed open is rethrown, so the constructor fails when the
      // file cannot be opened.
      try {
        sqLiteConn.Open();
      } catch (Exception e) {
        throw e;
      }

      try {
        // Schema errors are ignored, since UpdateLocalDB already swallows each failing statement
        // on its own.
        UpdateLocalDB(sqLiteConn);
      } catch (Exception) {
      }

      sqLiteConn.Close();
      sqLiteConn.Dispose();

      try {
        // Loading runs after the schema step, so the columns RefreshConfig reads by name have been
        // added to older files as well.
        RefreshConfig();
      } catch (Exception e) {
        throw e;
      }
    }

    // método para guardar o WcfConfig
    public void SaveWcFConfig() {

      // Counts WcfConfig rows first: zero inserts one row, and any other count runs an update with
      // no Where clause, which sets every row to the current field values.
      SQLiteConnection sqlConn = new SQLiteConnection(mConnectionString);

      try {
        sqlConn.Open();

        SQLiteCommand cmd = new SQLiteCommand();
        cmd.Connection = sqlConn;

        // preciso saber se foi colocado alguma coisa na tabela
        cmd.CommandText = "Select Count(NumRegisto) as Contagem from WcfConfig";
        int nContagem = MainMod.drint(cmd.ExecuteScalar());

        StringBuilder sSql = new StringBuilder();
        if (nContagem == 0) {
          sSql.AppendLine("Insert Into WcfConfig (");
          sSql.AppendLine("ServerName, PortNumber, RequestLog, JalridorURL, DataMuda_v2");
          sSql.AppendLine(") values (");
          sSql.AppendLine("@ServerName, @PortNumber, @RequestLog, @JalridorURL, @DataMuda_v2");
          sSql.AppendLine(")");
        } else {
          sSql.AppendLine("Update WcfConfig Set ");
          sSql.AppendLine("ServerName =  @ServerName");
          sSql.AppendLine(", PortNumber = @PortNumber");
          sSql.AppendLine(", RequestLog = @RequestLog");
          sSql.AppendLine(", JalridorURL = @JalridorURL");
          sSql.AppendLine(", DataMuda_v2 = @DataMuda_v2 ");
        }
        // Parameters are added after the statement text is chosen; both statements use the same
        // five names.
        cmd.CommandText = sSql.ToString();
        cmd.Parameters.Add("@ServerName", System.Data.DbType.String).Value = mWcfServerName;
        cmd.Parameters.Add("@PortNumber", System.Data.DbType.Int32).Value = mWcfPortNumber;
        cmd.Parameters.Add("@RequestLog", System.Data.DbType.Int32).Value = mRequestLog;
        cmd.Parameters.Add("@JalridorURL", System.Data.DbType.String).Value = mJalridorURL;
        cmd.Parameters.Add("@DataMuda_v2", DbType.String).Value = mDataMuda_v2;

        // executar
        cmd.ExecuteNonQuery();

        sqlConn.Close();
        sqlConn.Dispose();

      } catch (Exception e) {
        throw e;
      }

    }

    /// <summary>
    /// The flag and the list are reset before reading, so if an error is thrown partway through,
    /// the list holds only the rows read so far.
    /// </summary>
    public void RefreshConfig() {

      mPassaConfig = false;

      mServers = new List<RegServer>();


      SQLiteConnection sqlConn = new SQLiteConnection(mConnectionString);

      try {
        CSSL CSSL = new CSSL();
        sqlConn.Open();

        SQLiteCommand cmd = new SQLiteCommand();
        cmd.Connection = sqlConn;

        // These defaults, the machine's DNS host name and port 8000, stay in place when WcfConfig
        // has no row; RequestLog, the URL and DataMuda_v2 keep their previous values in that case.
        mWcfServerName = Dns.GetHostName();
        mWcfPortNumber = 8000;

        cmd.CommandText = "Select * from WcfConfig";
        SQLiteDataReader objEmpregados = cmd.ExecuteReader();

        // Only the first WcfConfig row is read.
        if (objEmpregados.Read()) {
          mWcfServerName = objEmpregados["ServerName"].ToString();
          wcfPortNumber = MainMod.drint(objEmpregados["PortNumber"]);
          mRequestLog = MainMod.drint(objEmpregados["RequestLog"]);
          mJalridorURL = objEmpregados["JalridorURL"].ToString();
          mDataMuda_v2 = objEmpregados["DataMuda_v2"].ToString();
        }
        objEmpregados.Close();

        // agora os servidores
        cmd.CommandText = "Select * from Servers Order By Server, DB";
        objEmpregados = cmd.ExecuteReader();

        // Rows arrive sorted by Server, then DB; each becomes a RegServer bound to this config
        // path, so its SaveConfig writes back to this same file.
        while (objEmpregados.Read()) {

          mPassaConfig = true;

          RegServer sr = new RegServer(mConfigPath);

          sr.NumRegisto = MainMod.drint(objEmpregados["NumRegisto"]);
          sr.Server = objEmpregados["Server"].ToString();
          sr.Login = objEmpregados["Login"].ToString();
          // The stored text is decrypted before assignment, and the Password setter encrypts it
          // again into EncPwd, so a later SaveConfig writes an encrypted value back.
          sr.Password = CSSL.Decrypt(objEmpregados["Password"].ToString(), MainMod.bEnc);
          sr.DB = objEmpregados["DB"].ToString();
          sr.EmpresaParada = MainMod.drint(objEmpregados["EmpresaParada"]);
          sr.EmpresaParadaErrorDesc = objEmpregados["EmpresaParadaErrorDesc"].ToString();

          mServers.Add(sr);
        }
        objEmpregados.Close();
        objEmpregados.Dispose();

        cmd.Dispose();

      } catch (Exception e) {
        throw e;
      }
      sqlConn.Close();
      sqlConn.Dispose();


    }


    /// <summary>
    /// An unknown numRegisto deletes no row and leaves the list unchanged; if the delete throws,
    /// the list is not touched.
    /// </summary>
    public void DeleteServer(int numRegisto) {
      try {

        // eliminar configuração
        SQLiteConnection sqlConn = new SQLiteConnection(mConnectionString);
        sqlConn.Open();
        SQLiteCommand cmd = new SQLiteCommand();
        cmd.Connection = sqlConn;

        cmd.CommandText = "Delete from Servers Where NumRegisto=@NumRegisto";
        cmd.Parameters.Add("@NumRegisto", DbType.Int64).Value = numRegisto;
        cmd.ExecuteNonQuery();

        cmd.Dispose();
        sqlConn.Close();
        sqlConn.Dispose();

        // eliminar da lista
        foreach (RegServer sr in Servers) {
          if (sr.NumRegisto == numRegisto) {
            Servers.Remove(sr);
            break;
          }
        }

      } catch (Exception e) {
        throw e;
      }
    }

    // atualizar os dados da Base de Dados local
    private void UpdateLocalDB(SQLiteConnection sqLiteConn) {
      // Migrates the schema step by step: each statement sits in its own try, so an error such as
      // an already existing table or column skips only that step. Order matters: each table is
      // created before its Alter statements, and each column is added before the update that fills
      // its nulls.
      SQLiteCommand cmd = new SQLiteCommand();
      cmd.Connection = sqLiteConn;


      try {
        // criar a tabela de configuração
        StringBuilder sqlStr = new StringBuilder();
        sqlStr.AppendLine("Create Table WcfConfig (");
        sqlStr.AppendLine("NumRegisto integer primary key autoincrement");
        sqlStr.AppendLine(", ServerName text null COLLATE NOCASE");
        sqlStr.AppendLine(", PortNumber integer null");
        sqlStr.AppendLine(")");

        cmd.CommandText = sqlStr.ToString();
        cmd.ExecuteNonQuery();

      } catch {
        
      }
      // WCFConfig differs in case from WcfConfig; SQLite table names are case-insensitive, so both
      // name the same table.
      try {
        StringBuilder sqlStr = new StringBuilder();
        sqlStr.Append("Alter Table WCFConfig Add RequestLog integer null");
        cmd.CommandText = sqlStr.ToString();
        cmd.ExecuteNonQuery();
      } catch {
        // ok
      }
      // Backfills rows created before the column existed; rows that already hold a value are not
      // touched.
      try {
        StringBuilder sqlStr = new StringBuilder();
        sqlStr.Append("Update WCFConfig set RequestLog = 0 Where RequestLog Is Null ");
        cmd.CommandText = sqlStr.ToString();
        cmd.ExecuteNonQuery();
      } catch {
        // ok
      }
      try {
        StringBuilder sqlStr = new StringBuilder();
        sqlStr.Append("Alter Table WCFConfig Add DataMuda_v2 text null COLLATE NOCASE");
        cmd.CommandText = sqlStr.ToString();
        cmd.ExecuteNonQuery();
      } catch {
        // ok
      }
      // colocar o default para aquando da migração para a segunda versão
      try {
        // Same pattern for DataMuda_v2: existing rows with no value get a fixed default, while
        // later rows keep whatever SaveWcFConfig writes.
        StringBuilder sqlStr = new StringBuilder();
        sqlStr.Append("Update WCFConfig set DataMuda_v2 = '2023-12-21' Where DataMuda_v2 Is Null ");
        cmd.CommandText = sqlStr.ToString();
        cmd.ExecuteNonQuery();
      } catch {
        // ok
      }

      // Servers is created without the stopped columns; the Alter steps below add them, so new and
      // old files end up with the same columns.
      try {
        StringBuilder sqlStr = new StringBuilder();
        sqlStr.AppendLine("Create Table Servers (");
        sqlStr.AppendLine("NumRegisto integer primary key autoincrement");
        sqlStr.AppendLine(", Server text null");
        sqlStr.AppendLine(", Login text null COLLATE NOCASE");
        sqlStr.AppendLine(", Password text null COLLATE NOCASE");
        sqlStr.AppendLine(", DB text null COLLATE NOCASE");
        sqlStr.AppendLine(")");

        cmd.CommandText = sqlStr.ToString();
        cmd.ExecuteNonQuery();

      } catch {
        //ok
      }

      try {
        StringBuilder sqlStr = new StringBuilder();
        sqlStr.AppendLine("Alter Table Servers Add EmpresaParada integer null");
        cmd.CommandText = sqlStr.ToString();
        cmd.ExecuteNonQuery();

      } catch (Exception) {
        //ok
      }

      try {
        StringBuilder sqlStr = new StringBuilder();
        sqlStr.AppendLine("Alter Table Servers Add EmpresaParadaErrorDesc text null collate nocase ");
        cmd.CommandText = sqlStr.ToString();
        cmd.ExecuteNonQuery();

      } catch (Exception) {
        //ok
      }


      // Both stopped columns are reset together, keyed only on EmpresaParada being null.
      try {
        StringBuilder sqlStr = new StringBuilder();
        sqlStr.AppendLine("Update Servers Set EmpresaParada=0, EmpresaParadaErrorDesc ='' Where EmpresaParada Is Null");
        cmd.CommandText = sqlStr.ToString();
        cmd.ExecuteNonQuery();

      } catch {
        //ok
      }

      // JalridorURL is added last, and existing rows with no value receive a fixed default
      // address.
      try {
        StringBuilder sqlStr = new StringBuilder();
        sqlStr.Append("Alter Table WCFConfig Add JalridorURL text null COLLATE NOCASE");
        cmd.CommandText = sqlStr.ToString();
        cmd.ExecuteNonQuery();
      } catch {
        // ok
      }
      try {
        StringBuilder sqlStr = new StringBuilder();
        sqlStr.Append(@"Update WCFConfig set JalridorURL='https://www.vendor-updates.example/downloads/' Where JalridorURL Is Null ");
        cmd.CommandText = sqlStr.ToString();
        cmd.ExecuteNonQuery();
      } catch {
        // ok
      }


    }

  }
}
