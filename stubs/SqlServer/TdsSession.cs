// Stand-in for SQL Server: one client connection speaking TDS 7.4 as Mono's SqlClient does:
// PRELOGIN (no encryption), LOGIN7 with a SQL login, SQL batches, RPC sp_executesql, the
// transaction-manager requests, and results, row counts and errors as tokens.
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer
{
    class TdsSession
    {
        const byte DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
        const byte TokenDone = 0xFD, TokenDoneProc = 0xFE, TokenDoneInProc = 0xFF;
        // SQL_Latin1_General_CP1_CI_AS
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static readonly Encoding Ansi = Encoding.GetEncoding(1252);

        readonly TcpClient client;
        readonly NetworkStream net;
        readonly Databases dbs;
        readonly string login, password;
        string database, loginDatabase;
        SQLiteConnection conn;
        SQLiteTransaction tran;
        long tranId;

        public TdsSession(TcpClient client, Databases dbs, string login, string password)
        {
            this.client = client;
            this.net = client.GetStream();
            this.dbs = dbs;
            this.login = login;
            this.password = password;
        }

        public void Run()
        {
            try
            {
                byte type, status;
                byte[] msg;
                while ((msg = Receive(out type, out status)) != null)
                {
                    // A pooled connection's first request asks for the session to be reset.
                    if ((status & 0x18) != 0 && loginDatabase != null)
                    {
                        // A reset here only rolls back the open transaction and returns to the
                        // login's database. SQL Server's reset also drops temporary tables and
                        // restores SET options, which this session does not track.
                        EndTransaction(false);
                        Use(loginDatabase);
                    }
                    switch (type)
                    {
                        case 0x12: SendPrelogin(); break;
                        case 0x10: if (!Login(msg)) return; break;
                        case 0x01: Batch(msg); break;
                        case 0x03: Rpc(msg); break;
                        case 0x0E: TransactionRequest(msg); break;
                        // Each batch runs to its end before the next packet is read, so an
                        // attention cancels nothing and is only acknowledged with DONE_ATTN.
                        case 0x06: Send(w => Done(w, TokenDone, DoneAttn, 0)); break;
                    }
                }
            }
            catch (IOException)
            {
            }
            finally
            {
                if (conn != null) conn.Dispose();
                client.Close();
            }
        }

        // ---- packets ----

        byte[] Receive(out byte type, out byte status)
        {
            MemoryStream msg = new MemoryStream();
            type = status = 0;
            byte[] header = new byte[8];
            do
            {
                if (!ReadFully(header)) return null;
                type = header[0];
                status = (byte)(status | header[1]);
                byte[] body = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadFully(body)) return null;
                msg.Write(body, 0, body.Length);
            } while ((header[1] & 0x01) == 0);
            return msg.ToArray();
        }

        bool ReadFully(byte[] buf)
        {
            for (int got = 0, n; got < buf.Length; got += n)
            {
                if ((n = net.Read(buf, got, buf.Length - got)) == 0) return false;
            }
            return true;
        }

        // Sends a reply (packet type 4) written by write, in packets of at most 4096 bytes.
        void Send(Action<BinaryWriter> write)
        {
            MemoryStream body = new MemoryStream();
            write(new BinaryWriter(body, Encoding.Unicode));
            byte[] data = body.ToArray();
            byte packetId = 1;
            int offset = 0;
            do
            {
                int len = Math.Min(4096 - 8, data.Length - offset);
                bool last = offset + len == data.Length;
                // The packet size is fixed at 4096 and the SPID bytes are zero. The size asked for
                // in LOGIN7 is not read, nor confirmed with a packet-size ENVCHANGE as SQL Server
                // does.
                net.Write(new byte[] { 4, (byte)(last ? 1 : 0), (byte)((len + 8) >> 8), (byte)(len + 8), 0, 0, packetId++, 0 }, 0, 8);
                net.Write(data, offset, len);
                offset += len;
            } while (offset < data.Length);
        }

        // ---- login ----

        void SendPrelogin()
        {
            Send(w =>
            {
                // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, then their data.
                byte[][] options = { new byte[] { 11, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
                int offset = options.Length * 5 + 1;
                for (int i = 0; i < options.Length; i++)
                {
                    w.Write(new byte[] { (byte)i, (byte)(offset >> 8), (byte)offset, 0, (byte)options[i].Length });
                    offset += options[i].Length;
                }
                w.Write((byte)0xFF);
                foreach (byte[] o in options) w.Write(o);
            });
        }

        bool Login(byte[] msg)
        {
            string user = LoginField(msg, 40, false), pwd = LoginField(msg, 44, true), db = LoginField(msg, 68, false);
            string found = dbs.Find(db.Length == 0 ? "master" : db);
            // Only the one login and password given on the command line are accepted.
            if (user != login || pwd != password)
            {
                Send(w => { Error(w, 18456, 14, string.Format("Login failed for user '{0}'.", user)); Done(w, TokenDone, DoneError, 0); });
                return false;
            }
            if (found == null)
            {
                Send(w =>
                {
                    Error(w, 4060, 11, string.Format("Cannot open database \"{0}\" requested by the login. The login failed.", db));
                    Done(w, TokenDone, DoneError, 0);
                });
                return false;
            }
            Send(w =>
            {
                byte[] name = Encoding.Unicode.GetBytes("SQL Server stand-in");
                w.Write((byte)0xAD);
                w.Write((ushort)(1 + 4 + 1 + name.Length + 4));
                w.Write(new byte[] { 1, 0x74, 0, 0, 4, (byte)(name.Length / 2) });
                w.Write(name);
                w.Write(new byte[] { 11, 0, 0, 0 });
                EnvChange(w, 7, Collation, new byte[0]);
                UseDatabase(w, found);
                Done(w, TokenDone, 0, 0);
            });
            loginDatabase = found;
            return true;
        }

        // A LOGIN7 string field (offset and length in characters at pos); the password is obfuscated.
        static string LoginField(byte[] msg, int pos, bool password)
        {
            int offset = BitConverter.ToUInt16(msg, pos), len = BitConverter.ToUInt16(msg, pos + 2) * 2;
            byte[] text = new byte[len];
            Array.Copy(msg, offset, text, 0, len);
            if (password)
            {
                for (int i = 0; i < len; i++)
                {
                    int b = text[i] ^ 0xA5;
                    text[i] = (byte)(((b & 0x0F) << 4) | (b >> 4));
                }
            }
            return Encoding.Unicode.GetString(text);
        }

        // ---- requests ----

        static BinaryReader SkipHeaders(byte[] msg)
        {
            BinaryReader r = new BinaryReader(new MemoryStream(msg), Encoding.Unicode);
            // The ALL_HEADERS block is skipped unread, so a transaction descriptor sent by the
            // client is ignored. Every statement runs in this session's own transaction, if there
            // is one.
            r.ReadBytes(r.ReadInt32() - 4);
            return r;
        }

        void Batch(byte[] msg)
        {
            BinaryReader r = SkipHeaders(msg);
            string sql = Encoding.Unicode.GetString(r.ReadBytes(msg.Length - (int)r.BaseStream.Position));
            Send(w => Execute(w, sql, new Dictionary<string, object>(), TokenDone));
        }

        void Rpc(byte[] msg)
        {
            BinaryReader r = SkipHeaders(msg);
            int nameLen = r.ReadUInt16();
            // In TDS's well-known procedure-ID table, 10 is sp_executesql. Any other ID is named
            // '?' and gets error 2812, where SQL Server would run that procedure.
            string proc = nameLen == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "?") : Encoding.Unicode.GetString(r.ReadBytes(nameLen * 2));
            r.ReadUInt16();
            List<KeyValuePair<string, object>> args = new List<KeyValuePair<string, object>>();
            while (r.BaseStream.Position < msg.Length)
            {
                string name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
                // The parameter status flags are skipped, so output parameters are never sent
                // back, and the return status written after success is always 0.
                r.ReadByte();
                args.Add(new KeyValuePair<string, object>(name, ReadValue(r)));
            }
            Send(w =>
            {
                if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    Error(w, 2812, 16, string.Format("Could not find stored procedure '{0}'.", proc));
                    Done(w, TokenDoneProc, DoneError, 0);
                    return;
                }
                // The first two arguments are the statement and its parameter declarations. The
                // declarations are never parsed, so values keep the types they were sent with
                // rather than the declared ones.
                Dictionary<string, object> parameters = args.Skip(2).ToDictionary(a => a.Key, a => a.Value, StringComparer.OrdinalIgnoreCase);
                if (Execute(w, (string)args[0].Value, parameters, TokenDoneInProc))
                {
                    w.Write((byte)0x79);
                    w.Write(0);
                    Done(w, TokenDoneProc, 0, 0);
                }
                else
                {
                    Done(w, TokenDoneProc, DoneError, 0);
                }
            });
        }

        void TransactionRequest(byte[] msg)
        {
            BinaryReader r = SkipHeaders(msg);
            int request = r.ReadUInt16();
            Send(w =>
            {
                // Only begin (5), commit (7) and rollback (8) act. A save point or any other
                // request just gets DONE, and the isolation level and name sent with a begin are
                // not read.
                if (request == 5)
                {
                    tran = conn.BeginTransaction();
                    EnvChange(w, 8, BitConverter.GetBytes(++tranId), new byte[0]);
                }
                else if (request == 7 || request == 8)
                {
                    EndTransaction(request == 7);
                    EnvChange(w, (byte)(request == 7 ? 9 : 10), new byte[0], BitConverter.GetBytes(tranId));
                }
                Done(w, TokenDone, 0, 0);
            });
        }

        void EndTransaction(bool commit)
        {
            if (tran == null) return;
            if (commit) tran.Commit(); else tran.Rollback();
            tran = null;
        }

        // Runs the statements of a batch; false when one failed (its ERROR token is written).
        bool Execute(BinaryWriter w, string batch, Dictionary<string, object> parameters, byte doneToken)
        {
            List<string> statements = Databases.Split(batch);
            for (int i = 0; i < statements.Count; i++)
            {
                byte more = (byte)(i < statements.Count - 1 || doneToken != TokenDone ? DoneMore : 0);
                try
                {
                    StatementResult res = Statement(w, statements[i], parameters);
                    if (res.Columns != null) WriteResult(w, res);
                    Done(w, doneToken, (byte)(more | (res.RowCount >= 0 ? DoneCount : 0)), Math.Max(res.RowCount, 0),
                         (ushort)(res.Columns != null ? 0xC1 : 0xC3));
                }
                catch (SqlError ex)
                {
                    Error(w, ex.Number, ex.Class, ex.Message);
                    if (doneToken == TokenDone) Done(w, TokenDone, DoneError, 0);
                    return false;
                }
            }
            if (statements.Count == 0 && doneToken == TokenDone) Done(w, TokenDone, 0, 0);
            return true;
        }

        StatementResult Statement(BinaryWriter w, string sql, Dictionary<string, object> parameters)
        {
            Match m = Regex.Match(sql, @"^\s*use\s+\[?([^\]\s]+)\]?\s*$", RegexOptions.IgnoreCase);
            if (m.Success)
            {
                string found = dbs.Find(m.Groups[1].Value);
                if (found == null)
                {
                    throw new SqlError(911, 16, string.Format("Database '{0}' does not exist. Make sure that the name is entered correctly.", m.Groups[1].Value));
                }
                UseDatabase(w, found);
                return new StatementResult();
            }
            m = Regex.Match(sql, @"^\s*create\s+database\s+\[?([^\]\s]+)\]?\s*$", RegexOptions.IgnoreCase);
            if (m.Success)
            {
                dbs.Create(m.Groups[1].Value);
                return new StatementResult();
            }
            // SQLite keeps any value in any column: altering a column's type only needs the column.
            m = Regex.Match(sql, @"^\s*alter\s+table\s+\[?(\w+)\]?\s+alter\s+column\s+\[?(\w+)\]?", RegexOptions.IgnoreCase);
            if (m.Success)
            {
                StatementResult cols = Databases.Execute(conn, tran, string.Format("Select name from pragma_table_info('{0}')", m.Groups[1].Value), parameters);
                if (!cols.Rows.Any(r => m.Groups[2].Value.Equals((string)r[0], StringComparison.OrdinalIgnoreCase)))
                {
                    throw new SqlError(4924, 16, string.Format("ALTER TABLE ALTER COLUMN failed because column '{0}' does not exist in table '{1}'.",
                                                               m.Groups[2].Value, m.Groups[1].Value));
                }
                return new StatementResult();
            }
            if (database == "master") dbs.RefreshMaster(conn);
            return Databases.Execute(conn, tran, Databases.Translate(sql, login), parameters);
        }

        void UseDatabase(BinaryWriter w, string name)
        {
            string old = database ?? "";
            Use(name);
            EnvChange(w, 1, Unicode(name), Unicode(old));
        }

        void Use(string name)
        {
            if (conn != null) conn.Dispose();
            conn = dbs.Open(name);
            database = name;
        }

        static byte[] Unicode(string text)
        {
            return new[] { (byte)text.Length }.Concat(Encoding.Unicode.GetBytes(text)).ToArray();
        }

        // ---- tokens ----

        // curCmd 0xC1 (select): the client leaves its row count out of RecordsAffected.
        static void Done(BinaryWriter w, byte token, byte status, long rows, ushort curCmd = 0)
        {
            w.Write(token);
            w.Write((ushort)status);
            w.Write(curCmd);
            w.Write(rows);
        }

        static void Error(BinaryWriter w, int number, byte cls, string message)
        {
            byte[] text = Encoding.Unicode.GetBytes(message);
            byte[] server = Encoding.Unicode.GetBytes("127.0.0.1");
            w.Write((byte)0xAA);
            w.Write((ushort)(4 + 1 + 1 + 2 + text.Length + 1 + server.Length + 1 + 4));
            w.Write(number);
            w.Write((byte)1);
            w.Write(cls);
            w.Write((ushort)message.Length);
            w.Write(text);
            w.Write((byte)(server.Length / 2));
            w.Write(server);
            w.Write((byte)0);
            // The state is always 1, the procedure name is empty and the line number is always 1,
            // whichever statement failed.
            w.Write(1);
        }

        // newValue / oldValue carry their own length prefix for type 1; others get a byte length.
        static void EnvChange(BinaryWriter w, byte type, byte[] newValue, byte[] oldValue)
        {
            if (type != 1)
            {
                newValue = new[] { (byte)newValue.Length }.Concat(newValue).ToArray();
                oldValue = new[] { (byte)oldValue.Length }.Concat(oldValue).ToArray();
            }
            w.Write((byte)0xE3);
            w.Write((ushort)(1 + newValue.Length + oldValue.Length));
            w.Write(type);
            w.Write(newValue);
            w.Write(oldValue);
        }

        // ---- values ----

        enum Kind { Int, BigInt, Float, Bit, Decimal, DateTime, Text, Binary }

        static Kind KindOf(IEnumerable<object> values, string declared)
        {
            List<object> present = values.Where(v => v != null && !(v is DBNull)).ToList();
            declared = (declared ?? "").ToLower();
            if (present.Count == 0) return declared.Contains("int") ? Kind.Int : Kind.Text;
            if (present.All(v => v is bool)) return Kind.Bit;
            if (present.All(v => v is DateTime)) return Kind.DateTime;
            if (present.All(v => v is byte[])) return Kind.Binary;
            if (present.All(v => v is int || v is short || v is byte)) return Kind.Int;
            if (present.All(v => v is long || v is int || v is short || v is byte))
            {
                return !declared.Contains("bigint") && present.All(v => Convert.ToInt64(v) >= int.MinValue && Convert.ToInt64(v) <= int.MaxValue) ? Kind.Int : Kind.BigInt;
            }
            if (present.All(v => v is decimal || v is long || v is int)) return Kind.Decimal;
            if (present.All(v => v is double || v is float || v is long || v is int)) return Kind.Float;
            return Kind.Text;
        }

        static void WriteResult(BinaryWriter w, StatementResult res)
        {
            int n = res.Columns.Length;
            Kind[] kinds = new Kind[n];
            bool[] max = new bool[n];
            int[] scale = new int[n];
            w.Write((byte)0x81);
            w.Write((ushort)n);
            for (int c = 0; c < n; c++)
            {
                // Column types come from the values in the rows, not from the table's schema. The
                // declared type decides only when every value is null, and then only between int
                // and text.
                kinds[c] = KindOf(res.Rows.Select(r => r[c]), res.DeclaredTypes[c]);
                w.Write(0);
                // Every column is reported as nullable, whatever its definition.
                w.Write((ushort)0x0001);
                switch (kinds[c])
                {
                    case Kind.Int: w.Write(new byte[] { 0x26, 4 }); break;
                    case Kind.BigInt: w.Write(new byte[] { 0x26, 8 }); break;
                    case Kind.Float: w.Write(new byte[] { 0x6D, 8 }); break;
                    case Kind.Bit: w.Write(new byte[] { 0x68, 1 }); break;
                    case Kind.DateTime: w.Write(new byte[] { 0x6F, 8 }); break;
                    case Kind.Decimal:
                        scale[c] = res.Rows.Select(r => r[c]).OfType<decimal>().Select(d => (decimal.GetBits(d)[3] >> 16) & 0xFF).DefaultIfEmpty(0).Max();
                        // Decimal columns always go out with precision 38 and the largest scale
                        // found among that column's values.
                        w.Write(new byte[] { 0x6C, 17, 38, (byte)scale[c] });
                        break;
                    case Kind.Binary:
                        max[c] = res.Rows.Any(r => r[c] is byte[] && ((byte[])r[c]).Length > 8000);
                        w.Write((byte)0xA5);
                        w.Write((ushort)(max[c] ? 0xFFFF : 8000));
                        break;
                    default:
                        max[c] = res.Rows.Any(r => Text(r[c]) != null && Text(r[c]).Length > 4000);
                        w.Write((byte)0xE7);
                        w.Write((ushort)(max[c] ? 0xFFFF : 8000));
                        w.Write(Collation);
                        break;
                }
                w.Write((byte)res.Columns[c].Length);
                w.Write(Encoding.Unicode.GetBytes(res.Columns[c]));
            }
            foreach (object[] row in res.Rows)
            {
                w.Write((byte)0xD1);
                for (int c = 0; c < n; c++)
                {
                    WriteValue(w, kinds[c], max[c], scale[c], row[c] is DBNull ? null : row[c]);
                }
            }
        }

        static string Text(object v)
        {
            if (v == null || v is DBNull) return null;
            return v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff") : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
        }

        static void WriteValue(BinaryWriter w, Kind kind, bool max, int scale, object v)
        {
            if (kind == Kind.Text || kind == Kind.Binary)
            {
                byte[] data = v == null ? null : kind == Kind.Text ? Encoding.Unicode.GetBytes(Text(v)) : (byte[])v;
                if (!max)
                {
                    w.Write((ushort)(data == null ? 0xFFFF : data.Length));
                }
                else
                {
                    w.Write(data == null ? ulong.MaxValue : (ulong)data.Length);
                    if (data == null) return;
                    if (data.Length > 0)
                    {
                        w.Write(data.Length);
                    }
                    w.Write(data);
                    w.Write(0);
                    return;
                }
                if (data != null) w.Write(data);
                return;
            }
            if (v == null)
            {
                w.Write((byte)0);
                return;
            }
            switch (kind)
            {
                case Kind.Int: w.Write((byte)4); w.Write(Convert.ToInt32(v)); break;
                case Kind.BigInt: w.Write((byte)8); w.Write(Convert.ToInt64(v)); break;
                case Kind.Float: w.Write((byte)8); w.Write(Convert.ToDouble(v)); break;
                case Kind.Bit: w.Write((byte)1); w.Write((bool)v ? (byte)1 : (byte)0); break;
                case Kind.DateTime:
                    DateTime d = (DateTime)v;
                    w.Write((byte)8);
                    w.Write((int)(d.Date - new DateTime(1900, 1, 1)).TotalDays);
                    w.Write((uint)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3));
                    break;
                case Kind.Decimal:
                    decimal unscaled = decimal.Truncate(Math.Abs(Convert.ToDecimal(v)) * (decimal)Math.Pow(10, scale));
                    int[] bits = decimal.GetBits(unscaled);
                    w.Write((byte)17);
                    w.Write((byte)(Convert.ToDecimal(v) < 0 ? 0 : 1));
                    w.Write(bits[0]);
                    w.Write(bits[1]);
                    w.Write(bits[2]);
                    w.Write(0);
                    break;
            }
        }

        // A parameter value: its TYPE_INFO, then the value.
        static object ReadValue(BinaryReader r)
        {
            byte type = r.ReadByte();
            switch (type)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    {
                        r.ReadByte();
                        int len = r.ReadByte();
                        if (len == 0) return null;
                        byte[] b = r.ReadBytes(len);
                        switch (type)
                        {
                            case 0x68: return b[0] != 0;
                            case 0x24: return new Guid(b);
                            case 0x6D: return len == 4 ? (double)BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                            case 0x6E: return len == 4 ? BitConverter.ToInt32(b, 0) / 10000m : (((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m;
                            case 0x6F:
                                return len == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2))
                                                : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) / 0.3));
                            default: return len == 1 ? b[0] : len == 2 ? BitConverter.ToInt16(b, 0) : len == 4 ? BitConverter.ToInt32(b, 0) : (object)BitConverter.ToInt64(b, 0);
                        }
                    }
                case 0x6A: case 0x6C:
                    {
                        r.ReadByte();
                        r.ReadByte();
                        byte scale = r.ReadByte();
                        int len = r.ReadByte();
                        if (len == 0) return null;
                        bool positive = r.ReadByte() == 1;
                        byte[] b = r.ReadBytes(len - 1).Concat(new byte[16]).ToArray();
                        return new decimal(BitConverter.ToInt32(b, 0), BitConverter.ToInt32(b, 4), BitConverter.ToInt32(b, 8), !positive, scale);
                    }
                case 0x2A:
                    {
                        byte scale = r.ReadByte();
                        int len = r.ReadByte();
                        if (len == 0) return null;
                        byte[] b = r.ReadBytes(len).ToArray();
                        long time = 0;
                        for (int i = len - 4; i >= 0; i--) time = (time << 8) | b[i];
                        int days = b[len - 3] | (b[len - 2] << 8) | (b[len - 1] << 16);
                        return new DateTime(1, 1, 1).AddDays(days).AddTicks(time * (long)Math.Pow(10, 7 - scale));
                    }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                    {
                        int maxLen = r.ReadUInt16();
                        if (type != 0xA5 && type != 0xAD) r.ReadBytes(5);
                        byte[] data;
                        if (maxLen == 0xFFFF)
                        {
                            ulong total = r.ReadUInt64();
                            if (total == ulong.MaxValue) return null;
                            MemoryStream plp = new MemoryStream();
                            for (uint chunk; (chunk = r.ReadUInt32()) != 0;) plp.Write(r.ReadBytes((int)chunk), 0, (int)chunk);
                            data = plp.ToArray();
                        }
                        else
                        {
                            int len = r.ReadUInt16();
                            if (len == 0xFFFF) return null;
                            data = r.ReadBytes(len);
                        }
                        if (type == 0xA5 || type == 0xAD) return data;
                        return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(data) : Ansi.GetString(data);
                    }
                default:
                    // Any other parameter type throws IOException, which Run treats as a lost
                    // connection. It closes the client instead of sending an error token.
                    throw new IOException(string.Format("TDS type 0x{0:X2} is not handled", type));
            }
        }
    }
}
