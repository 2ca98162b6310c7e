// Stand-in for Microsoft SQL Server written for this project's tests: a small replacement, not the
// real server. This file maps SQL Server database names to SQLite files (<name>.db in the data
// folder). Each database has one shared SQLite connection; the DbEntry object is its lock.
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

sealed class SqlErr : Exception
{
    public readonly int Number;
    public readonly byte Class;
    public SqlErr(int number, string message, byte cls = 16) : base(message) { Number = number; Class = cls; }
}

sealed class DbEntry
{
    public string Name, Path;
    public int Id;
    public bool Dropped;
    SqliteConnection conn;
    bool? brokerEnabled;

    // ALTER DATABASE ... SET ENABLE_BROKER / DISABLE_BROKER, kept in the file's user_version so that
    // it survives a restart.
    public bool BrokerEnabled
    {
        get
        {
            if (brokerEnabled == null)
            {
                using var file = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = Path, Pooling = false }.ToString());
                file.Open();
                using var cmd = file.CreateCommand();
                cmd.CommandText = "PRAGMA user_version";
                brokerEnabled = Convert.ToInt64(cmd.ExecuteScalar()) == 1;
            }
            return brokerEnabled.Value;
        }
        set
        {
            lock (this)
            {
                using var cmd = Open().CreateCommand();
                cmd.CommandText = "PRAGMA user_version = " + (value ? 1 : 0);
                cmd.ExecuteNonQuery();
                brokerEnabled = value;
            }
        }
    }

    public SqliteConnection Open()
    {
        if (conn == null)
        {
            conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = Path, Pooling = false }.ToString());
            conn.Open();
            using var cmd = conn.CreateCommand();
            cmd.CommandText = "PRAGMA synchronous=NORMAL";
            cmd.ExecuteNonQuery();
        }
        return conn;
    }

    public void Close()
    {
        conn?.Dispose();
        conn = null;
    }
}

static class Databases
{
    static string dir;
    static int nextId = 5;
    static readonly Dictionary<string, DbEntry> Map = new Dictionary<string, DbEntry>(StringComparer.OrdinalIgnoreCase);

    public static void Init(string folder)
    {
        dir = System.IO.Path.GetFullPath(folder);
        Directory.CreateDirectory(dir);
        if (!File.Exists(System.IO.Path.Combine(dir, "master.db"))) Create("master");
        else Add("master");
        foreach (var f in Directory.GetFiles(dir, "*.db").OrderBy(f => f, StringComparer.Ordinal))
            Broker.Load(Add(System.IO.Path.GetFileNameWithoutExtension(f)));
    }

    static DbEntry Add(string name)
    {
        lock (Map)
        {
            if (Map.TryGetValue(name, out var e)) return e;
            e = new DbEntry { Name = name, Path = System.IO.Path.Combine(dir, name + ".db") };
            // Master always gets id 1 and each other database the next id from 5 upward, in the
            // order added, with freed ids not reused; unlike SQL Server there are no tempdb, model
            // or msdb databases, so ids 2 to 4 never appear.
            e.Id = name.Equals("master", StringComparison.OrdinalIgnoreCase) ? 1 : nextId++;
            Map[name] = e;
            return e;
        }
    }

    public static DbEntry Get(string name)
    {
        lock (Map) return name != null && Map.TryGetValue(name, out var e) ? e : null;
    }

    public static List<DbEntry> All()
    {
        lock (Map) return Map.Values.OrderBy(e => e.Id).ToList();
    }

    public static int IdOf(string name) => Get(name)?.Id ?? 0;

    public static DbEntry Create(string name)
    {
        if (name.Length == 0 || name.IndexOfAny(new[] { '/', '\\', '\0', ':' }) >= 0 || name.StartsWith("."))
            throw new SqlErr(102, $"Incorrect database name '{name}'.");
        lock (Map)
        {
            if (Map.ContainsKey(name))
                throw new SqlErr(1801, $"Database '{name}' already exists. Choose a different database name.");
            var e = Add(name);
            lock (e) e.Open();
            return e;
        }
    }

    public static void Drop(string name)
    {
        var e = Get(name);
        if (e == null || e.Id == 1)
            throw new SqlErr(3701, $"Cannot drop the database '{name}', because it does not exist or you do not have permission.");
        // Only a holder of this database's lock, such as a running statement or an open write
        // transaction, delays the drop, for up to 30 seconds; SQL Server fails at once with 3702
        // if any other session is using the database.
        if (!Monitor.TryEnter(e, 30000)) throw new SqlErr(3702, $"Cannot drop database \"{name}\" because it is currently in use.");
        try
        {
            e.Close();
            e.Dropped = true;
            foreach (var suffix in new[] { "", "-journal", "-wal", "-shm" })
                if (File.Exists(e.Path + suffix)) File.Delete(e.Path + suffix);
            lock (Map) Map.Remove(name);
        }
        finally { Monitor.Exit(e); }
        Broker.DropDatabase(e.Name);
    }
}
