// U8SqlServer: a stand-in for the SQL Server of a U8 account, not SQL Server itself.
// It listens on 127.0.0.1 and speaks just the part of TDS 7.4 that System.Data.SqlClient uses for
// LanvoBex.U8.DAO.U8BaseDao: PRELOGIN (encryption not supported), LOGIN7 (any user and password is
// accepted), SQL batches, and the sp_executesql RPC with NVARCHAR and INT parameters. Every statement
// runs in an in-memory SQLite database loaded from u8.sql beside this program; its rows go back as
// BIGINT, FLOAT and NVARCHAR columns, and a failing statement's message as an ERROR token.
// Start: dotnet run --project stubs/U8SqlServer -- PORT
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace U8SqlServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            using (var server = TdsServer.Start(int.Parse(args[0])))
            {
                Console.WriteLine("U8 SQL Server stand-in listening on 127.0.0.1," + server.Port);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }

    public sealed class TdsServer : IDisposable
    {
        const byte INTN = 0x26, FLTN = 0x6D, NVARCHAR = 0xE7;
        // Chinese_PRC_CI_AS
        static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };

        readonly TcpListener listener;
        readonly SqliteConnection db;

        TdsServer(int port)
        {
            db = new SqliteConnection("Data Source=:memory:");
            db.Open();
            using (var cmd = db.CreateCommand())
            {
                cmd.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "u8.sql"));
                cmd.ExecuteNonQuery();
            }
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
        }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        /// <summary>Starts serving on 127.0.0.1 at the port (0 takes a free one).</summary>
        public static TdsServer Start(int port)
        {
            var server = new TdsServer(port);
            new Thread(server.Accept) { IsBackground = true }.Start();
            return server;
        }

        public void Dispose()
        {
            listener.Stop();
            db.Dispose();
        }

        void Accept()
        {
            try
            {
                while (true)
                {
                    var client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { } // stopped
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { } // stopped between two accepts
        }

        void Serve(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            {
                try
                {
                    while (true)
                    {
                        byte[] message = ReadMessage(stream, out byte type);
                        byte[] reply;
                        switch (type)
                        {
                            case 0x12: reply = PreLoginReply(); break;
                            case 0x10: reply = LoginReply(); break;
                            case 0x01: reply = Batch(message); break;
                            case 0x03: reply = Rpc(message); break;
                            // A cancel (attention) message lands here and closes the connection,
                            // whereas SQL Server acknowledges it and keeps the session open.
                            default: throw new InvalidDataException("TDS message type " + type + " is not served");
                        }
                        WriteMessage(stream, reply);
                    }
                }
                catch (EndOfStreamException) { } // the client hung up
                catch (Exception e)
                {
                    Console.Error.WriteLine("U8SqlServer: connection closed: " + e.Message);
                }
            }
        }

        static byte[] ReadMessage(Stream stream, out byte type)
        {
            var message = new MemoryStream();
            var header = new byte[8];
            while (true)
            {
                stream.ReadExactly(header);
                type = header[0];
                var payload = new byte[(header[2] << 8 | header[3]) - 8];
                stream.ReadExactly(payload);
                message.Write(payload);
                if ((header[1] & 0x01) != 0) return message.ToArray(); // end of message
            }
        }

        static void WriteMessage(Stream stream, byte[] tokens)
        {
            const int size = 4096;
            int offset = 0;
            byte packetId = 1;
            do
            {
                int n = Math.Min(size - 8, tokens.Length - offset);
                var packet = new byte[n + 8];
                packet[0] = 0x04; // tabular result
                packet[1] = (byte)(offset + n == tokens.Length ? 0x01 : 0x00);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                packet[6] = packetId++;
                Buffer.BlockCopy(tokens, offset, packet, 8, n);
                stream.Write(packet);
                offset += n;
            } while (offset < tokens.Length);
        }

        static byte[] PreLoginReply()
        {
            // options VERSION, ENCRYPTION, INSTOPT, MARS: token, offset and length, big-endian
            (byte token, byte[] data)[] options =
            {
                (0x00, new byte[] { 11, 0, 0x0C, 0x38, 0, 0 }),
                (0x01, new byte[] { 0x02 }), // ENCRYPT_NOT_SUP
                (0x02, new byte[] { 0x00 }),
                (0x04, new byte[] { 0x00 }),
            };
            var w = new MemoryStream();
            int offset = options.Length * 5 + 1;
            foreach (var (token, data) in options)
            {
                w.Write(new[] { token, (byte)(offset >> 8), (byte)offset, (byte)0, (byte)data.Length });
                offset += data.Length;
            }
            w.WriteByte(0xFF);
            foreach (var option in options) w.Write(option.data);
            return w.ToArray();
        }

        static byte[] LoginReply()
        {
            var w = new BinaryWriter(new MemoryStream());
            Token(w, 0xE3, t => { t.Write((byte)7); t.Write((byte)Collation.Length); t.Write(Collation); t.Write((byte)0); });
            // The packet size is always 4096, whatever LOGIN7 asks for, whereas SQL Server takes
            // the size the client requests.
            Token(w, 0xE3, t => { t.Write((byte)4); BVarChar(t, "4096"); BVarChar(t, "4096"); });
            Token(w, 0xAD, t =>
            {
                t.Write((byte)1); // SQL_TSQL
                t.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 }); // TDS 7.4
                BVarChar(t, "U8SqlServer");
                t.Write(new byte[] { 11, 0, 0x0C, 0x38 });
            });
            Done(w, 0xFD, 0, 0);
            return ((MemoryStream)w.BaseStream).ToArray();
        }

        static int SkipHeaders(byte[] message) => BitConverter.ToInt32(message, 0);

        byte[] Batch(byte[] message)
        {
            int start = SkipHeaders(message);
            return Run(Encoding.Unicode.GetString(message, start, message.Length - start), new List<SqliteParameter>(), false);
        }

        // sp_executesql: the statement, its declarations, then the named parameters
        byte[] Rpc(byte[] message)
        {
            int pos = SkipHeaders(message);
            int nameLength = BitConverter.ToUInt16(message, pos);
            pos += 2 + (nameLength == 0xFFFF ? 2 : nameLength * 2) + 2; // name or proc id, option flags
            var values = new List<SqliteParameter>();
            while (pos < message.Length)
            {
                string name = Encoding.Unicode.GetString(message, pos + 1, message[pos] * 2);
                pos += 1 + message[pos] * 2 + 1; // name, status flags
                byte type = message[pos++];
                object value;
                if (type == INTN)
                {
                    int length = message[pos + 1];
                    pos += 2;
                    value = length == 0 ? DBNull.Value
                        : length == 1 ? message[pos]
                        : length == 2 ? BitConverter.ToInt16(message, pos)
                        : length == 4 ? BitConverter.ToInt32(message, pos)
                        : (object)BitConverter.ToInt64(message, pos);
                    pos += length;
                }
                else if (type == NVARCHAR)
                {
                    pos += 2 + 5; // max length, collation
                    int length = BitConverter.ToUInt16(message, pos);
                    pos += 2;
                    value = length == 0xFFFF ? DBNull.Value : (object)Encoding.Unicode.GetString(message, pos, length);
                    if (length != 0xFFFF) pos += length;
                }
                else
                {
                    throw new InvalidDataException("RPC parameter type 0x" + type.ToString("X2") + " is not served");
                }
                values.Add(new SqliteParameter(name, value));
            }
            // Any procedure name or id is run as if it were sp_executesql, and the declaration
            // string is skipped; output parameters get no value back, whereas SQL Server runs the
            // named procedure and returns its outputs.
            return Run((string)values[0].Value, values.Skip(2).ToList(), true);
        }

        byte[] Run(string sql, List<SqliteParameter> parameters, bool rpc)
        {
            var w = new BinaryWriter(new MemoryStream());
            ushort status = 0x0010; // DONE_COUNT
            long count = 0;
            // Every connection shares this one database, and statements from all connections run
            // one at a time.
            lock (db)
            {
                try
                {
                    using (var cmd = db.CreateCommand())
                    {
                        // The text runs as SQLite SQL, so syntax that only T-SQL has, such as TOP,
                        // fails here with an error.
                        cmd.CommandText = sql;
                        cmd.Parameters.AddRange(parameters);
                        using (var reader = cmd.ExecuteReader())
                        {
                            var rows = new List<object[]>();
                            while (reader.Read())
                            {
                                var row = new object[reader.FieldCount];
                                reader.GetValues(row);
                                rows.Add(row);
                            }
                            // Only the reader's first result set is sent, while SQL Server returns
                            // one result set per statement.
                            if (reader.FieldCount > 0)
                            {
                                WriteRows(w, reader, rows);
                                count = rows.Count;
                            }
                            else
                            {
                                count = reader.RecordsAffected;
                            }
                        }
                    }
                }
                catch (SqliteException e)
                {
                    Token(w, 0xAA, t =>
                    {
                        t.Write(50000); // number
                        t.Write((byte)1); // state
                        t.Write((byte)16); // class: the statement failed
                        t.Write((ushort)e.Message.Length);
                        t.Write(Encoding.Unicode.GetBytes(e.Message));
                        BVarChar(t, "U8SqlServer");
                        BVarChar(t, "");
                        t.Write(1); // line
                    });
                    status = 0x0002; // DONE_ERROR
                }
            }
            if (rpc)
            {
                Done(w, 0xFF, (ushort)(status | 0x0001), count); // DONEINPROC, DONE_MORE
                w.Write((byte)0x79); // RETURNSTATUS
                w.Write(0);
                Done(w, 0xFE, (ushort)(status & 0x0002), 0); // DONEPROC
            }
            else
            {
                Done(w, 0xFD, status, count);
            }
            return ((MemoryStream)w.BaseStream).ToArray();
        }

        static void WriteRows(BinaryWriter w, SqliteDataReader reader, List<object[]> rows)
        {
            var types = new byte[reader.FieldCount];
            w.Write((byte)0x81); // COLMETADATA
            w.Write((ushort)types.Length);
            for (int i = 0; i < types.Length; i++)
            {
                var values = rows.Select(r => r[i]).Where(v => !(v is DBNull)).ToList();
                // Column types come from the returned values, not the declared ones, so a column
                // with no rows or only nulls goes back as NVARCHAR, and the same column can change
                // type between queries.
                types[i] = values.Count == 0 || values.Any(v => !(v is long || v is double)) ? NVARCHAR
                    : values.Any(v => v is double) ? FLTN : INTN;
                w.Write(0); // user type
                w.Write((ushort)0x0001); // nullable
                w.Write(types[i]);
                if (types[i] == NVARCHAR)
                {
                    w.Write((ushort)8000);
                    w.Write(Collation);
                }
                else
                {
                    w.Write((byte)8);
                }
                BVarChar(w, reader.GetName(i));
            }
            foreach (var row in rows)
            {
                w.Write((byte)0xD1); // ROW
                for (int i = 0; i < types.Length; i++)
                {
                    if (row[i] is DBNull)
                    {
                        if (types[i] == NVARCHAR) w.Write((ushort)0xFFFF);
                        else w.Write((byte)0);
                    }
                    else if (types[i] == INTN)
                    {
                        w.Write((byte)8);
                        w.Write((long)row[i]);
                    }
                    else if (types[i] == FLTN)
                    {
                        w.Write((byte)8);
                        w.Write(Convert.ToDouble(row[i]));
                    }
                    else
                    {
                        var bytes = Encoding.Unicode.GetBytes(Convert.ToString(row[i], CultureInfo.InvariantCulture));
                        w.Write((ushort)bytes.Length);
                        w.Write(bytes);
                    }
                }
            }
        }

        static void Token(BinaryWriter w, byte token, Action<BinaryWriter> body)
        {
            var data = new MemoryStream();
            body(new BinaryWriter(data));
            w.Write(token);
            w.Write((ushort)data.Length);
            w.Write(data.ToArray());
        }

        static void Done(BinaryWriter w, byte token, ushort status, long count)
        {
            w.Write(token);
            w.Write(status);
            // Every DONE token names SELECT as the command, even after an INSERT or UPDATE, unlike
            // SQL Server.
            w.Write((ushort)0xC1); // current command: SELECT
            w.Write(count);
        }

        static void BVarChar(BinaryWriter w, string text)
        {
            w.Write((byte)text.Length);
            w.Write(Encoding.Unicode.GetBytes(text));
        }
    }
}
