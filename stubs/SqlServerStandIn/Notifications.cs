// Stand-in for Microsoft SQL Server written for this project's tests: a small replacement, not the
// real server. This file keeps the Service Broker queues and query-notification subscriptions that
// SqlDependency uses. Queues and services are objects of their database, as on SQL Server: each is
// also kept in a table of that database's SQLite file and loaded at start, so it survives a restart
// of the stand-in. Subscriptions are kept there too until they fire; at start each kept one gets a
// notification with source "system" and info "restart", as SQL Server sends. Messages are in memory only.
using System.Diagnostics;
using System.Security;

namespace SqlServerStandIn;

sealed class NotifyRequest
{
    public string Id, Options;
    public int Timeout;
}

sealed class BrokerMessage
{
    public string Type, Body;
    public Guid Handle;
}

static class Broker
{
    const string QnType = "http://schemas.microsoft.com/SQL/Notifications/QueryNotification";

    sealed class Subscription
    {
        public string Id, Db, QueueDb, Queue;
        public HashSet<string> Tables;
    }

    static readonly object Gate = new object();
    static readonly Dictionary<string, Queue<BrokerMessage>> Queues = new Dictionary<string, Queue<BrokerMessage>>();
    static readonly Dictionary<string, string> Services = new Dictionary<string, string>(); // db\0service -> queue
    static readonly List<Subscription> Subs = new List<Subscription>();
    static int nextMessageId;

    static string Key(string db, string name) => (db + "\0" + name).ToLowerInvariant();

    const string Table = "CREATE TABLE IF NOT EXISTS standin_broker (kind TEXT, name TEXT COLLATE NOCASE, queue TEXT, PRIMARY KEY (kind, name));";

    // Writes a queue ('Q'), service ('S') or subscription ('N') change to the database's file (values are @p0, @p1).
    static void Keep(string db, string sql, params string[] values)
    {
        var e = Databases.Get(db);
        if (e == null) return;
        lock (e)
        {
            using var cmd = e.Open().CreateCommand();
            cmd.CommandText = Table + sql;
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
            cmd.ExecuteNonQuery();
        }
    }

    // At start: the queues and services kept in the database's file.
    public static void Load(DbEntry e)
    {
        using var cmd = e.Open().CreateCommand();
        cmd.CommandText = Table;
        cmd.ExecuteNonQuery();
        cmd.CommandText = "SELECT kind, name, queue FROM standin_broker ORDER BY kind DESC"; // S, Q, then N
        using (var r = cmd.ExecuteReader())
            lock (Gate)
                while (r.Read())
                {
                    if (r.GetString(0) == "Q") Queues[Key(e.Name, r.GetString(1))] = new Queue<BrokerMessage>();
                    else if (r.GetString(0) == "S") Services[Key(e.Name, r.GetString(1))] = r.GetString(2);
                    else if (Queues.TryGetValue(Key(e.Name, r.GetString(2)), out var q)) q.Enqueue(Notification(e.Name, r.GetString(1), "system", "restart"));
                }
        cmd.CommandText = "DELETE FROM standin_broker WHERE kind = 'N'";
        cmd.ExecuteNonQuery();
    }

    // A query notification for subscription id; call it inside Gate.
    static BrokerMessage Notification(string db, string id, string source, string info) => new BrokerMessage
    {
        Type = QnType,
        Handle = Guid.NewGuid(),
        Body = "<qn:QueryNotification xmlns:qn=\"" + QnType + "\" id=\"" + ++nextMessageId + "\" type=\"change\" source=\"" + source + "\" info=\"" + info +
               "\" database_id=\"" + Databases.IdOf(db) + "\" sid=\"0x01\"><qn:Message>" + SecurityElement.Escape(id) +
               "</qn:Message></qn:QueryNotification>"
    };

    public static void CreateQueue(string db, string name)
    {
        Keep(db, "INSERT OR IGNORE INTO standin_broker VALUES ('Q', @p0, NULL)", name);
        lock (Gate) if (!Queues.ContainsKey(Key(db, name))) Queues[Key(db, name)] = new Queue<BrokerMessage>();
    }

    public static void CreateService(string db, string service, string queue)
    {
        Keep(db, "INSERT OR REPLACE INTO standin_broker VALUES ('S', @p0, @p1)", service, queue);
        lock (Gate) Services[Key(db, service)] = queue;
    }

