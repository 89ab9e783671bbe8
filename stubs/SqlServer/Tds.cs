// Stand-in for Microsoft SQL Server: the TDS 7.4 protocol of one client connection (PRELOGIN, LOGIN7, SSPI, batches, RPC, transactions).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    class TdsConnection
    {
        const int PacketSize = 4096;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static readonly Encoding Cp1252 = CodePagesEncoding();
        static int nextSpid = 51;
        readonly NetworkStream stream;
        readonly Session session = new Session();
        readonly int spid = System.Threading.Interlocked.Increment(ref nextSpid);
        long txDescriptor;

        public TdsConnection(TcpClient client) { stream = client.GetStream(); }

        static Encoding CodePagesEncoding()
        {
            try { Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); return Encoding.GetEncoding(1252); } catch { return Encoding.Latin1; }
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte type, status;
                    byte[] msg = ReadMessage(out type, out status);
                    if (msg == null) break;
                    if ((status & 0x08) != 0) session.Reset();
                    switch (type)
                    {
                        // The same fixed PRELOGIN reply goes back whatever options the client
                        // sent, so encryption and the other options are not negotiated, unlike SQL
                        // Server, which answers according to the client's request.
                        case 0x12: Send(PreloginReply()); break;
                        case 0x10: if (!Login(msg)) return; break;
                        case 0x01: Batch(msg); break;
                        case 0x03: Rpc(msg); break;
                        case 0x0E: Transaction(msg); break;
                        // An attention is only acknowledged. Each request runs to completion
                        // before the next message is read, so nothing is cancelled, whereas SQL
                        // Server stops the request that is running.
                        case 0x06: { var w = new TdsWriter(); Done(w, 0xFD, 0x20, 0, 0); Send(w); break; }
                        default: Console.Error.WriteLine("tds: unknown packet type " + type); break;
                    }
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            catch (Exception e) { Console.Error.WriteLine("tds: " + e); }
            finally
            {
                lock (Engine.Lock) session.Reset();
                stream.Close();
            }
        }

        byte[] ReadMessage(out byte type, out byte status)
        {
            var body = new MemoryStream();
            type = 0; status = 0;
            byte[] header = new byte[8];
            while (true)
            {
                if (!ReadFull(header, 8)) return null;
                type = header[0];
                int len = (header[2] << 8) | header[3];
                byte[] data = new byte[len - 8];
                if (!ReadFull(data, data.Length)) return null;
                body.Write(data, 0, data.Length);
                status |= (byte)(header[1] & 0x08);
                if ((header[1] & 0x01) != 0) break;
            }
            return body.ToArray();
        }

        bool ReadFull(byte[] buf, int n)
        {
            int off = 0;
            while (off < n)
            {
                int r = stream.Read(buf, off, n - off);
                if (r <= 0) return false;
                off += r;
            }
            return true;
        }

        void Send(TdsWriter w) { Send(w.ToArray()); }

        void Send(byte[] data)
        {
            int off = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(PacketSize - 8, data.Length - off);
                byte[] p = new byte[n + 8];
                p[0] = 0x04;
                p[1] = (byte)(off + n >= data.Length ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                p[4] = (byte)(spid >> 8); p[5] = (byte)spid;
                p[6] = id++;
                Buffer.BlockCopy(data, off, p, 8, n);
                stream.Write(p, 0, p.Length);
                off += n;
            } while (off < data.Length);
            stream.Flush();
        }

        static byte[] PreloginReply()
        {
            return new byte[] { 0x00, 0x00, 0x1a, 0x00, 0x06, 0x01, 0x00, 0x20, 0x00, 0x01, 0x02, 0x00, 0x21, 0x00, 0x01,
                0x03, 0x00, 0x22, 0x00, 0x00, 0x04, 0x00, 0x22, 0x00, 0x01, 0xff,
                0x0f, 0x00, 0x07, 0xd0, 0x00, 0x00, 0x02, 0x00, 0x00 };
        }

        // ---------------------------------------------------------------- login
        bool Login(byte[] m)
        {
            Func<int, string> str = pos =>
            {
                int off = BitConverter.ToUInt16(m, pos), len = BitConverter.ToUInt16(m, pos + 2);
                return Encoding.Unicode.GetString(m, off, len * 2);
            };
            string user = str(40), database = str(68);
            int pwOff = BitConverter.ToUInt16(m, 44), pwLen = BitConverter.ToUInt16(m, 46) * 2;
            byte[] pw = new byte[pwLen];
            for (int i = 0; i < pwLen; i++) { byte b = (byte)(m[pwOff + i] ^ 0xA5); pw[i] = (byte)((b << 4) | (b >> 4)); }
            string password = Encoding.Unicode.GetString(pw);
            int sspiOff = BitConverter.ToUInt16(m, 78), sspiLen = BitConverter.ToUInt16(m, 80);
            string error = null;
            if (sspiLen > 0)
            {
                var w = new TdsWriter();
                byte[] token = Ntlm.Challenge();
                w.U8(0xED); w.U16(token.Length); w.Bytes(token);
                Send(w);
                byte type, status;
                byte[] auth = ReadMessage(out type, out status);
                if (auth == null) return false;
                user = Ntlm.UserFromAuthenticate(auth);
                if (!Settings.WindowsUserAllowed(user)) error = "Login failed for user '" + user + "'.";
            }
            else if (!Settings.SqlLoginAllowed(user, password)) error = "Login failed for user '" + user + "'.";
            var r = new TdsWriter();
            if (error == null)
            {
                if (database == "") database = "master";
                lock (Engine.Lock)
                {
                    if (!Engine.Exists(database)) error = "Cannot open database \"" + database + "\" requested by the login. The login failed.";
                }
                if (error != null) { ErrorToken(r, 4060, 11, error); Done(r, 0xFD, 0x02, 0, 0); Send(r); return false; }
            }
            else { ErrorToken(r, 18456, 14, error); Done(r, 0xFD, 0x02, 0, 0); Send(r); return false; }
            session.User = user;
            session.LoginDatabase = session.Database = Engine.CanonicalName(database);
            EnvChange(r, 1, session.Database, "master");
            r.U8(0xE3); r.U16(8); r.U8(7); r.U8(5); r.Bytes(Collation); r.U8(0);
            var ack = new TdsWriter();
            ack.U8(1); ack.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); ack.BVarChar("Microsoft SQL Server"); ack.Bytes(new byte[] { 0x0F, 0x00, 0x07, 0xD0 });
            r.U8(0xAD); r.U16(ack.Length); r.Bytes(ack.ToArray());
            // The packet size is always 4096 here, both in this ENVCHANGE and in Send, ignoring
            // the size asked for in LOGIN7, which SQL Server adopts.
            EnvChange(r, 4, PacketSize.ToString(), PacketSize.ToString());
            Done(r, 0xFD, 0, 0, 0);
            Send(r);
            return true;
        }

        // ---------------------------------------------------------------- requests
        static int SkipHeaders(byte[] m) { return m.Length >= 4 ? BitConverter.ToInt32(m, 0) : 0; }

        void Batch(byte[] m)
        {
            int off = SkipHeaders(m);
            string sql = Encoding.Unicode.GetString(m, off, m.Length - off);
            List<object> outs;
            string oldDb = session.Database;
            // Every batch and RPC runs under the single Engine.Lock, so connections execute one at
            // a time, unlike SQL Server, which runs sessions concurrently.
            lock (Engine.Lock) outs = Engine.ExecuteBatch(session, sql, null);
            var w = new TdsWriter();
            WriteOutputs(w, outs, oldDb, false);
            Send(w);
        }

        void Rpc(byte[] m)
        {
            var rd = new TdsReader(m, SkipHeaders(m));
            var w = new TdsWriter();
            while (rd.Pos < m.Length)
            {
                string name;
                int nameLen = rd.U16();
                if (nameLen == 0xFFFF)
                {
                    int id = rd.U16();
                    name = id == 10 ? "sp_executesql" : id == 12 ? "sp_prepexec" : "#" + id;
                }
                else name = rd.Unicode(nameLen);
                rd.U16();
                var args = new List<Param>();
                while (rd.Pos < m.Length && m[rd.Pos] != 0x80 && m[rd.Pos] != 0xFF)
                {
                    var p = new Param();
                    p.Name = rd.Unicode(rd.U8());
                    p.Output = (rd.U8() & 1) != 0;
                    ReadTypedValue(rd, p);
                    args.Add(p);
                }
                if (rd.Pos < m.Length) rd.U8();
                List<object> outs;
                string oldDb = session.Database;
                lock (Engine.Lock) outs = Engine.ExecuteRpc(session, name, args);
                WriteOutputs(w, outs, oldDb, true);
            }
            Send(w);
        }

        void Transaction(byte[] m)
        {
            int off = SkipHeaders(m);
            int req = BitConverter.ToUInt16(m, off);
            var w = new TdsWriter();
            string err = null;
            lock (Engine.Lock)
            {
                try
                {
                    // Only begin, commit and rollback requests act. Other requests, such as save
                    // points and the distributed ones, get a bare DONE, and the isolation level
                    // and transaction names are ignored, unlike SQL Server.
                    if (req == 5) { Engine.BeginTran(session); TxEnv(w, 8); }
                    else if (req == 7 || req == 8)
                    {
                        if (req == 7) Engine.CommitTran(session); else Engine.RollbackTran(session);
                        TxEnv(w, req == 7 ? 9 : 10);
                        int nameLen = m[off + 2];
                        if (req == 7 && m.Length > off + 3 + nameLen * 2 && m[off + 3 + nameLen * 2] == 1) { Engine.BeginTran(session); TxEnv(w, 8); }
                    }
                }
                catch (Exception e) { err = e.Message; }
            }
            // Every failure takes number 3902 with the exception's text, where SQL Server reports
            // a rollback with no open transaction as 3903.
            if (err != null) { ErrorToken(w, 3902, 16, err); Done(w, 0xFD, 0x02, 0, 0); }
            else Done(w, 0xFD, (ushort)(session.InTran ? 0x04 : 0), 0, 0);
            Send(w);
        }

        void TxEnv(TdsWriter w, int type)
        {
            if (type == 8) txDescriptor++;
            w.U8(0xE3);
            w.U16(11);
            w.U8((byte)type);
            if (type == 8) { w.U8(8); w.I64(txDescriptor); w.U8(0); }
            else { w.U8(0); w.U8(8); w.I64(txDescriptor); }
        }

        // ---------------------------------------------------------------- replies
        void WriteOutputs(TdsWriter w, List<object> outs, string oldDb, bool rpc)
        {
            ushort tx = (ushort)(session.InTran ? 0x04 : 0);
            int returnStatus = 0;
            bool error = false;
            byte inner = rpc ? (byte)0xFF : (byte)0xFD;
            foreach (var o in outs)
            {
                if (o is ResultSet rs)
                {
                    WriteResult(w, rs);
                    Done(w, inner, (ushort)(0x11 | tx), 0xC1, rs.Rows.Count);
                }
                else if (o is RowCount rc) Done(w, inner, (ushort)(0x11 | tx), rc.Command, rc.Count);
                else if (o is SqlError e) { ErrorToken(w, e.Number, e.Class, e.Message); Done(w, inner, (ushort)(0x03 | tx), 0, 0); error = true; }
                else if (o is int rsCode) returnStatus = rsCode;
            }
            if (session.Database != oldDb) EnvChange(w, 1, session.Database, oldDb);
            if (rpc)
            {
                w.U8(0x79); w.I32(returnStatus);
                Done(w, 0xFE, (ushort)((error ? 0x02 : 0) | tx), 0, 0);
            }
            else Done(w, 0xFD, (ushort)((error ? 0x02 : 0) | tx), 0, 0);
        }

        static void Done(TdsWriter w, byte token, ushort status, ushort cmd, long count)
        {
            w.U8(token); w.U16(status); w.U16(cmd); w.I64(count);
        }

        static void EnvChange(TdsWriter w, byte type, string nv, string ov)
        {
            var e = new TdsWriter();
            e.U8(type); e.BVarChar(nv); e.BVarChar(ov);
            w.U8(0xE3); w.U16(e.Length); w.Bytes(e.ToArray());
        }

        static void ErrorToken(TdsWriter w, int number, byte cls, string msg)
        {
            var e = new TdsWriter();
            e.I32(number); e.U8(1); e.U8(cls); e.UsVarChar(msg); e.BVarChar("GARNODEX"); e.BVarChar(""); e.I32(1);
            w.U8(0xAA); w.U16(e.Length); w.Bytes(e.ToArray());
        }

        static void WriteResult(TdsWriter w, ResultSet rs)
        {
            w.U8(0x81); w.U16(rs.Columns.Count);
            foreach (var c in rs.Columns)
            {
                w.I32(0); w.U16(0x0009);
                switch (c.Type.Name)
                {
                    case "int": w.U8(0x26); w.U8(4); break;
                    case "bigint": w.U8(0x26); w.U8(8); break;
                    case "smallint": w.U8(0x26); w.U8(2); break;
                    case "tinyint": w.U8(0x26); w.U8(1); break;
                    case "bit": w.U8(0x68); w.U8(1); break;
                    case "datetime": w.U8(0x6F); w.U8(8); break;
                    case "float": w.U8(0x6D); w.U8(8); break;
                    case "real": w.U8(0x6D); w.U8(4); break;
                    case "money": w.U8(0x6E); w.U8(8); break;
                    case "decimal": w.U8(0x6A); w.U8(17); w.U8((byte)c.Type.Precision); w.U8((byte)c.Type.Scale); break;
                    case "uniqueidentifier": w.U8(0x24); w.U8(16); break;
                    case "varbinary": w.U8(0xA5); w.U16(0xFFFF); break;
                    default:
                        // Every type not listed above, varchar included, is described as nvarchar
                        // with the fixed collation, at 8000 bytes or max, rather than with the
                        // column's declared type and length as in SQL Server.
                        w.U8(0xE7); w.U16(c.Type.Max ? 0xFFFF : 8000); w.Bytes(Collation); break;
                }
                w.BVarChar(c.Name);
            }
            foreach (var row in rs.Rows)
            {
                w.U8(0xD1);
                for (int i = 0; i < row.Length; i++) WriteValue(w, rs.Columns[i].Type, row[i]);
            }
        }

        static void WriteValue(TdsWriter w, SqlType t, object v)
        {
            switch (t.Name)
            {
                case "int": case "bigint": case "smallint": case "tinyint":
                    if (v == null) { w.U8(0); return; }
                    long l = Convert.ToInt64(v);
                    if (t.Name == "int") { w.U8(4); w.I32((int)l); }
                    else if (t.Name == "bigint") { w.U8(8); w.I64(l); }
                    else if (t.Name == "smallint") { w.U8(2); w.U16((ushort)(short)l); }
                    else { w.U8(1); w.U8((byte)l); }
                    return;
                case "bit":
                    if (v == null) { w.U8(0); return; }
                    w.U8(1); w.U8((bool)v ? (byte)1 : (byte)0); return;
                case "datetime":
                    if (v == null) { w.U8(0); return; }
                    var d = (DateTime)v;
                    w.U8(8); w.I32((int)(d.Date - new DateTime(1900, 1, 1)).TotalDays);
                    w.I32((int)Math.Round(d.TimeOfDay.Ticks / (TimeSpan.TicksPerMillisecond * 10m / 3m)));
                    return;
                case "float": case "real":
                    if (v == null) { w.U8(0); return; }
                    if (t.Name == "real") { w.U8(4); w.Bytes(BitConverter.GetBytes((float)(double)v)); }
                    else { w.U8(8); w.Bytes(BitConverter.GetBytes((double)v)); }
                    return;
                case "money":
                    if (v == null) { w.U8(0); return; }
                    long mv = (long)Math.Round((decimal)v * 10000m);
                    w.U8(8); w.I32((int)(mv >> 32)); w.I32((int)(mv & 0xFFFFFFFF)); return;
                case "decimal":
                    if (v == null) { w.U8(0); return; }
                    decimal dv = Math.Round((decimal)v, t.Scale);
                    var mag = new System.Numerics.BigInteger(Math.Abs(dv) * (decimal)Math.Pow(10, t.Scale));
                    byte[] mb = new byte[16];
                    byte[] raw = mag.ToByteArray();
                    Array.Copy(raw, mb, Math.Min(raw.Length, 16));
                    w.U8(17); w.U8(dv < 0 ? (byte)0 : (byte)1); w.Bytes(mb); return;
                case "uniqueidentifier":
                    if (v == null) { w.U8(0); return; }
                    w.U8(16); w.Bytes(((Guid)v).ToByteArray()); return;
                case "varbinary":
                    Plp(w, v == null ? null : (byte[])v); return;
                default:
                    if (t.Max) { Plp(w, v == null ? null : Encoding.Unicode.GetBytes((string)v)); return; }
                    if (v == null) { w.U16(0xFFFF); return; }
                    byte[] sb = Encoding.Unicode.GetBytes((string)v);
                    w.U16(sb.Length); w.Bytes(sb); return;
            }
        }

        static void Plp(TdsWriter w, byte[] b)
        {
            if (b == null) { w.I64(-1); return; }
            w.I64(b.Length);
            if (b.Length > 0) { w.I32(b.Length); w.Bytes(b); }
            w.I32(0);
        }

        // ---------------------------------------------------------------- RPC parameter values
        static void ReadTypedValue(TdsReader r, Param p)
        {
            byte t = r.U8();
            switch (t)
            {
                case 0x1F: p.Type = "int"; return;
                case 0x30: p.Type = "tinyint"; p.Value = (long)r.U8(); return;
                case 0x34: p.Type = "smallint"; p.Value = (long)(short)r.U16(); return;
                case 0x38: p.Type = "int"; p.Value = (long)r.I32(); return;
                case 0x7F: p.Type = "bigint"; p.Value = r.I64(); return;
                case 0x32: p.Type = "bit"; p.Value = r.U8() != 0; return;
                case 0x3B: p.Type = "real"; p.Value = (double)BitConverter.ToSingle(r.Bytes(4), 0); return;
                case 0x3E: p.Type = "float"; p.Value = BitConverter.ToDouble(r.Bytes(8), 0); return;
                case 0x3D: p.Type = "datetime"; p.Value = ReadDateTime(r, 8); return;
                case 0x3A: p.Type = "datetime"; p.Value = ReadDateTime(r, 4); return;
                case 0x3C: p.Type = "money"; p.Value = ReadMoney(r, 8); return;
                case 0x7A: p.Type = "money"; p.Value = ReadMoney(r, 4); return;
            }
            if (t == 0x26 || t == 0x68 || t == 0x6D || t == 0x6E || t == 0x6F || t == 0x24)
            {
                int max = r.U8();
                int len = r.U8();
                p.Type = t == 0x26 ? (max == 8 ? "bigint" : max == 2 ? "smallint" : max == 1 ? "tinyint" : "int")
                    : t == 0x68 ? "bit" : t == 0x6D ? "float" : t == 0x6E ? "money" : t == 0x6F ? "datetime" : "uniqueidentifier";
                if (len == 0) return;
                switch (t)
                {
                    case 0x26: p.Value = len == 1 ? r.U8() : len == 2 ? (short)r.U16() : len == 4 ? r.I32() : r.I64(); p.Value = Convert.ToInt64(p.Value); break;
                    case 0x68: p.Value = r.U8() != 0; break;
                    case 0x6D: p.Value = len == 4 ? (double)BitConverter.ToSingle(r.Bytes(4), 0) : BitConverter.ToDouble(r.Bytes(8), 0); break;
                    case 0x6E: p.Value = ReadMoney(r, len); break;
                    case 0x6F: p.Value = ReadDateTime(r, len); break;
                    default: p.Value = new Guid(r.Bytes(16)); break;
                }
                return;
            }
            if (t == 0x6A || t == 0x6C)
            {
                r.U8(); int prec = r.U8(), scale = r.U8();
                p.Type = "decimal";
                int len = r.U8();
                if (len == 0) return;
                bool pos = r.U8() == 1;
                byte[] mag = r.Bytes(len - 1);
                var bi = new System.Numerics.BigInteger(mag.Concat(new byte[] { 0 }).ToArray());
                decimal dv = (decimal)bi / (decimal)Math.Pow(10, scale);
                p.Value = pos ? dv : -dv;
                return;
            }
            if (t == 0xA7 || t == 0xAF || t == 0xE7 || t == 0xEF || t == 0xA5 || t == 0xAD)
            {
                int max = r.U16();
                bool text = t != 0xA5 && t != 0xAD, unicode = t == 0xE7 || t == 0xEF;
                if (text) r.Bytes(5);
                p.Type = (t == 0xA5 || t == 0xAD) ? "varbinary" : unicode ? "nvarchar" : "varchar";
                byte[] data;
                if (max == 0xFFFF) data = ReadPlp(r);
                else { int len = r.U16(); data = len == 0xFFFF ? null : r.Bytes(len); }
                if (data == null) return;
                // Non-Unicode text is always decoded with code page 1252, or Latin-1 if that code
                // page could not be loaded, ignoring the collation skipped just above, whereas SQL
                // Server uses that collation's code page.
                p.Value = !text ? data : unicode ? (object)Encoding.Unicode.GetString(data) : Cp1252.GetString(data);
                return;
            }
            if (t == 0x22 || t == 0x23 || t == 0x63)
            {
                r.I32();
                if (t != 0x22) r.Bytes(5);
                p.Type = t == 0x22 ? "varbinary" : "nvarchar";
                int len = r.I32();
                if (len == -1) return;
                byte[] data = r.Bytes(len);
                p.Value = t == 0x22 ? data : t == 0x63 ? (object)Encoding.Unicode.GetString(data) : Cp1252.GetString(data);
                return;
            }
            // Types not handled here, such as date, time, datetime2 and datetimeoffset, throw; the
            // exception leaves Rpc and Run closes the connection, whereas SQL Server accepts these
            // types.
            throw new NotSupportedException("RPC parameter type 0x" + t.ToString("X2"));
        }

        static byte[] ReadPlp(TdsReader r)
        {
            long total = r.I64();
            if (total == -1) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int n = r.I32();
                if (n == 0) break;
                ms.Write(r.Bytes(n), 0, n);
            }
            return ms.ToArray();
        }

        static DateTime ReadDateTime(TdsReader r, int len)
        {
            if (len == 4) { int days = r.U16(), mins = r.U16(); return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins); }
            int d = r.I32(); uint ticks = (uint)r.I32();
            return new DateTime(1900, 1, 1).AddDays(d).AddTicks((long)Math.Round(ticks * (TimeSpan.TicksPerMillisecond * 10m / 3m)));
        }

        static decimal ReadMoney(TdsReader r, int len)
        {
            if (len == 4) return r.I32() / 10000m;
            long hi = r.I32(); uint lo = (uint)r.I32();
            return ((hi << 32) | lo) / 10000m;
        }
    }

    class TdsWriter
    {
        readonly MemoryStream ms = new MemoryStream();
        public int Length => (int)ms.Length;
        public byte[] ToArray() => ms.ToArray();
        public void U8(byte b) => ms.WriteByte(b);
        public void U16(int v) { ms.WriteByte((byte)v); ms.WriteByte((byte)(v >> 8)); }
        public void I32(int v) => Bytes(BitConverter.GetBytes(v));
        public void I64(long v) => Bytes(BitConverter.GetBytes(v));
        public void Bytes(byte[] b) => ms.Write(b, 0, b.Length);
        public void BVarChar(string s) { U8((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    }

    class TdsReader
    {
        readonly byte[] b;
        public int Pos;
        public TdsReader(byte[] data, int pos) { b = data; Pos = pos; }
        public byte U8() => b[Pos++];
        public int U16() { int v = BitConverter.ToUInt16(b, Pos); Pos += 2; return v; }
        public int I32() { int v = BitConverter.ToInt32(b, Pos); Pos += 4; return v; }
        public long I64() { long v = BitConverter.ToInt64(b, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { byte[] r = new byte[n]; Buffer.BlockCopy(b, Pos, r, 0, n); Pos += n; return r; }
        public string Unicode(int chars) { string s = Encoding.Unicode.GetString(b, Pos, chars * 2); Pos += chars * 2; return s; }
    }
}
