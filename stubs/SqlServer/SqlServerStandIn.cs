// A stand-in for Microsoft SQL Server, for this program's tests and local runs. It speaks, on loopback
// only, the part of TDS 7.4 that Mono's System.Data.SqlClient sends (PRELOGIN without encryption, LOGIN7,
// SQL batch, RPC of stored procedures and sp_executesql, attention) and hands every call to MariaDB
// through MySqlConnector:
// - the login's user and password are MariaDB's own accounts (a refusal comes back as login error 18456),
//   so procedures see the login in SESSION_USER(); every session works in database `dbo`;
// - RPC dbo.pX becomes CALL dbo.pX(...) in the declared parameter order (information_schema), NULL for
//   absent or default-flagged parameters, OUT/INOUT through session variables returned as output values;
// - text is run after translating only the T-SQL constructs the program sends (see Translate);
// - a MariaDB error (SIGNAL) comes back as SQL Server error 50000, class 16, with its message text.
// Strings go back as NVARCHAR (UTF-16); the announced collation is Cyrillic (code page 1251), the code
// page in which the client sends VARCHAR parameters.
// Usage: dotnet SqlServerStandIn.dll <tdsPort> <mariadbPort | mariadbSocketPath>
using System.Data;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

static class Program
{
    public static string MariaServer;

    static void Main(string[] args)
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        MariaServer = int.TryParse(args[1], out int mariaPort)
            ? $"Server=127.0.0.1;Port={mariaPort}" : $"Server={args[1]};Protocol=Unix";
        var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{args[0]}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
        }
    }
}

/// <summary>An RPC parameter as the client sent it: name, status flags, TDS type and decoded value.</summary>
class Param
{
    public string Name; public byte Status, Type, Scale; public int MaxLen; public object Value;
}

/// <summary>One client connection with its own MariaDB connection, served on its own thread.</summary>
class Session
{
    enum K { Bit, I1, I2, I4, I8, Dec, F8, F4, Dt, S, SMax, Bin, BinMax }

    static readonly byte[] Collation = { 0x19, 0x04, 0xD0, 0x00, 0x00 }; // Cyrillic_General_CI_AS, LCID 0x419
    static readonly Encoding Ansi = Encoding.GetEncoding(1251);
    static readonly DateTime Epoch = new DateTime(1900, 1, 1);

    readonly TcpClient tcp;
    readonly NetworkStream net;
    readonly MemoryStream o = new MemoryStream();
    readonly BinaryWriter w;
    readonly Dictionary<string, List<(string Name, string Mode)>> procs = new(StringComparer.OrdinalIgnoreCase);
    MySqlConnection db;
    int packetSize = 4096;
    byte packetId;

