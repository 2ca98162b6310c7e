// Stand-in for Microsoft SQL Server written for this project's tests: a small replacement, not the
// real server. This file splits T-SQL batches into statements, runs the stand-in's own statements
// (databases, broker, transactions) and translates the rest into SQLite.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

enum Kind { Int, BigInt, SmallInt, TinyInt, Bit, Decimal, Float, Real, DateTime, NVarChar, VarBinary, Guid, Xml }

sealed class Column
{
    public string Name;
    public Kind Kind;
    public byte Precision, Scale;
    public bool Identity;
}

sealed class StmtResult
{
    public List<Column> Columns;          // a result set when not null
    public List<object[]> Rows;
    public long Count;
    public ushort Cmd;                    // DONE current command: 0xC1 select, 0xC3 insert, 0xC4 delete, 0xC5 update
    public bool HasCount;
    public string NewDb, OldDb;           // USE: ENVCHANGE database
    public SqlErr Error;
}

sealed class Param
{
    public string Name;
    public byte Status;
    public object Value;                  // long, bool, double, decimal, DateTime, string, byte[], Guid or null
    public byte[] TypeInfo, RawValue;     // as received, to echo output parameters
}

static class SqlEngine
{
    const RegexOptions IC = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant | RegexOptions.Singleline;
    const string NamePat = @"(?:\[(?:[^\]]|\]\])+\]|""[^""]+""|[\w@#$]+)";
    static readonly string QNamePat = NamePat + @"(?:\s*\.\s*" + NamePat + ")*";
    static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

    sealed class Ctx
    {
        public TdsSession S;
        public List<Param> Params;
        public Dictionary<string, object> Outputs;
        public List<StmtResult> Results = new List<StmtResult>();
        public bool NeedSysDatabases;
    }

