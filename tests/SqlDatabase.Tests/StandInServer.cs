/*
 * Runs the SqlServerStandIn process for the "Server" test collection. It picks a free loopback
 * port, makes a temporary data folder, starts the built program with dotnet and waits for its
 * ready line. Through ServerCollection, xUnit makes one instance for the collection and disposes
 * it after its tests, which kills the process and deletes the folder. Tests build databases with
 * Create and ConnectionString, which share the fixed instance, login and port, and take
 * collision-free names from NewDatabaseName.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Utilities;
using Xunit;

namespace SqlDatabase.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in (stubs/SqlServerStandIn) on a free port of this machine for
    /// the tests of the "Server" collection, and stops it at the end.
    /// </summary>
    public sealed class StandInServer : IDisposable
    {
        public const string Instance = "SQLEXPRESS";
        public readonly string Port;
        public readonly string DataFolder;
        private Process process;
        /// <summary>
        /// Static and changed with Interlocked so names stay unique across instances and threads in
        /// one test run.
        /// </summary>
        private static int databaseCount;

        public StandInServer()
        {
            // Port 0 lets the system choose a free port; the listener is stopped straight away so
            // the process can bind that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
            listener.Stop();
            DataFolder = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataFolder);
            Start();
        }

        public void Start()
        {
            // The loop walks up from the test output folder until one contains stubs; TrimEnd
            // makes GetDirectoryName step above a trailing slash.
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root.TrimEnd('/'));
            string bin = Path.Combine(root, "stubs", "SqlServerStandIn", "bin");
            // Takes the first build found anywhere under bin, whatever configuration folder it
            // sits in.
            string dll = Directory.GetFiles(bin, "SqlServerStandIn.dll", SearchOption.AllDirectories)[0];
            // Port and data folder go as arguments, with the paths quoted so spaces don't split
            // them.
            ProcessStartInfo info = new ProcessStartInfo("dotnet", "\"" + dll + "\" " + Port + " \"" + DataFolder + "\"");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            process = Process.Start(info);
            Stopwatch watch = Stopwatch.StartNew();
            string line;
            // Reads output until a line contains "listening"; the time limit is only checked
            // between lines.
            while ((line = process.StandardOutput.ReadLine()) != null && !line.Contains("listening"))
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "The stand-in did not start.");
            }
            // A null line means the output closed before the ready line.
            Assert.NotNull(line);
            // Pooled connections to a stopped stand-in are dead.
            System.Data.SqlClient.SqlConnection.ClearAllPools();
        }

        public void Stop()
        {
            process.Kill();
            process.WaitForExit();
        }

        public string NewDatabaseName()
        {
            // The port is appended, e.g. "TestDb3_" plus the port, so names also differ between
            // servers.
            return "TestDb" + Interlocked.Increment(ref databaseCount) + "_" + Port;
        }

        public bool Create(Logging log, string databaseName)
        {
            return Database.Create(log, "127.0.0.1", Port, Instance, databaseName, "sa", "standin");
        }

        public string ConnectionString(string databaseName)
        {
            // Host and port are given as "host,port\instance"; Connect Timeout=3 makes a dead
            // server fail quickly.
            return "Data Source=127.0.0.1," + Port + "\\" + Instance + ";Initial Catalog=" + databaseName + ";User ID=sa;Password=standin;Connect Timeout=3";
        }

        public void Dispose()
        {
            // Each cleanup step is tried on its own, so a failed kill still lets the folder be
            // deleted.
            try { Stop(); } catch (Exception) { }
            try { Directory.Delete(DataFolder, true); } catch (Exception) { }
        }
    }

    /// <summary>
    /// Ties the fixture to the "Server" collection that ServerTests joins, so its tests share one
    /// server.
    /// </summary>
    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<StandInServer> { }
}
