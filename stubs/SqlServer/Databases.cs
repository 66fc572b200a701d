// Stand-in for SQL Server: the databases. Each database is a SQLite file <name>.db in the data
// folder; master is an in-memory database whose sysdatabases table lists those files; tempdb is
// made anew at every start. T-SQL is translated to SQLite where the two differ.
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer
{
    /// <summary>A SQL Server error: number, severity and message, sent as an ERROR token.</summary>
    class SqlError : Exception
    {
        public readonly int Number;
        public readonly byte Class;

        public SqlError(int number, byte cls, string message) : base(message)
        {
            Number = number;
            Class = cls;
        }
    }

    /// <summary>What one statement gave: a result set (Columns and Rows) or a row count (-1: none).</summary>
    class StatementResult
    {
        public string[] Columns;
        public string[] DeclaredTypes;
        public List<object[]> Rows;
        public int RowCount = -1;
    }

    class Databases
    {
        const RegexOptions I = RegexOptions.IgnoreCase;
        public readonly string DataDir;

        public Databases(string dataDir, string samplesDir)
        {
            DataDir = dataDir;
            Directory.CreateDirectory(dataDir);
            File.Delete(FileOf("tempdb"));
            Create("tempdb");
            Run(Open("tempdb"), "Create View sysobjects as Select name, 'U' as xtype from sqlite_master Where type = 'table'");
            foreach (string script in Directory.GetFiles(samplesDir, "*.sql"))
            {
                string name = Path.GetFileNameWithoutExtension(script);
                if (Find(name) == null)
                {
                    Create(name);
                    Run(Open(name), File.ReadAllText(script));
                }
            }
        }

        string FileOf(string name)
        {
            return Path.Combine(DataDir, name + ".db");
        }

        /// <summary>The database's name as stored (names compare without case), or null.</summary>
        public string Find(string name)
        {
            return Names().FirstOrDefault(n => n.Equals(name, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerable<string> Names()
        {
            return new[] { "master" }.Concat(Directory.GetFiles(DataDir, "*.db").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n));
        }

        public void Create(string name)
        {
            if (Find(name) != null)
            {
                throw new SqlError(1801, 16, string.Format("Database '{0}' already exists. Choose a different database name.", name));
            }
            SQLiteConnection.CreateFile(FileOf(name));
        }

        public SQLiteConnection Open(string name)
        {
            // Each open of master gives a new, empty in-memory database. Anything created in
            // master lasts only for that connection and is gone after a USE or a reconnect, unlike
            // SQL Server's master.
            SQLiteConnection conn = new SQLiteConnection(name == "master" ? "Data Source=:memory:" : string.Format("Data Source={0};", FileOf(name)));
            conn.Open();
            return conn;
        }

        static void Run(SQLiteConnection conn, string sql)
        {
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Fills master's sysdatabases with the databases there are now.</summary>
        public void RefreshMaster(SQLiteConnection master)
        {
            Run(master, "Drop Table If Exists sysdatabases; Create Table sysdatabases (name text collate nocase, dbid integer)");
            int dbid = 0;
            foreach (string name in Names())
            {
                using (SQLiteCommand cmd = new SQLiteCommand("Insert Into sysdatabases (name, dbid) values (@name, @dbid)", master))
                {
                    cmd.Parameters.AddWithValue("@name", name);
                    cmd.Parameters.AddWithValue("@dbid", ++dbid);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>Splits a batch into statements at the semicolons outside quotes.</summary>
        public static List<string> Split(string batch)
        {
            // Only single quotes are tracked. A semicolon inside a comment, double quotes or
            // brackets still ends a statement here, where SQL Server's parser would not split.
            List<string> statements = new List<string>();
            StringBuilder current = new StringBuilder();
            bool quoted = false;
            foreach (char c in batch)
            {
                if (c == '\'') quoted = !quoted;
                if (c == ';' && !quoted)
                {
                    statements.Add(current.ToString());
                    current.Clear();
                }
                else
                {
                    current.Append(c);
                }
            }
            statements.Add(current.ToString());
            return statements.Where(s => s.Trim().Length > 0).ToList();
        }

        /// <summary>T-SQL to SQLite, for the forms the project sends.</summary>
        public static string Translate(string sql, string login)
        {
            // SQLite takes no table hints, so WITH (NOLOCK) is removed rather than honoured.
            sql = Regex.Replace(sql, @"with\s*\(\s*nolock\s*\)", "", I);
            sql = Regex.Replace(sql, @"\bisnull\s*\(", "ifnull(", I);
            sql = Regex.Replace(sql, @"\bgetdate\s*\(\s*\)", "datetime('now', 'localtime')", I);
            sql = Regex.Replace(sql, @"\bsys\.databases\b", "sysdatabases", I);
            sql = Regex.Replace(sql, @"\bsystem_user\b", "'" + login.Replace("'", "''") + "'", I);
            // The stand-in's one login is the server's administrator.
            sql = Regex.Replace(sql, @"\bis_srvrolemember\s*\(\s*'(\w+)'\s*\)", m => m.Groups[1].Value.ToLower() == "sysadmin" ? "1" : "0", I);
            // identity columns become SQLite's own row ids; a primary key added later becomes a unique index
            sql = Regex.Replace(sql, @"\b(?:numeric|decimal|int|bigint)\s*(?:\(\s*\d+\s*(?:,\s*\d+\s*)?\))?\s+identity\s*(?:\(\s*\d+\s*,\s*\d+\s*\))?",
                                "integer primary key autoincrement", I);
            sql = Regex.Replace(sql, @"^\s*alter\s+table\s+(\S+)\s+with\s+nocheck\s+add\s+constraint\s+(\S+)\s+primary\s+key\s+(?:non)?clustered\s*\(",
                                "create unique index $2 on $1 (", I);
            // SQLite has no clustered indexes, so CLUSTERED and NONCLUSTERED are dropped from
            // CREATE INDEX.
            sql = Regex.Replace(sql, @"^(\s*create\s+(?:unique\s+)?)(?:non)?clustered\s+(index\b)", "$1$2", I);
            return TopToLimit(sql);
        }

        // "Select top N ..." becomes "Select ... limit N", the limit placed where that select ends.
        static string TopToLimit(string sql)
        {
            Match m;
            while ((m = Regex.Match(sql, @"\bselect\s+top\s*\(?\s*(\d+)\s*\)?\s+", I)).Success)
            {
                int depth = 0, end = sql.Length;
                for (int i = m.Index + m.Length; i < sql.Length; i++)
                {
                    char c = sql[i];
                    if (c == '\'')
                    {
                        i = sql.IndexOf('\'', i + 1);
                        if (i < 0) break;
                    }
                    else if (c == '(')
                    {
                        depth++;
                    }
                    else if (c == ')' && depth-- == 0)
                    {
                        end = i;
                        break;
                    }
                }
                sql = sql.Substring(0, m.Index) + "select " + sql.Substring(m.Index + m.Length, end - m.Index - m.Length).TrimEnd()
                      + " limit " + m.Groups[1].Value + sql.Substring(end);
            }
            return sql;
        }

        /// <summary>Runs one translated statement with its parameters.</summary>
        public static StatementResult Execute(SQLiteConnection conn, SQLiteTransaction tran, string sql, Dictionary<string, object> parameters)
        {
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn, tran))
            {
                foreach (KeyValuePair<string, object> p in parameters)
                {
                    if (Regex.IsMatch(sql, Regex.Escape(p.Key) + @"\b", I))
                    {
                        cmd.Parameters.AddWithValue(p.Key, p.Value ?? DBNull.Value);
                    }
                }
                try
                {
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                    {
                        StatementResult res = new StatementResult();
                        if (reader.FieldCount == 0)
                        {
                            if (Regex.IsMatch(sql, @"^\s*(insert|update|delete)\b", I)) res.RowCount = reader.RecordsAffected;
                            return res;
                        }
                        res.Columns = Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToArray();
                        res.DeclaredTypes = Enumerable.Range(0, reader.FieldCount).Select(reader.GetDataTypeName).ToArray();
                        res.Rows = new List<object[]>();
                        while (reader.Read())
                        {
                            object[] row = new object[reader.FieldCount];
                            reader.GetValues(row);
                            res.Rows.Add(row);
                        }
                        res.RowCount = res.Rows.Count;
                        return res;
                    }
                }
                catch (SQLiteException ex)
                {
                    throw ToSqlError(ex);
                }
            }
        }

        // SQLite's messages as the SQL Server errors a client expects.
        static SqlError ToSqlError(SQLiteException ex)
        {
            Match m = Regex.Match(ex.Message, @"no such table: (?:\w+\.)?(\S+)");
            if (m.Success) return new SqlError(208, 16, string.Format("Invalid object name '{0}'.", m.Groups[1].Value));
            m = Regex.Match(ex.Message, @"no such column: (?:\w+\.)?(\S+)");
            if (m.Success) return new SqlError(207, 16, string.Format("Invalid column name '{0}'.", m.Groups[1].Value));
            // Any other SQLite failure keeps SQLite's own text under the generic user-error number
            // 50000, not the number SQL Server would give for it.
            return new SqlError(50000, 16, ex.Message.Replace("\r\n", " ").Replace("\n", " "));
        }
    }
}