    public Session(TcpClient client) { tcp = client; net = client.GetStream(); w = new BinaryWriter(o); }

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, data) = ReadMessage();
                if (data == null) break;
                if (type == 0x12) PreLogin();
                else if (type == 0x10) { if (!Login(data)) break; }
                else if (type == 0x01) Batch(data);
                else if (type == 0x03) Rpc(data);
                else if (type == 0x06) Done(0xFD, 0x20, 0, 0);
                else { Error(50000, 16, $"TDS message type {type} is not supported", ""); Done(0xFD, 0x02, 0, 0); }
                Send(true);
            }
        }
        catch (Exception e) when (e is IOException || e is SocketException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally { db?.Dispose(); tcp.Close(); }
    }

    // ---- packets ----

    (byte, byte[]) ReadMessage()
    {
        var body = new MemoryStream();
        var head = new byte[8];
        byte type = 0;
        while (true)
        {
            if (!ReadFull(head)) return (0, null);
            type = head[0];
            var part = new byte[((head[2] << 8) | head[3]) - 8];
            if (!ReadFull(part)) return (0, null);
            body.Write(part);
            if ((head[1] & 0x01) != 0) return (type, body.ToArray());
        }
    }

    bool ReadFull(byte[] buf)
    {
        for (int n = 0, r; n < buf.Length; n += r)
            if ((r = net.Read(buf, n, buf.Length - n)) == 0) return false;
        return true;
    }

    /// <summary>Sends the buffered reply in packets; unless final, only whole packets and keeps the rest.</summary>
    void Send(bool final)
    {
        w.Flush();
        int max = packetSize - 8, len = (int)o.Length, pos = 0;
        if (len == 0 || !final && len <= max) return;
        var buf = o.GetBuffer();
        while (final || len - pos > max)
        {
            int n = Math.Min(max, len - pos);
            bool last = final && pos + n == len;
            net.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0x33, ++packetId, 0 });
            net.Write(buf, pos, n);
            pos += n;
            if (last) break;
        }
        var rest = buf[pos..len];
        o.SetLength(0);
        o.Write(rest);
        if (final) packetId = 0;
    }

    // ---- login ----

    void PreLogin()
    {
        // VERSION, ENCRYPTION = not supported, INSTOPT, MARS off.
        w.Write(new byte[] { 0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF,
                             11, 0, 0x0C, 0x38, 0, 0, 2, 0, 0 });
    }

    bool Login(byte[] d)
    {
        string Str(int at) => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, at), BitConverter.ToUInt16(d, at + 2) * 2);
        string user = Str(40), database = Str(68);
        var pw = new byte[BitConverter.ToUInt16(d, 46) * 2];
        for (int i = 0; i < pw.Length; i++)
        {
            int b = d[BitConverter.ToUInt16(d, 44) + i] ^ 0xA5;
            pw[i] = (byte)((b >> 4) | (b << 4));
        }
        try
        {
            db = new MySqlConnection(new MySqlConnectionStringBuilder(Program.MariaServer)
            {
                UserID = user, Password = Encoding.Unicode.GetString(pw), Database = "dbo", Pooling = false,
                AllowUserVariables = true, GuidFormat = MySqlGuidFormat.None, TreatTinyAsBoolean = false,
                CharacterSet = "utf8mb4", DefaultCommandTimeout = 0,
            }.ConnectionString);
            db.Open();
            // The program keeps its connections open for its whole run; MariaDB would drop them after 8 idle hours.
            new MySqlCommand("SET SESSION wait_timeout = 31536000", db).ExecuteNonQuery();
        }
        catch (Exception e)
        {
            Console.Error.WriteLine($"login {user}: {e.Message}");
            Error(18456, 14, $"Login failed for user '{user}'.", "");
            Done(0xFD, 0x02, 0, 0);
            Send(true);
            return false;
        }
        int size = BitConverter.ToInt32(d, 8);
        size = size < 512 ? 4096 : Math.Min(size, 32767);
        // The requested database is only echoed back, and the session still works in MariaDB
        // database dbo. SQL Server would switch to that database and refuse the login if it cannot
        // open it.
        EnvChange(1, database.Length > 0 ? database : "dbo", "master");
        w.Write((byte)0xE3); w.Write((ushort)8); w.Write((byte)7); w.Write((byte)5); w.Write(Collation); w.Write((byte)0);
        string prog = "Microsoft SQL Server";
        w.Write((byte)0xAD); w.Write((ushort)(10 + prog.Length * 2)); w.Write((byte)1);
        w.Write(new byte[] { 0x74, 0, 0, 4 }); BVarChar(prog); w.Write(new byte[] { 11, 0, 0x0C, 0x38 });
        EnvChange(4, size.ToString(), "4096");
        Done(0xFD, 0, 0, 0);
        Send(true);
        packetSize = size;
        return true;
    }

    // ---- requests ----

    void Batch(byte[] d)
    {
        int at = BitConverter.ToInt32(d, 0); // ALL_HEADERS
        try
        {
            RunSql(Translate(Encoding.Unicode.GetString(d, at, d.Length - at)), null, 0xFD);
        }
        catch (Exception e)
        {
            Error(50000, 16, e.Message, "");
            Done(0xFD, 0x02, 0, 0);
        }
    }

    void Rpc(byte[] d)
    {
        int at = BitConverter.ToInt32(d, 0); // ALL_HEADERS
        int nameLen = BitConverter.ToUInt16(d, at), procId = 0;
        string proc = "";
        at += 2;
        if (nameLen == 0xFFFF) { procId = BitConverter.ToUInt16(d, at); at += 2; }
        else { proc = Encoding.Unicode.GetString(d, at, nameLen * 2); at += nameLen * 2; }
        at += 2; // option flags
        try
        {
            var pars = new List<Param>();
            while (at < d.Length && d[at] != 0x80 && d[at] != 0xFF) pars.Add(ReadParam(d, ref at));
            // Database and schema prefixes are dropped, so every procedure is looked up in dbo.
            // SQL Server resolves the schema it is given.
            proc = proc.Split('.')[^1].Trim('[', ']');
            if (procId == 10 || proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                proc = "sp_executesql";
                RunSql(Translate((string)pars[0].Value),
                    pars.Skip(2).Select(p => new MySqlParameter(p.Name, p.Value)).ToArray(), 0xFF);
                ReturnStatus(0);
            }
            else if (procId != 0) throw new NotSupportedException($"RPC procedure id {procId} is not supported");
            else CallProcedure(proc, pars);
            Done(0xFE, 0, 0, 0);
        }
        catch (Exception e)
        {
            Error(50000, 16, e.Message, proc);
            Done(0xFE, 0x02, 0, 0);
        }
    }

    /// <summary>CALL dbo.proc(...) with the client's named parameters in the declared order.</summary>
    void CallProcedure(string proc, List<Param> pars)
    {
        var sql = new StringBuilder();
        var args = new List<string>();
        var values = new List<MySqlParameter>();
        var outs = new Dictionary<Param, string>();
        var declared = Declared(proc);
        for (int i = 0; i < declared.Count; i++)
        {
            // A parameter the procedure does not declare is silently ignored here, whereas SQL
            // Server rejects the call.
            var p = pars.FirstOrDefault(x => x.Name.TrimStart('@').Equals(declared[i].Name, StringComparison.OrdinalIgnoreCase));
            // Absent and default-flagged parameters get NULL here. SQL Server uses the procedure's
            // declared default and fails when a parameter without one is missing.
            values.Add(new MySqlParameter("@a" + i, p == null || (p.Status & 0x02) != 0 ? DBNull.Value : p.Value));
            if (declared[i].Mode == "IN") { args.Add("@a" + i); continue; }
            sql.Append($"SET @_o{i} = @a{i}; ");
            args.Add("@_o" + i);
            if (p != null) outs[p] = "@_o" + i;
        }
        sql.Append($"CALL `dbo`.`{proc}`({string.Join(", ", args)})");
        RunSql(sql.ToString(), values.ToArray(), 0xFF);
        var got = new Dictionary<Param, object>();
        if (outs.Count > 0)
        {
            using var cmd = new MySqlCommand("SELECT " + string.Join(", ", outs.Values), db);
            using var r = cmd.ExecuteReader();
            r.Read();
            int c = 0;
            foreach (var p in outs.Keys) got[p] = r.GetValue(c++);
        }
        // The return status is always 0, whereas SQL Server sends the value of the procedure's
        // RETURN.
        ReturnStatus(0);
        for (int i = 0; i < pars.Count; i++)
            if ((pars[i].Status & 0x01) != 0)
                ReturnValue(i, pars[i], got.TryGetValue(pars[i], out var v) ? v : pars[i].Value);
    }

    List<(string Name, string Mode)> Declared(string proc)
    {
        if (procs.TryGetValue(proc, out var list)) return list;
        list = new List<(string, string)>();
        using (var cmd = new MySqlCommand("SELECT PARAMETER_NAME, PARAMETER_MODE FROM information_schema.PARAMETERS " +
            "WHERE SPECIFIC_SCHEMA = 'dbo' AND SPECIFIC_NAME = @n AND ROUTINE_TYPE = 'PROCEDURE' AND ORDINAL_POSITION > 0 " +
            "ORDER BY ORDINAL_POSITION", db))
        {
            cmd.Parameters.AddWithValue("@n", proc);
            using var r = cmd.ExecuteReader();
            while (r.Read()) list.Add((r.GetString(0), r.GetString(1)));
        }
        return procs[proc] = list;
    }

    /// <summary>
    /// Runs the statement(s) and streams every result set, each closed by a DONE (batch, 0xFD) or
    /// DONEINPROC (0xFF). A batch also gets its final DONE here; RPC callers add DONEPROC.
    /// </summary>
    void RunSql(string sql, MySqlParameter[] pars, byte done)
    {
        using var cmd = new MySqlCommand(sql, db);
        if (pars != null) cmd.Parameters.AddRange(pars);
        using var r = cmd.ExecuteReader();
        bool any = false, more = true;
        while (more)
        {
            if (r.FieldCount == 0) { more = r.NextResult(); continue; }
            long rows = WriteResultSet(r);
            any = true;
            Exception failed = null;
            try { more = r.NextResult(); } catch (Exception e) { failed = e; more = false; }
            Done(done, (ushort)(0x10 | (more || failed != null || done == 0xFF ? 0x01 : 0)), 0xC1, rows);
            if (failed != null) throw failed;
        }
        if (done == 0xFF) return;
        if (!any) Done(0xFD, r.RecordsAffected >= 0 ? (ushort)0x10 : (ushort)0, 0, Math.Max(0, r.RecordsAffected));
    }

    /// <summary>
    /// Translates the T-SQL constructs the program sends; everything else goes to MariaDB as it is.
    /// </summary>
    string Translate(string sql)
    {
        // DECLARE @v type, ... EXEC dbo.pX @P=@v OUT, ... SELECT @v ... (SQLDataClass.LoadLicense).
        var m = Regex.Match(sql, @"^\s*DECLARE\s+(?<decl>.*?)\s+EXEC(?:UTE)?\s+(?<proc>[\w.\[\]]+)\s+(?<args>.*?)\s+(?<rest>SELECT\s.*)$",
            RegexOptions.Singleline | RegexOptions.IgnoreCase);
        if (m.Success)
        {
            string proc = m.Groups["proc"].Value.Split('.')[^1].Trim('[', ']');
            var given = Regex.Matches(m.Groups["args"].Value, @"@(?<p>\w+)\s*=\s*(?<v>@\w+|'(?:[^']|'')*'|[-\w.]+)")
                .ToDictionary(a => a.Groups["p"].Value, a => a.Groups["v"].Value, StringComparer.OrdinalIgnoreCase);
            var vars = Regex.Matches(m.Groups["decl"].Value, @"@\w+").Select(v => v.Value + " = NULL");
            var args = Declared(proc).Select(p => given.TryGetValue(p.Name, out var v) ? v : "NULL");
            sql = $"SET {string.Join(", ", vars)}; CALL `dbo`.`{proc}`({string.Join(", ", args)}); {m.Groups["rest"].Value}";
        }
        sql = Regex.Replace(sql, @"\bSET\s+NOCOUNT\s+(ON|OFF)\b\s*;?", "", RegexOptions.IgnoreCase);
        // LIKE '%' + @x + '%'  ->  LIKE CONCAT('%', @x, '%')
        sql = Regex.Replace(sql, @"(?<=\bLIKE\s+)(?:'(?:[^']|'')*'|@\w+)(?:\s*\+\s*(?:'(?:[^']|'')*'|@\w+))+",
            c => "CONCAT(" + string.Join(", ", Regex.Matches(c.Value, @"'(?:[^']|'')*'|@\w+").Select(x => x.Value)) + ")",
            RegexOptions.IgnoreCase);
        // CONVERT(VarChar(32), DATEADD(DAY, n, DayDate), 104): day number since 1900-01-01 as dd.mm.yyyy.
        sql = Regex.Replace(sql, @"CONVERT\s*\(\s*VarChar\s*\(\s*\d+\s*\)\s*,\s*DATEADD\s*\(\s*DAY\s*,\s*([^,()]+?)\s*,\s*([^,()]+?)\s*\)\s*,\s*104\s*\)",
            "DATE_FORMAT(DATE_ADD('1900-01-01', INTERVAL ($2) + ($1) DAY), '%d.%m.%Y')", RegexOptions.IgnoreCase);
        // [name] -> `name`, outside string literals.
        return Regex.Replace(sql, @"'(?:[^']|'')*'|\[([^\]]*)\]", b => b.Groups[1].Success ? "`" + b.Groups[1].Value + "`" : b.Value);
    }

    // ---- incoming parameter values ----

    static Param ReadParam(byte[] d, ref int at)
    {
        var p = new Param();
        int n = d[at++];
        p.Name = Encoding.Unicode.GetString(d, at, n * 2); at += n * 2;
        p.Status = d[at++];
        p.Type = d[at++];
        int len;
        switch (p.Type)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6E: case 0x24: // INTN BITN FLTN DATETIMN MONEYN GUID
                p.MaxLen = d[at++];
                len = d[at++];
                p.Value = len == 0 ? DBNull.Value : Fixed(p.Type, d, at, len);
                at += len;
                break;
            case 0x6A: case 0x6C: // DECIMALN NUMERICN
                p.MaxLen = d[at++]; at++; p.Scale = d[at++];
                len = d[at++];
                if (len == 0) p.Value = DBNull.Value;
                else
                {
                    var m = new byte[16];
                    Array.Copy(d, at + 1, m, 0, len - 1);
                    p.Value = new decimal(BitConverter.ToInt32(m, 0), BitConverter.ToInt32(m, 4), BitConverter.ToInt32(m, 8), d[at] == 0, p.Scale);
                }
                at += len;
                break;
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD: // (N)VARCHAR (N)CHAR VARBINARY BINARY
                p.MaxLen = BitConverter.ToUInt16(d, at); at += 2;
                if (p.Type != 0xA5 && p.Type != 0xAD) at += 5; // collation
                byte[] bytes;
                if (p.MaxLen == 0xFFFF) bytes = Plp(d, ref at);
                else
                {
                    len = BitConverter.ToUInt16(d, at); at += 2;
                    bytes = len == 0xFFFF ? null : d[at..(at + len)];
                    if (bytes != null) at += len;
                }
                p.Value = bytes == null ? DBNull.Value : Text(p.Type, bytes);
                break;
            case 0x23: case 0x63: case 0x22: // TEXT NTEXT IMAGE
                p.MaxLen = -1; at += 4;
                if (p.Type != 0x22) at += 5;
                len = BitConverter.ToInt32(d, at); at += 4;
                p.Value = len < 0 ? DBNull.Value : Text(p.Type, d[at..(at + len)]);
                if (len > 0) at += len;
                break;
            default:
                throw new NotSupportedException($"TDS parameter type 0x{p.Type:X2} is not supported");
        }
        return p;
    }

    static byte[] Plp(byte[] d, ref int at)
    {
        ulong total = BitConverter.ToUInt64(d, at); at += 8;
        if (total == ulong.MaxValue) return null;
        var s = new MemoryStream();
        for (int n; (n = BitConverter.ToInt32(d, at)) != 0; at += n) { at += 4; s.Write(d, at, n); }
        at += 4;
        return s.ToArray();
    }

    static object Text(byte type, byte[] b) => type switch
    {
        0xE7 or 0xEF or 0x63 => Encoding.Unicode.GetString(b),
        0xA5 or 0xAD or 0x22 => b,
        _ => Ansi.GetString(b),
    };

    static object Fixed(byte type, byte[] d, int at, int len)
    {
        switch (type)
        {
            case 0x68: return d[at] != 0;
            case 0x6D: return len == 4 ? BitConverter.ToSingle(d, at) : BitConverter.ToDouble(d, at);
            case 0x24: return new Guid(d.AsSpan(at, 16));
            case 0x6E: return len == 4 ? BitConverter.ToInt32(d, at) / 10000m
                : (((long)BitConverter.ToInt32(d, at) << 32) | BitConverter.ToUInt32(d, at + 4)) / 10000m;
            case 0x6F: return len == 4
                ? Epoch.AddDays(BitConverter.ToUInt16(d, at)).AddMinutes(BitConverter.ToUInt16(d, at + 2))
                : Epoch.AddDays(BitConverter.ToInt32(d, at)).AddTicks((long)Math.Round(BitConverter.ToUInt32(d, at + 4) * (10000000.0 / 300)));
            default: return len switch
            {
                1 => d[at], 2 => BitConverter.ToInt16(d, at), 4 => BitConverter.ToInt32(d, at), _ => (object)BitConverter.ToInt64(d, at),
            };
        }
    }

    // ---- reply tokens ----

    long WriteResultSet(MySqlDataReader r)
    {
        var schema = r.GetColumnSchema();
        var kinds = new K[schema.Count];
        var scales = new byte[schema.Count];
        w.Write((byte)0x81); w.Write((ushort)schema.Count);
        for (int i = 0; i < schema.Count; i++)
        {
            var c = schema[i];
            var t = r.GetFieldType(i);
            int size = c.ColumnSize ?? 0;
            kinds[i] = c.DataTypeName == "BIT" && size == 1 ? K.Bit
                : t == typeof(bool) ? K.Bit : t == typeof(byte) ? K.I1 : t == typeof(sbyte) || t == typeof(short) ? K.I2
                : t == typeof(int) || t == typeof(ushort) ? K.I4 : t == typeof(long) || t == typeof(uint) || t == typeof(ulong) ? K.I8
                : t == typeof(decimal) ? K.Dec : t == typeof(double) ? K.F8 : t == typeof(float) ? K.F4 : t == typeof(DateTime) ? K.Dt
                : t == typeof(byte[]) ? (size > 0 && size <= 8000 ? K.Bin : K.BinMax)
                : size > 0 && size <= 4000 ? K.S : K.SMax;
            scales[i] = (byte)Math.Min(c.NumericScale ?? 0, 28);
            // Every column is announced as nullable whatever MariaDB reports, whereas SQL Server
            // sends the column's real nullability.
            w.Write(0); w.Write((ushort)0x0001); // user type, flags: nullable
            TypeInfo(kinds[i], size, scales[i]);
            BVarChar(c.ColumnName);
        }
        long rows = 0;
        while (r.Read())
        {
            long mark = o.Length;
            try
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < kinds.Length; i++) Value(kinds[i], scales[i], r.IsDBNull(i) ? null : r.GetValue(i));
            }
            catch { o.SetLength(mark); throw; }
            rows++;
            Send(false);
        }
        return rows;
    }

    void TypeInfo(K k, int size, byte scale)
    {
        switch (k)
        {
            case K.Bit: w.Write(new byte[] { 0x68, 1 }); break;
            case K.I1: case K.I2: case K.I4: case K.I8: w.Write(new byte[] { 0x26, (byte)Width(k) }); break;
            case K.Dec: w.Write(new byte[] { 0x6A, 17, 38, scale }); break;
            case K.F8: case K.F4: w.Write(new byte[] { 0x6D, (byte)(k == K.F8 ? 8 : 4) }); break;
            case K.Dt: w.Write(new byte[] { 0x6F, 8 }); break;
            case K.S: w.Write((byte)0xE7); w.Write((ushort)Math.Min(size * 2, 8000)); w.Write(Collation); break;
            case K.SMax: w.Write((byte)0xE7); w.Write((ushort)0xFFFF); w.Write(Collation); break;
            case K.Bin: w.Write((byte)0xA5); w.Write((ushort)size); break;
            case K.BinMax: w.Write((byte)0xA5); w.Write((ushort)0xFFFF); break;
        }
    }

    static int Width(K k) => k == K.I1 ? 1 : k == K.I2 ? 2 : k == K.I4 ? 4 : 8;

    void Value(K k, byte scale, object v)
    {
        var inv = CultureInfo.InvariantCulture;
        if (v == null || v is DBNull)
        {
            if (k == K.S || k == K.Bin) w.Write((ushort)0xFFFF);
            else if (k == K.SMax || k == K.BinMax) w.Write(ulong.MaxValue);
            else w.Write((byte)0);
            return;
        }
        switch (k)
        {
            case K.Bit: w.Write((byte)1); w.Write((byte)(Convert.ToUInt64(v is bool b ? (b ? 1 : 0) : v, inv) != 0 ? 1 : 0)); break;
            case K.I1: w.Write((byte)1); w.Write(Convert.ToByte(v, inv)); break;
            case K.I2: w.Write((byte)2); w.Write(Convert.ToInt16(v, inv)); break;
            case K.I4: w.Write((byte)4); w.Write(Convert.ToInt32(v, inv)); break;
            case K.I8: w.Write((byte)8); w.Write(Convert.ToInt64(v, inv)); break;
            case K.F8: w.Write((byte)8); w.Write(Convert.ToDouble(v, inv)); break;
            case K.F4: w.Write((byte)4); w.Write(Convert.ToSingle(v, inv)); break;
            case K.Dec:
                {
                    var dv = Math.Round(Convert.ToDecimal(v, inv), scale);
                    int[] bits = decimal.GetBits(dv);
                    var mant = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
                    mant *= BigInteger.Pow(10, scale - ((bits[3] >> 16) & 0xFF));
                    var mb = new byte[16];
                    mant.ToByteArray(isUnsigned: true).CopyTo(mb, 0);
                    w.Write((byte)17); w.Write((byte)(bits[3] < 0 ? 0 : 1)); w.Write(mb);
                    break;
                }
            case K.Dt:
                {
                    var dt = Convert.ToDateTime(v, inv);
                    int days = (dt.Date - Epoch).Days;
                    long ticks = (long)Math.Round(dt.TimeOfDay.Ticks * 300.0 / 10000000);
                    if (ticks >= 300L * 86400) { days++; ticks = 0; }
                    w.Write((byte)8); w.Write(days); w.Write((uint)ticks);
                    break;
                }
            case K.S: case K.SMax: case K.Bin: case K.BinMax:
                {
                    byte[] data = k == K.Bin || k == K.BinMax
                        ? v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, inv))
                        : Encoding.Unicode.GetBytes(v is byte[] raw ? Encoding.UTF8.GetString(raw) : v is DateTime t
                            ? t.ToString("yyyy-MM-dd HH:mm:ss.fff", inv) : Convert.ToString(v, inv));
                    if (k == K.S || k == K.Bin) { w.Write((ushort)data.Length); w.Write(data); break; }
                    w.Write((ulong)data.Length);
                    if (data.Length > 0) { w.Write(data.Length); w.Write(data); }
                    w.Write(0);
                    break;
                }
        }
    }

    /// <summary>An output parameter, returned in a type of the kind the client declared.</summary>
    void ReturnValue(int ordinal, Param p, object v)
    {
        var inv = CultureInfo.InvariantCulture;
        bool isNull = v == null || v is DBNull;
        K k;
        byte scale = 0;
        switch (p.Type)
        {
            case 0x26: k = p.MaxLen == 1 ? K.I1 : p.MaxLen == 2 ? K.I2 : p.MaxLen == 4 ? K.I4 : K.I8; break;
            case 0x68: k = K.Bit; break;
            case 0x6D: k = p.MaxLen == 4 ? K.F4 : K.F8; break;
            case 0x6F: k = K.Dt; break;
            case 0x6A: case 0x6C: case 0x6E:
                k = K.Dec;
                scale = Math.Max(p.Type == 0x6E ? (byte)4 : p.Scale, isNull ? (byte)0 : (byte)((decimal.GetBits(Convert.ToDecimal(v, inv))[3] >> 16) & 0xFF));
                break;
            case 0xA5: case 0xAD: case 0x22:
                k = p.MaxLen == 0xFFFF || p.MaxLen < 0 || (!isNull && (v as byte[] ?? Array.Empty<byte>()).Length > 8000) ? K.BinMax : K.Bin; break;
            default:
                k = p.MaxLen == 0xFFFF || p.MaxLen < 0 || (!isNull && Convert.ToString(v, inv).Length > 4000) ? K.SMax : K.S; break;
        }
        long mark = o.Length;
        try
        {
            w.Write((byte)0xAC); w.Write((ushort)ordinal); BVarChar(p.Name); w.Write((byte)0x01);
            w.Write(0); w.Write((ushort)0);
            TypeInfo(k, k == K.Bin ? 8000 : 4000, scale);
            Value(k, scale, v);
        }
        catch { o.SetLength(mark); throw; } // a value that does not convert leaves no half token
    }

    void ReturnStatus(int status) { w.Write((byte)0x79); w.Write(status); }

    void Done(byte token, ushort status, ushort cmd, long rows)
    {
        w.Write(token); w.Write(status); w.Write(cmd); w.Write(rows);
    }

    void Error(int number, byte cls, string msg, string proc)
    {
        w.Write((byte)0xAA);
        w.Write((ushort)(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + 1 + proc.Length * 2 + 4));
        w.Write(number); w.Write((byte)1); w.Write(cls);
        w.Write((ushort)msg.Length); w.Write(Encoding.Unicode.GetBytes(msg));
        BVarChar("");
        BVarChar(proc);
        w.Write(1);
    }

    void EnvChange(byte type, string value, string old)
    {
        w.Write((byte)0xE3); w.Write((ushort)(3 + (value.Length + old.Length) * 2)); w.Write(type);
        BVarChar(value); BVarChar(old);
    }

    void BVarChar(string s) { w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
}
