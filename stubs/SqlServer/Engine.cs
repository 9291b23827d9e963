// 本文件是 SQL Server 替身（stubs/SqlServer）的一部分：它在 SQLite（Microsoft.Data.Sqlite）上执行 T-SQL。
// 每个库是一个共享缓存的内存 SQLite 库，启动时按脚本（以单独一行 GO 分隔）建成；语句先经 TSql 改写，
// 结果列按 SQL Server 的声明类型返回（bit 为 bool，decimal 按小数位，datetime 为 DateTime）。
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStub
{
    public sealed class Param { public string Name; public object Value; }

    public sealed class Column { public string Name; public string Type; public byte Precision; public byte Scale; }

    public sealed class Result
    {
        public List<Column> Columns;
        public List<object[]> Rows;
        public int RowCount;
    }

    public sealed class SqlError : Exception
    {
        public int Number;
        public SqlError(int number, string message) : base(message) { Number = number; }
    }

    //一个库：保持库存在的连接（不在事务中的语句都在它上面执行）、列类型目录、事务用的空闲连接
    sealed class Db
    {
        static int seq;
        public readonly string Name;
        public readonly SqliteConnection Keep;
        public Catalog Cat = new Catalog();
        readonly string connStr;
        readonly Stack<SqliteConnection> free = new Stack<SqliteConnection>();

        public Db(string name)
        {
            Name = name;
            connStr = new SqliteConnectionStringBuilder
            {
                DataSource = "sqlserverstub" + Interlocked.Increment(ref seq) + "_" + name,
                Mode = SqliteOpenMode.Memory,
                Cache = SqliteCacheMode.Shared
            }.ToString();
            Keep = Connect();
        }

        SqliteConnection Connect()
        {
            var c = new SqliteConnection(connStr);
            c.Open();
            // SQL Server's getdate() returns a datetime, but this one returns text in TSql.Canon
            // format; a result column gets a DateTime back only when it is typed as datetime.
            c.CreateFunction("getdate", () => DateTime.Now.ToString(TSql.Canon, CultureInfo.InvariantCulture));
            using (var cmd = c.CreateCommand())
            {
                //读不加表锁，别的连接未提交的事务不会让读失败
                cmd.CommandText = "PRAGMA read_uncommitted = 1";
                // Reads therefore see other sessions' uncommitted rows, which SQL Server's default
                // READ COMMITTED level would hide.
                cmd.ExecuteNonQuery();
            }
            return c;
        }

        //以下在 Engine.Gate 锁内调用
        public SqliteConnection Take() { return free.Count > 0 ? free.Pop() : Connect(); }
        public void Give(SqliteConnection c) { free.Push(c); }

        //重读全部表和视图的列类型；视图中的常量列按其 SELECT 表达式推断
        public void Refresh()
        {
            var cat = new Catalog();
            var objs = new List<string[]>();
            using (var cmd = Keep.CreateCommand())
            {
                cmd.CommandText = "SELECT name, type, sql FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%' ORDER BY rowid";
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) objs.Add(new[] { r.GetString(0), r.GetString(1), r.GetString(2) });
            }
            foreach (string[] o in objs)
            {
                var cols = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                var names = new List<string>();
                using (var cmd = Keep.CreateCommand())
                {
                    cmd.CommandText = "SELECT name, type FROM pragma_table_info(@t)";
                    cmd.Parameters.AddWithValue("@t", o[0]);
                    using (var r = cmd.ExecuteReader())
                        while (r.Read()) { names.Add(r.GetString(0)); cols[r.GetString(0)] = r.GetString(1); }
                }
                if (o[1] == "view")
                {
                    List<Tok> toks = TSql.Tokenize(o[2]);
                    var items = TSql.SelectItems(toks);
                    if (items != null && items.Count == names.Count)
                        for (int i = 0; i < names.Count; i++)
                        {
                            List<Tok> expr;
                            TSql.Alias(items[i], out expr);
                            if (cols[names[i]] == "") cols[names[i]] = TSql.ExprType(expr, cat, toks) ?? "";
                        }
                }
                cat.Tables[o[0]] = cols;
            }
            Cat = cat;
        }
    }

    public sealed class Engine
    {
        internal static readonly object Gate = new object();   //同一时刻只执行一条语句
        readonly Dictionary<string, Db> dbs = new Dictionary<string, Db>(StringComparer.OrdinalIgnoreCase);
        readonly string first;

        public Engine(IDictionary<string, string> scripts)
        {
            foreach (var kv in scripts)
            {
                var db = new Db(kv.Key);
                dbs[db.Name] = db;
                if (first == null) first = db.Name;
                var s = new Session(this, db);
                foreach (string batch in Regex.Split(File.ReadAllText(kv.Value), @"^[ \t]*GO[ \t]*\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    if (batch.Trim() == "") continue;
                    try { s.Execute(batch, null); }
                    catch (SqlError e) { throw new InvalidDataException(kv.Value + ": " + e.Message + "\n" + batch.Trim(), e); }
                }
                lock (Gate) db.Refresh();
            }
        }

        internal Db Find(string name)
        {
            Db db;
            return dbs.TryGetValue(name ?? "", out db) ? db : null;
        }

        public Session Open(string database)
        {
            Db db = Find(string.IsNullOrEmpty(database) ? first : database);
            if (db == null) throw new SqlError(4060, "无法打开登录所请求的数据库 \"" + database + "\"。登录失败。");
            return new Session(this, db);
        }
    }

    public sealed class Session
    {
        readonly Engine engine;
        Db db, tranDb;
        SqliteConnection tran;   //事务中的语句在这个连接上执行

        internal Session(Engine engine, Db db) { this.engine = engine; this.db = db; }

        public string Database { get { return db.Name; } }
        public bool InTransaction { get { return tran != null; } }

        public void Use(string database)
        {
            Db d = engine.Find(database);
            if (d == null) throw new SqlError(911, "数据库 '" + database + "' 不存在。请确保正确地输入了该名称。");
            db = d;
        }

        public void Begin()
        {
            // A second BEGIN is ignored here, whereas SQL Server nests it and raises @@TRANCOUNT;
            // here one COMMIT or ROLLBACK ends everything.
            if (tran != null) return;
            SqliteConnection c;
            lock (Engine.Gate) c = db.Take();
            try { Run(c, TSql.Tokenize("BEGIN"), null); }
            catch { lock (Engine.Gate) db.Give(c); throw; }
            tran = c; tranDb = db;
        }

        public void Commit()
        {
            if (tran == null) throw new SqlError(3902, "COMMIT TRANSACTION 请求没有对应的 BEGIN TRANSACTION。");
            End("COMMIT");
        }

        public void Rollback()
        {
            if (tran == null) throw new SqlError(3903, "ROLLBACK TRANSACTION 请求没有对应的 BEGIN TRANSACTION。");
            End("ROLLBACK");
        }

        void End(string sql)
        {
            SqliteConnection c = tran;
            tran = null;
            try { Run(c, TSql.Tokenize(sql), null); }
            finally
            {
                lock (Engine.Gate)
                {
                    if (raw.sqlite3_get_autocommit(c.Handle) == 0) raw.sqlite3_exec(c.Handle, "ROLLBACK");
                    tranDb.Give(c);
                }
            }
        }

        public void Reset() { if (tran != null) Rollback(); }

        public List<Result> Execute(string sql, IList<Param> parameters)
        {
            var results = new List<Result>();
            foreach (List<Tok> st in TSql.Split(TSql.Tokenize(sql)))
            {
                Tok k = st[0];
                if (k.Is("BEGIN")) Begin();
                else if (k.Is("COMMIT")) Commit();
                else if (k.Is("ROLLBACK")) Rollback();
                else if (k.Is("USE") && st.Count > 1) Use(st[1].Text);
                else if (!k.Is("SET"))   //SET 选项不需要
                {
                    List<Tok> tr = TSql.Translate(st, db.Cat, parameters);
                    // After USE switches to another database during a transaction, statements run
                    // on that database's Keep connection outside the open transaction, whereas a
                    // SQL Server transaction would cover them as well.
                    results.Add(Run(tran != null && tranDb == db ? tran : db.Keep, tr, parameters));
                    if (tr[0].Is("CREATE") || tr[0].Is("DROP") || tr[0].Is("ALTER")) lock (Engine.Gate) db.Refresh();
                    continue;
                }
                results.Add(new Result { RowCount = -1 });
            }
            return results;
        }

        //执行一条已改写的语句；别的连接占着写锁时等一会再试（如同 SQL Server 的锁等待）
        Result Run(SqliteConnection conn, List<Tok> tr, IList<Param> ps)
        {
            string text = TSql.Render(tr);
            for (int attempt = 0; ; attempt++)
            {
                lock (Engine.Gate)
                {
                    sqlite3_stmt stmt;
                    int rc = raw.sqlite3_prepare_v2(conn.Handle, text, out stmt);
                    using (stmt)
                    {
                        var rows = new List<object[]>();
                        int n = 0;
                        if (rc == raw.SQLITE_OK)
                        {
                            Bind(stmt, ps);
                            n = raw.sqlite3_column_count(stmt);
                            while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW)
                            {
                                var r = new object[n];
                                for (int i = 0; i < n; i++) r[i] = RawValue(stmt, i);
                                rows.Add(r);
                            }
                        }
                        if (rc == raw.SQLITE_DONE)
                        {
                            if (n > 0) return Typed(stmt, rows, tr);
                            bool dml = tr[0].Is("INSERT") || tr[0].Is("UPDATE") || tr[0].Is("DELETE");
                            return new Result { RowCount = dml ? raw.sqlite3_changes(conn.Handle) : -1 };
                        }
                        // Lock waits give up after 500 retries of 20 ms, about ten seconds, and
                        // are reported as error 1222; SQL Server by default waits with no limit.
                        if ((rc != raw.SQLITE_LOCKED && rc != raw.SQLITE_BUSY) || attempt >= 500) throw Error(conn);
                    }
                }
                Thread.Sleep(20);
            }
        }

        static void Bind(sqlite3_stmt stmt, IList<Param> ps)
        {
            int n = raw.sqlite3_bind_parameter_count(stmt);
            for (int i = 1; i <= n; i++)
            {
                string name = raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string();
                Param p = TSql.FindParam(ps, name);
                if (p == null) throw new SqlError(137, "必须声明标量变量 \"" + name + "\"。");
                object v = p.Value;
                if (v == null || v is DBNull) raw.sqlite3_bind_null(stmt, i);
                else if (v is bool) raw.sqlite3_bind_int64(stmt, i, (bool)v ? 1 : 0);
                else if (v is string) raw.sqlite3_bind_text(stmt, i, TSql.NormDate((string)v) ?? (string)v);
                else if (v is DateTime) raw.sqlite3_bind_text(stmt, i, ((DateTime)v).ToString(TSql.Canon, CultureInfo.InvariantCulture));
                else if (v is decimal || v is double || v is float) raw.sqlite3_bind_double(stmt, i, Convert.ToDouble(v, CultureInfo.InvariantCulture));
                else if (v is byte[]) raw.sqlite3_bind_blob(stmt, i, (byte[])v);
                else if (v is IConvertible) raw.sqlite3_bind_int64(stmt, i, Convert.ToInt64(v, CultureInfo.InvariantCulture));
                else raw.sqlite3_bind_text(stmt, i, v.ToString());
            }
        }

        static object RawValue(sqlite3_stmt stmt, int i)
        {
            switch (raw.sqlite3_column_type(stmt, i))
            {
                case raw.SQLITE_NULL: return null;
                case raw.SQLITE_INTEGER: return raw.sqlite3_column_int64(stmt, i);
                case raw.SQLITE_FLOAT: return raw.sqlite3_column_double(stmt, i);
                // BLOB values come back as hexadecimal text rather than the bytes that SQL Server
                // returns for varbinary.
                case raw.SQLITE_BLOB: return BitConverter.ToString(raw.sqlite3_column_blob(stmt, i).ToArray()).Replace("-", "");
                default: return raw.sqlite3_column_text(stmt, i).utf8_to_string();
            }
        }

        //结果列：有声明类型的直接取（表、视图的列），否则按 SELECT 表达式推断，再不行按取到的值决定
        Result Typed(sqlite3_stmt stmt, List<object[]> rows, List<Tok> tr)
        {
            int n = raw.sqlite3_column_count(stmt);
            var items = TSql.SelectItems(tr);
            int stars = 0;
            if (items != null) foreach (var it in items) if (TSql.IsStar(it)) stars++;
            //各结果列对应的 SELECT 列表达式（* 展开为多列）
            var colItem = new List<Tok>[n];
            if (items != null && (stars == 0 ? items.Count == n : stars == 1 && items.Count - 1 <= n))
            {
                int c = 0;
                foreach (var it in items)
                    for (int k = TSql.IsStar(it) ? n - items.Count + 1 : 1; k > 0; k--) colItem[c++] = it;
            }
            var cols = new List<Column>();
            for (int i = 0; i < n; i++)
            {
                string name = raw.sqlite3_column_name(stmt, i).utf8_to_string();
                string type = raw.sqlite3_column_decltype(stmt, i).utf8_to_string();
                List<Tok> item = colItem[i], expr;
                if (item != null && TSql.IsStar(item)) { if (type == null) type = db.Cat.ColType(name, tr); }
                else if (item != null)
                {
                    string alias = TSql.Alias(item, out expr);
                    if (alias != null) name = alias;
                    else if (!TSql.IsColumn(expr)) name = "";
                    if (type == null) type = TSql.ExprType(expr, db.Cat, tr);
                }
                Column col = TSql.ColumnOf(type) ?? ByValue(rows, i);
                col.Name = name;
                cols.Add(col);
            }
            foreach (object[] r in rows)
                for (int i = 0; i < n; i++) r[i] = To(r[i], cols[i]);
            return new Result { Columns = cols, Rows = rows, RowCount = rows.Count };
        }

        static Column ByValue(List<object[]> rows, int i)
        {
            bool text = false, dbl = false, big = false, any = false;
            foreach (object[] r in rows)
            {
                object v = r[i];
                if (v == null) continue;
                any = true;
                if (v is string) text = true;
                else if (v is double) dbl = true;
                else if ((long)v < int.MinValue || (long)v > int.MaxValue) big = true;
            }
            return new Column { Type = text || !any ? "nvarchar" : dbl ? "float" : big ? "bigint" : "int" };
        }

        //把 SQLite 的值（long/double/string）转成列类型对应的 .NET 类型
        static object To(object v, Column c)
        {
            if (v == null) return DBNull.Value;
            var inv = CultureInfo.InvariantCulture;
            string s = v as string;
            double d;
            switch (c.Type)
            {
                case "nvarchar":
                    return s ?? (v is double ? ((double)v).ToString("R", inv) : Convert.ToString(v, inv));
                case "datetime":
                    return s != null ? TSql.ParseDate(s) : DBNull.Value;
                case "bit":
                    if (s != null) return s.Equals("true", StringComparison.OrdinalIgnoreCase) || (double.TryParse(s, NumberStyles.Float, inv, out d) && d != 0);
                    return Convert.ToDouble(v, inv) != 0;
            }
            if (s != null) { if (!double.TryParse(s, NumberStyles.Float, inv, out d)) d = 0; v = d; }
            switch (c.Type)
            {
                case "int": return v is long ? (int)(long)v : (int)Math.Round((double)v);
                case "bigint": return v is long ? (long)v : (long)Math.Round((double)v);
                case "float": return Convert.ToDouble(v, inv);
                default: return Math.Round(v is long ? (decimal)(long)v : (decimal)(double)v, c.Scale, MidpointRounding.AwayFromZero);
            }
        }

        //SQLite 的错误 → SQL Server 的错误号和中文消息
        static SqlError Error(SqliteConnection c)
        {
            int ext = raw.sqlite3_extended_errcode(c.Handle);
            string msg = raw.sqlite3_errmsg(c.Handle).utf8_to_string();
            Match m;
            if (ext == 1555 || ext == 2067)
            {
                m = Regex.Match(msg, @"failed: ([^.]+)\.");
                string tb = m.Success ? m.Groups[1].Value : "";
                // The constraint name is built as PK_ plus the table name, not the actual
                // constraint name that SQL Server reports.
                return new SqlError(2627, "违反了 " + (ext == 1555 ? "PRIMARY KEY" : "UNIQUE KEY") + " 约束“PK_" + tb + "”。不能在对象“dbo." + tb + "”中插入重复键。");
            }
            if (ext == 1299)
            {
                m = Regex.Match(msg, @"failed: ([^.]+)\.(.+)$");
                return new SqlError(515, "不能将值 NULL 插入列 '" + m.Groups[2].Value + "'，表 '" + m.Groups[1].Value + "'；列不允许有 Null 值。INSERT 失败。");
            }
            if ((m = Regex.Match(msg, @"^no such column: (.+)$|has no column named (.+)$")).Success)
                return new SqlError(207, "列名 '" + m.Groups[1].Value + m.Groups[2].Value + "' 无效。");
            if ((m = Regex.Match(msg, @"^no such (?:table|view): (.+)$")).Success)
                return new SqlError(208, "对象名 '" + m.Groups[1].Value + "' 无效。");
            if ((m = Regex.Match(msg, @"^(?:table|view) (\S+) already exists")).Success)
                return new SqlError(2714, "数据库中已存在名为 '" + m.Groups[1].Value + "' 的对象。");
            if ((m = Regex.Match(msg, "^near \"(.*)\": syntax error")).Success)
                return new SqlError(102, "'" + m.Groups[1].Value + "' 附近有语法错误。");
            if ((ext & 0xFF) == raw.SQLITE_LOCKED || (ext & 0xFF) == raw.SQLITE_BUSY)
                return new SqlError(1222, "已超过了锁请求超时时段。");
            // Any other SQLite message passes through untranslated under number 50000.
            return new SqlError(50000, msg);
        }
    }
}