    public static bool ServiceExists(string db, string service)
    {
        lock (Gate) return Services.ContainsKey(Key(db, service));
    }

    public static void DropService(string db, string service)
    {
        Keep(db, "DELETE FROM standin_broker WHERE kind = 'S' AND name = @p0", service);
        lock (Gate) Services.Remove(Key(db, service));
    }

    public static void DropQueue(string db, string name)
    {
        Keep(db, "DELETE FROM standin_broker WHERE kind = 'Q' AND name = @p0", name);
        lock (Gate) { Queues.Remove(Key(db, name)); Monitor.PulseAll(Gate); }
    }

    public static bool QueueExists(string db, string name)
    {
        lock (Gate) return Queues.ContainsKey(Key(db, name));
    }

    public static void DropDatabase(string db)
    {
        lock (Gate)
        {
            string prefix = (db + "\0").ToLowerInvariant();
            foreach (var k in Queues.Keys.Where(k => k.StartsWith(prefix)).ToList()) Queues.Remove(k);
            foreach (var k in Services.Keys.Where(k => k.StartsWith(prefix)).ToList()) Services.Remove(k);
            Subs.RemoveAll(s => string.Equals(s.Db, db, StringComparison.OrdinalIgnoreCase));
            Monitor.PulseAll(Gate);
        }
    }

    // A command carrying a query-notification header subscribes to the tables its statement reads.
    // Options look like 'Service="<name>";Local Database="<db>"'; a queue that does not exist is ignored.
    public static void Subscribe(string db, NotifyRequest req, IEnumerable<string> tables)
    {
        string service = null, queueDb = db, queue;
        foreach (var part in (req.Options ?? "").Split(';'))
        {
            int eq = part.IndexOf('=');
            if (eq < 0) continue;
            string k = part.Substring(0, eq).Trim().ToLowerInvariant(), v = part.Substring(eq + 1).Trim().Trim('"', '\'');
            if (k == "service") service = v;
            else if (k == "local database") queueDb = v;
        }
        if (service == null) return;
        lock (Gate)
        {
            queue = Services.TryGetValue(Key(queueDb, service), out var q) ? q : service;
            if (!Queues.ContainsKey(Key(queueDb, queue))) return;
            Subs.Add(new Subscription
            {
                Id = req.Id, Db = db, QueueDb = queueDb, Queue = queue,
                Tables = new HashSet<string>(tables, StringComparer.OrdinalIgnoreCase)
            });
        }
        Keep(queueDb, "INSERT OR REPLACE INTO standin_broker VALUES ('N', @p0, @p1)", req.Id, queue);
    }

    // An INSERT/UPDATE/DELETE (info) changed a table: every subscription on it fires once.
    public static void TableChanged(string db, string table, string info)
    {
        List<Subscription> hit;
        lock (Gate)
        {
            hit = Subs.Where(s => string.Equals(s.Db, db, StringComparison.OrdinalIgnoreCase) && s.Tables.Contains(table)).ToList();
            if (hit.Count == 0) return;
            foreach (var s in hit)
            {
                Subs.Remove(s);
                if (Queues.TryGetValue(Key(s.QueueDb, s.Queue), out var queue)) queue.Enqueue(Notification(db, s.Id, "data", info));
            }
            Monitor.PulseAll(Gate);
        }
        foreach (var s in hit) Keep(s.QueueDb, "DELETE FROM standin_broker WHERE kind = 'N' AND name = @p0", s.Id);
    }

    // WAITFOR(RECEIVE TOP (1) ...), TIMEOUT ms: a message, or null after the timeout (negative = no limit).
    // checkAttention throws when the client cancels (attention packet) or goes away.
    public static BrokerMessage Receive(string db, string queue, int timeoutMs, Action checkAttention)
    {
        var sw = Stopwatch.StartNew();
        while (true)
        {
            lock (Gate)
            {
                if (!Queues.TryGetValue(Key(db, queue), out var q)) return null;
                if (q.Count > 0) return q.Dequeue();
                long left = timeoutMs < 0 ? 50 : timeoutMs - sw.ElapsedMilliseconds;
                if (left <= 0) return null;
                Monitor.Wait(Gate, (int)Math.Min(left, 50));
                if (q.Count > 0) return q.Dequeue();
            }
            checkAttention();
        }
    }
}
