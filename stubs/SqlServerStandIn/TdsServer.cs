// Stand-in for Microsoft SQL Server written for this project's tests: a small replacement, not the
// real server. This file speaks the TDS protocol (7.4, no encryption) on one thread per connection:
// PRELOGIN, LOGIN7, SQL batches, RPC (sp_executesql), transaction manager requests and attentions.
using System.Globalization;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>
/// Serves one client connection over the TDS wire protocol. Run loops reading packet-framed
/// messages and dispatches prelogin, login, SQL batch, RPC, transaction-manager and attention
/// messages. Requests are parsed with TdsReader and executed through SqlEngine, and replies are
/// built token by token in a TdsWriter, then split into packets of the negotiated size. Data-change
/// notifications go to Broker at once, or are held in pendingChanges until a commit releases them
/// or a rollback drops them.
/// </summary>
sealed class AttentionException : Exception { }

sealed class TdsSession
{
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
    readonly TcpClient client;
    readonly Socket sock;
    readonly NetworkStream ns;
    readonly int spid;
    int packetSize = 4096;
    byte packetNo;
    long txDescriptor;

    public string CurrentDb = "master", LoginDb = "master";
    public object LastIdentity;
    public bool InTransaction;
    public DbEntry TxDb;
    readonly List<(string db, string table, string info)> pendingChanges = new List<(string, string, string)>();

    public TdsSession(TcpClient c, int spid)
    {
        client = c;
        sock = c.Client;
        ns = c.GetStream();
        this.spid = spid;
    }

