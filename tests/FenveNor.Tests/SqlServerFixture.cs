using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace FenveNor.Tests
{
    /// <summary>The SQL Server stand-in on its own port, with the sample databases in a new data folder.</summary>
    public class SqlServerFixture : IDisposable
    {
        public const string Server = "127.0.0.1,14331", Password = "Test-Pwd1";
        readonly Process process;

        public SqlServerFixture()
        {
            string data = Path.Combine(Path.GetTempPath(), "fenvenor-tests-sqlserver");
            if (Directory.Exists(data)) Directory.Delete(data, true);
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SqlServer.exe");
            process = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" --port 14331 --data \"{1}\" --login sa --password {2}", exe, data, Password))
            {
                UseShellExecute = false,
            });
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", 14331).Close(); return; } catch (SocketException) { Thread.Sleep(100); }
            }
            throw new InvalidOperationException("the SQL Server stand-in did not start");
        }

        public void Dispose()
        {
            process.Kill();
        }
    }

    [CollectionDefinition("sqlserver")]
    public class SqlServerCollection : ICollectionFixture<SqlServerFixture>
    {
    }
}
