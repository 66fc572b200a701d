/*
 * Builds SQL Server connection strings and runs schema changes and login checks on connections the
 * caller supplies. Callers open a SqlConnection and pass it to checkSQLDB, createSQLDB, the table,
 * column, index and key builders, and IsUserAdmin. None of these methods opens or closes that
 * connection, so it must already be open. The schema builders paste their name and definition
 * arguments straight into the command text. They report failure by returning false and writing the
 * message to Debug output, while checkSQLDB rethrows. getCurrentUser can instead take a connection
 * string and manage its own connection.
 */
using System;

using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Diagnostics;
using TelneLix;

namespace RallaTro
{
    public class cSQL {


        /// <summary>
        /// Uses a five-second connect timeout.
        /// </summary>
        public static String getConnStr(string server, string dbname, string login, string password){ 
            return cSQL.getConnStr(server, dbname, login, password, 5);
        }
        /// <summary>
        /// Uses a SQL login and password rather than integrated security; timeout is in seconds.
        /// </summary>
        public static String getConnStr(string server, string dbname, string login, string password, int timeout){
            // The builder quotes each value, so a server, login or password containing ';' or
            // '=' stays part of that value.
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();
            csb.DataSource = server;
            csb.InitialCatalog = dbname;
            csb.UserID = login;
            csb.Password = password;
            csb.ConnectTimeout = timeout;
            string strRet = csb.ConnectionString;
            return strRet;
        }
        public static bool checkSQLDB(SqlConnection connMaster, string dbName) {
            bool functionReturnValue = false;
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = connMaster;
            // The name goes in as a 128-character parameter rather than being pasted into the
            // query text, unlike the create methods below.
            cmd.Parameters.Add("@DbName", SqlDbType.VarChar, 128).Value = dbName;
            cmd.CommandText = "Select COUNT(name) from sysdatabases where name=@DbName";
            try {
                // The result is true when at least one database row has exactly this name; query
                // errors propagate to the caller.
                int recCount = MainMod.drint(cmd.ExecuteScalar());
           
                if (recCount > 0) {
                    functionReturnValue = true;
                }
                cmd.Dispose();
            } catch (Exception ex) {
                throw ex;

            }

            return functionReturnValue;
        }

        public static bool createSQLDB(SqlConnection connMaster, string dbName) {
            bool functionReturnValue = false;

            SqlCommand cmd = new SqlCommand();

            cmd.Connection = connMaster;

            // The name is not quoted, so it must already be a valid SQL Server identifier; on any
            // error the method logs the message and returns false instead of throwing.
            cmd.CommandText = String.Format("Create Database {0}", dbName);

            try {
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                functionReturnValue = true;
            } catch (Exception ex) {
                Debug.WriteLine(ex.Message);
            }

            return functionReturnValue;
        }

        public static bool CreateTable(SqlConnection connDB, string tabName) {
            bool functionReturnValue = false;
            SqlCommand cmd = new SqlCommand();

            cmd.Connection = connDB;

            // Each new table starts with only NumRegisto, an identity column numbered 1, 2, 3 and
            // so on; further columns come from AddField.
            cmd.CommandText = String.Format("Create Table {0} (NumRegisto numeric (18,0) identity (1,1) not null)", tabName);

            try {
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                functionReturnValue = true;
            } catch (Exception ex) {
                Debug.WriteLine(ex.Message);
            }

            return functionReturnValue;
        }

        public static bool AddField(SqlConnection connDB, string tabName, string colName, string colDef) {
            bool functionReturnValue = false;
            SqlCommand cmd = new SqlCommand();

            cmd.Connection = connDB;

            // colDef is raw type text appended after the column name, for example "varchar(50)
            // null".
            cmd.CommandText = String.Format("Alter Table {0} Add {1} {2}", tabName, colName, colDef);

            try {
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                functionReturnValue = true;
            } catch (Exception ex) {
                Debug.WriteLine(ex.Message);
            }

            return functionReturnValue;
        }
        public static bool ChangeField(SqlConnection connDB, string tabName, string colName, string colDef) {
            bool functionReturnValue = false;
            SqlCommand cmd = new SqlCommand();

            cmd.Connection = connDB;

            // Same shape as AddField but using Alter Column, so colDef replaces the column's
            // existing type and nullability.
            cmd.CommandText = String.Format("Alter Table {0} Alter Column {1} {2}", tabName, colName, colDef);

            try {
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                functionReturnValue = true;
            } catch (Exception ex) {
                Debug.WriteLine(ex.Message);
            }

            return functionReturnValue;
        }

