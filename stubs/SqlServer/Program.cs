// Stand-in for SQL Server: a small TDS 7.4 server on loopback that hands each statement to SQLite.
// It answers PRELOGIN (no encryption) and LOGIN7 (any user), runs SQL batches and sp_executesql RPC calls,
// and sends results as COLMETADATA, ROW and DONE tokens, errors as ERROR tokens.
// Usage: SqlServer DATABASE_FILE SCHEMA_FILE PORT (the schema runs when the database file is new).
using System.Net;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;

string database = args[0];
bool isNew = !File.Exists(database);
string connectionString = new SqliteConnectionStringBuilder { DataSource = database }.ToString();
if (isNew)
{
    using var connection = new SqliteConnection(connectionString);
    connection.Open();
    using var command = new SqliteCommand(File.ReadAllText(args[1]), connection);
    command.ExecuteNonQuery();
}
var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[2]));
listener.Start();
Console.WriteLine($"SQL Server stand-in on 127.0.0.1:{args[2]}, database {Path.GetFullPath(database)}");
while (true)
{
    var client = listener.AcceptTcpClient();
    _ = Task.Run(() =>
    {
        try { new Session(client.GetStream(), connectionString).Run(); }
        catch (Exception e) when (e is IOException or EndOfStreamException) { }
        finally { client.Close(); }
    });
}

class Session(Stream stream, string connectionString)
{
    const int PacketSize = 4096;
    readonly SqliteConnection connection = new(connectionString);

    public void Run()
    {
        connection.Open();
        while (true)
        {
            var (type, data) = ReadMessage();
            var output = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
            switch (type)
            {
                case 0x12: // PRELOGIN: VERSION, ENCRYPTION = not supported, INSTOPT, MARS = off
                    output.Write(new byte[] { 0x00, 0, 21, 0, 6, 0x01, 0, 27, 0, 1, 0x02, 0, 28, 0, 1, 0x04, 0, 29, 0, 1, 0xFF });
                    output.Write(new byte[] { 16, 0, 0, 0, 0, 0, 2, 0, 0 });
                    break;
                // Any LOGIN7 packet is answered with a login acknowledgement without reading the
                // user name or password, whereas SQL Server authenticates the login before it
                // acknowledges.
                case 0x10: // LOGIN7
                    LoginAck(output);
                    Done(output, 0, 0, 0);
                    break;
                case 0x01: // SQL batch: ALL_HEADERS, then the text
                    Execute(output, Encoding.Unicode.GetString(data, BitConverter.ToInt32(data, 0), data.Length - BitConverter.ToInt32(data, 0)), []);
                    break;
                case 0x03:
                    Rpc(output, new BinaryReader(new MemoryStream(data), Encoding.Unicode));
                    break;
                case 0x06: // attention
                    Done(output, 0x20, 0, 0);
                    break;
                default:
                    throw new EndOfStreamException();
            }
            Send(((MemoryStream)output.BaseStream).ToArray());
        }
    }

    (byte, byte[]) ReadMessage()
    {
        var message = new MemoryStream();
        byte type, status;
        do
        {
            var header = ReadExactly(8);
            type = header[0];
            status = header[1];
            message.Write(ReadExactly(((header[2] << 8) | header[3]) - 8));
        } while ((status & 1) == 0);
        return (type, message.ToArray());
    }

    byte[] ReadExactly(int count)
    {
        var buffer = new byte[count];
        stream.ReadExactly(buffer);
        return buffer;
    }

    void Send(byte[] data)
    {
        int offset = 0;
        do
        {
            int length = Math.Min(PacketSize - 8, data.Length - offset);
            bool last = offset + length == data.Length;
            stream.Write([4, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, 1, 0]);
            stream.Write(data, offset, length);
            offset += length;
        } while (offset < data.Length);
        stream.Flush();
    }

