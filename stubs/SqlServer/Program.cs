// SQL Server stand-in for the ADO.NET lessons (002, 049, 054, 097, 098, 099): not SQL Server.
// It listens on 127.0.0.1:1433, speaks TDS 7.4 without encryption (PRELOGIN, LOGIN7, SQL batches and
// RPC calls of sp_executesql) and hands each statement to an in-memory SQLite database that it loads
// at start from Northwind.sql beside it. Integers go back as int, everything else as nvarchar.
// Start: dotnet run --project stubs/SqlServer
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

// Loads the Northwind.sql script into one in-memory SQLite connection, then accepts clients on the
// loopback port and runs each on its own background thread. Every session shares that one
// connection, and Execute locks it, so statements from different clients run one at a time against
// the same data.
var database = new SqliteConnection("Data Source=:memory:");
database.Open();
using (var load = database.CreateCommand())
{
    load.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Northwind.sql"));
    load.ExecuteNonQuery();
}
var listener = new TcpListener(IPAddress.Loopback, 1433);
listener.Start();
Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:1433");
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(() => new Session(client, database).Run()) { IsBackground = true }.Start();
}

// One client connection: reads its messages, answers each with a tabular result.
class Session(TcpClient client, SqliteConnection database)
{
    const byte Batch = 0x01, Rpc = 0x03, Attention = 0x06, Login = 0x10, PreLogin = 0x12;
    const ushort More = 0x01, Error = 0x02, Count = 0x10, Select = 0xC1;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    readonly Stream stream = client.GetStream();
    byte packetId;

    public void Run()
    {
        try
        {
            for (var message = Receive(out var type); message != null; message = Receive(out type))
            {
                var reply = new Reply();
                if (type == PreLogin) reply.PreLogin();
                else if (type == Login) LoginAck(message, reply);
                else if (type == Batch) Execute(Encoding.Unicode.GetString(message, Headers(message), message.Length - Headers(message)), [], reply, 0xFD);
                else if (type == Rpc) Call(message, reply);
                else if (type == Attention) reply.Done(0xFD, 0x20, 0, 0);
                Send(reply.ToArray());
            }
        }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally { client.Close(); }
    }

    // A message: the payloads of its packets, up to the one marked end of message.
    byte[]? Receive(out byte type)
    {
        var message = new MemoryStream();
        var header = new byte[8];
        type = 0;
        do
        {
            if (!ReadFully(header)) return null;
            type = header[0];
            var payload = new byte[(header[2] << 8 | header[3]) - 8];
            if (!ReadFully(payload)) return null;
            message.Write(payload);
        } while ((header[1] & 0x01) == 0);
        return message.ToArray();
    }

