// SQL Server 替身的协议部分：TDS 7.4 服务端（MS-TDS），每个连接一个实例。
// 支持 PRELOGIN(不加密)、LOGIN7、SQLBatch、RPC sp_executesql、事务管理请求、ATTENTION；
// 结果以 COLMETADATA/ROW/DONE 返回，错误以 ERROR 令牌返回。SQL 本身交给 Engine/Session 执行。
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Threading;

namespace SqlServerStub
{
    sealed class TdsConnection
    {
        //Chinese_PRC_CI_AS：LCID 0x0804，不区分大小写/假名/全半角
        static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };
        static readonly Encoding U = Encoding.Unicode;
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);
        static int lastSpid = 50;

        const int DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
        const byte TokDone = 0xFD, TokDoneProc = 0xFE, TokDoneInProc = 0xFF;

        readonly TcpClient client;
        readonly NetworkStream net;
        readonly Engine engine;
        readonly int spid = Interlocked.Increment(ref lastSpid);
        readonly MemoryStream o = new MemoryStream();
        Session session;
        string loginDb;
        int packetSize = 4096, nextPacketSize = 4096;
        long tranId;
        long lastDonePos = -1;

        public TdsConnection(TcpClient client, Engine engine)
        {
            this.client = client;
            this.engine = engine;
            net = client.GetStream();
        }

        public void Run()
        {
            try
            {
                using (client)
                {
                    while (true)
                    {
                        byte type, status;
                        byte[] m = Read(out type, out status);
                        if (m == null) return;
                        if (session != null && (status & 0x18) != 0) ResetSession((status & 0x10) == 0);
                        switch (type)
                        {
                            case 0x12: Prelogin(); break;
                            case 0x10: Login(m); break;
                            case 0x01: Batch(m); break;
                            case 0x03: Rpc(m); break;
                            case 0x0E: TransMgr(m); break;
                            // ATTENTION is answered at once with DONE_ATTN; each earlier request
                            // has already run to completion before the next packet is read, so
                            // nothing is cancelled, unlike in SQL Server.
                            case 0x06: Done(TokDone, DoneAttn, 0, 0); break;
                            default:
                                Error(50000, 16, "不支持的 TDS 包类型 0x" + type.ToString("X2"));
                                Done(TokDone, DoneError, 0, 0);
                                break;
                        }
                        // All tokens for a request are built in memory and sent only after the
                        // request has finished, whereas SQL Server streams rows as they are
                        // produced.
                        Send();
                        packetSize = nextPacketSize;
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            finally
            {
                //断开时回滚未提交的事务
                if (session != null) try { session.Reset(); } catch (Exception) { }
            }
        }

        // ---------------------------------------------------------------- 包的读写
        byte[] Read(out byte type, out byte status)
        {
            var ms = new MemoryStream();
            byte[] h = new byte[8];
            type = 0; status = 0;
            while (true)
            {
                if (!Fill(h, 8)) return null;
                type = h[0];
                status |= h[1];
                byte[] b = new byte[((h[2] << 8) | h[3]) - 8];
                if (!Fill(b, b.Length)) return null;
                ms.Write(b, 0, b.Length);
                if ((h[1] & 0x01) != 0) return ms.ToArray();
            }
        }

        bool Fill(byte[] b, int n)
        {
            int got = 0;
            while (got < n)
            {
                int k = net.Read(b, got, n - got);
                if (k <= 0) return false;
                got += k;
            }
            return true;
        }

        //把 o 中的令牌按协商的包大小切成若干包发出（类型 0x04 表格结果）
        void Send()
        {
            byte[] d = o.ToArray();
            o.SetLength(0);
            lastDonePos = -1;
            int max = packetSize - 8, off = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(max, d.Length - off);
                byte[] pk = new byte[n + 8];
                pk[0] = 0x04;
                pk[1] = (byte)(off + n >= d.Length ? 0x01 : 0x00);
                pk[2] = (byte)((n + 8) >> 8); pk[3] = (byte)(n + 8);
                pk[4] = (byte)(spid >> 8); pk[5] = (byte)spid;
                pk[6] = id++;
                Buffer.BlockCopy(d, off, pk, 8, n);
                net.Write(pk, 0, pk.Length);
                off += n;
            } while (off < d.Length);
        }

        void B(int v) { o.WriteByte((byte)v); }
        void U16(int v) { B(v); B(v >> 8); }
        void U32(long v) { for (int i = 0; i < 4; i++) B((int)(v >> (8 * i))); }
        void U64(long v) { for (int i = 0; i < 8; i++) B((int)(v >> (8 * i))); }
        void Bytes(byte[] b) { o.Write(b, 0, b.Length); }
        void BVarChar(string s) { B(s.Length); Bytes(U.GetBytes(s)); }

        static int R16(byte[] m, int p) { return m[p] | (m[p + 1] << 8); }
        static int R32(byte[] m, int p) { return BitConverter.ToInt32(m, p); }

        // ---------------------------------------------------------------- 令牌
        void Done(byte token, int status, int curCmd, long count)
        {
            B(token);
            lastDonePos = o.Position;
            U16(status); U16(curCmd); U64(count);
        }

        //批的最后一个 DONE 不带 DONE_MORE
        void EndBatch()
        {
            if (lastDonePos < 0) return;
            byte[] buf = o.GetBuffer();
            buf[lastDonePos] = (byte)(buf[lastDonePos] & ~DoneMore);
        }

        void Error(int number, int cls, string msg)
        {
            const string server = "127.0.0.1";
            B(0xAA);
            U16(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + server.Length * 2 + 1 + 4);
            U32(number); B(1); B(cls);
            U16(msg.Length); Bytes(U.GetBytes(msg));
            BVarChar(server);
            B(0);
            U32(1);
        }

        void EnvString(int type, string nv, string ov)
        {
            B(0xE3);
            U16(3 + (nv.Length + ov.Length) * 2);
            B(type); BVarChar(nv); BVarChar(ov);
        }

        void EnvBinary(int type, byte[] nv, byte[] ov)
        {
            B(0xE3);
            U16(3 + nv.Length + ov.Length);
            B(type); B(nv.Length); Bytes(nv); B(ov.Length); Bytes(ov);
        }

        // ---------------------------------------------------------------- 握手
        void Prelogin()
        {
            //选项表：VERSION, ENCRYPTION, INSTOPT, THREADID, MARS，然后是数据
            int[] lens = { 6, 1, 1, 4, 1 };
            int off = lens.Length * 5 + 1;
            for (int i = 0; i < lens.Length; i++)
            {
                B(i); B(off >> 8); B(off); B(0); B(lens[i]);
                off += lens[i];
            }
            B(0xFF);
            B(16); B(0); B(0x07); B(0xD0); B(0); B(0);   //16.0.2000
            // Encryption is always declined, so a client that requires encryption cannot connect,
            // whereas SQL Server can negotiate TLS.
            B(0x02);                                       //ENCRYPT_NOT_SUP
            B(0);
            U32(spid);
            B(0);
        }

        void Login(byte[] m)
        {
            // Only the packet size and the database name are taken from LOGIN7; the user name and
            // password are never read, so any login succeeds when the database exists, unlike SQL
            // Server, which authenticates it.
            int size = R32(m, 8);
            int ib = R16(m, 68), cch = R16(m, 70);
            string db = cch > 0 ? U.GetString(m, ib, cch * 2) : "";
            try
            {
                session = engine.Open(db);
            }
            catch (Exception ex)
            {
                var se = ex as SqlError;
                Error(se != null ? se.Number : 4060, 11, ex.Message);
                Done(TokDone, DoneError, 0, 0);
                return;
            }
            loginDb = session.Database;
            EnvString(1, session.Database, "master");
            EnvBinary(7, Collation, new byte[0]);
            const string prog = "Microsoft SQL Server";
            B(0xAD);
            U16(1 + 4 + 1 + prog.Length * 2 + 4);
            B(1);
            B(0x74); B(0x00); B(0x00); B(0x04);
            BVarChar(prog);
            B(16); B(0); B(0x07); B(0xD0);
            if (size < 512 || size > 32767) size = 4096;
            EnvString(4, size.ToString(CultureInfo.InvariantCulture), "4096");
            Done(TokDone, 0, 0, 0);
            nextPacketSize = size;   //登录应答仍按 4096 发出
        }

        //连接池复用：回滚事务（RESETCONNECTIONSKIPTRAN 时不回滚）、回到登录时的库
        void ResetSession(bool rollback)
        {
            // Only the transaction and the current database are reset here; SQL Server's
            // connection reset also drops temporary objects and restores session options.
            if (rollback) session.Reset();
            if (!string.Equals(session.Database, loginDb, StringComparison.OrdinalIgnoreCase))
            {
                string old = session.Database;
                session.Use(loginDb);
                EnvString(1, session.Database, old);
            }
            EnvBinary(18, new byte[0], new byte[0]);
        }

        // ---------------------------------------------------------------- 请求
        void Batch(byte[] m)
        {
            int p = R32(m, 0);   //跳过 ALL_HEADERS
            Execute(U.GetString(m, p, m.Length - p), new List<Param>(), TokDone);
            EndBatch();
        }

        void Rpc(byte[] m)
        {
            int p = R32(m, 0);
            while (p < m.Length)
            {
                bool failed = false, more = false;
                try
                {
                    int nameLen = R16(m, p); p += 2;
                    int procId = 0;
                    string proc = null;
                    if (nameLen == 0xFFFF) { procId = R16(m, p); p += 2; }
                    else { proc = U.GetString(m, p, nameLen * 2); p += nameLen * 2; }
                    p += 2;   //OptionFlags
                    var values = new List<Param>();
                    while (p < m.Length && m[p] != 0x80 && m[p] != 0xFF && m[p] != 0xFE)
                    {
                        int nl = m[p++];
                        string name = U.GetString(m, p, nl * 2);
                        p += nl * 2 + 1;   //名称和状态标志
                        values.Add(new Param { Name = name, Value = ReadValue(m, ref p) });
                    }
                    if (p < m.Length) { more = true; p++; }
                    // Only sp_executesql, given by name or by procedure id 10, can be called; SQL
                    // Server would run any stored procedure, but here anything else gets error
                    // 2812.
                    if (procId != 10 && !string.Equals(proc, "sp_executesql", StringComparison.OrdinalIgnoreCase))
                        throw new SqlError(2812, "找不到存储过程 '" + (proc ?? procId.ToString(CultureInfo.InvariantCulture)) + "'。");
                    //第一个参数是语句，第二个是参数声明，其余是参数值
                    failed = !Execute((string)values[0].Value, values.Count > 2 ? values.GetRange(2, values.Count - 2) : new List<Param>(), TokDoneInProc);
                }
                catch (Exception ex)
                {
                    //参数解析失败：报错并丢弃本请求余下部分
                    var se = ex as SqlError;
                    Error(se != null ? se.Number : 50000, 16, ex.Message);
                    failed = true;
                    p = m.Length;
                    more = false;
                }
                // RETURNSTATUS is always 0 and no RETURNVALUE tokens follow, so output parameters
                // never get values back, unlike in SQL Server.
                B(0x79); U32(0);
                Done(TokDoneProc, (more ? DoneMore : 0) | (failed ? DoneError : 0), 0, 0);
            }
        }

        void TransMgr(byte[] m)
        {
            int p = R32(m, 0);
            int req = R16(m, p); p += 2;
            try
            {
                switch (req)
                {
                    case 5:   //BEGIN：隔离级别、名称
                        // The isolation level and transaction name sent with BEGIN are ignored,
                        // where SQL Server would apply the requested level.
                        session.Begin();
                        EnvBinary(8, BitConverter.GetBytes(++tranId), new byte[0]);
                        break;
                    case 7:   //COMMIT：名称、标志（0x01 再开新事务）
                    case 8:   //ROLLBACK
                        if (req == 7) session.Commit(); else session.Rollback();
                        EnvBinary(req == 7 ? 9 : 10, new byte[0], BitConverter.GetBytes(tranId));
                        p += 1 + m[p] * 2;
                        if (p < m.Length && (m[p] & 0x01) != 0)
                        {
                            session.Begin();
                            EnvBinary(8, BitConverter.GetBytes(++tranId), new byte[0]);
                        }
                        break;
                    default:
                        throw new SqlError(50000, "不支持的事务请求 " + req);
                }
                Done(TokDone, 0, 0, 0);
            }
            catch (Exception ex)
            {
                var se = ex as SqlError;
                Error(se != null ? se.Number : 50000, 16, ex.Message);
                Done(TokDone, DoneError, 0, 0);
            }
        }

        //执行一批语句并写出全部结果；出错时写 ERROR，返回 false
        bool Execute(string sql, List<Param> ps, byte doneToken)
        {
            string db = session.Database;
            List<Result> results;
            try
            {
                results = session.Execute(sql, ps);
            }
            catch (Exception ex)
            {
                var se = ex as SqlError;
                Error(se != null ? se.Number : 50000, 16, ex.Message);
                Done(doneToken, DoneError | DoneMore, 0, 0);
                return false;
            }
            if (session.Database != db) EnvString(1, session.Database, db);
            if (results == null || results.Count == 0) Done(doneToken, DoneMore, 0, 0);
            else
                foreach (Result r in results)
                {
                    if (r.Columns != null && r.Columns.Count > 0)
                    {
                        WriteRows(r);
                        Done(doneToken, DoneMore | DoneCount, 0xC1, r.Rows == null ? 0 : r.Rows.Count);
                    }
                    else if (r.RowCount >= 0) Done(doneToken, DoneMore | DoneCount, 0xC3, r.RowCount);
                    else Done(doneToken, DoneMore, 0, 0);
                }
            return true;
        }

        // ---------------------------------------------------------------- 参数值
        object ReadValue(byte[] m, ref int p)
        {
            byte t = m[p++];
            int len;
            switch (t)
            {
                case 0x26:   //INTN
                    p++; len = m[p++];
                    p += len;
                    switch (len)
                    {
                        case 0: return null;
                        case 1: return m[p - 1];
                        case 2: return BitConverter.ToInt16(m, p - 2);
                        case 4: return BitConverter.ToInt32(m, p - 4);
                        default: return BitConverter.ToInt64(m, p - 8);
                    }
                case 0x68:   //BITN
                    p++; len = m[p++];
                    p += len;
                    return len == 0 ? null : (object)(m[p - 1] != 0);
                case 0x6A:   //DECIMALN
                case 0x6C:   //NUMERICN
                    {
                        p += 2;
                        int scale = m[p++];
                        len = m[p++];
                        if (len == 0) return null;
                        byte[] mag = new byte[17];   //末尾多一个 0，保证为正数
                        Buffer.BlockCopy(m, p + 1, mag, 0, len - 1);
                        bool neg = m[p] == 0;
                        p += len;
                        if (scale <= 28 && R32(mag, 12) == 0)
                            return new decimal(R32(mag, 0), R32(mag, 4), R32(mag, 8), neg, (byte)scale);
                        // Values that do not fit System.Decimal go through double here and lose
                        // precision, while SQL Server keeps up to 38 digits exactly.
                        double d = (double)new BigInteger(mag) / Math.Pow(10, scale);
                        return (decimal)(neg ? -d : d);
                    }
                case 0x6D:   //FLTN
                    p++; len = m[p++];
                    p += len;
                    if (len == 0) return null;
                    return len == 4 ? (double)BitConverter.ToSingle(m, p - 4) : BitConverter.ToDouble(m, p - 8);
                case 0x6F:   //DATETIMN
                    p++; len = m[p++];
                    p += len;
                    if (len == 0) return null;
                    if (len == 4) return Base1900.AddDays(R16(m, p - 4)).AddMinutes(R16(m, p - 2));
                    return Base1900.AddDays(R32(m, p - 8)).AddMilliseconds(Math.Round((uint)R32(m, p - 4) * 10 / 3.0));
                case 0x28:   //DATEN
                    len = m[p++];
                    p += len;
                    return len == 0 ? null : (object)ReadDate(m, p - 3);
                case 0x2A:   //DATETIME2N
                    {
                        int scale = m[p++];
                        len = m[p++];
                        if (len == 0) return null;
                        long time = 0;
                        for (int i = len - 4; i >= 0; i--) time = (time << 8) | m[p + i];
                        for (int i = scale; i < 7; i++) time *= 10;
                        p += len;
                        return ReadDate(m, p - 3).AddTicks(time);
                    }
                case 0xE7: case 0xEF:   //NVARCHAR, NCHAR
                case 0xA7: case 0xAF:   //VARCHAR, CHAR
                case 0xA5: case 0xAD:   //VARBINARY, BINARY
                    {
                        int max = R16(m, p); p += 2;
                        int lcid = 0;
                        if (t != 0xA5 && t != 0xAD) { lcid = R32(m, p) & 0xFFFFF; p += 5; }
                        byte[] b;
                        if (max == 0xFFFF) b = ReadPlp(m, ref p);
                        else
                        {
                            len = R16(m, p); p += 2;
                            if (len == 0xFFFF) return null;
                            b = new byte[len];
                            Buffer.BlockCopy(m, p, b, 0, len);
                            p += len;
                        }
                        return b == null ? null : Decode(t, lcid, b);
                    }
                case 0x63: case 0x23: case 0x22:   //NTEXT, TEXT, IMAGE
                    {
                        p += 4;
                        int lcid = 0;
                        if (t != 0x22) { lcid = R32(m, p) & 0xFFFFF; p += 5; }
                        len = R32(m, p); p += 4;
                        if (len == -1) return null;
                        byte[] b = new byte[len];
                        Buffer.BlockCopy(m, p, b, 0, len);
                        p += len;
                        return Decode(t, lcid, b);
                    }
                default:
                    throw new SqlError(50000, "不支持的参数类型 0x" + t.ToString("X2"));
            }
        }

        static DateTime ReadDate(byte[] m, int p)
        {
            return new DateTime(1, 1, 1).AddDays(m[p] | (m[p + 1] << 8) | (m[p + 2] << 16));
        }

        static byte[] ReadPlp(byte[] m, ref int p)
        {
            long total = BitConverter.ToInt64(m, p); p += 8;
            if (total == -1) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int n = R32(m, p); p += 4;
                if (n == 0) return ms.ToArray();
                ms.Write(m, p, n);
                p += n;
            }
        }

        static object Decode(byte t, int lcid, byte[] b)
        {
            if (t == 0xE7 || t == 0xEF || t == 0x63) return U.GetString(b);
            if (t == 0xA5 || t == 0xAD || t == 0x22) return b;
            // Only LCID 0x0804 maps to code page 936; every other collation is decoded as 1252,
            // while SQL Server uses each collation's own code page.
            return Encoding.GetEncoding(lcid == 0x0804 ? 936 : 1252).GetString(b);
        }

        // ---------------------------------------------------------------- 结果集
        static int DecimalLength(int precision)
        {
            return precision <= 9 ? 5 : precision <= 19 ? 9 : precision <= 28 ? 13 : 17;
        }

        void WriteRows(Result r)
        {
            List<Column> cols = r.Columns;
            List<object[]> rows = r.Rows ?? new List<object[]>();
            int n = cols.Count;
            string[] kinds = new string[n];
            B(0x81); U16(n);
            for (int i = 0; i < n; i++)
            {
                Column c = cols[i];
                string k = (c.Type ?? "nvarchar").ToLowerInvariant();
                // Any column type outside these six is sent as nvarchar, so clients see text where
                // SQL Server would send the column's real type.
                if (k != "int" && k != "bigint" && k != "bit" && k != "decimal" && k != "float" && k != "datetime") k = "nvarchar";
                if (k == "nvarchar")
                    foreach (object[] row in rows)
                        if (row[i] is string && ((string)row[i]).Length > 4000) { k = "max"; break; }
                kinds[i] = k;
                // Every column is flagged nullable here, regardless of its definition, while SQL
                // Server sends each column's actual nullability.
                U32(0); U16(0x0009);   //UserType；可为空、是否可更新未知
                switch (k)
                {
                    case "int": B(0x26); B(4); break;
                    case "bigint": B(0x26); B(8); break;
                    case "bit": B(0x68); B(1); break;
                    case "float": B(0x6D); B(8); break;
                    case "datetime": B(0x6F); B(8); break;
                    case "decimal":
                        int prec = c.Precision == 0 ? 18 : c.Precision;
                        B(0x6A); B(DecimalLength(prec)); B(prec); B(c.Scale);
                        break;
                    case "nvarchar": B(0xE7); U16(8000); Bytes(Collation); break;
                    default: B(0xE7); U16(0xFFFF); Bytes(Collation); break;
                }
                BVarChar(c.Name ?? "");
            }
            foreach (object[] row in rows)
            {
                B(0xD1);
                for (int i = 0; i < n; i++) WriteValue(kinds[i], cols[i], row[i]);
            }
        }

        void WriteValue(string kind, Column c, object v)
        {
            bool isNull = v == null || v is DBNull;
            switch (kind)
            {
                case "int":
                    if (isNull) B(0); else { B(4); U32(Convert.ToInt32(v, CultureInfo.InvariantCulture)); }
                    break;
                case "bigint":
                    if (isNull) B(0); else { B(8); U64(Convert.ToInt64(v, CultureInfo.InvariantCulture)); }
                    break;
                case "bit":
                    if (isNull) B(0); else { B(1); B(Convert.ToBoolean(v, CultureInfo.InvariantCulture) ? 1 : 0); }
                    break;
                case "float":
                    if (isNull) B(0); else { B(8); U64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v, CultureInfo.InvariantCulture))); }
                    break;
                case "datetime":
                    if (isNull) B(0);
                    else
                    {
                        DateTime d = Convert.ToDateTime(v, CultureInfo.InvariantCulture);
                        int days = (d.Date - Base1900).Days;
                        long ticks = (long)Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond, MidpointRounding.AwayFromZero);
                        if (ticks >= 300L * 86400) { days++; ticks = 0; }
                        B(8); U32(days); U32(ticks);
                    }
                    break;
                case "decimal":
                    if (isNull) { B(0); break; }
                    {
                        int prec = c.Precision == 0 ? 18 : c.Precision;
                        decimal d = Convert.ToDecimal(v, CultureInfo.InvariantCulture);
                        int[] bits = decimal.GetBits(d);
                        int sc = (bits[3] >> 16) & 0xFF;
                        BigInteger mag = ((BigInteger)(uint)bits[2] << 64) | ((BigInteger)(uint)bits[1] << 32) | (uint)bits[0];
                        if (sc < c.Scale) mag *= BigInteger.Pow(10, c.Scale - sc);
                        else if (sc > c.Scale) mag = BigInteger.Divide(mag + BigInteger.Pow(10, sc - c.Scale) / 2, BigInteger.Pow(10, sc - c.Scale));
                        byte[] mb = mag.ToByteArray();
                        int len = DecimalLength(prec);
                        if (mb.Length > len - 1 && mb[mb.Length - 1] != 0) len = 17;
                        B(len); B(bits[3] < 0 && !mag.IsZero ? 0 : 1);
                        for (int i = 0; i < len - 1; i++) B(i < mb.Length ? mb[i] : 0);
                    }
                    break;
                case "nvarchar":
                    if (isNull) U16(0xFFFF);
                    else
                    {
                        byte[] b = U.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                        U16(b.Length); Bytes(b);
                    }
                    break;
                default:   //nvarchar(max)：PLP
                    if (isNull) U64(-1);
                    else
                    {
                        byte[] b = U.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                        U64(b.Length);
                        if (b.Length > 0) { U32(b.Length); Bytes(b); }
                        U32(0);
                    }
                    break;
            }
        }
    }
}