    static void LoginAck(BinaryWriter output)
    {
        // ENVCHANGE: the SQL collation (Latin1_General_CI_AS) that the client sends its text parameters in
        output.Write((byte)0xE3);
        output.Write((ushort)8);
        output.Write(new byte[] { 7, 5, 0x09, 0x04, 0xD0, 0x00, 0x34, 0 });
        var name = Encoding.Unicode.GetBytes("SQLite");
        output.Write((byte)0xAD);
        output.Write((ushort)(1 + 4 + 1 + name.Length + 4));
        output.Write((byte)1);
        output.Write(new byte[] { 0x74, 0, 0, 4 });
        output.Write((byte)(name.Length / 2));
        output.Write(name);
        output.Write(new byte[] { 16, 0, 0, 0 });
    }

    static void Done(BinaryWriter output, ushort status, ushort command, long count)
    {
        output.Write((byte)0xFD);
        output.Write(status);
        output.Write(command);
        output.Write(count);
    }

    // sp_executesql: @stmt, @params, then the parameters themselves
    void Rpc(BinaryWriter output, BinaryReader input)
    {
        // The procedure's name or id is skipped, so every RPC request runs as sp_executesql,
        // whereas SQL Server calls whichever procedure the request names.
        input.BaseStream.Position = input.ReadInt32();
        ushort nameLength = input.ReadUInt16();
        if (nameLength == 0xFFFF) input.ReadUInt16(); // procedure id: 10, sp_executesql
        else input.ReadChars(nameLength);
        input.ReadUInt16(); // option flags
        string sql = null;
        var parameters = new List<SqliteParameter>();
        for (int i = 0; input.BaseStream.Position < input.BaseStream.Length; i++)
        {
            string name = new string(input.ReadChars(input.ReadByte()));
            input.ReadByte(); // status flags
            object value = ReadValue(input);
            if (i == 0) sql = (string)value;
            else if (i > 1) parameters.Add(new SqliteParameter(name, value ?? DBNull.Value));
        }
        Execute(output, sql, parameters);
    }