    public void Run()
    {
        try
        {
            client.NoDelay = true;
            Loop();
        }
        catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine("SqlServerStandIn: connection " + spid + ": " + e); }
        finally
        {
            try { SqlEngine.EndTransaction(this, false); } catch { }
            client.Close();
        }
    }

    void Loop()
    {
        while (true)
        {
            var msg = ReadMessage(out byte type, out byte status);
            if (msg == null) return;
            if ((status & 0x18) != 0 && type != 0x06) // reset connection (0x08), keeping the transaction when 0x10
            {
                CurrentDb = LoginDb;
                if ((status & 0x08) != 0 && InTransaction) EndTransaction(false);
            }
            switch (type)
            {
                case 0x12: PreLogin(); break;
                case 0x10: if (!Login(msg)) return; break;
                case 0x01: Batch(msg); break;
                case 0x03: Rpc(msg); break;
                case 0x0E: TransactionManager(msg); break;
                // An attention is only read once the previous request has finished, so here it is
                // just acknowledged. A running request other than a WAITFOR is never interrupted,
                // whereas SQL Server cancels whatever request is executing when an attention
                // arrives.
                case 0x06: { var w = new TdsWriter(); w.Done(0xFD, 0x20, 0, 0); Send(w); break; }
            }
        }
    }

    byte[] ReadMessage(out byte type, out byte status)
    {
        type = status = 0;
        var ms = new MemoryStream();
        var hdr = new byte[8];
        bool first = true;
        while (true)
        {
            if (!ReadExact(hdr, 8)) return null;
            int len = (hdr[2] << 8) | hdr[3];
            if (first) { type = hdr[0]; status = hdr[1]; first = false; }
            var body = new byte[Math.Max(0, len - 8)];
            if (!ReadExact(body, body.Length)) return null;
            ms.Write(body, 0, body.Length);
            if ((hdr[1] & 0x01) != 0) return ms.ToArray();
        }
    }

    bool ReadExact(byte[] buf, int n)
    {
        int got = 0;
        while (got < n)
        {
            int r = ns.Read(buf, got, n - got);
            if (r <= 0) return false;
            got += r;
        }
        return true;
    }

    // Called while a WAITFOR waits: throws when the client sent an attention or went away.
    public void CheckAttention()
    {
        if (!sock.Poll(0, SelectMode.SelectRead)) return;
        if (sock.Available == 0) throw new IOException("client closed the connection");
        var m = ReadMessage(out byte type, out _);
        if (m == null) throw new IOException("client closed the connection");
        if (type == 0x06) throw new AttentionException();
    }

    void Send(TdsWriter w) => Send(w.ToArray());

    void Send(byte[] data)
    {
        int max = packetSize - 8, off = 0;
        var outMs = new MemoryStream();
        do
        {
            int n = Math.Min(max, data.Length - off);
            bool last = off + n >= data.Length;
            outMs.WriteByte(0x04);
            outMs.WriteByte((byte)(last ? 1 : 0));
            outMs.WriteByte((byte)((n + 8) >> 8));
            outMs.WriteByte((byte)(n + 8));
            outMs.WriteByte((byte)(spid >> 8));
            outMs.WriteByte((byte)spid);
            outMs.WriteByte(++packetNo);
            outMs.WriteByte(0);
            outMs.Write(data, off, n);
            off += n;
        } while (off < data.Length);
        ns.Write(outMs.GetBuffer(), 0, (int)outMs.Length);
    }

    // ---------------------------------------------------------------- login

    void PreLogin()
    {
        var opts = new List<(byte, byte[])>
        {
            (0x00, new byte[] { 13, 0, 0x0F, 0xA1, 0, 0 }),                               // VERSION 13.0.4001
            (0x01, new byte[] { 0x02 }),                                                 // ENCRYPTION: not supported
            (0x02, new byte[] { 0x00 }),                                                 // INSTOPT: matches
            (0x03, new byte[] { 0, 0, (byte)(spid >> 8), (byte)spid }),                  // THREADID
            (0x04, new byte[] { 0x00 }),                                                 // MARS off
        };
        var w = new TdsWriter();
        int off = opts.Count * 5 + 1;
        foreach (var (tok, data) in opts)
        {
            w.Byte(tok);
            w.Byte((byte)(off >> 8)); w.Byte((byte)off);
            w.Byte((byte)(data.Length >> 8)); w.Byte((byte)data.Length);
            off += data.Length;
        }
        w.Byte(0xFF);
        foreach (var (_, data) in opts) w.Bytes(data);
        Send(w);
    }

    /// <summary>
    /// Only the requested database is checked: the user name and password in the LOGIN7 record are
    /// never verified, unlike SQL Server, which authenticates every login.
    /// </summary>
    bool Login(byte[] m)
    {
        int size = BitConverter.ToInt32(m, 8);
        string db = LoginString(m, 68);
        if (string.IsNullOrEmpty(db)) db = "master";
        var entry = Databases.Get(db);
        var w = new TdsWriter();
        if (entry == null)
        {
            w.Error(4060, 1, 11, $"Cannot open database \"{db}\" requested by the login. The login failed.");
            w.Error(18456, 1, 14, $"Login failed for user '{LoginString(m, 40)}'.");
            w.Done(0xFD, 0x02, 0, 0);
            Send(w);
            return false;
        }
        CurrentDb = LoginDb = entry.Name;
        w.EnvChange(1, entry.Name, "master");
        w.EnvBinary(7, Collation, Array.Empty<byte>());
        w.LoginAck();
        int newSize = size >= 512 && size <= 32767 ? size : 4096;
        w.EnvChange(4, newSize.ToString(CultureInfo.InvariantCulture), "4096");
        w.Done(0xFD, 0, 0, 0);
        Send(w);
        packetSize = newSize;
        return true;
    }

    static string LoginString(byte[] m, int at)
    {
        int off = BitConverter.ToUInt16(m, at), len = BitConverter.ToUInt16(m, at + 2);
        return off + len * 2 <= m.Length ? Encoding.Unicode.GetString(m, off, len * 2) : "";
    }

    // ---------------------------------------------------------------- requests

    static NotifyRequest AllHeaders(TdsReader r)
    {
        int start = r.Pos, total = r.Int32();
        NotifyRequest n = null;
        while (r.Pos < start + total)
        {
            int hs = r.Pos, hl = r.Int32();
            int type = r.UInt16();
            if (type == 1)
            {
                string id = r.Unicode(r.UInt16() / 2), options = r.Unicode(r.UInt16() / 2);
                int timeout = r.Pos + 4 <= hs + hl ? r.Int32() : 0;
                n = new NotifyRequest { Id = id, Options = options, Timeout = timeout };
            }
            r.Pos = hs + hl;
        }
        r.Pos = start + total;
        return n;
    }

    void Batch(byte[] m)
    {
        var r = new TdsReader(m);
        var notify = AllHeaders(r);
        string sql = r.Unicode((m.Length - r.Pos) / 2);
        var w = new TdsWriter();
        try
        {
            var results = SqlEngine.Run(this, sql, new List<Param>(), notify, new Dictionary<string, object>());
            WriteResults(w, results, false);
            if (results.Count == 0) w.Done(0xFD, 0, 0, 0);
        }
        catch (AttentionException) { w = new TdsWriter(); w.Done(0xFD, 0x20, 0, 0); }
        Send(w);
    }

    void Rpc(byte[] m)
    {
        var r = new TdsReader(m);
        var notify = AllHeaders(r);
        var w = new TdsWriter();
        try
        {
            while (r.Pos < m.Length)
            {
                int nameLen = r.UInt16(), procId = 0;
                string proc = null;
                if (nameLen == 0xFFFF) procId = r.UInt16(); else proc = r.Unicode(nameLen);
                r.UInt16(); // option flags
                var ps = new List<Param>();
                while (r.Pos < m.Length && m[r.Pos] != 0xFF && m[r.Pos] != 0xFE && m[r.Pos] != 0x80) ps.Add(ReadParam(r));
                bool last = r.Pos >= m.Length;
                if (!last) r.Pos++;
                ExecRpc(w, procId, proc, ps, notify, last);
            }
        }
        catch (AttentionException) { w = new TdsWriter(); w.Done(0xFD, 0x20, 0, 0); }
        catch (SqlErr e) { w = new TdsWriter(); w.Error(e.Number, 1, e.Class, e.Message); w.Done(0xFE, 0x02, 0, 0); }
        Send(w);
    }

    void ExecRpc(TdsWriter w, int procId, string proc, List<Param> ps, NotifyRequest notify, bool last)
    {
        int more = last ? 0 : 0x01;
        List<StmtResult> results;
        var outputs = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        // Only sp_executesql runs, chosen by name or by procedure id 10, and its second parameter
        // (the parameter declarations) is skipped rather than used to type the values. Every other
        // procedure, including system procedures SQL Server provides such as sp_prepare and
        // sp_execute, gets error 2812.
        if ((procId == 10 || string.Equals(proc, "sp_executesql", StringComparison.OrdinalIgnoreCase)) && ps.Count > 0 && ps[0].Value is string stmt)
            results = SqlEngine.Run(this, stmt, ps.Skip(2).ToList(), notify, outputs);
        else
            results = new List<StmtResult> { new StmtResult { Error = new SqlErr(2812, $"Could not find stored procedure '{proc ?? "#" + procId}'.") } };
        WriteResults(w, results, true);
        bool error = results.Any(x => x.Error != null);
        w.ReturnStatus(error ? -6 : 0);
        for (int i = 0; i < ps.Count; i++)
            if ((ps[i].Status & 0x01) != 0) w.ReturnValue(i, ps[i], outputs.TryGetValue(ps[i].Name, out var v) ? v : null);
        w.Done(0xFE, (error ? 0x02 : 0) | more, 0, 0);
    }

    void WriteResults(TdsWriter w, List<StmtResult> results, bool rpc)
    {
        byte token = rpc ? (byte)0xFF : (byte)0xFD;
        for (int i = 0; i < results.Count; i++)
        {
            var res = results[i];
            int more = rpc || i < results.Count - 1 ? 0x01 : 0;
            if (res.NewDb != null) w.EnvChange(1, res.NewDb, res.OldDb ?? "");
            if (res.Error != null)
            {
                w.Error(res.Error.Number, 1, res.Error.Class, res.Error.Message);
                w.Done(token, 0x02 | more, 0, 0);
                continue;
            }
            if (res.Columns != null)
            {
                w.ColMetadata(res.Columns);
                foreach (var row in res.Rows) w.Row(res.Columns, row);
            }
            w.Done(token, (res.HasCount ? 0x10 : 0) | more, res.Cmd, res.Count);
        }
    }

    void TransactionManager(byte[] m)
    {
        var r = new TdsReader(m);
        AllHeaders(r);
        int request = r.UInt16();
        var w = new TdsWriter();
        try
        {
            // Only begin, commit and rollback requests act. Any other transaction-manager request,
            // such as a save-transaction request, gets a plain DONE and changes nothing, unlike
            // SQL Server.
            switch (request)
            {
                case 5: // begin
                    if (InTransaction) EndTransaction(false);
                    InTransaction = true;
                    txDescriptor++;
                    w.EnvBinary(8, BitConverter.GetBytes(txDescriptor), Array.Empty<byte>());
                    break;
                case 7: // commit
                case 8: // rollback (a name means a savepoint: nothing to undo here)
                    string name = r.Pos < m.Length ? r.Unicode(r.Byte()) : "";
                    // SQL Server would undo the work done since that savepoint. Here the request
                    // does nothing further and the transaction stays open.
                    if (request == 8 && name.Length > 0 && InTransaction) break;
                    EndTransaction(request == 7);
                    w.EnvBinary(request == 7 ? (byte)9 : (byte)10, Array.Empty<byte>(), BitConverter.GetBytes(txDescriptor));
                    break;
            }
            w.Done(0xFD, 0, 0, 0);
        }
        catch (Exception e)
        {
            w = new TdsWriter();
            w.Error(3902, 1, 16, "Transaction failed: " + e.Message);
            w.Done(0xFD, 0x02, 0, 0);
        }
        Send(w);
    }

    void EndTransaction(bool commit)
    {
        List<(string db, string table, string info)> changes;
        lock (pendingChanges) { changes = pendingChanges.ToList(); pendingChanges.Clear(); }
        SqlEngine.EndTransaction(this, commit);
        if (commit) foreach (var c in changes) Broker.TableChanged(c.db, c.table, c.info);
    }

    // A data change: notifications go out now, or at commit inside a transaction.
    public void NoteChange(string table, string info)
    {
        if (InTransaction) lock (pendingChanges) pendingChanges.Add((CurrentDb, table, info));
        else Broker.TableChanged(CurrentDb, table, info);
    }

    // ---------------------------------------------------------------- RPC parameters

    static Param ReadParam(TdsReader r)
    {
        var p = new Param { Name = r.Unicode(r.Byte()) };
        p.Status = r.Byte();
        int tiStart = r.Pos;
        byte type = r.Byte();
        int maxLen = 0;
        byte scale = 0;
        bool plp = false;
        int lenKind; // 0 fixed, 1 byte, 2 ushort, 4 int, 8 plp
        int fixedLen = 0;
        switch (type)
        {
            case 0x30: case 0x32: fixedLen = 1; lenKind = 0; break;
            case 0x34: fixedLen = 2; lenKind = 0; break;
            case 0x38: case 0x3A: case 0x3B: case 0x7A: fixedLen = 4; lenKind = 0; break;
            case 0x7F: case 0x3C: case 0x3D: case 0x3E: fixedLen = 8; lenKind = 0; break;
            case 0x1F: fixedLen = 0; lenKind = 0; break;
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: r.Byte(); lenKind = 1; break;
            case 0x6A: case 0x6C: case 0x37: case 0x3F: r.Byte(); r.Byte(); scale = r.Byte(); lenKind = 1; break;
            case 0x28: lenKind = 1; break;
            case 0x29: case 0x2A: case 0x2B: scale = r.Byte(); lenKind = 1; break;
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: maxLen = r.UInt16(); r.Bytes(5); plp = maxLen == 0xFFFF; lenKind = plp ? 8 : 2; break;
            case 0xA5: case 0xAD: maxLen = r.UInt16(); plp = maxLen == 0xFFFF; lenKind = plp ? 8 : 2; break;
            case 0x23: case 0x63: r.Int32(); r.Bytes(5); lenKind = 4; break;
            case 0x22: r.Int32(); lenKind = 4; break;
            case 0xF1:
                if (r.Byte() == 1) { r.Unicode(r.Byte()); r.Unicode(r.Byte()); r.Unicode(r.UInt16()); }
                lenKind = 8; break;
            default: throw new SqlErr(8016, $"The incoming RPC parameter {p.Name} has an unsupported data type 0x{type:X2}.");
        }
        p.TypeInfo = r.Slice(tiStart, r.Pos);
        int vStart = r.Pos;
        byte[] data;
        switch (lenKind)
        {
            case 0: data = r.Bytes(fixedLen); break;
            case 1: { int l = r.Byte(); data = l == 0 ? null : r.Bytes(l); break; }
            case 2: { int l = r.UInt16(); data = l == 0xFFFF ? null : r.Bytes(l); break; }
            case 4: { int l = r.Int32(); data = l < 0 ? null : r.Bytes(l); break; }
            default:
                {
                    ulong total = r.UInt64();
                    if (total == ulong.MaxValue) { data = null; break; }
                    var ms = new MemoryStream();
                    for (int l = r.Int32(); l > 0; l = r.Int32()) ms.Write(r.Bytes(l));
                    data = ms.ToArray();
                    break;
                }
        }
        p.RawValue = r.Slice(vStart, r.Pos);
        p.Value = data == null || (type == 0x1F) ? null : Decode(type, data, scale);
        return p;
    }

    static object Decode(byte t, byte[] b, byte scale)
    {
        switch (t)
        {
            case 0x26: case 0x30: case 0x34: case 0x38: case 0x7F:
                return b.Length == 1 ? b[0] : b.Length == 2 ? BitConverter.ToInt16(b) : b.Length == 4 ? BitConverter.ToInt32(b) : BitConverter.ToInt64(b);
            case 0x68: case 0x32: return b[0] != 0;
            case 0x6D: case 0x3B: case 0x3E: return b.Length == 4 ? (double)BitConverter.ToSingle(b) : BitConverter.ToDouble(b);
            case 0x6E: case 0x3C: case 0x7A:
                return b.Length == 4 ? BitConverter.ToInt32(b) / 10000m : (((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m;
            case 0x6F: case 0x3A: case 0x3D:
                if (b.Length == 4) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2));
                return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b)).AddMilliseconds(((long)BitConverter.ToUInt32(b, 4) * 10 + 1) / 3);
            case 0x6A: case 0x6C: case 0x37: case 0x3F:
                {
                    var mag = new byte[16];
                    Array.Copy(b, 1, mag, 0, Math.Min(16, b.Length - 1));
                    return new decimal(BitConverter.ToInt32(mag, 0), BitConverter.ToInt32(mag, 4), BitConverter.ToInt32(mag, 8), b[0] == 0, scale);
                }
            case 0x24: return new Guid(b);
            case 0x28: return DateTime.MinValue.AddDays(b[0] | (b[1] << 8) | (b[2] << 16));
            case 0x29: return new TimeSpan(TimeUnits(b, 0, b.Length, scale));
            case 0x2A:
            case 0x2B:
                {
                    int tl = b.Length - (t == 0x2A ? 3 : 5);
                    var dt = DateTime.MinValue.AddDays(b[tl] | (b[tl + 1] << 8) | (b[tl + 2] << 16)).AddTicks(TimeUnits(b, 0, tl, scale));
                    return t == 0x2B ? dt.AddMinutes(BitConverter.ToInt16(b, tl + 3)) : dt;
                }
            case 0xE7: case 0xEF: case 0x63: return Encoding.Unicode.GetString(b);
            case 0xF1: return Encoding.Unicode.GetString(b).TrimStart('\uFEFF');
            case 0xA7: case 0xAF: case 0x23: return Encoding.Latin1.GetString(b);
            default: return b;
        }
    }

    static long TimeUnits(byte[] b, int off, int len, byte scale)
    {
        long v = 0;
        for (int i = len - 1; i >= 0; i--) v = (v << 8) | b[off + i];
        for (int s = scale; s < 7; s++) v *= 10;
        return v;
    }
}

sealed class TdsReader
{
    readonly byte[] b;
    public int Pos;
    public TdsReader(byte[] data) { b = data; }
    void Need(int n) { if (Pos + n > b.Length) throw new SqlErr(8009, "The TDS request is malformed."); }
    public byte Byte() { Need(1); return b[Pos++]; }
    public int UInt16() { Need(2); int v = b[Pos] | (b[Pos + 1] << 8); Pos += 2; return v; }
    public int Int32() { Need(4); int v = BitConverter.ToInt32(b, Pos); Pos += 4; return v; }
    public ulong UInt64() { Need(8); ulong v = BitConverter.ToUInt64(b, Pos); Pos += 8; return v; }
    public byte[] Bytes(int n) { Need(n); var r = new byte[n]; Array.Copy(b, Pos, r, 0, n); Pos += n; return r; }
    public string Unicode(int chars) { Need(chars * 2); var s = Encoding.Unicode.GetString(b, Pos, chars * 2); Pos += chars * 2; return s; }
    public byte[] Slice(int from, int to) { var r = new byte[to - from]; Array.Copy(b, from, r, 0, r.Length); return r; }
}

sealed class TdsWriter
{
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    readonly MemoryStream ms = new MemoryStream();
    public byte[] ToArray() => ms.ToArray();
    public void Byte(byte v) => ms.WriteByte(v);
    public void Bytes(byte[] v) => ms.Write(v, 0, v.Length);
    public void UInt16(int v) { Byte((byte)v); Byte((byte)(v >> 8)); }
    public void Int32(int v) => Bytes(BitConverter.GetBytes(v));
    public void Int64(long v) => Bytes(BitConverter.GetBytes(v));
    public void BVarChar(string s) { Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { UInt16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    void WithLength(byte token, Action<TdsWriter> body)
    {
        var inner = new TdsWriter();
        body(inner);
        var data = inner.ToArray();
        Byte(token);
        UInt16(data.Length);
        Bytes(data);
    }

    public void Done(byte token, int status, int cmd, long count)
    {
        Byte(token);
        UInt16(status);
        UInt16(cmd);
        Int64(count);
    }

    public void EnvChange(byte type, string newValue, string oldValue) =>
        WithLength(0xE3, w => { w.Byte(type); w.BVarChar(newValue); w.BVarChar(oldValue); });

    public void EnvBinary(byte type, byte[] newValue, byte[] oldValue) =>
        WithLength(0xE3, w => { w.Byte(type); w.Byte((byte)newValue.Length); w.Bytes(newValue); w.Byte((byte)oldValue.Length); w.Bytes(oldValue); });

    public void Error(int number, byte state, byte cls, string message) =>
        WithLength(0xAA, w =>
        {
            w.Int32(number); w.Byte(state); w.Byte(cls);
            w.UsVarChar(message.Length > 4000 ? message.Substring(0, 4000) : message);
            w.BVarChar("SqlServerStandIn"); w.BVarChar(""); w.Int32(1);
        });

    public void LoginAck() =>
        WithLength(0xAD, w =>
        {
            w.Byte(1);
            w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); // TDS 7.4
            w.BVarChar("Microsoft SQL Server");
            w.Bytes(new byte[] { 13, 0, 0x0F, 0xA1 });
        });

    public void ReturnStatus(int v) { Byte(0x79); Int32(v); }

    public void ReturnValue(int ordinal, Param p, object value)
    {
        Byte(0xAC);
        UInt16(ordinal);
        BVarChar(p.Name);
        Byte(0x01);
        Int32(0);
        UInt16(0);
        if (value is Guid g) { Byte(0x24); Byte(16); Byte(16); Bytes(g.ToByteArray()); }
        else { Bytes(p.TypeInfo); Bytes(p.RawValue); }
    }

    public void ColMetadata(List<Column> cols)
    {
        Byte(0x81);
        UInt16(cols.Count);
        foreach (var c in cols)
        {
            Int32(0);                                   // user type
            // Every column is described as nullable and updatable whatever its definition, and
            // nvarchar and varbinary columns are declared as max types rather than with their
            // defined length. SQL Server reports each column's real nullability and size.
            UInt16(0x01 | 0x08 | (c.Identity ? 0x10 : 0)); // nullable, updatable, identity
            switch (c.Kind)
            {
                case Kind.Int: Byte(0x26); Byte(4); break;
                case Kind.BigInt: Byte(0x26); Byte(8); break;
                case Kind.SmallInt: Byte(0x26); Byte(2); break;
                case Kind.TinyInt: Byte(0x26); Byte(1); break;
                case Kind.Bit: Byte(0x68); Byte(1); break;
                case Kind.Decimal: Byte(0x6A); Byte(17); Byte(c.Precision); Byte(c.Scale); break;
                case Kind.Float: Byte(0x6D); Byte(8); break;
                case Kind.Real: Byte(0x6D); Byte(4); break;
                case Kind.DateTime: Byte(0x6F); Byte(8); break;
                case Kind.NVarChar: Byte(0xE7); UInt16(0xFFFF); Bytes(Collation); break;
                case Kind.VarBinary: Byte(0xA5); UInt16(0xFFFF); break;
                case Kind.Guid: Byte(0x24); Byte(16); break;
                case Kind.Xml: Byte(0xF1); Byte(0); break;
            }
            BVarChar(c.Name);
        }
    }

    public void Row(List<Column> cols, object[] row)
    {
        Byte(0xD1);
        for (int i = 0; i < cols.Count; i++) Value(cols[i], row[i]);
    }

    static readonly BigInteger Ten = 10;

    void Value(Column c, object v)
    {
        try
        {
            switch (c.Kind)
            {
                case Kind.Int: case Kind.BigInt: case Kind.SmallInt: case Kind.TinyInt:
                    {
                        if (v == null) { Byte(0); return; }
                        long x = v is string s ? (long)decimal.Parse(s, CultureInfo.InvariantCulture) : v is double d ? (long)Math.Round(d) : Convert.ToInt64(v, CultureInfo.InvariantCulture);
                        var bytes = BitConverter.GetBytes(x);
                        int n = c.Kind == Kind.Int ? 4 : c.Kind == Kind.BigInt ? 8 : c.Kind == Kind.SmallInt ? 2 : 1;
                        Byte((byte)n);
                        ms.Write(bytes, 0, n);
                        return;
                    }
                case Kind.Bit:
                    if (v == null) { Byte(0); return; }
                    {
                        byte bit = (byte)(v is string bs ? (bs == "1" || bs.Equals("true", StringComparison.OrdinalIgnoreCase) ? 1 : 0) : Convert.ToDouble(v, CultureInfo.InvariantCulture) != 0 ? 1 : 0);
                        Byte(1); Byte(bit);
                        return;
                    }
                case Kind.Float:
                    if (v == null) { Byte(0); return; }
                    var fb = BitConverter.GetBytes(Convert.ToDouble(v, CultureInfo.InvariantCulture)); Byte(8); Bytes(fb);
                    return;
                case Kind.Real:
                    if (v == null) { Byte(0); return; }
                    var rb = BitConverter.GetBytes(Convert.ToSingle(v, CultureInfo.InvariantCulture)); Byte(4); Bytes(rb);
                    return;
                case Kind.Decimal:
                    {
                        if (v == null) { Byte(0); return; }
                        decimal d = v is string s ? decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture) : v is double dbl ? decimal.Parse(dbl.ToString("R", CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture) : Convert.ToDecimal(v, CultureInfo.InvariantCulture);
                        d = Math.Round(d, Math.Min((int)c.Scale, 28), MidpointRounding.AwayFromZero);
                        int[] bits = decimal.GetBits(d);
                        int sc = (bits[3] >> 16) & 0xFF;
                        var mant = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
                        mant = sc <= c.Scale ? mant * BigInteger.Pow(Ten, c.Scale - sc) : mant / BigInteger.Pow(Ten, sc - c.Scale);
                        var mag = new byte[16];
                        var mb = mant.ToByteArray();
                        Array.Copy(mb, mag, Math.Min(16, mb.Length));
                        Byte(17);
                        Byte((byte)(d < 0 ? 0 : 1));
                        Bytes(mag);
                        return;
                    }
                case Kind.DateTime:
                    {
                        if (v == null || !SqlEngine.TryParseDate(v, out var dt)) { Byte(0); return; }
                        long t300 = (long)Math.Round(dt.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0), MidpointRounding.AwayFromZero);
                        int days = (int)(dt.Date - new DateTime(1900, 1, 1)).TotalDays;
                        if (t300 >= 300L * 86400) { days++; t300 = 0; }
                        Byte(8); Int32(days); Int32((int)t300);
                        return;
                    }
                case Kind.Guid:
                    {
                        if (v == null) { Byte(0); return; }
                        var g = v is Guid gg ? gg : v is byte[] gb && gb.Length == 16 ? new Guid(gb) : Guid.Parse(Convert.ToString(v, CultureInfo.InvariantCulture));
                        Byte(16); Bytes(g.ToByteArray());
                        return;
                    }
                case Kind.VarBinary:
                    Plp(v == null ? null : v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture)));
                    return;
                default: // NVarChar, Xml
                    Plp(v == null ? null : Encoding.Unicode.GetBytes(v is byte[] b ? Encoding.UTF8.GetString(b) : v is double dd ? dd.ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture)));
                    return;
            }
        }
        catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
        {
            Value(c, null);
        }
    }

    void Plp(byte[] data)
    {
        if (data == null) { Int64(-1); return; }
        Int64(data.Length);
        if (data.Length > 0) { Int32(data.Length); Bytes(data); }
        Int32(0);
    }
}
