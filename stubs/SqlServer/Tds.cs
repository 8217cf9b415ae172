// Stand-in for SQL Server (not the real server): one client connection speaking TDS 7.4 as SqlClient
// does: PRELOGIN without encryption, LOGIN7 answered with LOGINACK straight away (no SSPI round
// trip), SQL batches, RPC (sp_executesql and stored procedures, table-valued parameters included)
// and transaction manager requests.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    sealed class TdsConnection
    {
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
        static readonly Encoding Ansi = Encoding.GetEncoding(1252);
        const string GeographyType = "Microsoft.SqlServer.Types.SqlGeography, Microsoft.SqlServer.Types";
        static long lastTransaction;

        readonly Stream stream;
        readonly Engine engine;
        readonly Session session = new Session();
        int packetSize = 4096;

        public TdsConnection(TcpClient client, Engine engine)
        {
            stream = client.GetStream();
            this.engine = engine;
        }

        public void Run()
        {
            while (true)
            {
                int type;
                byte[] message = ReadMessage(out type);
                if (message == null) return;
                BinaryReader r = new BinaryReader(new MemoryStream(message), Encoding.Unicode);
                TokenWriter w = new TokenWriter();
                // Requests from every connection run one at a time under this lock on the shared
                // engine, whereas SQL Server runs sessions concurrently.
                lock (engine)
                {
                    switch (type)
                    {
                        case 0x12: PreLogin(w); break;
                        case 0x10: Login(r, w); break;
                        case 0x01: SkipHeaders(r); Batch(r, w); break;
                        case 0x03: SkipHeaders(r); Rpc(r, w); break;
                        case 0x0E: SkipHeaders(r); TransactionRequest(r, w); break;
                        case 0x06: w.Done(0xFD, 0x0020, 0, 0); break;
                        default: throw new InvalidDataException("Unknown TDS packet type " + type);
                    }
                }
                Send(w.ToArray());
            }
        }

        byte[] ReadMessage(out int type)
        {
            MemoryStream body = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            while (true)
            {
                if (!ReadFully(header, 8)) return null;
                type = header[0];
                int length = (header[2] << 8) | header[3];
                byte[] data = new byte[length - 8];
                if (!ReadFully(data, data.Length)) return null;
                body.Write(data, 0, data.Length);
                if ((header[1] & 0x01) != 0) return body.ToArray();
            }
        }

        bool ReadFully(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0) return false;
                read += n;
            }
            return true;
        }

        void Send(byte[] payload)
        {
            int max = packetSize - 8, offset = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(max, payload.Length - offset);
                bool last = offset + n == payload.Length;
                byte[] packet = new byte[n + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 1 : 0);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                // Every connection reports session id 51 in its packet headers, whereas SQL Server
                // gives each session its own id.
                packet[5] = 51;
                packet[6] = id++;
                Array.Copy(payload, offset, packet, 8, n);
                stream.Write(packet, 0, packet.Length);
                offset += n;
            } while (offset < payload.Length);
            stream.Flush();
        }

        static void SkipHeaders(BinaryReader r)
        {
            int total = r.ReadInt32();
            r.BaseStream.Position = total;
        }

        // ---------------- login ----------------
        static void PreLogin(TokenWriter w)
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, terminator
            byte[][] options = { new byte[] { 10, 0, 0x06, 0x40, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                w.B.Write((byte)i);
                w.B.Write((byte)(offset >> 8)); w.B.Write((byte)offset);
                w.B.Write((byte)0); w.B.Write((byte)options[i].Length);
                offset += options[i].Length;
            }
            w.B.Write((byte)0xFF);
            foreach (byte[] o in options) w.B.Write(o);
        }

        void Login(BinaryReader r, TokenWriter w)
        {
            // No user name or password is read or checked, so any login succeeds when the database
            // exists; SQL Server authenticates the login and fails it with error 18456 otherwise.
            r.BaseStream.Position = 8;
            packetSize = r.ReadInt32();
            r.BaseStream.Position = 68;
            int ibDatabase = r.ReadUInt16(), cchDatabase = r.ReadUInt16();
            r.BaseStream.Position = ibDatabase;
            string database = new string(r.ReadChars(cchDatabase));
            // An empty database name falls back to master here, while SQL Server opens the login's
            // default database.
            if (database.Length == 0) database = "master";
            Database db;
            if (!engine.Databases.TryGetValue(database, out db))
            {
                w.Error(4060, "Cannot open database \"" + database + "\" requested by the login. The login failed.", 11);
                w.Done(0xFD, 0x0002, 0, 0);
                return;
            }
            session.Database = db;
            w.EnvChange(1, Unicode(db.Name), Unicode("master"));
            w.EnvChange(7, Bytes(Collation), Bytes(new byte[0]));
            w.EnvChange(4, Unicode(packetSize.ToString()), Unicode("4096"));
            string program = "Microsoft SQL Server";
            w.B.Write((byte)0xAD);
            w.B.Write((ushort)(1 + 4 + 1 + program.Length * 2 + 4));
            w.B.Write((byte)1);
            w.B.Write(new byte[] { 0x74, 0, 0, 0x04 });
            w.BVarChar(program);
            w.B.Write(new byte[] { 10, 0, 0x06, 0x40 });
            w.Done(0xFD, 0, 0, 0);
        }

        static byte[] Unicode(string s) { return new[] { (byte)s.Length }.Concat(Encoding.Unicode.GetBytes(s)).ToArray(); }
        static byte[] Bytes(byte[] b) { return new[] { (byte)b.Length }.Concat(b).ToArray(); }

        // ---------------- requests ----------------
        void Batch(BinaryReader r, TokenWriter w)
        {
            string sql = Encoding.Unicode.GetString(r.ReadBytes((int)(r.BaseStream.Length - r.BaseStream.Position)));
            Answer(w, 0xFD, () =>
            {
                List<StatementResult> results = new List<StatementResult>();
                engine.Execute(session, sql, new Dictionary<string, Value>(), results.Add);
                return results;
            });
        }

        void Rpc(BinaryReader r, TokenWriter w)
        {
            int nameLength = r.ReadUInt16();
            // Of the procedures a client can name by number, only sp_executesql (id 10) is
            // recognised and any other id gives an empty name, whereas SQL Server also serves
            // sp_prepare, sp_execute and the rest by number.
            string name = nameLength == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "") : new string(r.ReadChars(nameLength));
            r.ReadUInt16();
            List<KeyValuePair<string, Value>> args = new List<KeyValuePair<string, Value>>();
            while (r.BaseStream.Position < r.BaseStream.Length)
            {
                byte b = (byte)r.BaseStream.ReadByte();
                if (b == 0x80 || b == 0xFF) break; // a further RPC in the batch is not sent by the parts
                string pname = new string(r.ReadChars(b));
                r.ReadByte();
                args.Add(new KeyValuePair<string, Value>(pname, ReadTypedValue(r)));
            }
            Answer(w, 0xFF, () =>
            {
                List<StatementResult> results = new List<StatementResult>();
                if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    Dictionary<string, Value> parameters = args.Skip(2).ToDictionary(a => a.Key, a => a.Value, StringComparer.OrdinalIgnoreCase);
                    engine.Execute(session, (string)args[0].Value.Data, parameters, results.Add);
                }
                else
                {
                    Dictionary<string, Value> parameters = args.ToDictionary(a => a.Key, a => a.Value, StringComparer.OrdinalIgnoreCase);
                    engine.ExecuteProcedure(session, name, parameters, results.Add);
                }
                return results;
            });
            // The return status is always 0 and no output parameter values come back, whereas SQL
            // Server sends the procedure's RETURN value and a RETURNVALUE token for each OUTPUT
            // parameter.
            w.B.Write((byte)0x79);
            w.B.Write(0);
            w.Done(0xFE, 0, 0, 0);
        }

        /// <summary>Writes each statement's result, closing with DONE (or DONEINPROC inside an RPC);
        /// a failing statement gives ERROR and ends the request.</summary>
        static void Answer(TokenWriter w, byte doneToken, Func<List<StatementResult>> run)
        {
            List<StatementResult> results;
            // If any statement fails, the results of the statements before it in the request are
            // dropped and only the error goes back; SQL Server has already sent those results, and
            // many errors end just the one statement, not the batch.
            try { results = run(); }
            catch (SqlError e)
            {
                w.Error(e.Number, e.Message, 16);
                w.Done(doneToken, 0x0002, 0, 0);
                return;
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is IOException)
            {
                w.Error(50000, e.Message, 16);
                w.Done(doneToken, 0x0002, 0, 0);
                return;
            }
            for (int i = 0; i < results.Count; i++)
            {
                StatementResult s = results[i];
                bool more = i < results.Count - 1 || doneToken == 0xFF;
                if (s.Result != null) w.Result(s.Result);
                int count = s.Count;
                w.Done(doneToken, (ushort)((more ? 1 : 0) | (count >= 0 ? 0x10 : 0)), (ushort)(s.IsSelect ? 0xC1 : 0xC3), Math.Max(0, count));
            }
            if (results.Count == 0 && doneToken == 0xFD) w.Done(0xFD, 0, 0, 0);
        }

        void TransactionRequest(BinaryReader r, TokenWriter w)
        {
            int request = r.ReadUInt16();
            byte[] descriptor = BitConverter.GetBytes(session.Transaction);
            // Only begin, commit and rollback are acted on; any other request, and the rest of
            // what the client sends with it such as isolation level or transaction name, is
            // acknowledged with DONE and otherwise ignored, unlike SQL Server.
            if (request == 5)
            {
                session.Transaction = System.Threading.Interlocked.Increment(ref lastTransaction);
                w.EnvChange(8, Bytes(BitConverter.GetBytes(session.Transaction)), Bytes(new byte[0]));
            }
            else if (request == 7 || request == 8)
            {
                w.EnvChange((byte)(request == 7 ? 9 : 10), Bytes(new byte[0]), Bytes(descriptor));
                session.Transaction = 0;
            }
            w.Done(0xFD, 0, 0, 0);
        }

        // ---------------- values sent by the client ----------------
        Value ReadTypedValue(BinaryReader r)
        {
            byte type = r.ReadByte();
            if (type == 0xF3) return ReadTableValue(r);
            TypeInfo info = ReadTypeInfo(r, type);
            return new Value(ReadValue(r, info), info.Type);
        }

        sealed class TypeInfo
        {
            public byte Token;
            public int MaxLength;
            public SqlType Type;
        }

        static TypeInfo ReadTypeInfo(BinaryReader r, byte token)
        {
            TypeInfo info = new TypeInfo { Token = token };
            switch (token)
            {
                case 0x26:
                    info.MaxLength = r.ReadByte();
                    info.Type = new SqlType(info.MaxLength == 1 ? "tinyint" : info.MaxLength == 2 ? "smallint" : info.MaxLength == 4 ? "int" : "bigint");
                    break;
                case 0x68: info.MaxLength = r.ReadByte(); info.Type = new SqlType("bit"); break;
                case 0x6D: info.MaxLength = r.ReadByte(); info.Type = new SqlType("float"); break;
                case 0x24: info.MaxLength = r.ReadByte(); info.Type = new SqlType("uniqueidentifier"); break;
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
                    info.MaxLength = r.ReadUInt16();
                    if (token != 0xA5 && token != 0xAD) r.ReadBytes(5);
                    bool unicode = token == 0xE7 || token == 0xEF;
                    string name = token == 0xA7 ? "varchar" : token == 0xAF ? "char" : token == 0xE7 ? "nvarchar" : token == 0xEF ? "nchar" : token == 0xA5 ? "varbinary" : "binary";
                    info.Type = new SqlType(name, info.MaxLength == 0xFFFF ? -1 : unicode ? info.MaxLength / 2 : info.MaxLength);
                    break;
                // Parameters of any other type, such as decimal or datetime, throw here and close
                // the connection, while SQL Server accepts them.
                default: throw new InvalidDataException("Unsupported parameter type 0x" + token.ToString("X2"));
            }
            return info;
        }

        static object ReadValue(BinaryReader r, TypeInfo info)
        {
            byte[] data;
            if (info.Type.Length == -1) data = ReadPlp(r);
            else if (info.Token >= 0xA5)
            {
                int n = r.ReadUInt16();
                data = n == 0xFFFF ? null : r.ReadBytes(n);
            }
            else
            {
                int n = r.ReadByte();
                data = n == 0 ? null : r.ReadBytes(n);
            }
            if (data == null) return null;
            switch (info.Token)
            {
                case 0x26: return data.Length == 1 ? data[0] : data.Length == 2 ? BitConverter.ToInt16(data, 0) : data.Length == 4 ? BitConverter.ToInt32(data, 0) : (object)BitConverter.ToInt64(data, 0);
                case 0x68: return data[0] != 0;
                case 0x6D: return data.Length == 4 ? BitConverter.ToSingle(data, 0) : BitConverter.ToDouble(data, 0);
                case 0x24: return new Guid(data);
                case 0xA7: case 0xAF: return Ansi.GetString(data);
                case 0xE7: case 0xEF: return Encoding.Unicode.GetString(data);
                default: return data;
            }
        }

        static byte[] ReadPlp(BinaryReader r)
        {
            ulong total = r.ReadUInt64();
            if (total == ulong.MaxValue) return null;
            MemoryStream ms = new MemoryStream();
            for (int chunk = r.ReadInt32(); chunk != 0; chunk = r.ReadInt32()) ms.Write(r.ReadBytes(chunk), 0, chunk);
            return ms.ToArray();
        }

        static Value ReadTableValue(BinaryReader r)
        {
            string typeName = string.Join(".", new[] { BVarChar(r), BVarChar(r), BVarChar(r) }.Where(s => s.Length > 0));
            Table table = new Table { Name = typeName };
            List<TypeInfo> infos = new List<TypeInfo>();
            List<bool> defaults = new List<bool>();
            int count = r.ReadUInt16();
            for (int i = 0; count != 0xFFFF && i < count; i++)
            {
                r.ReadUInt32();
                int flags = r.ReadUInt16();
                TypeInfo info = ReadTypeInfo(r, r.ReadByte());
                infos.Add(info);
                defaults.Add((flags & 0x0200) != 0);
                table.Columns.Add(new Column { Name = BVarChar(r), Type = info.Type });
            }
            for (byte token = r.ReadByte(); token != 0; token = r.ReadByte())
            {
                int n = r.ReadUInt16();
                r.ReadBytes(token == 0x10 ? n * 2 : n * 3);
            }
            for (byte token = r.ReadByte(); token == 0x01; token = r.ReadByte())
            {
                object[] row = new object[infos.Count];
                for (int i = 0; i < infos.Count; i++) if (!defaults[i]) row[i] = ReadValue(r, infos[i]);
                table.Rows.Add(row);
            }
            return new Value(table, new SqlType(typeName));
        }

        static string BVarChar(BinaryReader r) { return new string(r.ReadChars(r.ReadByte())); }

        // ---------------- tokens sent to the client ----------------
        sealed class TokenWriter
        {
            readonly MemoryStream ms = new MemoryStream();
            public readonly BinaryWriter B;
            public TokenWriter() { B = new BinaryWriter(ms); }
            public byte[] ToArray() { return ms.ToArray(); }

            public void BVarChar(string s) { B.Write((byte)s.Length); B.Write(Encoding.Unicode.GetBytes(s)); }
            public void UsVarChar(string s) { B.Write((ushort)s.Length); B.Write(Encoding.Unicode.GetBytes(s)); }

            public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
            {
                B.Write((byte)0xE3);
                B.Write((ushort)(1 + newValue.Length + oldValue.Length));
                B.Write(type);
                B.Write(newValue);
                B.Write(oldValue);
            }

            public void Done(byte token, ushort status, ushort command, long count)
            {
                B.Write(token); B.Write(status); B.Write(command); B.Write(count);
            }

            public void Error(int number, string message, byte severity)
            {
                string server = Environment.MachineName;
                B.Write((byte)0xAA);
                B.Write((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4));
                B.Write(number);
                B.Write((byte)1);
                B.Write(severity);
                UsVarChar(message);
                BVarChar(server);
                BVarChar("");
                // The line number is always 1 and the procedure name empty, whereas SQL Server
                // reports the line of the failing statement and the procedure it ran in.
                B.Write(1);
            }

            public void Result(ResultSet result)
            {
                B.Write((byte)0x81);
                B.Write((ushort)result.Columns.Count);
                foreach (Column c in result.Columns)
                {
                    B.Write(0u);
                    // Every column is flagged nullable, with identity the only property taken from
                    // the column, whereas SQL Server reports each column's real nullability.
                    B.Write((ushort)(0x0001 | 0x0008 | (c.Identity ? 0x0010 : 0)));
                    TypeInfo(c.Type);
                    BVarChar(c.Name);
                }
                foreach (object[] row in result.Rows)
                {
                    B.Write((byte)0xD1);
                    for (int i = 0; i < row.Length; i++) Value(result.Columns[i].Type, row[i]);
                }
            }

            void TypeInfo(SqlType t)
            {
                switch (t.Name)
                {
                    case "tinyint": B.Write((byte)0x26); B.Write((byte)1); break;
                    case "smallint": B.Write((byte)0x26); B.Write((byte)2); break;
                    case "int": B.Write((byte)0x26); B.Write((byte)4); break;
                    case "bigint": B.Write((byte)0x26); B.Write((byte)8); break;
                    case "bit": B.Write((byte)0x68); B.Write((byte)1); break;
                    case "float": B.Write((byte)0x6D); B.Write((byte)8); break;
                    case "uniqueidentifier": B.Write((byte)0x24); B.Write((byte)16); break;
                    case "geography":
                        B.Write((byte)0xF0); B.Write((ushort)0xFFFF);
                        BVarChar(""); BVarChar("sys"); BVarChar("geography"); UsVarChar(GeographyType);
                        break;
                    case "varbinary": case "binary":
                        B.Write((byte)(t.Name == "binary" ? 0xAD : 0xA5));
                        B.Write((ushort)(t.Length < 0 ? 0xFFFF : t.Length));
                        break;
                    default:
                        bool unicode = t.Name.StartsWith("n");
                        B.Write((byte)(t.Name == "char" ? 0xAF : t.Name == "nchar" ? 0xEF : unicode ? 0xE7 : 0xA7));
                        B.Write((ushort)(t.Length < 0 ? 0xFFFF : unicode ? t.Length * 2 : t.Length));
                        // The collation is the same for every text column, whatever collation the
                        // column or database has, unlike SQL Server.
                        B.Write(Collation);
                        break;
                }
            }

            void Value(SqlType t, object v)
            {
                switch (t.Name)
                {
                    case "tinyint": case "smallint": case "int": case "bigint":
                        if (v == null) { B.Write((byte)0); break; }
                        long n = Convert.ToInt64(v);
                        int size = t.Name == "tinyint" ? 1 : t.Name == "smallint" ? 2 : t.Name == "int" ? 4 : 8;
                        B.Write((byte)size);
                        B.Write(BitConverter.GetBytes(n), 0, size);
                        break;
                    case "bit": if (v == null) B.Write((byte)0); else { B.Write((byte)1); B.Write((byte)(Convert.ToBoolean(v) ? 1 : 0)); } break;
                    case "float": if (v == null) B.Write((byte)0); else { B.Write((byte)8); B.Write(Convert.ToDouble(v)); } break;
                    case "uniqueidentifier": if (v == null) B.Write((byte)0); else { B.Write((byte)16); B.Write(((Guid)v).ToByteArray()); } break;
                    default:
                        byte[] data = v == null ? null : v as byte[] ?? (t.Name.StartsWith("n") ? Encoding.Unicode : Ansi).GetBytes(Convert.ToString(v));
                        if (t.Length < 0 || t.Name == "geography") Plp(data);
                        else if (data == null) B.Write((ushort)0xFFFF);
                        else { B.Write((ushort)data.Length); B.Write(data); }
                        break;
                }
            }

            void Plp(byte[] data)
            {
                if (data == null) { B.Write(ulong.MaxValue); return; }
                B.Write((ulong)data.Length);
                if (data.Length > 0) { B.Write(data.Length); B.Write(data); }
                B.Write(0);
            }
        }
    }
}