    bool ReadFully(byte[] buffer)
    {
        for (int read = 0, n; read < buffer.Length; read += n)
            if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0) return false;
        return true;
    }

    void Send(byte[] data)
    {
        const int size = 4096 - 8;
        for (int offset = 0; offset < data.Length || offset == 0; offset += size)
        {
            var length = Math.Min(size, data.Length - offset);
            var last = offset + length >= data.Length;
            stream.Write([0x04, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, ++packetId, 0]);
            stream.Write(data, offset, length);
            if (last) break;
        }
    }

    // The ALL_HEADERS block that opens batches and RPC requests: its length.
    static int Headers(byte[] message) => BitConverter.ToInt32(message, 0);

    static void LoginAck(byte[] login, Reply reply)
    {
        // Every LOGIN7 is acknowledged without reading the user name or password, and the
        // requested database is echoed back without checking that it exists, whereas SQL Server
        // rejects bad credentials or an unknown database with an error.
        var database = Encoding.Unicode.GetString(login, BitConverter.ToUInt16(login, 68), BitConverter.ToUInt16(login, 70) * 2);
        reply.Token(0xE3, w => { w.Write((byte)1); Reply.BVarChar(w, database == "" ? "master" : database); Reply.BVarChar(w, "master"); });
        reply.Token(0xE3, w => { w.Write((byte)7); w.Write((byte)Collation.Length); w.Write(Collation); w.Write((byte)0); });
        reply.Token(0xAD, w => { w.Write((byte)1); w.Write(new byte[] { 0x74, 0, 0, 4 }); Reply.BVarChar(w, "Microsoft SQL Server"); w.Write(new byte[] { 11, 0, 0x0B, 0xB8 }); });
        reply.Done(0xFD, 0, 0, 0);
    }

    // An RPC request: only sp_executesql (@stmt, @params, then the statement's own parameters).
    void Call(byte[] m, Reply reply)
    {
        int p = Headers(m), nameLength = BitConverter.ToUInt16(m, p);
        string procedure;
        if (nameLength == 0xFFFF) { procedure = BitConverter.ToUInt16(m, p + 2) == 10 ? "sp_executesql" : "#" + BitConverter.ToUInt16(m, p + 2); p += 4; }
        else { procedure = Encoding.Unicode.GetString(m, p + 2, nameLength * 2); p += 2 + nameLength * 2; }
        p += 2;
        var values = new List<SqliteParameter>();
        try
        {
            while (p < m.Length)
            {
                var name = Encoding.Unicode.GetString(m, p + 1, m[p] * 2);
                p += 1 + m[p] * 2 + 1;
                values.Add(new SqliteParameter(name, ReadValue(m, ref p)));
            }
            if (procedure != "sp_executesql") throw new NotSupportedException("Could not find stored procedure '" + procedure + "'.");
        }
        catch (NotSupportedException e)
        {
            reply.Error(2812, e.Message);
            reply.Done(0xFE, Error, 0, 0);
            return;
        }
        Execute((string)values[0].Value!, values.Skip(2), reply, 0xFE);
    }

    // A parameter's TYPE_INFO and value: int (INTN) and nvarchar or nchar, short or max.
    static object ReadValue(byte[] m, ref int p)
    {
        var type = m[p++];
        if (type == 0x26)
        {
            int length = m[p + 1];
            p += 2 + length;
            return length switch { 0 => DBNull.Value, 1 => m[p - 1], 2 => BitConverter.ToInt16(m, p - 2), 4 => BitConverter.ToInt32(m, p - 4), _ => BitConverter.ToInt64(m, p - 8) };
        }
        if (type != 0xE7 && type != 0xEF) throw new NotSupportedException($"Parameter type 0x{type:X2} is not supported.");
        var maxLength = BitConverter.ToUInt16(m, p);
        p += 2 + Collation.Length;
        if (maxLength != 0xFFFF)
        {
            var length = BitConverter.ToUInt16(m, p);
            p += 2;
            if (length == 0xFFFF) return DBNull.Value;
            p += length;
            return Encoding.Unicode.GetString(m, p - length, length);
        }
        var total = BitConverter.ToUInt64(m, p);
        p += 8;
        if (total == ulong.MaxValue) return DBNull.Value;
        var text = new MemoryStream();
        for (int chunk; (chunk = BitConverter.ToInt32(m, p)) != 0; p += chunk) text.Write(m, p += 4, chunk);
        p += 4;
        return Encoding.Unicode.GetString(text.ToArray());
    }

    // Runs the statements (a not-null int column goes as INT4, a nullable one as INTN); SET FMTONLY ON asks for the columns alone, SET NO_BROWSETABLE ON for their
    // tables and key columns too (TABNAME and COLINFO), as SqlCommandBuilder does.
    void Execute(string sql, IEnumerable<SqliteParameter> parameters, Reply reply, byte done)
    {
        // Each flag is detected anywhere in the batch and holds for the whole of it, and the SET
        // statements are stripped out, whereas SQL Server applies SET FMTONLY and SET
        // NO_BROWSETABLE in order, so a later OFF ends them.
        bool formatOnly = sql.Contains("SET FMTONLY ON", StringComparison.OrdinalIgnoreCase);
        bool browse = sql.Contains("SET NO_BROWSETABLE ON", StringComparison.OrdinalIgnoreCase);
        sql = Regex.Replace(sql, @"\bSET\s+(FMTONLY|NO_BROWSETABLE)\s+(ON|OFF)\s*;?", "", RegexOptions.IgnoreCase).Trim();
        lock (database)
        {
            try
            {
                using var command = database.CreateCommand();
                // The text runs in SQLite's dialect, so T-SQL-only syntax that SQL Server would
                // accept fails here with a SqliteException.
                command.CommandText = sql;
                command.Parameters.AddRange(parameters);
                using var reader = command.ExecuteReader();
                do
                {
                    if (reader.FieldCount == 0) continue;
                    var columns = reader.GetSchemaTable().Rows.Cast<DataRow>().ToList();
                    var numbers = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetFieldType(i) == typeof(long)).ToArray();
                    var nullable = columns.Select(c => c["AllowDBNull"] is not false).ToArray();
                    reply.Unsized(0x81, w =>
                    {
                        w.Write((ushort)columns.Count);
                        for (int i = 0; i < columns.Count; i++)
                        {
                            w.Write(0u);
                            w.Write((ushort)(0x08 | (nullable[i] ? 1 : 0))); // updatable: unknown
                            if (numbers[i]) w.Write(nullable[i] ? new byte[] { 0x26, 4 } : new byte[] { 0x38 });
                            else { w.Write((byte)0xE7); w.Write((ushort)8000); w.Write(Collation); }
                            Reply.BVarChar(w, reader.GetName(i));
                        }
                    });
                    if (browse) BrowseInfo(columns, reply);
                    ulong rows = 0;
                    while (!formatOnly && reader.Read())
                    {
                        rows++;
                        reply.Unsized(0xD1, w =>
                        {
                            for (int i = 0; i < reader.FieldCount; i++)
                                if (numbers[i]) { if (reader.IsDBNull(i)) w.Write((byte)0); else { if (nullable[i]) w.Write((byte)4); w.Write((int)reader.GetInt64(i)); } }
                                else if (reader.IsDBNull(i)) w.Write((ushort)0xFFFF);
                                else { var bytes = Encoding.Unicode.GetBytes(reader.GetString(i)); w.Write((ushort)bytes.Length); w.Write(bytes); }
                        });
                    }
                    reply.Done(done, More | Count, Select, rows);
                } while (reader.NextResult());
                var affected = reader.RecordsAffected;
                reply.Done(done, affected < 0 ? (ushort)0 : Count, 0, (ulong)Math.Max(affected, 0));
            }
            catch (SqliteException e)
            {
                // The error number sent is SQLite's error code, with state 1 and severity 16, not
                // the SQL Server error numbers a client might test for.
                reply.Error(e.SqliteErrorCode, e.Message);
                reply.Done(done, Error, 0, 0);
            }
        }
    }

    static void BrowseInfo(List<DataRow> columns, Reply reply)
    {
        var tables = columns.Select(c => c["BaseTableName"] as string).Where(t => !string.IsNullOrEmpty(t)).Distinct().ToList();
        reply.Token(0xA4, w => tables.ForEach(t => { w.Write((byte)1); w.Write((ushort)t!.Length); w.Write(Encoding.Unicode.GetBytes(t)); }));
        reply.Token(0xA5, w =>
        {
            for (int i = 0; i < columns.Count; i++)
            {
                var table = tables.IndexOf(columns[i]["BaseTableName"] as string) + 1;
                var baseName = columns[i]["BaseColumnName"] as string;
                var differentName = table > 0 && baseName != (string)columns[i]["ColumnName"];
                w.Write((byte)(i + 1));
                w.Write((byte)table);
                w.Write((byte)((table == 0 ? 0x04 : 0) | (columns[i]["IsKey"] is true ? 0x08 : 0) | (differentName ? 0x20 : 0)));
                if (differentName) Reply.BVarChar(w, baseName!);
            }
        });
    }
}