    public static List<StmtResult> Run(TdsSession s, string sql, List<Param> ps, NotifyRequest nr, Dictionary<string, object> outputs)
    {
        var c = new Ctx { S = s, Params = ps, Outputs = outputs };
        if (Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_DEBUG") != null) Console.Error.WriteLine($"[{s.CurrentDb}] {(nr != null ? "NOTIFY(" + nr.Id + "|" + nr.Options + ") " : "")}{sql.Replace("\n", " ")} {string.Join(",", ps.Select(p => p.Name + "=" + p.Value))}");
        try
        {
            if (nr != null) Broker.Subscribe(s.CurrentDb, nr, TablesRead(sql));
            // A CREATE PROCEDURE batch gets an empty result and nothing is stored, where SQL
            // Server would create the procedure.
            if (Regex.IsMatch(StripLeading(sql), @"^CREATE\s+(PROC|PROCEDURE)\b", IC)) c.Results.Add(new StmtResult());
            else foreach (var st in Split(sql)) Exec(c, st);
        }
        catch (SqlErr e) { c.Results.Add(new StmtResult { Error = e }); }
        catch (Exception e) when (e is not AttentionException && e is not IOException)
        { c.Results.Add(new StmtResult { Error = new SqlErr(50000, e.GetType().Name + ": " + e.Message) }); }
        return c.Results;
    }

    // ---------------------------------------------------------------- statements

    static void Exec(Ctx c, string stmt)
    {
        string t = StripLeading(stmt).Trim();
        if (t.Length == 0) return;
        Match m;
        string db = c.S.CurrentDb;
        if ((m = Regex.Match(t, @"^USE\s+(?<n>" + NamePat + @")\s*$", IC)).Success)
        {
            var e = Databases.Get(Unquote(m.Groups["n"].Value)) ?? throw NoDb(Unquote(m.Groups["n"].Value));
            c.Results.Add(new StmtResult { NewDb = e.Name, OldDb = db });
            c.S.CurrentDb = e.Name;
        }
        else if ((m = Regex.Match(t, @"^CREATE\s+DATABASE\s+(?<n>" + NamePat + ")", IC)).Success)
        { Databases.Create(Unquote(m.Groups["n"].Value)); c.Results.Add(new StmtResult()); }
        else if ((m = Regex.Match(t, @"^DROP\s+DATABASE\s+(?:IF\s+EXISTS\s+)?(?<n>" + NamePat + ")", IC)).Success)
        { Databases.Drop(Unquote(m.Groups["n"].Value)); c.Results.Add(new StmtResult()); }
        else if ((m = Regex.Match(t, @"^ALTER\s+DATABASE\s+(?<n>" + NamePat + ")", IC)).Success)
        {
            string n = Unquote(m.Groups["n"].Value);
            var e = Databases.Get(n.Equals("CURRENT", StringComparison.OrdinalIgnoreCase) ? db : n) ?? throw NoDb(n);
            // Only ENABLE_BROKER and DISABLE_BROKER take effect here; any other ALTER DATABASE
            // option is accepted and ignored, where SQL Server would apply it or raise an error.
            if ((m = Regex.Match(t, @"\bSET\s+(?<b>ENABLE|DISABLE)_BROKER\b", IC)).Success) e.BrokerEnabled = m.Groups["b"].Value.Equals("ENABLE", StringComparison.OrdinalIgnoreCase);
            c.Results.Add(new StmtResult());
        }
        else if (Regex.IsMatch(t, @"^IF\b", IC)) If(c, t.Substring(2));
        else if ((m = Regex.Match(t, @"^CREATE\s+QUEUE\s+(?<n>" + QNamePat + ")", IC)).Success)
        {
            Broker.CreateQueue(db, LastPart(m.Groups["n"].Value));
            c.Results.Add(new StmtResult());
        }
        else if ((m = Regex.Match(t, @"^CREATE\s+SERVICE\s+(?<s>" + QNamePat + @")\s+ON\s+QUEUE\s+(?<q>" + QNamePat + ")", IC)).Success)
        { Broker.CreateService(db, LastPart(m.Groups["s"].Value), LastPart(m.Groups["q"].Value)); c.Results.Add(new StmtResult()); }
        else if ((m = Regex.Match(t, @"^DROP\s+SERVICE\s+(?<n>" + QNamePat + ")", IC)).Success)
        { Broker.DropService(db, LastPart(m.Groups["n"].Value)); c.Results.Add(new StmtResult()); }
        else if ((m = Regex.Match(t, @"^DROP\s+QUEUE\s+(?<n>" + QNamePat + ")", IC)).Success)
        { Broker.DropQueue(db, LastPart(m.Groups["n"].Value)); c.Results.Add(new StmtResult()); }
        else if ((m = Regex.Match(t, @"^BEGIN\s+DIALOG\s+(?:CONVERSATION\s+)?(?<v>@\w+)", IC)).Success)
        { c.Outputs[m.Groups["v"].Value] = Guid.NewGuid(); c.Results.Add(new StmtResult()); }
        else if (Regex.IsMatch(t, @"^WAITFOR\s*\(\s*RECEIVE\b", IC)) Receive(c, t);
        else if (Regex.IsMatch(t, @"^(BEGIN\s+(TRAN|TRANSACTION|DISTRIBUTED)\b|COMMIT\b|ROLLBACK\b|SAVE\s+TRAN|SET\s|PRINT\b|GRANT\b|DENY\b|" +
                                  @"BEGIN\s+CONVERSATION\b|END\s+CONVERSATION\b|CREATE\s+(SERVICE|PROC|PROCEDURE)\b|DROP\s+(PROC|PROCEDURE)\b|DECLARE\b)", IC))
            c.Results.Add(new StmtResult());
        else if (Regex.IsMatch(t, @"^BEGIN\b", IC))
        {
            var end = Regex.Match(t, @"\bEND\s*;?\s*$", IC);
            string inner = t.Substring(5, (end.Success ? end.Index : t.Length) - 5);
            foreach (var st in Split(inner)) Exec(c, st);
        }
        else Sqlite(c, t);
    }

    static SqlErr NoDb(string n) => new SqlErr(911, $"Database '{n}' does not exist. Make sure that the name is entered correctly.");

    static readonly HashSet<string> BodyStart = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
    { "BEGIN", "CREATE", "INSERT", "UPDATE", "DELETE", "DROP", "ALTER", "SELECT", "EXEC", "EXECUTE", "PRINT", "SET", "RETURN",
      "GRANT", "USE", "WAITFOR" };

    // IF <condition> <statement or BEGIN ... END> [ELSE <statement>]
    static void If(Ctx c, string rest)
    {
        int bodyAt = -1, elseAt = -1;
        Scan(rest, (word, pos, depth) =>
        {
            if (depth != 0) return true;
            if (BodyStart.Contains(word) && pos > 0) { bodyAt = pos; return false; }
            return true;
        });
        if (bodyAt < 0) throw new SqlErr(102, "Incorrect syntax near the keyword 'IF'.");
        string cond = rest.Substring(0, bodyAt), body = rest.Substring(bodyAt);
        // ELSE at block level 0 of the body
        int block = 0;
        Scan(body, (word, pos, depth) =>
        {
            if (word.Equals("BEGIN", StringComparison.OrdinalIgnoreCase) && !IsNonBlockBegin(body, pos + 5)) block++;
            else if (word.Equals("END", StringComparison.OrdinalIgnoreCase) && block > 0 && !NextWord(body, pos + 3).Equals("CONVERSATION", StringComparison.OrdinalIgnoreCase)) block--;
            else if (word.Equals("ELSE", StringComparison.OrdinalIgnoreCase) && block == 0 && depth == 0 && elseAt < 0) elseAt = pos;
            return true;
        });
        string thenPart = elseAt < 0 ? body : body.Substring(0, elseAt), elsePart = elseAt < 0 ? null : body.Substring(elseAt + 4);
        string run = EvalCondition(c, cond) ? thenPart : elsePart;
        if (run != null) foreach (var st in Split(run)) Exec(c, st);
    }

    static bool EvalCondition(Ctx c, string cond)
    {
        cond = Regex.Replace(cond, @"\(\s*SELECT\s+COUNT\s*\(\s*\*\s*\)\s+FROM\s+sys\.services\s+WHERE\s+name\s*=\s*N?'(?<n>[^']*)'\s*\)", m => Broker.ServiceExists(c.S.CurrentDb, m.Groups["n"].Value) ? "1" : "0", IC);
        // The stand-in has no database roles.
        cond = Regex.Replace(cond, @"\(\s*SELECT\s+COUNT\s*\(\s*\*\s*\)\s+FROM\s+sys\.database_principals\b[^()]*\)", "0", IC);
        var r = Query(c, "SELECT CASE WHEN " + cond + " THEN 1 ELSE 0 END");
        return r.Rows.Count > 0 && Convert.ToInt64(r.Rows[0][0]) == 1;
    }

    // WAITFOR(RECEIVE TOP (1) message_type_name, conversation_handle, cast(message_body AS XML) as message_body from [q]), TIMEOUT @p2
    static void Receive(Ctx c, string t)
    {
        var m = Regex.Match(t, @"\bfrom\s+(?<q>" + QNamePat + @")\s*\)\s*(?:,?\s*TIMEOUT\s+(?<to>@\w+|-?\d+))?", IC);
        if (!m.Success) throw new SqlErr(102, "Incorrect syntax near 'RECEIVE'.");
        string q = LastPart(m.Groups["q"].Value);
        int timeout = -1;
        if (m.Groups["to"].Success)
        {
            string to = m.Groups["to"].Value;
            object v = to.StartsWith("@") ? c.Params.FirstOrDefault(p => p.Name.Equals(to, StringComparison.OrdinalIgnoreCase))?.Value : to;
            if (v != null) timeout = Convert.ToInt32(v, CultureInfo.InvariantCulture);
        }
        if (!Broker.QueueExists(c.S.CurrentDb, q)) throw new SqlErr(208, $"Invalid object name '{q}'.");
        var msg = Broker.Receive(c.S.CurrentDb, q, timeout, c.S.CheckAttention);
        var res = new StmtResult
        {
            Columns = new List<Column>
            {
                new Column { Name = "message_type_name", Kind = Kind.NVarChar },
                new Column { Name = "conversation_handle", Kind = Kind.Guid },
                new Column { Name = "message_body", Kind = Kind.Xml },
            },
            Rows = new List<object[]>()
        };
        // At most one row is returned whatever TOP count the statement names, while SQL Server's
        // RECEIVE TOP (n) can return up to n messages.
        if (msg != null) res.Rows.Add(new object[] { msg.Type, msg.Handle, msg.Body });
        c.Results.Add(res);
    }

    // ---------------------------------------------------------------- SQLite

    static void Sqlite(Ctx c, string t)
    {
        string sql = Translate(c, t);
        string kw = FirstWord(sql).ToUpperInvariant();
        if (kw == "CREATE" && Regex.IsMatch(sql, @"^\s*CREATE\s+TABLE\b", IC)) sql = FixCreateTable(sql);
        if (kw == "SELECT" || kw == "WITH" || kw == "VALUES" || kw == "PRAGMA") { c.Results.Add(Query(c, sql, true)); return; }

        bool dml = kw == "INSERT" || kw == "UPDATE" || kw == "DELETE";
        bool write = dml || kw == "CREATE" || kw == "DROP" || kw == "ALTER" || kw == "REPLACE";
        var res = new StmtResult();
        string table = null, info = null;
        if (dml)
        {
            var tm = Regex.Match(sql, kw == "INSERT" ? @"^\s*INSERT\s+(?:INTO\s+)?(?<t>" + QNamePat + ")"
                                    : kw == "UPDATE" ? @"^\s*UPDATE\s+(?<t>" + QNamePat + ")"
                                    : @"^\s*DELETE\s+(?:FROM\s+)?(?<t>" + QNamePat + ")", IC);
            if (tm.Success) table = LastPart(tm.Groups["t"].Value);
            info = kw.ToLowerInvariant();
        }
        else if ((kw == "DROP" || kw == "ALTER") && Regex.Match(sql, @"^\s*(DROP|ALTER)\s+TABLE\s+(?:IF\s+EXISTS\s+)?(?<t>" + QNamePat + ")", IC) is var dm && dm.Success)
        {
            table = LastPart(dm.Groups["t"].Value);
            info = kw == "DROP" ? "drop" : "alter";
        }
        WithDb(c, write, conn =>
        {
            using var cmd = Command(c, conn, sql);
            int n = cmd.ExecuteNonQuery();
            if (dml)
            {
                res.Count = n;
                res.HasCount = true;
                res.Cmd = kw == "INSERT" ? (ushort)0xC3 : kw == "UPDATE" ? (ushort)0xC5 : (ushort)0xC4;
                if (kw == "INSERT" && n > 0)
                {
                    using var id = conn.CreateCommand();
                    id.CommandText = "SELECT last_insert_rowid()";
                    // last_insert_rowid gives the rowid of the inserted row even when the table
                    // has no IDENTITY column, so SCOPE_IDENTITY() and @@IDENTITY then return that
                    // rowid, where SQL Server returns NULL.
                    c.S.LastIdentity = id.ExecuteScalar();
                }
            }
            if (table != null && (!dml || n > 0)) c.S.NoteChange(table, info);
        });
        c.Results.Add(res);
    }

    static StmtResult Query(Ctx c, string sql, bool translated = false)
    {
        if (!translated) sql = Translate(c, sql);
        var res = new StmtResult { Rows = new List<object[]>(), HasCount = true, Cmd = 0xC1 };
        WithDb(c, false, conn =>
        {
            using var cmd = Command(c, conn, sql);
            using var rd = cmd.ExecuteReader();
            int n = rd.FieldCount;
            var names = new string[n];
            var decl = new string[n];
            for (int i = 0; i < n; i++)
            {
                names[i] = rd.GetName(i);
                try { decl[i] = rd.GetDataTypeName(i); } catch { decl[i] = "BLOB"; }
            }
            while (rd.Read())
            {
                var row = new object[n];
                for (int i = 0; i < n; i++) row[i] = rd.IsDBNull(i) ? null : rd.GetValue(i);
                res.Rows.Add(row);
            }
            res.Columns = new List<Column>();
            for (int i = 0; i < n; i++) res.Columns.Add(TypeColumn(names[i], decl[i], res.Rows, i));
        });
        res.Count = res.Rows.Count;
        return res;
    }

    static readonly HashSet<string> FallbackTypes = new HashSet<string> { "INTEGER", "REAL", "TEXT", "BLOB" };

    // The column type comes from the declared type; computed columns (no declared type: SQLite
    // reports the storage class in upper case) from their values.
    static Column TypeColumn(string name, string decl, List<object[]> rows, int i)
    {
        var col = new Column { Name = name };
        string d = (decl ?? "").ToLowerInvariant();
        Match dm;
        if (FallbackTypes.Contains(decl ?? "BLOB"))
        {
            // SQLite names an unaliased expression column by its text, such as count(*), while SQL
            // Server gives it no name, so such names are blanked; an alias containing one of these
            // characters is blanked as well.
            if (name.IndexOfAny("()@*+-/'".ToCharArray()) >= 0) col.Name = "";
            var vals = rows.Select(r => r[i]).Where(v => v != null).ToList();
            if (vals.Any(v => v is string)) col.Kind = Kind.NVarChar;
            else if (vals.Any(v => v is byte[])) col.Kind = Kind.VarBinary;
            else if (vals.Any(v => v is double)) col.Kind = Kind.Float;
            else col.Kind = vals.All(v => Convert.ToInt64(v) >= int.MinValue && Convert.ToInt64(v) <= int.MaxValue) ? Kind.Int : Kind.BigInt;
        }
        else if ((dm = Regex.Match(d, @"^(decimal|numeric)_(\d+)_(\d+)$")).Success)
        { col.Kind = Kind.Decimal; col.Precision = byte.Parse(dm.Groups[2].Value); col.Scale = byte.Parse(dm.Groups[3].Value); }
        else if (d == "int" || d == "integer") { col.Kind = Kind.Int; col.Identity = decl == "integer"; }
        else if (d == "bigint") col.Kind = Kind.BigInt;
        else if (d == "smallint") col.Kind = Kind.SmallInt;
        else if (d == "tinyint") col.Kind = Kind.TinyInt;
        else if (d == "bit" || d == "bool" || d == "boolean") col.Kind = Kind.Bit;
        else if (d == "decimal" || d == "numeric") { col.Kind = Kind.Decimal; col.Precision = 18; col.Scale = 0; }
        else if (d == "float" || d == "double") col.Kind = Kind.Float;
        else if (d == "real") col.Kind = Kind.Real;
        else if (d.StartsWith("date") || d == "smalldatetime") col.Kind = Kind.DateTime;
        else if (d.Contains("char") || d.Contains("text") || d == "xml" || d == "sysname") col.Kind = Kind.NVarChar;
        else if (d.Contains("binary") || d == "image" || d == "blob") col.Kind = Kind.VarBinary;
        else if (d == "uniqueidentifier") col.Kind = Kind.Guid;
        else col.Kind = Kind.NVarChar;
        if (col.Kind == Kind.Int && rows.Any(r => r[i] is long l && (l < int.MinValue || l > int.MaxValue))) col.Kind = Kind.BigInt;
        return col;
    }

    static SqliteCommand Command(Ctx c, SqliteConnection conn, string sql)
    {
        if (c.NeedSysDatabases)
        {
            using var t = conn.CreateCommand();
            var sb = new StringBuilder("CREATE TEMP TABLE IF NOT EXISTS sys_databases(name nvarchar, database_id int, is_broker_enabled bit, state int, state_desc nvarchar);DELETE FROM temp.sys_databases;");
            foreach (var e in Databases.All())
                sb.Append($"INSERT INTO temp.sys_databases VALUES('{e.Name.Replace("'", "''")}',{e.Id},{(e.BrokerEnabled ? 1 : 0)},0,'ONLINE');");
            t.CommandText = sb.ToString();
            t.ExecuteNonQuery();
        }
        var cmd = conn.CreateCommand();
        cmd.CommandText = sql;
        foreach (var p in c.Params)
            if (p.Name.Length > 1 && !cmd.Parameters.Contains(p.Name)) cmd.Parameters.AddWithValue(p.Name, ToSqlite(p.Value));
        cmd.Parameters.AddWithValue("@__identity", c.S.LastIdentity ?? DBNull.Value);
        return cmd;
    }

    // Runs f with the current database's connection under its lock. Inside a client transaction the
    // first write begins a SQLite transaction and keeps the lock until commit or rollback.
    static void WithDb(Ctx c, bool write, Action<SqliteConnection> f)
    {
        var s = c.S;
        var e = Databases.Get(s.CurrentDb) ?? throw NoDb(s.CurrentDb);
        // One lock covers the whole database and is taken for every statement, and in a client
        // transaction kept until it ends; a wait over 30 seconds fails with 1222, whereas SQL
        // Server locks rows, pages or tables and by default waits without limit.
        if (!Monitor.TryEnter(e, 30000)) throw new SqlErr(1222, "Lock request time out period exceeded.");
        try
        {
            if (e.Dropped) throw NoDb(s.CurrentDb);
            var conn = e.Open();
            // The SQLite transaction starts only at the first write, so earlier reads are not part
            // of it, and it covers only that write's database; writes to another database in the
            // same client transaction are committed at once.
            if (s.InTransaction && write && s.TxDb == null)
            {
                using var b = conn.CreateCommand();
                b.CommandText = "BEGIN";
                b.ExecuteNonQuery();
                s.TxDb = e;
                Monitor.Enter(e); // held until EndTransaction
            }
            f(conn);
        }
        catch (SqliteException ex) { throw MapError(ex); }
        catch (InvalidOperationException ex) when (ex.Message.Contains("parameter")) { throw new SqlErr(137, ex.Message); }
        catch (FormatException ex) { throw new SqlErr(245, "Conversion failed: " + ex.Message); }
        finally { Monitor.Exit(e); }
    }

    public static void EndTransaction(TdsSession s, bool commit)
    {
        var e = s.TxDb;
        s.TxDb = null;
        s.InTransaction = false;
        if (e != null)
        {
            try
            {
                if (!e.Dropped)
                {
                    using var cmd = e.Open().CreateCommand();
                    cmd.CommandText = commit ? "COMMIT" : "ROLLBACK";
                    cmd.ExecuteNonQuery();
                }
            }
            finally { Monitor.Exit(e); }
        }
    }

    static SqlErr MapError(SqliteException ex)
    {
        string m = ex.Message;
        Match x;
        if ((x = Regex.Match(m, @"no such table: (\S+?)'?\.?$")).Success) return new SqlErr(208, $"Invalid object name '{x.Groups[1].Value.TrimEnd('\'', '.')}'.");
        if ((x = Regex.Match(m, @"no such column: (\S+)")).Success) return new SqlErr(207, $"Invalid column name '{x.Groups[1].Value.TrimEnd('\'', '.')}'.");
        if ((x = Regex.Match(m, @"table (\S+) already exists")).Success) return new SqlErr(2714, $"There is already an object named '{x.Groups[1].Value}' in the database.");
        // Every unique violation gets 2627 here, while SQL Server gives 2627 for a PRIMARY KEY or
        // UNIQUE constraint and 2601 for a unique index.
        if (m.Contains("UNIQUE constraint failed")) return new SqlErr(2627, "Violation of PRIMARY KEY or UNIQUE constraint. " + m, 14);
        if (m.Contains("NOT NULL constraint failed")) return new SqlErr(515, "Cannot insert the value NULL into column. " + m);
        if (m.Contains("syntax error") || m.Contains("incomplete input")) return new SqlErr(102, "Incorrect syntax: " + m);
        return new SqlErr(50000, m);
    }

    static object ToSqlite(object v) => v switch
    {
        null => DBNull.Value,
        bool b => b ? 1L : 0L,
        decimal d => double.Parse(d.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture),
        DateTime dt => CanonicalDate(dt),
        Guid g => g.ToString().ToUpperInvariant(),
        TimeSpan ts => ts.ToString("c", CultureInfo.InvariantCulture),
        _ => v
    };

    // SQL Server DATETIME keeps 1/300 s: round to that, then write milliseconds as the client sees them.
    public static string CanonicalDate(DateTime d)
    {
        long t300 = (long)Math.Round(d.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0), MidpointRounding.AwayFromZero);
        var date = d.Date;
        if (t300 >= 300L * 86400) { date = date.AddDays(1); t300 = 0; }
        return date.AddMilliseconds((t300 * 10 + 1) / 3).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
    }