    static object ReadValue(BinaryReader input)
    {
        byte type = input.ReadByte();
        switch (type)
        {
            case 0xE7: // NVARCHAR, or NVARCHAR(MAX) sent in chunks
                bool chunked = input.ReadUInt16() == 0xFFFF;
                input.ReadBytes(5); // collation
                if (!chunked)
                {
                    ushort length = input.ReadUInt16();
                    return length == 0xFFFF ? null : Encoding.Unicode.GetString(input.ReadBytes(length));
                }
                if (input.ReadUInt64() == ulong.MaxValue) return null;
                var chunks = new MemoryStream();
                for (int chunk; (chunk = input.ReadInt32()) != 0;) chunks.Write(input.ReadBytes(chunk));
                return Encoding.Unicode.GetString(chunks.ToArray());
            case 0x26: case 0x68: case 0x6F: // INTN, BITN, DATETIMN
                input.ReadByte();
                byte size = input.ReadByte();
                if (size == 0) return null;
                var value = input.ReadBytes(size);
                if (type == 0x68) return value[0] != 0;
                if (type == 0x6F) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(value)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(value, 4) * 10 / 3.0));
                return size switch { 1 => value[0], 2 => BitConverter.ToInt16(value), 4 => BitConverter.ToInt32(value), _ => BitConverter.ToInt64(value) };
            default:
                // Only NVARCHAR, INTN, BITN and DATETIMN parameters are read; any other TDS type
                // throws here, whereas SQL Server accepts every type the protocol defines.
                throw new NotSupportedException($"TDS type 0x{type:X2}");
        }
    }

    void Execute(BinaryWriter output, string sql, List<SqliteParameter> parameters)
    {
        try
        {
            // The statement text goes to SQLite unchanged, so it is parsed in SQLite's dialect
            // rather than T-SQL, and T-SQL-only syntax fails with a SqliteException.
            using var command = new SqliteCommand(sql, connection);
            command.Parameters.AddRange(parameters);
            using var reader = command.ExecuteReader();
            do
            {
                if (reader.FieldCount == 0) continue;
                var rows = new List<object[]>();
                while (reader.Read())
                {
                    var row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    rows.Add(row);
                }
                var types = Enumerable.Range(0, reader.FieldCount).Select(i => ColumnType(reader, i, rows)).ToArray();
                output.Write((byte)0x81);
                output.Write((ushort)reader.FieldCount);
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    output.Write(0); // user type
                    output.Write((ushort)0x09); // nullable, updatable unknown
                    output.Write(types[i]);
                    output.Write((byte)reader.GetName(i).Length);
                    output.Write(reader.GetName(i).ToCharArray());
                }
                foreach (var row in rows)
                {
                    output.Write((byte)0xD1);
                    for (int i = 0; i < row.Length; i++) WriteValue(output, types[i], row[i]);
                }
                Done(output, 0x11, 0xC1, rows.Count);
            } while (reader.NextResult());
            Done(output, (ushort)(reader.RecordsAffected >= 0 ? 0x10 : 0), 0, Math.Max(reader.RecordsAffected, 0));
        }
        catch (SqliteException e)
        {
            // Every SQLite error goes out with the same fixed error number, state and class,
            // whereas SQL Server sends a number and severity that depend on the error.
            var message = e.Message;
            output.Write((byte)0xAA);
            output.Write((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + 1 + 4));
            output.Write(50000);
            output.Write((byte)1);
            output.Write((byte)16);
            output.Write((ushort)message.Length);
            output.Write(message.ToCharArray());
            output.Write((byte)0);
            output.Write((byte)0);
            output.Write(0);
            Done(output, 0x02, 0, 0);
        }
    }

    // TYPE_INFO from the column's declared SQLite type, or from its first value where it has none
    static byte[] ColumnType(SqliteDataReader reader, int ordinal, List<object[]> rows)
    {
        string declared = reader.GetDataTypeName(ordinal).ToUpperInvariant();
        object sample = rows.Select(r => r[ordinal]).FirstOrDefault(v => v is not DBNull);
        if (declared.Contains("DATE")) return [0x6F, 8];
        if (declared == "BIT") return [0x68, 1];
        if (declared.Contains("INT") || sample is long) return [0x26, (byte)(declared == "INT" ? 4 : 8)];
        if (declared is "REAL" or "FLOAT" or "DOUBLE" || sample is double) return [0x6D, 8];
        return [0xE7, 0x40, 0x1F, 0x09, 0x04, 0xD0, 0x00, 0x34];
    }

    static void WriteValue(BinaryWriter output, byte[] typeInfo, object value)
    {
        byte type = typeInfo[0];
        if (value is DBNull)
        {
            if (type == 0xE7) output.Write((ushort)0xFFFF);
            else output.Write((byte)0);
            return;
        }
        switch (type)
        {
            case 0x6F:
                var date = value is string text ? DateTime.Parse(text, System.Globalization.CultureInfo.InvariantCulture) : (DateTime)value;
                output.Write((byte)8);
                output.Write((int)(date.Date - new DateTime(1900, 1, 1)).TotalDays);
                output.Write((uint)Math.Round(date.TimeOfDay.TotalMilliseconds * 3 / 10));
                break;
            case 0x68:
                output.Write((byte)1);
                output.Write((byte)(Convert.ToInt64(value) != 0 ? 1 : 0));
                break;
            case 0x26:
                output.Write(typeInfo[1]);
                if (typeInfo[1] == 4) output.Write(Convert.ToInt32(value));
                else output.Write(Convert.ToInt64(value));
                break;
            case 0x6D:
                output.Write((byte)8);
                output.Write(Convert.ToDouble(value));
                break;
            default:
                var chars = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture)!;
                output.Write((ushort)(chars.Length * 2));
                output.Write(chars.ToCharArray());
                break;
        }
    }
}