        public static bool CreateIndex(SqlConnection connDB, string tabName, string ixName, string colList, bool unique, bool clustered) {
            bool functionReturnValue = false;
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = connDB;

            string uParam = "";
            string cParam = "";

            if (unique)
                uParam = "Unique";
            if (clustered)
                cParam = "Clustered";

            // With both flags off the text reads "Create   Index ix on t (a)"; the extra spaces
            // are ignored and SQL Server makes a nonclustered index. With both flags on it reads
            // "Create Unique Clustered Index ...".
            cmd.CommandText = String.Format("Create {0} {1} Index {2} on {3} ({4})", uParam, cParam, ixName, tabName, colList);

            try {
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                functionReturnValue = true;
            } catch (Exception ex) {
                Debug.WriteLine(ex.Message);
            }

            return functionReturnValue;

        }

        public static bool CreatePK(SqlConnection connDB, string tableName, string pkName, string colList, bool clustered) {
            bool functionReturnValue = false;
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = connDB;

            string cParam = "";

            // Both branches write the keyword out, so the key's clustering is always stated
            // explicitly.
            if (clustered)
                cParam = "Clustered";
            else
                cParam = "NonClustered";

            // colList is a comma-separated column list placed inside the parentheses unchanged.
            cmd.CommandText = String.Format("Alter Table {0} With NoCheck add Constraint {1} Primary Key {2} ({3})", tableName, pkName, cParam, colList);

            try {
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                functionReturnValue = true;
            } catch (Exception ex) {
                Debug.WriteLine(ex.Message);
            }

            return functionReturnValue;

        }

        /// <summary>
        /// Opens a private connection from the string and rethrows an open failure; the finally
        /// block closes and disposes the connection on every path.
        /// </summary>
        public static string getCurrentUser(string sqlConnStr) {
            string functionReturnValue = "";
            SqlConnection conn = new SqlConnection(sqlConnStr);
            try {
                conn.Open();
                
                functionReturnValue = getCurrentUser(conn);
            } catch(Exception ex) {
                throw ex;
            } finally {
                if (conn.State == ConnectionState.Open)
                    conn.Close();
                conn.Dispose();
            }

            return functionReturnValue;
        }

        public static string getCurrentUser(SqlConnection conn) {
            string functionReturnValue = "";
            try {
                SqlCommand cmd = new SqlCommand();

                cmd.Connection = conn;
                // SYSTEM_USER gives the login name of the connection; any error, including a null
                // scalar, yields an empty string.
                cmd.CommandText = "Select SYSTEM_USER ";
                functionReturnValue = cmd.ExecuteScalar().ToString();
                cmd.Dispose();
            } catch {
            }

            return functionReturnValue;
        }

        public static bool IsUserAdmin(SqlConnection connMaster) {
            bool functionReturnValue = false;
            try {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = connMaster;
                // IS_SRVROLEMEMBER returns 1 when the login belongs to the fixed server role
                // sysadmin. Only that value, read through MainMod.drint, gives true, and any
                // exception gives false.
                cmd.CommandText = "SELECT IS_SRVROLEMEMBER('sysadmin') as adm ";
                SqlDataReader rs = default(SqlDataReader);


                rs = cmd.ExecuteReader();
                if (rs.Read()) {
                    if (MainMod.drint(rs["adm"]) == 1) {
                        functionReturnValue = true;
                    }
                }

                rs.Close();
                cmd.Dispose();
            } catch {
                functionReturnValue = false;
            }

            return functionReturnValue;
        }


    }
}
