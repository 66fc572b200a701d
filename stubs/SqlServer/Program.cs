// Stand-in for SQL Server, which can't be had here: a small TDS server on 127.0.0.1 that Mono's
// System.Data.SqlClient talks to. Each database is one SQLite file in the data folder; the sample
// databases in samples/*.sql are created when their file does not exist yet.
// Usage: SqlServer.exe [--port 1433] [--data DIR] [--login sa] [--password PWD]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            Dictionary<string, string> opt = new Dictionary<string, string>
            {
                { "--port", "1433" }, { "--data", "sqlserver-data" }, { "--login", "sa" }, { "--password", "" },
            };
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                opt[args[i]] = args[i + 1];
            }
            Databases dbs = new Databases(Path.GetFullPath(opt["--data"]),
                                          Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "samples"));
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(opt["--port"]));
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1,{0}, data in {1}", opt["--port"], dbs.DataDir);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                TdsSession session = new TdsSession(client, dbs, opt["--login"], opt["--password"]);
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }
    }
}
