using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace FenveNor.Tests
{
    /// <summary>The SQL Server stand-in on its own port, with the sample databases in a new data folder.</summary>
    public class SqlServerFixture : StandIn
    {
        public const string Server = "127.0.0.1,14331", Password = "Test-Pwd1";

        public SqlServerFixture() : base("mono", "SqlServer.exe --port 14331 --data \"" + NewDataFolder() + "\" --login sa --password " + Password, 14331)
        {
        }

        static string NewDataFolder()
        {
            string data = Path.Combine(Path.GetTempPath(), "fenvenor-tests-sqlserver");
            if (Directory.Exists(data)) Directory.Delete(data, true);
            return data;
        }
    }

    /// <summary>A stand-in program of the test output started on a port, stopped at the end.</summary>
    public class StandIn : IDisposable
    {
        readonly Process process;

        public StandIn(string program, string args, int port)
        {
            process = Process.Start(new ProcessStartInfo(program, args) { UseShellExecute = false, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory });
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", port).Close(); return; } catch (SocketException) { Thread.Sleep(100); }
            }
            throw new InvalidOperationException(program + " did not start");
        }

        public void Dispose()
        {
            process.Kill();
        }
    }

    // The licence service (refuses everything) and the download site, on the ports of App.config.
    public class LicenceServiceFixture : StandIn
    {
        public LicenceServiceFixture() : base("mono", "LicenceService.exe 18089", 18089) { }
    }

    public class DownloadSiteFixture : StandIn
    {
        public DownloadSiteFixture() : base("python3", "-m http.server --bind 127.0.0.1 18088 --directory site", 18088) { }
    }

    [CollectionDefinition("sqlserver")]
    public class SqlServerCollection : ICollectionFixture<SqlServerFixture>
    {
    }
}
