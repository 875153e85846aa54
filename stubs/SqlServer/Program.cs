// Stand-in for SQL Server: not SQL Server, a small TDS 7.4 server that answers only what
// System.Data.SqlClient sends for SOLLETRO's SqlLangResourcesProvider: PRELOGIN (no encryption),
// LOGIN7, the RPC that SqlCommandBuilder.DeriveParameters sends for GetResources (one parameter,
// @culture, nvarchar) and the RPC GetResources @culture, which returns the Key and Value rows of
// that culture from the resource file named at start (one line each: culture TAB key TAB value).
// Anything else gets a TDS error naming what it does not serve.
//
//   mono SqlServerStandIn.exe PORT RESOURCE_FILE      (listens on 127.0.0.1:PORT)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        const byte TypeResult = 0x04, TypePrelogin = 0x12, TypeLogin7 = 0x10, TypeRpc = 0x03;
        const byte NVarChar = 0xE7, IntN = 0x26;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        static List<string[]> resources;

        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: SqlServerStandIn PORT RESOURCE_FILE");
                return 2;
            }
            resources = File.ReadAllLines(args[1], Encoding.UTF8)
                .Where(l => l.Trim().Length > 0 && !l.StartsWith("#"))
                .Select(l => l.Split(new[] { '\t' }, 3))
                .Where(p => p.Length == 3)
                .ToList();
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:{0}", args[0]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    byte type;
                    byte[] message;
                    while ((message = ReadMessage(stream, out type)) != null)
                    {
                        switch (type)
                        {
                            case TypePrelogin: Send(stream, Prelogin()); break;
                            // Any LOGIN7 gets a LOGINACK without being read, so no user name or
                            // password is checked here, unlike SQL Server, which rejects a login
                            // whose credentials do not match.
                            case TypeLogin7: Send(stream, LoginAck()); break;
                            case TypeRpc: Send(stream, Rpc(message)); break;
                            // SQL batches and every message type other than PRELOGIN, LOGIN7 and
                            // RPC get an error here, whereas SQL Server runs SQL batches.
                            default: Send(stream, Error("The SQL Server stand-in does not serve TDS messages of type 0x" + type.ToString("X2"))); break;
                        }
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        #region Packets
        /// <summary>Reads the packets of one message, up to the one marked end of message.</summary>
        static byte[] ReadMessage(Stream stream, out byte type)
        {
            MemoryStream message = new MemoryStream();
            type = 0;
            while (true)
            {
                byte[] header = ReadExactly(stream, 8);
                if (header == null)
                    return null;
                type = header[0];
                int length = (header[2] << 8) | header[3];
                byte[] body = ReadExactly(stream, length - 8);
                if (body == null)
                    return null;
                message.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0)
                    return message.ToArray();
            }
        }

        static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0; read < count;)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0)
                    return null;
                read += n;
            }
            return buffer;
        }

        /// <summary>Sends a tabular result message, cut into packets of at most 4096 bytes.</summary>
        static void Send(Stream stream, byte[] payload)
        {
            int offset = 0;
            byte packetId = 1;
            do
            {
                int size = Math.Min(4096 - 8, payload.Length - offset);
                bool last = offset + size >= payload.Length;
                byte[] packet = new byte[size + 8];
                packet[0] = TypeResult;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)(packet.Length >> 8);
                packet[3] = (byte)packet.Length;
                packet[6] = packetId++;
                Array.Copy(payload, offset, packet, 8, size);
                stream.Write(packet, 0, packet.Length);
                offset += size;
            } while (offset < payload.Length);
            stream.Flush();
        }
        #endregion

        #region Login
        /// <summary>
        /// The reply always says encryption is not supported, whatever the client asks for, while
        /// SQL Server can negotiate encrypted connections.
        /// </summary>
        static byte[] Prelogin()
        {
            // Options VERSION, ENCRYPTION (2: not supported), INSTOPT and MARS, then their data.
            byte[][] data = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
            byte[] tokens = { 0x00, 0x01, 0x02, 0x04 };
            MemoryStream ms = new MemoryStream();
            int offset = tokens.Length * 5 + 1;
            for (int i = 0; i < tokens.Length; i++)
            {
                ms.WriteByte(tokens[i]);
                WriteUInt16BE(ms, offset);
                WriteUInt16BE(ms, data[i].Length);
                offset += data[i].Length;
            }
            ms.WriteByte(0xFF);
            foreach (byte[] d in data)
                ms.Write(d, 0, d.Length);
            return ms.ToArray();
        }

        static byte[] LoginAck()
        {
            MemoryStream ms = new MemoryStream();
            // ENVCHANGE: packet size 4096, and the collation that nvarchar parameters are sent with.
            MemoryStream env = new MemoryStream();
            env.WriteByte(4);
            WriteBVarChar(env, "4096");
            WriteBVarChar(env, "4096");
            WriteToken(ms, 0xE3, env);
            ms.WriteByte(0xE3);
            WriteUInt16(ms, 1 + 1 + Collation.Length + 1);
            ms.WriteByte(7);
            ms.WriteByte((byte)Collation.Length);
            ms.Write(Collation, 0, Collation.Length);
            ms.WriteByte(0);
            // LOGINACK: T-SQL, TDS 7.4, program name and version.
            MemoryStream ack = new MemoryStream();
            ack.WriteByte(1);
            ack.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 }, 0, 4);
            WriteBVarChar(ack, "SqlServerStandIn");
            ack.Write(new byte[] { 15, 0, 0x07, 0xD0 }, 0, 4);
            WriteToken(ms, 0xAD, ack);
            WriteDone(ms, 0xFD, 0, 0);
            return ms.ToArray();
        }
        #endregion

        #region RPC
        /// <summary>Reads the procedure name and the first parameter's value, and answers.</summary>
        static byte[] Rpc(byte[] message)
        {
            int pos = BitConverter.ToInt32(message, 0); // ALL_HEADERS, skipped by its total length
            int nameLength = BitConverter.ToUInt16(message, pos);
            pos += 2;
            // A procedure given by id, such as the id SqlClient uses for sp_executesql, gets an
            // error here, while SQL Server runs those well-known procedures.
            if (nameLength == 0xFFFF)
                return Error("The SQL Server stand-in does not serve procedure ids");
            string procedure = Encoding.Unicode.GetString(message, pos, nameLength * 2);
            pos += nameLength * 2 + 2; // name, option flags
            // Only the first parameter is read, and only when it is an nvarchar. Any further
            // parameters are ignored, unlike SQL Server, which binds each one.
            string value = FirstParameterValue(message, pos);

            string name = procedure.Split('.').Last().Trim('[', ']');
            if (name.Equals("sp_procedure_params_100_managed", StringComparison.OrdinalIgnoreCase))
            {
                if (!string.Equals(value, "GetResources", StringComparison.OrdinalIgnoreCase))
                    return Error("The SQL Server stand-in serves no procedure " + value);
                // The parameter list is fixed to one row for @culture, while SQL Server reads it
                // from the procedure's definition.
                return ProcedureResult(new[] { "PARAMETER_NAME", "PARAMETER_TYPE", "MANAGED_DATA_TYPE", "CHARACTER_MAXIMUM_LENGTH" },
                    new[] { NVarChar, IntN, IntN, IntN }, new[] { 256, 2, 2, 4 },
                    new List<object[]> { new object[] { "@culture", (short)1, (short)12 /* SqlDbType.NVarChar */, 10 } });
            }
            if (name.Equals("GetResources", StringComparison.OrdinalIgnoreCase))
            {
                return ProcedureResult(new[] { "Key", "Value" }, new[] { NVarChar, NVarChar }, new[] { 8000, 8000 },
                    resources.Where(r => string.Equals(r[0], value, StringComparison.OrdinalIgnoreCase))
                        .Select(r => new object[] { r[1], r[2].Replace("\\n", "\n").Replace("\\r", "\r") }).ToList());
            }
            // Only the two procedure names above are served; SQL Server would run any stored
            // procedure that exists in the database.
            return Error("The SQL Server stand-in serves no procedure " + procedure);
        }

        /// <summary>The first parameter's value, when it is an nvarchar; else null.</summary>
        static string FirstParameterValue(byte[] message, int pos)
        {
            if (pos >= message.Length)
                return null;
            pos += 1 + message[pos] * 2 + 1; // B_VARCHAR name, status flags
            if (message[pos] != NVarChar)
                return null;
            pos += 1 + 2 + 5; // type, max length, collation
            int length = BitConverter.ToUInt16(message, pos);
            return length == 0xFFFF ? null : Encoding.Unicode.GetString(message, pos + 2, length);
        }

        static byte[] ProcedureResult(string[] columns, byte[] types, int[] sizes, List<object[]> rows)
        {
            MemoryStream ms = new MemoryStream();
            ms.WriteByte(0x81); // COLMETADATA
            WriteUInt16(ms, columns.Length);
            for (int i = 0; i < columns.Length; i++)
            {
                ms.Write(new byte[4], 0, 4); // user type
                WriteUInt16(ms, 0x0001);     // nullable
                ms.WriteByte(types[i]);
                if (types[i] == NVarChar)
                {
                    WriteUInt16(ms, sizes[i]);
                    ms.Write(Collation, 0, Collation.Length);
                }
                else
                    ms.WriteByte((byte)sizes[i]);
                WriteBVarChar(ms, columns[i]);
            }
            foreach (object[] row in rows)
            {
                ms.WriteByte(0xD1); // ROW
                for (int i = 0; i < columns.Length; i++)
                {
                    if (types[i] == NVarChar)
                    {
                        byte[] text = Encoding.Unicode.GetBytes((string)row[i]);
                        WriteUInt16(ms, text.Length);
                        ms.Write(text, 0, text.Length);
                    }
                    else
                    {
                        byte[] number = row[i] is short ? BitConverter.GetBytes((short)row[i]) : BitConverter.GetBytes((int)row[i]);
                        ms.WriteByte((byte)number.Length);
                        ms.Write(number, 0, number.Length);
                    }
                }
            }
            WriteDone(ms, 0xFF, 0x0010, rows.Count); // DONEINPROC with a row count
            ms.WriteByte(0x79);                      // RETURNSTATUS 0
            ms.Write(new byte[4], 0, 4);
            WriteDone(ms, 0xFE, 0, 0);               // DONEPROC, final
            return ms.ToArray();
        }

        static byte[] Error(string text)
        {
            MemoryStream body = new MemoryStream();
            body.Write(BitConverter.GetBytes(50000), 0, 4); // number
            body.WriteByte(1);                             // state
            body.WriteByte(16);                            // class
            byte[] message = Encoding.Unicode.GetBytes(text);
            WriteUInt16(body, text.Length);
            body.Write(message, 0, message.Length);
            WriteBVarChar(body, "SqlServerStandIn");
            WriteBVarChar(body, "");
            body.Write(BitConverter.GetBytes(1), 0, 4);    // line
            MemoryStream ms = new MemoryStream();
            WriteToken(ms, 0xAA, body);
            WriteDone(ms, 0xFD, 0x0002, 0);
            return ms.ToArray();
        }
        #endregion

        #region Writing
        /// <summary>A token whose body follows its USHORT length.</summary>
        static void WriteToken(Stream s, byte token, MemoryStream body)
        {
            s.WriteByte(token);
            WriteUInt16(s, (int)body.Length);
            body.WriteTo(s);
        }

        static void WriteDone(Stream s, byte token, int status, long rows)
        {
            s.WriteByte(token);
            WriteUInt16(s, status);
            WriteUInt16(s, 0);
            s.Write(BitConverter.GetBytes(rows), 0, 8);
        }

        static void WriteUInt16(Stream s, int value)
        {
            s.WriteByte((byte)value);
            s.WriteByte((byte)(value >> 8));
        }

        static void WriteUInt16BE(Stream s, int value)
        {
            s.WriteByte((byte)(value >> 8));
            s.WriteByte((byte)value);
        }

        static void WriteBVarChar(Stream s, string text)
        {
            byte[] bytes = Encoding.Unicode.GetBytes(text);
            s.WriteByte((byte)text.Length);
            s.Write(bytes, 0, bytes.Length);
        }
        #endregion
    }
}
