using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace Welvovel.Tests
{
    /// <summary>
    /// The program's database as the start command runs it: MariaDB in a data folder of the test run and the
    /// SQL Server stand-in in front of it (stubs/start-services.sh), on free loopback ports, schema from db/.
    /// </summary>
    public sealed class Database : IDisposable
    {
        public static readonly string RepoRoot = FindRoot();
        readonly string dataDir = Path.Combine(Path.GetTempPath(), "welvovel-tests-" + Guid.NewGuid().ToString("N"));
        public readonly int Port = FreePort();

        public Database()
        {
            Run("bash", Quote(Path.Combine(RepoRoot, "stubs", "start-services.sh")) + " " + Quote(dataDir) + " " + FreePort() + " " + Port);
        }

        public string ConnectionString
        {
            get { return Connection("admin", "admin"); }
        }

        public string Connection(string login, string password)
        {
            return string.Format("Data Source=127.0.0.1,{0};Initial Catalog=dbo;User ID={1};Password={2}", Port, login, password);
        }

        /// <summary>Runs SQL as MariaDB's root in this test database only (e.g. to step behind the licence check).</summary>
        public void Root(string sql)
        {
            Run("mariadb", "--default-character-set=utf8mb4 --socket=" + Quote(Path.Combine(dataDir, "mysqld.sock")) + " -uroot dbo -e " + Quote(sql));
        }

        /// <summary>Tests begin behind the licence check: in this test database only, it lets writes through.</summary>
        public void PassLicenseCheck()
        {
            Root("CREATE OR REPLACE PROCEDURE dbo.p_CheckLicense() BEGIN END");
        }

        /// <summary>Puts the shipped, refusing p_CheckLicense back (db/03-procedures.sql).</summary>
        public void RestoreLicenseCheck()
        {
            string sql = File.ReadAllText(Path.Combine(RepoRoot, "db", "03-procedures.sql"));
            int from = sql.IndexOf("PROCEDURE p_CheckLicense()"), to = sql.IndexOf("END$$", from) + 5;
            Root("DELIMITER $$\nCREATE OR REPLACE " + sql.Substring(from, to - from));
        }

        public void Dispose()
        {
            Run("bash", Quote(Path.Combine(RepoRoot, "stubs", "stop-services.sh")) + " " + Quote(dataDir));
            try { Directory.Delete(dataDir, true); } catch (IOException) { }
        }

        static void Run(string file, string args)
        {
            var psi = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true };
            using (var p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new InvalidOperationException(file + " " + args + " failed: " + output);
            }
        }

        static string Quote(string s)
        {
            return "'" + s.Replace("'", "'\\''") + "'";
        }

        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Welvovel.slnx")))
                dir = Path.GetDirectoryName(dir);
            return dir;
        }
    }

    [CollectionDefinition("db")]
    public class DatabaseCollection : ICollectionFixture<Database> { }
}
