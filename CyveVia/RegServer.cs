/*
 * Holds one server connection entry (server, login, password, database, plus a stopped flag with
 * its error text) and writes it to the Servers table of a SQLite file. Setting Password also
 * stores its encrypted form, and that encrypted form is what SaveConfig writes, while the plain
 * text stays only in memory. NumRegisto decides between insert and update: zero inserts a new row
 * and then reads its rowid back, so a second save of the same object updates that row.
 */
namespace CyveVia {
  using System;
  using System.Text;
  using System.Data.SQLite;
  using System.Data.SqlClient;
  using System.Data;
  using System.Windows.Forms;
  using System.Xml.Serialization;
  using TelneLix;

  public class RegServer {
    private string mConfigPath = "";
    private int mNumRegisto = 0;
    private string mServer = "";
    private string mLogin = "";
    private string mPassword = "";
    private string mEncPwd = "";
    private string mDB = "";
    private int mEmpresaParada = 0;
    private string mEmpresaParadaErrorDesc = "";
    private string mDBDescription = "";

    public RegServer(string ConfigPath) {
      mConfigPath = ConfigPath;
    }

    public int NumRegisto {
      get {
        return mNumRegisto;
      }
      set {
        mNumRegisto = value;
      }
    }
    public string Server {
      get {
        return mServer;
      }
      set {
        mServer = value;
      }
    }
    public string Login {
      get {
        return mLogin;
      }
      set {
        mLogin = value;
      }
    }
    public string Password {
      get {
        return mPassword;
      }
      // Keeps EncPwd in step with Password on every assignment; EncPwd has no setter, so this is
      // its only source.
      set {
        CSSL CSSL = new CSSL();
        mPassword = value;
        mEncPwd = CSSL.Encrypt(mPassword, MainMod.bEnc);
      }
    }
    public string EncPwd {
      get {
        return mEncPwd;
      }
    }
    public string DB {
      get {
        return mDB;
      }
      set {
        mDB = value;
      }
    }
    public string DBDescription {
      get {
        return mDBDescription;
      }
      set {
        mDBDescription = value;
      }
    }
    /// <summary>
    /// Identity string made by trimming and lower-casing Server and DB and joining them with no
    /// separator, e.g. " SRV1 " and "Vendas" give "srv1vendas".
    /// </summary>
    public string Key {
      get {
        return string.Format("{0}{1}", mServer.Trim().ToLower(), mDB.Trim().ToLower());
      }
    }
    public int EmpresaParada {
      get {
        return mEmpresaParada;
      }
      set {
        mEmpresaParada = value;
      }
    }
    public string EmpresaParadaErrorDesc {
      get {
        return mEmpresaParadaErrorDesc;
      }
      set {
        mEmpresaParadaErrorDesc = value;
      }
    }

    /// <summary>
    /// Only the connection fields are written; EmpresaParada and its description are set to 0 and
    /// empty on insert and left untouched on update.
    /// </summary>
    public void SaveConfig() {

      string ConnectionString = MainMod.getSQLiteConnectionstr(mConfigPath);
      SQLiteConnection sqlConn = new SQLiteConnection(ConnectionString);

      try {
        sqlConn.Open();
        SQLiteCommand cmd = new SQLiteCommand();
        cmd.Connection = sqlConn;
        cmd.Parameters.Add("@Server", DbType.String).Value = mServer;
        cmd.Parameters.Add("@Login", DbType.String).Value = mLogin;
        cmd.Parameters.Add("@Password", DbType.String).Value = mEncPwd;
        cmd.Parameters.Add("@DB", DbType.String).Value = mDB;

        StringBuilder sSql = new StringBuilder();

        if (mNumRegisto == 0) {
          sSql.AppendLine("Insert Into Servers (");
          sSql.AppendLine("Server, Login, Password, DB, EmpresaParada, EmpresaParadaErrorDesc ");
          sSql.AppendLine(") values (");
          sSql.AppendLine("@Server, @Login,  @Password, @DB,0, '' ");
          sSql.AppendLine(")");

        } else {

          // NumRegisto is bound only for the update, because on insert SQLite assigns the key
          // itself.
          cmd.Parameters.Add("@NumRegisto", DbType.Int64).Value = mNumRegisto;

          sSql.AppendLine("Update Servers Set ");
          sSql.AppendLine("Server = @Server");
          sSql.AppendLine(", Login = @Login ");
          sSql.AppendLine(", Password = @Password ");
          sSql.AppendLine(", DB = @DB ");
          sSql.AppendLine("Where NumRegisto = @NumRegisto ");

        }

        cmd.CommandText = sSql.ToString();

        cmd.ExecuteNonQuery();

        // se for insert .... devolver último número
        if (mNumRegisto == 0) {
          // Runs on the same open connection, so last_insert_rowid() refers to the row just
          // inserted; that value becomes NumRegisto, and later saves take the update branch.
          cmd.CommandText = "select last_insert_rowid()";
          try {
            mNumRegisto = MainMod.drint(cmd.ExecuteScalar());
          } catch (Exception e) {
            throw e;
          }
        }

        cmd.Dispose();

      } catch (Exception e) {
        throw e;
      }

      sqlConn.Close();
      sqlConn.Dispose();


    }

  }
}