    public static bool TryParseDate(object v, out DateTime d)
    {
        d = default;
        if (v is DateTime dt) { d = dt; return true; }
        if (v is string s)
            return DateTime.TryParseExact(s, new[] { "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss.FFFFFFF" },
                       CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                   || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
        if (v is double or long) { d = Base1900.AddDays(Convert.ToDouble(v)); return true; }
        return false;
    }

    // ---------------------------------------------------------------- translation

    static string Translate(Ctx c, string sql)
    {
        // Functions whose arguments are string literals come first.
        sql = Regex.Replace(sql, @"\bOBJECT_ID\s*\(\s*N?'(?<n>[^']*)'\s*(?:,\s*N?'(?<t>[^']*)'\s*)?\)", m =>
        {
            string n = LastPart(m.Groups["n"].Value), type = m.Groups["t"].Value.Trim().ToUpperInvariant();
            // A queue (type SQ), or a table or view, gives 1 rather than the object's id that SQL
            // Server returns; any other type code gives NULL.
            if (type == "SQ") return Broker.QueueExists(c.S.CurrentDb, n) ? "1" : "NULL";
            if (type != "" && type != "U" && type != "V") return "NULL";
            return "(SELECT 1 FROM sqlite_master WHERE type IN ('table','view') AND lower(name) = lower('" + n.Replace("'", "''") + "'))";
        }, IC);
        sql = Regex.Replace(sql, @"\bDB_ID\s*\(\s*(?:N?'(?<n>[^']*)')?\s*\)", m =>
        {
            var e = Databases.Get(m.Groups["n"].Success ? m.Groups["n"].Value : c.S.CurrentDb);
            return e == null ? "NULL" : e.Id.ToString(CultureInfo.InvariantCulture);
        }, IC);

        var sb = new StringBuilder();
        var segs = Segments(sql).ToList();
        for (int i = 0; i < segs.Count; i++)
        {
            var (text, code) = segs[i];
            if (!code)
            {
                // [dbo].[Name] -> [Name]
                if (text.Equals("[dbo]", StringComparison.OrdinalIgnoreCase) && i + 1 < segs.Count && segs[i + 1].Item2 &&
                    Regex.IsMatch(segs[i + 1].Item1, @"^\s*\.")) segs[i + 1] = (Regex.Replace(segs[i + 1].Item1, @"^\s*\.\s*", ""), true);
                else sb.Append(text);
                continue;
            }
            string x = text;
            x = Regex.Replace(x, @"(?<![\w@#$])dbo\s*\.\s*", "", IC);
            x = Regex.Replace(x, @"(?<![\w@#$])N$", "");
            x = Regex.Replace(x, @"\bSCOPE_IDENTITY\s*\(\s*\)|@@IDENTITY\b", "@__identity", IC);
            x = Regex.Replace(x, @"\b(decimal|numeric)\s*\(\s*(\d+)\s*(?:,\s*(\d+)\s*)?\)", m => "decimal_" + m.Groups[2].Value + "_" + (m.Groups[3].Success ? m.Groups[3].Value : "0"), IC);
            x = Regex.Replace(x, @"\(\s*max\s*\)", "", IC);
            if (Regex.IsMatch(x, @"\bsys\s*\.\s*databases\b", IC))
            {
                x = Regex.Replace(x, @"\bsys\s*\.\s*databases\b", "temp.sys_databases", IC);
                c.NeedSysDatabases = true;
            }
            sb.Append(x);
        }
        string r = sb.ToString();
        r = Regex.Replace(r, @"\b(TEXTIMAGE_ON|ON)\s*\[PRIMARY\]", "", IC);
        var top = Regex.Match(r, @"^(\s*SELECT\s+(?:DISTINCT\s+)?)TOP\s*(?:\(\s*(?<n>\d+)\s*\)|(?<n>\d+))\s", IC);
        // Only a TOP right after a leading SELECT or SELECT DISTINCT becomes LIMIT, e.g. SELECT
        // TOP (5) a FROM t ORDER BY a turns into SELECT a FROM t ORDER BY a LIMIT 5; TOP in a
        // subquery, TOP (@n), PERCENT or WITH TIES, and TOP in UPDATE or DELETE are left as they
        // are, which SQLite does not accept.
        if (top.Success) r = top.Groups[1].Value + r.Substring(top.Length) + " LIMIT " + top.Groups["n"].Value;
        return r;
    }

    // CREATE TABLE: an IDENTITY column becomes SQLite's INTEGER PRIMARY KEY AUTOINCREMENT; text columns
    // compare case-insensitively, as with SQL Server's default collation.
    static string FixCreateTable(string sql)
    {
        int open = sql.IndexOf('('), close = sql.LastIndexOf(')');
        if (open < 0 || close < open) return sql;
        var items = SplitTopLevel(sql.Substring(open + 1, close - open - 1), ',');
        bool identity = items.Any(i => Regex.IsMatch(i, @"\bIDENTITY\b", IC));
        var outItems = new List<string>();
        foreach (var item in items)
        {
            string x = item;
            if (identity && Regex.IsMatch(x, @"^\s*(CONSTRAINT\s+" + NamePat + @"\s+)?PRIMARY\s+KEY\b", IC)) continue;
            if (Regex.IsMatch(x, @"\bIDENTITY\b", IC))
            {
                x = Regex.Replace(x, @"\bPRIMARY\s+KEY\b", "", IC);
                // The seed and step of IDENTITY(seed, step) are dropped, so numbering starts at 1
                // and goes up by 1, whereas SQL Server honours them (IDENTITY(100, 10) gives 100,
                // 110, ...); a bigint, smallint or tinyint identity also becomes SQLite's 64-bit
                // integer.
                x = Regex.Replace(x, @"\b(big|small|tiny)?int(eger)?\s+IDENTITY\s*(\(\s*-?\d+\s*,\s*-?\d+\s*\))?", "integer PRIMARY KEY AUTOINCREMENT", IC);
            }
            x = Regex.Replace(x, @"^(\s*" + NamePat + @"\s+(?:n?varchar|n?char|n?text|sysname)\b(?:\s*\(\s*\d+\s*\))?)", "$1 COLLATE NOCASE", IC);
            outItems.Add(x);
        }
        return sql.Substring(0, open + 1) + string.Join(",", outItems) + sql.Substring(close);
    }

    // ---------------------------------------------------------------- lexing helpers

    // Splits text into code and literal ('...', [...], "...") segments; comments stay in code.
    static IEnumerable<(string, bool)> Segments(string sql)
    {
        int i = 0, start = 0;
        while (i < sql.Length)
        {
            char ch = sql[i];
            if (ch == '\'' || ch == '[' || ch == '"')
            {
                if (i > start) yield return (sql.Substring(start, i - start), true);
                int j = SkipQuoted(sql, i);
                yield return (sql.Substring(i, j - i), false);
                i = start = j;
            }
            else if (ch == '-' && i + 1 < sql.Length && sql[i + 1] == '-') { while (i < sql.Length && sql[i] != '\n') i++; }
            else if (ch == '/' && i + 1 < sql.Length && sql[i + 1] == '*') { int e = sql.IndexOf("*/", i + 2); i = e < 0 ? sql.Length : e + 2; }
            else i++;
        }
        if (i > start) yield return (sql.Substring(start, i - start), true);
    }

    static int SkipQuoted(string s, int i)
    {
        char close = s[i] == '[' ? ']' : s[i];
        int j = i + 1;
        while (j < s.Length)
        {
            if (s[j] == close)
            {
                if (j + 1 < s.Length && s[j + 1] == close) { j += 2; continue; }
                return j + 1;
            }
            j++;
        }
        return s.Length;
    }

    static bool IsIdent(char ch) => char.IsLetterOrDigit(ch) || ch == '_' || ch == '@' || ch == '#' || ch == '$';

    // Calls f(word, position, parenDepth) for each word outside literals and comments.
    static void Scan(string s, Func<string, int, int, bool> f)
    {
        int i = 0, depth = 0;
        while (i < s.Length)
        {
            char ch = s[i];
            if (ch == '\'' || ch == '[' || ch == '"') { i = SkipQuoted(s, i); continue; }
            if (ch == '-' && i + 1 < s.Length && s[i + 1] == '-') { while (i < s.Length && s[i] != '\n') i++; continue; }
            if (ch == '/' && i + 1 < s.Length && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? s.Length : e + 2; continue; }
            if (ch == '(') depth++;
            else if (ch == ')') depth--;
            else if (IsIdent(ch))
            {
                int j = i;
                while (j < s.Length && IsIdent(s[j])) j++;
                if (!f(s.Substring(i, j - i), i, depth)) return;
                i = j;
                continue;
            }
            i++;
        }
    }

    static string NextWord(string s, int from)
    {
        var m = Regex.Match(s.Substring(Math.Min(from, s.Length)), @"^\s*([\w]+)");
        return m.Success ? m.Groups[1].Value : "";
    }

    static bool IsNonBlockBegin(string s, int after) =>
        Regex.IsMatch(NextWord(s, after), @"^(TRAN|TRANSACTION|DIALOG|CONVERSATION|DISTRIBUTED)$", IC);

    // Splits a batch at top-level semicolons, keeping BEGIN ... END blocks (and CASE ... END) whole.
    public static List<string> Split(string sql)
    {
        var list = new List<string>();
        int start = 0, block = 0, cases = 0, depth = 0, i = 0;
        while (i < sql.Length)
        {
            char ch = sql[i];
            if (ch == '\'' || ch == '[' || ch == '"') { i = SkipQuoted(sql, i); continue; }
            if (ch == '-' && i + 1 < sql.Length && sql[i + 1] == '-') { while (i < sql.Length && sql[i] != '\n') i++; continue; }
            if (ch == '/' && i + 1 < sql.Length && sql[i + 1] == '*') { int e = sql.IndexOf("*/", i + 2); i = e < 0 ? sql.Length : e + 2; continue; }
            if (ch == '(') depth++;
            else if (ch == ')') depth--;
            else if (ch == ';' && depth <= 0 && block == 0) { list.Add(sql.Substring(start, i - start)); start = i + 1; }
            else if (IsIdent(ch))
            {
                int j = i;
                while (j < sql.Length && IsIdent(sql[j])) j++;
                string w = sql.Substring(i, j - i).ToUpperInvariant();
                if (w == "CASE") cases++;
                else if (w == "BEGIN" && !IsNonBlockBegin(sql, j)) block++;
                else if (w == "END")
                {
                    if (cases > 0) cases--;
                    else if (block > 0 && !NextWord(sql, j).Equals("CONVERSATION", StringComparison.OrdinalIgnoreCase)) block--;
                }
                i = j;
                continue;
            }
            i++;
        }
        list.Add(sql.Substring(start));
        return list.Where(x => StripLeading(x).Trim().Length > 0).ToList();
    }

    static List<string> SplitTopLevel(string s, char sep)
    {
        var list = new List<string>();
        int depth = 0, start = 0, i = 0;
        while (i < s.Length)
        {
            char ch = s[i];
            if (ch == '\'' || ch == '[' || ch == '"') { i = SkipQuoted(s, i); continue; }
            if (ch == '(') depth++;
            else if (ch == ')') depth--;
            else if (ch == sep && depth == 0) { list.Add(s.Substring(start, i - start)); start = i + 1; }
            i++;
        }
        list.Add(s.Substring(start));
        return list;
    }

    static string StripLeading(string s)
    {
        int i = 0;
        while (true)
        {
            while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
            if (i + 1 < s.Length && s[i] == '-' && s[i + 1] == '-') { while (i < s.Length && s[i] != '\n') i++; }
            else if (i + 1 < s.Length && s[i] == '/' && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? s.Length : e + 2; }
            else return s.Substring(i);
        }
    }

    static string FirstWord(string s)
    {
        var m = Regex.Match(StripLeading(s), @"^\w+");
        return m.Success ? m.Value : "";
    }

    static string Unquote(string n)
    {
        n = n.Trim();
        if (n.StartsWith("[") && n.EndsWith("]")) return n.Substring(1, n.Length - 2).Replace("]]", "]");
        if (n.StartsWith("\"") && n.EndsWith("\"")) return n.Substring(1, n.Length - 2);
        return n;
    }

    static string LastPart(string qualified)
    {
        var parts = Regex.Matches(qualified, NamePat).Select(m => m.Value).ToList();
        return parts.Count == 0 ? qualified.Trim() : Unquote(parts[parts.Count - 1]);
    }

    // Tables a subscribed statement reads: names after FROM and JOIN.
    static IEnumerable<string> TablesRead(string sql) =>
        Regex.Matches(sql, @"\b(?:FROM|JOIN)\s+(?<t>" + QNamePat + ")", IC).Select(m => LastPart(m.Groups["t"].Value)).Distinct();
}
