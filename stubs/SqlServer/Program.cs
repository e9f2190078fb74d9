// Stand-in for Microsoft SQL Server, which no registry serves: speaks the TDS protocol (PRELOGIN without encryption, LOGIN7,
// SQL batches, RPC calls of sp_executesql) to an unchanged SqlClient and hands each statement to SQLite.
// Each database that a login names is <data folder>/<name>.db, made from schema.sql. Usage: SqlServer <data folder> [port]
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

static class Program
{
    const int PacketSize = 4096;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static readonly DateTime Epoch = new DateTime(1900, 1, 1);
    static string dataFolder;
    static string schema;

    static void Main(string[] args)
    {
        dataFolder = Path.GetFullPath(args.Length > 0 ? args[0] : "data");
        int port = args.Length > 1 ? int.Parse(args[1]) : 1433;
        Directory.CreateDirectory(dataFolder);
        schema = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql"));
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in on 127.0.0.1:{port}, data in {dataFolder}");
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            Task.Run(() => Serve(client));
        }
    }

    static void Serve(TcpClient client)
    {
        SqliteConnection db = null;
        try
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                while (true)
                {
                    var (type, msg) = ReadMessage(stream);
                    if (msg == null) break;
                    var reply = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
                    if (type == 0x12) Prelogin(reply);
                    else if (type == 0x10) db = Login(msg, reply);
                    else if (type == 0x01) Run(db, Encoding.Unicode.GetString(msg).Substring(AllHeaders(msg) / 2), new Dictionary<string, object>(), reply);
                    else if (type == 0x03) Rpc(db, msg, reply);
                    else Done(reply, 0x20, 0, 0);
                    Send(stream, ((MemoryStream)reply.BaseStream).ToArray());
                }
            }
        }
        catch (IOException) { }
        finally { db?.Dispose(); }
    }

    static (byte, byte[]) ReadMessage(Stream s)
    {
        var msg = new MemoryStream();
        byte type = 0;
        byte[] header = new byte[8];
        do
        {
            if (!ReadFull(s, header, 8)) return (0, null);
            type = header[0];
            byte[] body = new byte[(header[2] << 8 | header[3]) - 8];
            if (!ReadFull(s, body, body.Length)) return (0, null);
            msg.Write(body);
        } while ((header[1] & 0x01) == 0);
        return (type, msg.ToArray());
    }

    static bool ReadFull(Stream s, byte[] buf, int count)
    {
        for (int got = 0, n; got < count; got += n)
            if ((n = s.Read(buf, got, count - got)) == 0) return false;
        return true;
    }

    static void Send(Stream s, byte[] data)
    {
        byte id = 1;
        for (int pos = 0; ; pos += PacketSize - 8)
        {
            int len = Math.Min(PacketSize - 8, data.Length - pos);
            bool last = pos + len >= data.Length;
            s.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((len + 8) >> 8), (byte)(len + 8), 0, 0, id++, 0 });
            s.Write(data, pos, len);
            if (last) break;
        }
    }

    static void Prelogin(BinaryWriter w)
    {
        // options VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS: token, offset, length (big-endian)
        byte[][] values = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
        int offset = values.Length * 5 + 1;
        for (int i = 0; i < values.Length; i++)
        {
            w.Write(new byte[] { (byte)i, (byte)(offset >> 8), (byte)offset, 0, (byte)values[i].Length });
            offset += values[i].Length;
        }
        w.Write((byte)0xFF);
        foreach (var v in values) w.Write(v);
    }

    static SqliteConnection Login(byte[] msg, BinaryWriter w)
    {
        // Only the database name is read from LOGIN7; user name and password are never checked, so
        // every login succeeds, where SQL Server would authenticate it.
        int off = BitConverter.ToUInt16(msg, 68), len = BitConverter.ToUInt16(msg, 70);
        // An empty database name opens master.db rather than the login's default database, as SQL
        // Server would.
        string name = len == 0 ? "master" : Encoding.Unicode.GetString(msg, off, len * 2);
        var db = new SqliteConnection("Data Source=" + Path.Combine(dataFolder, name + ".db"));
        db.Open();
        lock (schema)
        {
            using var cmd = db.CreateCommand();
            cmd.CommandText = schema;
            cmd.ExecuteNonQuery();
        }
        EnvChange(w, 1, BVarChar(name), BVarChar("master"));
        EnvChange(w, 7, new byte[] { 5 }.Concat(Collation).ToArray(), new byte[] { 0 });
        EnvChange(w, 4, BVarChar(PacketSize.ToString()), BVarChar(PacketSize.ToString()));
        byte[] prog = BVarChar("Microsoft SQL Server");
        w.Write((byte)0xAD);
        w.Write((ushort)(1 + 4 + prog.Length + 4));
        w.Write(new byte[] { 1, 0x74, 0, 0, 0x04 });
        w.Write(prog);
        w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
        Done(w, 0, 0, 0);
        return db;
    }

    static void EnvChange(BinaryWriter w, byte type, byte[] newValue, byte[] oldValue)
    {
        w.Write((byte)0xE3);
        w.Write((ushort)(1 + newValue.Length + oldValue.Length));
        w.Write(type);
        w.Write(newValue);
        w.Write(oldValue);
    }

    static byte[] BVarChar(string s) => new[] { (byte)s.Length }.Concat(Encoding.Unicode.GetBytes(s)).ToArray();

    static void Done(BinaryWriter w, ushort status, ushort curCmd, long count)
    {
        w.Write((byte)0xFD);
        w.Write(status);
        w.Write(curCmd);
        w.Write(count);
    }

    static int AllHeaders(byte[] msg) => BitConverter.ToInt32(msg, 0);

    // sp_executesql: the statement, the parameter list, then one value per named parameter
    static void Rpc(SqliteConnection db, byte[] msg, BinaryWriter w)
    {
        var r = new BinaryReader(new MemoryStream(msg), Encoding.Unicode);
        r.BaseStream.Position = AllHeaders(msg);
        // The procedure id or name is skipped, so every RPC runs as sp_executesql: the first value
        // is the statement, the second (its declaration list) is dropped, and the rest bind by
        // name; SQL Server would run the named procedure.
        ushort nameLen = r.ReadUInt16();
        if (nameLen == 0xFFFF) r.ReadUInt16(); else r.ReadBytes(nameLen * 2);
        r.ReadUInt16();
        var values = new List<(string, object)>();
        try
        {
            while (r.BaseStream.Position < msg.Length)
            {
                string name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
                r.ReadByte();
                values.Add((name, ReadValue(r)));
            }
        }
        catch (NotSupportedException e)
        {
            Error(w, e.Message);
            return;
        }
        Run(db, (string)values[0].Item2, values.Skip(2).ToDictionary(v => v.Item1, v => v.Item2), w);
    }

    static object ReadValue(BinaryReader r)
    {
        byte type = r.ReadByte();
        switch (type)
        {
            case 0xE7: // NVARCHAR
            case 0xA7: // VARCHAR
                ushort max = r.ReadUInt16();
                r.ReadBytes(5);
                byte[] bytes;
                if (max == 0xFFFF) // PLP: total length, then chunks until a zero chunk
                {
                    if (r.ReadUInt64() == ulong.MaxValue) return DBNull.Value;
                    var all = new MemoryStream();
                    for (uint chunk; (chunk = r.ReadUInt32()) != 0;) all.Write(r.ReadBytes((int)chunk));
                    bytes = all.ToArray();
                }
                else
                {
                    ushort len = r.ReadUInt16();
                    if (len == 0xFFFF) return DBNull.Value;
                    bytes = r.ReadBytes(len);
                }
                return type == 0xE7 ? Encoding.Unicode.GetString(bytes) : Encoding.UTF8.GetString(bytes);
            case 0x26: // INTN
            case 0x68: // BITN
                r.ReadByte();
                switch (r.ReadByte())
                {
                    case 0: return DBNull.Value;
                    case 1: return (long)r.ReadByte();
                    case 2: return (long)r.ReadInt16();
                    case 4: return (long)r.ReadInt32();
                    default: return r.ReadInt64();
                }
            case 0x6D: // FLTN
                r.ReadByte();
                byte flen = r.ReadByte();
                return flen == 0 ? DBNull.Value : flen == 4 ? r.ReadSingle() : r.ReadDouble();
            case 0x6A: // DECIMALN
            case 0x6C: // NUMERICN
                r.ReadByte(); r.ReadByte();
                byte scale = r.ReadByte(), dlen = r.ReadByte();
                if (dlen == 0) return DBNull.Value;
                bool positive = r.ReadByte() == 1;
                var n = new System.Numerics.BigInteger(r.ReadBytes(dlen - 1).Append((byte)0).ToArray());
                // The exact decimal becomes a double: sign 1, the bytes of 12345 and scale 2 give
                // 123.45, but digits past about 15 significant figures are lost, which SQL
                // Server's decimal keeps.
                return (positive ? 1 : -1) * (double)n / Math.Pow(10, scale);
            case 0x6F: // DATETIMEN: days since 1900-01-01, then 1/300 s since midnight
                r.ReadByte();
                if (r.ReadByte() == 0) return DBNull.Value;
                DateTime dt = Epoch.AddDays(r.ReadInt32()).AddMilliseconds(Math.Round(r.ReadUInt32() / 0.3));
                return dt.ToString("yyyy-MM-dd HH:mm:ss");
            default:
                throw new NotSupportedException($"parameter type 0x{type:X2} is not supported");
        }
    }

    // T-SQL that SQLite reads otherwise: two-argument ISNULL is SQLite's IFNULL
    static void Run(SqliteConnection db, string sql, Dictionary<string, object> parameters, BinaryWriter w)
    {
        using var cmd = db.CreateCommand();
        cmd.CommandText = Regex.Replace(sql, @"\bISNULL\s*\(", "IFNULL(", RegexOptions.IgnoreCase);
        foreach (var p in parameters) cmd.Parameters.AddWithValue(p.Key, p.Value);
        try
        {
            using var reader = cmd.ExecuteReader();
            do
            {
                if (reader.FieldCount == 0) continue;
                var rows = new List<object[]>();
                string[] declared = new string[reader.FieldCount];
                while (reader.Read())
                {
                    var row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    if (rows.Count == 0)
                        for (int i = 0; i < row.Length; i++) declared[i] = reader.GetDataTypeName(i);
                    rows.Add(row);
                }
                ResultSet(w, reader, declared, rows);
            } while (reader.NextResult());
            int affected = reader.RecordsAffected;
            Done(w, (ushort)(affected >= 0 ? 0x10 : 0), 0, Math.Max(affected, 0));
        }
        catch (SqliteException e)
        {
            Error(w, e.Message);
        }
    }

    enum Col { Int, Float, Date, Text }

    static void ResultSet(BinaryWriter w, SqliteDataReader reader, string[] declared, List<object[]> rows)
    {
        // each column gets the one type that fits all its values
        var types = new Col[reader.FieldCount];
        // Types come from the values, not from the declared columns as SQL Server reports them: a
        // column of 1 and 2.5 goes out as float, one of only NULLs or with no rows as bigint, and
        // a DATE-declared column goes out as datetime only if every value parses.
        for (int i = 0; i < types.Length; i++)
        {
            var values = rows.Select(r => r[i]).Where(v => v != DBNull.Value).ToList();
            types[i] = values.All(v => v is long) ? Col.Int
                : values.All(v => v is long || v is double) ? Col.Float
                : (declared[i] ?? "").ToUpperInvariant().Contains("DATE") && values.All(v => v is string s && DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out _)) ? Col.Date
                : Col.Text;
        }
        w.Write((byte)0x81);
        w.Write((ushort)types.Length);
        for (int i = 0; i < types.Length; i++)
        {
            w.Write(0u);
            w.Write((ushort)0x0001); // nullable
            switch (types[i])
            {
                case Col.Int: w.Write(new byte[] { 0x26, 8 }); break;
                case Col.Float: w.Write(new byte[] { 0x6D, 8 }); break;
                case Col.Date: w.Write(new byte[] { 0x6F, 8 }); break;
                default: w.Write((byte)0xE7); w.Write((ushort)8000); w.Write(Collation); break;
            }
            w.Write(BVarChar(reader.GetName(i)));
        }
        foreach (var row in rows)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < types.Length; i++)
            {
                object v = row[i];
                bool isNull = v == DBNull.Value;
                switch (types[i])
                {
                    case Col.Int: w.Write((byte)(isNull ? 0 : 8)); if (!isNull) w.Write((long)v); break;
                    case Col.Float: w.Write((byte)(isNull ? 0 : 8)); if (!isNull) w.Write(Convert.ToDouble(v)); break;
                    case Col.Date:
                        w.Write((byte)(isNull ? 0 : 8));
                        if (isNull) break;
                        DateTime dt = DateTime.Parse((string)v, CultureInfo.InvariantCulture);
                        w.Write((dt.Date - Epoch).Days);
                        w.Write((uint)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3));
                        break;
                    default:
                        if (isNull) { w.Write((ushort)0xFFFF); break; }
                        byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                        w.Write((ushort)text.Length);
                        w.Write(text);
                        break;
                }
            }
        }
        Done(w, 0x11, 0xC1, rows.Count); // more results follow, count valid, after a SELECT
    }

    // an ERROR token, then DONE with its error bit: SqlClient throws a SqlException with the message
    static void Error(BinaryWriter w, string message)
    {
        byte[] text = Encoding.Unicode.GetBytes(message);
        byte[] server = BVarChar("");
        w.Write((byte)0xAA);
        w.Write((ushort)(4 + 1 + 1 + 2 + text.Length + server.Length + server.Length + 4));
        // Every error goes out as number 50000, state 1, class 16, whatever SQLite reported, where
        // SQL Server sends the error's own number and severity.
        w.Write(50000);
        w.Write((byte)1);
        w.Write((byte)16);
        w.Write((ushort)(text.Length / 2));
        w.Write(text);
        w.Write(server);
        w.Write(server);
        w.Write(1);
        Done(w, 0x02, 0, 0);
    }
}