// The tokens of one reply, in the order written.
class Reply
{
    readonly MemoryStream buffer = new();
    readonly BinaryWriter writer;

    public Reply() => writer = new BinaryWriter(buffer);

    public byte[] ToArray() => buffer.ToArray();

    public static void BVarChar(BinaryWriter w, string text) { w.Write((byte)text.Length); w.Write(Encoding.Unicode.GetBytes(text)); }

    static void UsVarChar(BinaryWriter w, string text) { w.Write((ushort)text.Length); w.Write(Encoding.Unicode.GetBytes(text)); }

    // A token whose body starts with its length in two bytes.
    public void Token(byte token, Action<BinaryWriter> body)
    {
        var part = new MemoryStream();
        body(new BinaryWriter(part));
        writer.Write(token);
        writer.Write((ushort)part.Length);
        writer.Write(part.ToArray());
    }

    // A token with no length of its own.
    public void Unsized(byte token, Action<BinaryWriter> body)
    {
        writer.Write(token);
        body(writer);
    }

    public void Done(byte token, ushort status, ushort command, ulong rows)
    {
        writer.Write(token);
        writer.Write(status);
        writer.Write(command);
        writer.Write(rows);
    }

    public void Error(int number, string message) => Token(0xAA, w =>
    {
        w.Write(number);
        w.Write((byte)1);
        w.Write((byte)16);
        UsVarChar(w, message);
        BVarChar(w, "");
        BVarChar(w, "");
        w.Write(1);
    });

    // PRELOGIN answer: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, then the terminator.
    public void PreLogin()
    {
        // ENCRYPTION is answered with 2, not supported, so the client must not require encryption,
        // whereas SQL Server can offer or require it.
        byte[][] options = { new byte[] { 11, 0, 0x0B, 0xB8, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
        int offset = options.Length * 5 + 1;
        for (int i = 0; i < options.Length; i++)
        {
            writer.Write(new byte[] { (byte)i, (byte)(offset >> 8), (byte)offset, 0, (byte)options[i].Length });
            offset += options[i].Length;
        }
        writer.Write((byte)0xFF);
        foreach (var option in options) writer.Write(option);
    }
}
