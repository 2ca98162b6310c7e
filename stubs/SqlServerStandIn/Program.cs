// Stand-in for Microsoft SQL Server written for this project's tests: a small replacement, not the
// real server. It speaks enough TDS for the client library (SqlDataAdapter, SqlCommand,
// SqlDependency) and stores each database in a SQLite file.
// Usage: SqlServerStandIn <port> <dataFolder>
using System.Net;
using System.Net.Sockets;

namespace SqlServerStandIn;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 2 || !int.TryParse(args[0], out int port))
        {
            Console.Error.WriteLine("usage: SqlServerStandIn <port> <dataFolder>");
            return 2;
        }
        Databases.Init(args[1]);
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
        listener.Start();
        Console.Out.WriteLine($"SqlServerStandIn listening on 127.0.0.1:{port}");
        Console.Out.Flush();
        int spid = 50;
        while (true)
        {
            var client = listener.AcceptTcpClient();
            var session = new TdsSession(client, Interlocked.Increment(ref spid));
            new Thread(session.Run) { IsBackground = true, Name = "tds-" + spid }.Start();
        }
    }
}
