// A plain stand-in for Microsoft SQL Server, which no package serves here. It is not SQL Server:
// it listens on 127.0.0.1, speaks just enough of the TDS protocol for SqlClient and LINQ to SQL
// (pre-login without encryption, any SQL login, SQL batches, sp_executesql, transactions), and
// hands every statement to SQLite. One SQLite file stands for one database, created from its
// T-SQL script in Database/ when new; every database is attached on each connection under its
// own name, and the dbo schema is dropped from names.
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public class TdsServer
    {
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static readonly Regex DboSchema = new Regex(@"(\[dbo\]|\bdbo)\.", RegexOptions.IgnoreCase);
        const int PacketSize = 4096;

        readonly TcpListener listener;
        readonly Dictionary<string, string> databaseFiles = new Dictionary<string, string>();
        long transactionId;

        public TdsServer(int port, string dataFolder)
        {
            Directory.CreateDirectory(dataFolder);
            string schemaFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database");
            foreach (string script in Directory.GetFiles(schemaFolder, "*.sql"))
            {
                string name = Path.GetFileNameWithoutExtension(script);
                string file = Path.Combine(dataFolder, name + ".sqlite");
                if (!File.Exists(file))
                {
                    using (SqliteConnection db = new SqliteConnection("Data Source=" + file))
                    {
                        db.Open();
                        Run(db, File.ReadAllText(script), null);
                    }
                }
                databaseFiles[name] = file;
            }
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        new Thread(() => Serve(client)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException)
                {
                    // The listener was stopped.
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            using (SqliteConnection db = new SqliteConnection("Data Source=:memory:"))
            {
                db.Open();
                Run(db, "PRAGMA busy_timeout = 60000", null);
                foreach (KeyValuePair<string, string> database in databaseFiles)
                {
                    Run(db, "ATTACH DATABASE @file AS [" + database.Key + "]", new Dictionary<string, object> { { "@file", database.Value } });
                }
                try
                {
                    byte type;
                    byte[] message;
                    while ((message = ReadMessage(stream, out type)) != null)
                    {
                        MemoryStream reply = new MemoryStream();
                        BinaryWriter w = new BinaryWriter(reply, Encoding.Unicode);
                        BinaryReader r = new BinaryReader(new MemoryStream(message), Encoding.Unicode);
                        switch (type)
                        {
                            case 0x12: PreLogin(w); break;
                            case 0x10: Login(r, w); break;
                            case 0x01: Batch(db, r, w); break;
                            case 0x03: Rpc(db, r, w); break;
                            case 0x0E: Transaction(db, r, w); break;
                            // Bulk load and any other message type get a bare attention DONE
                            // instead of being carried out, unlike SQL Server, which runs bulk
                            // loads.
                            default: Done(w, 0xFD, 0x20, 0, 0); break; // attention
                        }
                        Send(stream, reply.ToArray());
                    }
                }
                catch (Exception)
                {
                    // The client went away, or sent what this stand-in does not read: the
                    // connection ends.
                }
            }
        }

        static byte[] ReadMessage(Stream stream, out byte type)
        {
            MemoryStream message = new MemoryStream();
            type = 0;
            byte status;
            do
            {
                byte[] header = ReadExactly(stream, 8);
                if (header == null)
                {
                    return null;
                }
                type = header[0];
                status = header[1];
                int length = (header[2] << 8) | header[3];
                byte[] payload = ReadExactly(stream, length - 8);
                message.Write(payload, 0, payload.Length);
            } while ((status & 0x01) == 0);
            return message.ToArray();
        }

        static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0; read < count;)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0)
                {
                    if (read == 0)
                    {
                        return null;
                    }
                    throw new IOException("connection closed inside a packet");
                }
                read += n;
            }
            return buffer;
        }

        static void Send(Stream stream, byte[] reply)
        {
            byte packetId = 1;
            int offset = 0;
            do
            {
                int length = Math.Min(PacketSize - 8, reply.Length - offset);
                bool last = offset + length == reply.Length;
                byte[] header = { 0x04, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, packetId++, 0 };
                stream.Write(header, 0, 8);
                stream.Write(reply, offset, length);
                offset += length;
            } while (offset < reply.Length);
        }

        static void PreLogin(BinaryWriter w)
        {
            // Options VERSION (6 bytes), ENCRYPTION (1: not supported) and MARS (1: off), then the
            // terminator; offsets are big-endian and count from the start of the message.
            w.Write(new byte[] { 0x00, 0, 16, 0, 6, 0x01, 0, 22, 0, 1, 0x04, 0, 23, 0, 1, 0xFF });
            w.Write(new byte[] { 10, 50, 0, 0, 0, 0, 0x02, 0x00 });
        }

        static void Login(BinaryReader r, BinaryWriter w)
        {
            // Only the database name is read, at its fixed offset; the user name and password are
            // never checked, unlike SQL Server, which refuses a login whose credentials fail.
            r.BaseStream.Position = 68;
            int offset = r.ReadUInt16(), length = r.ReadUInt16();
            r.BaseStream.Position = offset;
            string database = new string(r.ReadChars(length));

            // The change of database is only reported: every database stays attached under its own
            // name and nothing scopes later statements to the one asked for, unlike SQL Server,
            // where the login's database becomes the current one.
            EnvChange(w, 1, BVarChar(database), BVarChar("master"));
            EnvChange(w, 7, BVarByte(Collation), BVarByte(new byte[0]));
            Token(w, 0xAD, t =>
            {
                t.Write((byte)1);
                t.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
                t.Write(BVarChar("SQLite stand-in"));
                t.Write(new byte[] { 10, 50, 0, 0 });
            });
            Done(w, 0xFD, 0, 0, 0);
        }

        void Transaction(SqliteConnection db, BinaryReader r, BinaryWriter w)
        {
            SkipAllHeaders(r);
            int request = r.ReadUInt16();
            byte[] descriptor = BitConverter.GetBytes(Interlocked.Increment(ref transactionId));
            try
            {
                // Only begin (5), commit (7) and rollback (8) do anything; any other request, such
                // as a save point, still gets a plain DONE, unlike SQL Server, which carries it
                // out.
                if (request == 5)
                {
                    Run(db, "BEGIN", null);
                    EnvChange(w, 8, BVarByte(descriptor), BVarByte(new byte[0]));
                }
                else if (request == 7 || request == 8)
                {
                    Run(db, request == 7 ? "COMMIT" : "ROLLBACK", null);
                    EnvChange(w, (byte)(request == 7 ? 9 : 10), BVarByte(new byte[0]), BVarByte(descriptor));
                }
                Done(w, 0xFD, 0, 0, 0);
            }
            catch (SqliteException e)
            {
                Error(w, e.Message);
                Done(w, 0xFD, 0x02, 0, 0);
            }
        }

        static void Batch(SqliteConnection db, BinaryReader r, BinaryWriter w)
        {
            SkipAllHeaders(r);
            string sql = Encoding.Unicode.GetString(r.ReadBytes((int)(r.BaseStream.Length - r.BaseStream.Position)));
            Execute(db, sql, new Dictionary<string, object>(), w, 0xFD);
        }

        static void Rpc(SqliteConnection db, BinaryReader r, BinaryWriter w)
        {
            SkipAllHeaders(r);
            int procId = r.ReadUInt16();
            if (procId == 0xFFFF)
            {
                procId = r.ReadUInt16();
            }
            else
            {
                procId = new string(r.ReadChars(procId)).ToLowerInvariant() == "sp_executesql" ? 10 : 0;
            }
            r.ReadUInt16(); // option flags
            if (procId != 10)
            {
                Error(w, "only sp_executesql is served");
                Done(w, 0xFE, 0x02, 0, 0);
                return;
            }
            List<object> values = new List<object>();
            List<string> names = new List<string>();
            while (r.BaseStream.Position < r.BaseStream.Length)
            {
                names.Add(new string(r.ReadChars(r.ReadByte())));
                r.ReadByte(); // status flags
                values.Add(ReadValue(r));
            }
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The values start at the third because sp_executesql's first two are the statement
            // and its parameter declarations; the declarations are never read, whereas SQL Server
            // types the parameters by them.
            for (int i = 2; i < values.Count; i++)
            {
                parameters[names[i]] = values[i];
            }
            Execute(db, (string)values[0], parameters, w, 0xFF);
            Done(w, 0xFE, 0, 0, 0);
        }

        static void SkipAllHeaders(BinaryReader r)
        {
            r.BaseStream.Position = r.ReadUInt32();
        }

        static void Run(SqliteConnection db, string sql, Dictionary<string, object> parameters)
        {
            using (SqliteCommand command = Command(db, sql, parameters))
            {
                command.ExecuteNonQuery();
            }
        }

        static SqliteCommand Command(SqliteConnection db, string sql, Dictionary<string, object> parameters)
        {
            SqliteCommand command = db.CreateCommand();
            command.CommandText = DboSchema.Replace(sql, "");
            foreach (KeyValuePair<string, object> parameter in parameters ?? new Dictionary<string, object>())
            {
                command.Parameters.Add(new SqliteParameter(parameter.Key, parameter.Value));
            }
            return command;
        }

        /// <summary>
        /// Runs one statement and writes its result set, if any, and a DONE token (doneToken is
        /// DONE for a batch, DONEINPROC inside sp_executesql) with its row count.
        /// </summary>
        static void Execute(SqliteConnection db, string sql, Dictionary<string, object> parameters, BinaryWriter w, byte doneToken)
        {
            try
            {
                using (SqliteCommand command = Command(db, sql, parameters))
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    int status = doneToken == 0xFF ? 0x11 : 0x10; // DONEINPROC: more follows
                    if (reader.FieldCount > 0)
                    {
                        Done(w, doneToken, status, 0xC1, WriteResult(reader, w));
                    }
                    else
                    {
                        string verb = sql.TrimStart().Split(' ', '\r', '\n', '\t')[0].ToUpperInvariant();
                        int commandCode = verb == "INSERT" ? 0xC3 : verb == "DELETE" ? 0xC4 : verb == "UPDATE" ? 0xC5 : 0;
                        Done(w, doneToken, status, commandCode, Math.Max(reader.RecordsAffected, 0));
                    }
                }
            }
            catch (SqliteException e)
            {
                Error(w, e.Message);
                Done(w, doneToken, 0x02, 0, 0);
            }
        }

        /// <summary>
        /// A column's SQL Server type, without its length or scale, comes from its declared type;
        /// an expression's, from its first value.
        /// </summary>
        static string ColumnType(string declared, IEnumerable<object> values)
        {
            declared = declared.ToLowerInvariant();
            foreach (string type in new[] { "bigint", "int", "bit", "datetime", "decimal", "numeric", "float", "real" })
            {
                if (declared.StartsWith(type))
                {
                    return type == "numeric" ? "decimal" : type == "real" ? "float" : type;
                }
            }
            if (declared != "")
            {
                return "nvarchar";
            }
            object first = values.FirstOrDefault(v => !(v is DBNull));
            return first is long ? "bigint" : first is double ? "float" : "nvarchar";
        }

        static int WriteResult(SqliteDataReader reader, BinaryWriter w)
        {
            List<object[]> rows = new List<object[]>();
            while (reader.Read())
            {
                object[] row = new object[reader.FieldCount];
                reader.GetValues(row);
                rows.Add(row);
            }
            string[] types = new string[reader.FieldCount];
            int[] scales = new int[reader.FieldCount];
            w.Write((byte)0x81);
            w.Write((ushort)types.Length);
            for (int i = 0; i < types.Length; i++)
            {
                types[i] = ColumnType(reader.GetDataTypeName(i), rows.Select(row => row[i]));
                scales[i] = Scale(reader.GetDataTypeName(i));
                w.Write(0u); // user type
                // Every column is declared nullable, unlike SQL Server, which reports each
                // column's own nullability.
                w.Write((ushort)0x0001); // nullable
                WriteTypeInfo(w, types[i], scales[i]);
                w.Write(BVarChar(reader.GetName(i)));
            }
            foreach (object[] row in rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < types.Length; i++)
                {
                    WriteValue(w, types[i], scales[i], row[i]);
                }
            }
            return rows.Count;
        }

        static int Scale(string type)
        {
            Match m = Regex.Match(type, @",\s*(\d+)");
            return m.Success ? int.Parse(m.Groups[1].Value) : 0;
        }

        static void WriteTypeInfo(BinaryWriter w, string type, int scale)
        {
            switch (type)
            {
                case "bigint": w.Write(new byte[] { 0x26, 8 }); break;
                case "int": w.Write(new byte[] { 0x26, 4 }); break;
                case "bit": w.Write(new byte[] { 0x68, 1 }); break;
                case "float": w.Write(new byte[] { 0x6D, 8 }); break;
                case "datetime": w.Write(new byte[] { 0x6F, 8 }); break;
                // Decimals always go out with precision 38 and text always as nvarchar(max),
                // whatever the column declares, unlike SQL Server, which sends each column's
                // declared precision and length.
                case "decimal": w.Write(new byte[] { 0x6A, 17, 38, (byte)scale }); break;
                default:
                    w.Write((byte)0xE7);
                    w.Write((ushort)0xFFFF); // nvarchar(max)
                    w.Write(Collation);
                    break;
            }
        }

        static void WriteValue(BinaryWriter w, string type, int scale, object value)
        {
            if (value is DBNull)
            {
                if (type == "nvarchar")
                {
                    w.Write(ulong.MaxValue);
                }
                else
                {
                    w.Write((byte)0);
                }
                return;
            }
            switch (type)
            {
                case "bigint": w.Write((byte)8); w.Write(Convert.ToInt64(value)); break;
                case "int": w.Write((byte)4); w.Write(Convert.ToInt32(value)); break;
                case "bit": w.Write((byte)1); w.Write((byte)(Convert.ToInt64(value) != 0 ? 1 : 0)); break;
                case "float": w.Write((byte)8); w.Write(Convert.ToDouble(value)); break;
                case "datetime":
                    SqlDateTime date = new SqlDateTime(value is DateTime ? (DateTime)value : DateTime.Parse(value.ToString(), CultureInfo.InvariantCulture));
                    w.Write((byte)8);
                    w.Write(date.DayTicks);
                    w.Write(date.TimeTicks);
                    break;
                case "decimal":
                    decimal number = Math.Round(Convert.ToDecimal(value, CultureInfo.InvariantCulture), scale);
                    int[] bits = decimal.GetBits(decimal.Truncate(Math.Abs(number) * (decimal)Math.Pow(10, scale)));
                    w.Write((byte)17);
                    w.Write((byte)(number < 0 ? 0 : 1));
                    w.Write(bits[0]);
                    w.Write(bits[1]);
                    w.Write(bits[2]);
                    w.Write(0);
                    break;
                default:
                    byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                    w.Write((ulong)text.Length);
                    if (text.Length > 0)
                    {
                        w.Write(text.Length);
                        w.Write(text);
                    }
                    w.Write(0);
                    break;
            }
        }

        /// <summary>
        /// Reads one RPC parameter's TYPE_INFO and value, and gives the value as SQLite stores it:
        /// bits as 0 or 1, datetimes and decimals as invariant text.
        /// </summary>
        static object ReadValue(BinaryReader r)
        {
            byte type = r.ReadByte();
            switch (type)
            {
                case 0x26: // INTN
                case 0x68: // BITN
                case 0x6D: // FLTN
                case 0x6F: // DATETIMN
                    {
                        r.ReadByte();
                        byte[] b = r.ReadBytes(r.ReadByte());
                        if (b.Length == 0)
                        {
                            return DBNull.Value;
                        }
                        if (type == 0x6F)
                        {
                            return new SqlDateTime(BitConverter.ToInt32(b, 0), BitConverter.ToInt32(b, 4)).Value.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                        }
                        if (type == 0x6D)
                        {
                            return b.Length == 4 ? BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                        }
                        return b.Length == 1 ? b[0] : b.Length == 2 ? BitConverter.ToInt16(b, 0) : b.Length == 4 ? BitConverter.ToInt32(b, 0) : BitConverter.ToInt64(b, 0);
                    }
                case 0x6A: // DECIMALN
                case 0x6C: // NUMERICN
                    {
                        r.ReadBytes(2);
                        byte scale = r.ReadByte();
                        int length = r.ReadByte();
                        if (length == 0)
                        {
                            return DBNull.Value;
                        }
                        bool positive = r.ReadByte() == 1;
                        byte[] b = new byte[16];
                        r.Read(b, 0, length - 1);
                        decimal number = new decimal(BitConverter.ToInt32(b, 0), BitConverter.ToInt32(b, 4), BitConverter.ToInt32(b, 8), !positive, scale);
                        return number.ToString(CultureInfo.InvariantCulture);
                    }
                case 0xE7: // NVARCHAR
                case 0xEF: // NCHAR
                    {
                        int maxLength = r.ReadUInt16();
                        r.ReadBytes(5); // collation
                        byte[] text = maxLength == 0xFFFF ? ReadPlp(r) : ReadUShortLength(r);
                        return text == null ? (object)DBNull.Value : Encoding.Unicode.GetString(text);
                    }
                case 0x63: // NTEXT
                    {
                        r.ReadInt32();
                        r.ReadBytes(5); // collation
                        int length = r.ReadInt32();
                        return length < 0 ? (object)DBNull.Value : Encoding.Unicode.GetString(r.ReadBytes(length));
                    }
                default:
                    throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
            }
        }

        static byte[] ReadUShortLength(BinaryReader r)
        {
            int length = r.ReadUInt16();
            return length == 0xFFFF ? null : r.ReadBytes(length);
        }

        static byte[] ReadPlp(BinaryReader r)
        {
            if (r.ReadUInt64() == ulong.MaxValue)
            {
                return null;
            }
            MemoryStream data = new MemoryStream();
            for (int chunk = r.ReadInt32(); chunk > 0; chunk = r.ReadInt32())
            {
                data.Write(r.ReadBytes(chunk), 0, chunk);
            }
            return data.ToArray();
        }

        static byte[] BVarChar(string s)
        {
            return new[] { (byte)s.Length }.Concat(Encoding.Unicode.GetBytes(s)).ToArray();
        }

        static byte[] BVarByte(byte[] b)
        {
            return new[] { (byte)b.Length }.Concat(b).ToArray();
        }

        static void Token(BinaryWriter w, byte token, Action<BinaryWriter> body)
        {
            MemoryStream data = new MemoryStream();
            body(new BinaryWriter(data, Encoding.Unicode));
            w.Write(token);
            w.Write((ushort)data.Length);
            w.Write(data.ToArray());
        }

        static void EnvChange(BinaryWriter w, byte type, byte[] newValue, byte[] oldValue)
        {
            Token(w, 0xE3, t =>
            {
                t.Write(type);
                t.Write(newValue);
                t.Write(oldValue);
            });
        }

        static void Error(BinaryWriter w, string message)
        {
            Token(w, 0xAA, t =>
            {
                // Every error carries the same number, state and class with SQLite's own message,
                // unlike SQL Server, whose error numbers tell one error from another.
                t.Write(50000); // number
                t.Write((byte)1); // state
                t.Write((byte)16); // class: an error the caller gets as SqlException
                t.Write((ushort)message.Length);
                t.Write(Encoding.Unicode.GetBytes(message));
                t.Write(BVarChar("SQLite stand-in"));
                t.Write(BVarChar(""));
                t.Write(1); // line
            });
        }

        static void Done(BinaryWriter w, byte token, int status, int command, long rows)
        {
            w.Write(token);
            w.Write((ushort)status);
            w.Write((ushort)command);
            w.Write(rows);
        }
    }
}
