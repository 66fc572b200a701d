/*
 * Wraps one SQLite database file. The constructor makes sure the file exists, and each schema
 * method opens its own connection from FileName, runs one generated statement, then closes and
 * disposes the connection. A failure to open is rethrown to the caller, while a failing statement
 * only makes the method return false. Two static helpers convert a DateTime to and from a
 * fixed-position text form, so DateTimeFromDBValue reads back what DateTimeToDBValue writes.
 */
using System;

using System.Linq;
using System.Diagnostics;
using System.Data.SQLite;
using System.IO;
using System.Text;
using TelneLix;

namespace RallaTro
{
    public class cSQLite
    {
        /// <summary>
        /// Changing FileName later redirects every following connection but does not create the new
        /// file.
        /// </summary>
        private string mFileName = "";
        public String FileName {
            get { return mFileName; }
            set { mFileName = value; }
        }

        public String getSQLiteConnectionstr() {
            // The file name is inserted without quoting.
            return String.Format("Data Source={0};", mFileName);
        }
        public cSQLite(string DatabaseFileName) {
            mFileName = DatabaseFileName;
            try {
                // CreateFile writes an empty database file and an existing file is left untouched.
                // A creation error is only logged, so the first Open fails instead.
                if (!File.Exists(this.mFileName)) {
                    SQLiteConnection.CreateFile(mFileName);
                }
            } catch(Exception ex) {
                Debug.WriteLine(ex.Message);
            }


        }

        #region CreateTable
        public bool CreateTable(string TableName) {
            // An empty BaseColumn selects the default NumRegisto key column.
            return this.CreateTable(TableName, "");
        }

        public bool CreateTable(string TableName, string BaseColumn) {
            bool functionReturnValue = false;

            SQLiteConnection cn = new SQLiteConnection(this.getSQLiteConnectionstr());
            try {
                cn.Open();
            } catch (Exception ex) {
                throw ex;
            }

            StringBuilder sb = new StringBuilder();
            // "integer primary key autoincrement" makes NumRegisto the rowid, and SQLite does not
            // reuse a number after its row is deleted.
            sb.AppendFormat("Create Table {0}(", TableName);

            // With a non-empty BaseColumn that text is used as the column definition list.
            if (BaseColumn.Equals(""))
                sb.Append("NumRegisto integer primary key autoincrement");
            else
                sb.Append(BaseColumn);
            sb.Append(")");

            try {
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = cn;
                cmd.CommandText = sb.ToString();

                cmd.ExecuteNonQuery();
                functionReturnValue = true;
            } catch {
            }

            // The connection is released even after a failed statement, and errors while closing
            // are ignored.
            try {
                cn.Close();
                cn.Dispose();
            } catch {
            }

            return functionReturnValue;
        } 
        #endregion

        public bool AddField(string TableName, string ColumnName, defDataType datatype, bool AllowNull) {
            bool functionReturnValue = false;

            SQLiteConnection cn = new SQLiteConnection(getSQLiteConnectionstr());
            try {
                cn.Open();
            } catch (Exception ex) {
                throw ex;
            }

            string strNull = "";
            // When AllowNull is true, the NULL keyword is appended after the type.
            if (AllowNull)
                strNull = "NULL";

            StringBuilder sb = new StringBuilder();
            
            sb.AppendFormat("Alter Table {0} Add {1} ", TableName,ColumnName);

            // NOCASE makes comparisons and sorting on the column ignore ASCII case, while BINARY
            // compares bytes exactly. A datatype outside these five leaves the column with no
            // declared type.
            if (datatype == defDataType.dtText_CI) {
                sb.AppendFormat("text {0} COLLATE NOCASE",strNull);
            } else if (datatype == defDataType.dtText_CS) {
                sb.AppendFormat("text {0} COLLATE BINARY",strNull);
            } else if (datatype == defDataType.dtInteger) {
                sb.AppendFormat("integer {0} ",strNull);
            } else if (datatype == defDataType.dtReal) {
                sb.AppendFormat("real {0}",strNull);
            } else if (datatype == defDataType.dtBlob) {
                sb.AppendFormat("blob {0}",strNull);
            } 

            try {
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = cn;
                cmd.CommandText = sb.ToString();

                cmd.ExecuteNonQuery();
                functionReturnValue = true;
            } catch (Exception ex) {
                string s = ex.Message;
            }

            try {
                cn.Close();
                cn.Dispose();
            } catch {
            }

            return functionReturnValue;
        }

        public bool CreateIndex(string tableName, string ixName, string colList, bool Unique) {
            bool functionReturnValue = false;

            SQLiteConnection cn = new SQLiteConnection(getSQLiteConnectionstr());
            try {
                cn.Open();
            } catch (Exception ex) {
                throw ex;
            }

            string strUnique = "";
            if (Unique)
                strUnique = " Unique ";

            StringBuilder sb = new StringBuilder();
            // Unique gives "Create  Unique  Index ix on t (a,b)"; SQLite ignores the doubled
            // spaces.
            sb.AppendFormat("Create {0} Index {1} on {2} ({3})", strUnique, ixName, tableName, colList);

            try {
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = cn;
                cmd.CommandText = sb.ToString();

                cmd.ExecuteNonQuery();
                functionReturnValue = true;
            } catch {
            }

            try {
                cn.Close();
                cn.Dispose();
            } catch {
            }

            return functionReturnValue;
        }


        public static String DateTimeToDBValue(DateTime value) {
            // Writes the year, then the month, day, hour, minute, second and millisecond, each
            // passed through MainMod.Zerar with width 2 or 3, joined by '-', 'T', ':' and '.';
            // DateTimeFromDBValue reads these parts back by position.
            return String.Format("{0}-{1}-{2}T{3}:{4}:{5}.{6}",
                        value.Year.ToString(),
                        MainMod.Zerar(value.Month.ToString(),2),
                        MainMod.Zerar(value.Day.ToString(),2),
                        MainMod.Zerar(value.Hour.ToString(), 2),
                        MainMod.Zerar(value.Minute.ToString(), 2),
                        MainMod.Zerar(value.Second.ToString(), 2),
                        MainMod.Zerar(value.Millisecond.ToString(), 3));

        }

        public static DateTime DateTimeFromDBValue(string value) {
            DateTime functionReturnValue = DateTime.MinValue;
            try {
                // Reads fixed offsets, skipping the separators: year 0-3, month 5-6, day 8-9, hour
                // 11-12, minute 14-15, second 17-18 and millisecond 20-22. The string must
                // therefore be at least 23 characters long.
                int nYear = MainMod.drint(value.Substring(0, 4));
                int nMonth = MainMod.drint(value.Substring(5, 2));
                int nDay = MainMod.drint(value.Substring(8, 2));
                int nHour = MainMod.drint(value.Substring(11, 2));
                int nMinute = MainMod.drint(value.Substring(14, 2));
                int nSecond = MainMod.drint(value.Substring(17, 2));
                int nMillisecond = MainMod.drint(value.Substring(20, 3));

                // A short string or an out-of-range part throws inside the try, and the method
                // then returns DateTime.MinValue.
                functionReturnValue = new DateTime(nYear, nMonth, nDay, nHour, nMinute, nSecond, nMillisecond);

            } catch { }

            return functionReturnValue;
        }
    }


}
