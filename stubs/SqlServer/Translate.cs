// 本文件是 SQL Server 替身（stubs/SqlServer）的一部分：把程序和建库脚本发来的 T-SQL 改写成 SQLite 能执行的语句，
// 并推断查询结果列在 SQL Server 中的类型。只改写程序与脚本实际用到的写法。
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStub
{
    //词法单元：Word 名字或关键字，Quoted [名字] 或 "名字"，Str 字符串常量（已去掉引号），Num 数字，Param @参数，Sym 符号
    enum K { Word, Quoted, Str, Num, Param, Sym }

    sealed class Tok
    {
        public readonly K Kind;
        public readonly string Text;
        public Tok(K kind, string text) { Kind = kind; Text = text; }
        public bool Is(string w) { return Kind == K.Word && string.Equals(Text, w, StringComparison.OrdinalIgnoreCase); }
        public bool IsSym(string s) { return Kind == K.Sym && Text == s; }
        public bool IsName { get { return Kind == K.Word || Kind == K.Quoted; } }
        public override string ToString()
        {
            if (Kind == K.Str) return "'" + Text.Replace("'", "''") + "'";
            if (Kind == K.Quoted) return "\"" + Text.Replace("\"", "\"\"") + "\"";
            return Text;
        }
    }

    //各表、视图的列在 SQL Server 中声明的类型，如 nvarchar(50)、bit、decimal(18,2)
    sealed class Catalog
    {
        public readonly Dictionary<string, Dictionary<string, string>> Tables = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        //按列名取类型：先在语句提到的表里找，再在全部表里找
        public string ColType(string col, List<Tok> stmt)
        {
            Dictionary<string, string> cols;
            string type;
            foreach (Tok t in stmt)
                if (t.IsName && Tables.TryGetValue(t.Text, out cols) && cols.TryGetValue(col, out type) && type != "") return type;
            foreach (var c in Tables.Values)
                if (c.TryGetValue(col, out type) && type != "") return type;
            return null;
        }
    }

    static class TSql
    {
        public const string Canon = "yyyy-MM-dd HH:mm:ss.fff";   //日期时间在 SQLite 中的存放格式
        public static readonly string ServerName = Environment.MachineName;

        // ------------------------------------------------------------ 词法与分句
        public static List<Tok> Tokenize(string s)
        {
            var r = new List<Tok>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal); i = e < 0 ? n : e + 2; continue; }
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }   //N'...' 同 '...'
                if (c == '\'' || c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : c;
                    var sb = new StringBuilder();
                    bool closed = false;
                    for (i++; i < n; )
                    {
                        if (s[i] == close)
                        {
                            if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; }
                            i++; closed = true; break;
                        }
                        sb.Append(s[i++]);
                    }
                    if (!closed) throw new SqlError(105, "字符串 '" + sb + "' 后的引号不完整。");
                    r.Add(new Tok(c == '\'' ? K.Str : K.Quoted, sb.ToString()));
                    continue;
                }
                int st = i;
                // Only digits and dots count toward a number here, so a float literal such as 1E5
                // becomes the number 1 followed by the word E5. SQL Server reads it as a single
                // float constant.
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    r.Add(new Tok(K.Num, s.Substring(st, i - st)));
                    continue;
                }
                if (c == '@' || WordChar(c))
                {
                    for (i++; i < n && (WordChar(s[i]) || (s[i] == '@' && i == st + 1)); i++) { }
                    r.Add(new Tok(c == '@' ? K.Param : K.Word, s.Substring(st, i - st)));
                    continue;
                }
                string two = i + 1 < n ? s.Substring(i, 2) : "";
                if (two == "<>" || two == "!=" || two == ">=" || two == "<=" || two == "||" || two == "!<" || two == "!>")
                {
                    r.Add(new Tok(K.Sym, two)); i += 2; continue;
                }
                r.Add(new Tok(K.Sym, c.ToString()));
                i++;
            }
            return r;
        }

        static bool WordChar(char c) { return char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || c > 127; }

        public static string Render(List<Tok> t) { return string.Join(" ", t); }

        static readonly HashSet<string> Starters = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "SELECT", "INSERT", "UPDATE", "DELETE", "TRUNCATE", "CREATE", "DROP", "ALTER", "BEGIN", "COMMIT", "ROLLBACK", "USE" };

        //一批语句按分号或顶层的语句关键字分开；INSERT ... SELECT、CREATE VIEW ... AS SELECT、UNION SELECT 不分开
        public static List<List<Tok>> Split(List<Tok> toks)
        {
            var r = new List<List<Tok>>();
            var cur = new List<Tok>();
            int depth = 0;
            bool body = false;   //本句在顶层已有 SELECT 或 VALUES
            foreach (Tok t in toks)
            {
                if (depth == 0 && t.IsSym(";"))
                {
                    if (cur.Count > 0) r.Add(cur);
                    cur = new List<Tok>(); body = false;
                    continue;
                }
                if (depth == 0 && t.Kind == K.Word && Starters.Contains(t.Text) && cur.Count > 0)
                {
                    Tok prev = cur[cur.Count - 1];
                    bool keep = prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT") || prev.Is("ON")
                        || (t.Is("SELECT") && cur[0].Is("INSERT") && !body)
                        || (t.Is("SELECT") && cur[0].Is("CREATE") && prev.Is("AS"));
                    if (!keep) { r.Add(cur); cur = new List<Tok>(); body = false; }
                }
                if (depth == 0 && (t.Is("SELECT") || t.Is("VALUES"))) body = true;
                if (t.IsSym("(")) depth++;
                else if (t.IsSym(")")) depth--;
                cur.Add(t);
            }
            if (cur.Count > 0) r.Add(cur);
            return r;
        }

        // ------------------------------------------------------------ 改写
        public static List<Tok> Translate(List<Tok> src, Catalog cat, IList<Param> ps)
        {
            var t = new List<Tok>();
            for (int i = 0; i < src.Count; i++)
            {
                Tok x = src[i];
                Tok next = i + 1 < src.Count ? src[i + 1] : null;
                //去掉 dbo. 前缀和 WITH (NOLOCK)
                if (x.IsName && x.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && next != null && next.IsSym(".")) { i++; continue; }
                if (x.Is("WITH") && i + 3 < src.Count && next.IsSym("(") && src[i + 2].Is("NOLOCK") && src[i + 3].IsSym(")")) { i += 3; continue; }
                // Every string literal is rewritten, whatever column it goes to. 'True' inserted
                // into an nvarchar column is stored as 1, and '1/2/2020' becomes '2020-01-02
                // 00:00:00.000', whereas SQL Server keeps the text as written in character
                // columns.
                if (x.Kind == K.Str)
                {
                    //'True'/'False' 用于 bit 列，存为 1/0；日期时间常量统一成 Canon 格式
                    if (x.Text.Equals("true", StringComparison.OrdinalIgnoreCase)) x = new Tok(K.Num, "1");
                    else if (x.Text.Equals("false", StringComparison.OrdinalIgnoreCase)) x = new Tok(K.Num, "0");
                    else { string d = NormDate(x.Text); if (d != null) x = new Tok(K.Str, d); }
                }
                else if (x.Kind == K.Param && x.Text.StartsWith("@@", StringComparison.Ordinal))
                {
                    string v = x.Text.ToUpperInvariant();
                    if (v == "@@SERVERNAME") x = new Tok(K.Str, ServerName);
                    else if (v == "@@IDENTITY") { t.Add(new Tok(K.Word, "last_insert_rowid")); t.Add(new Tok(K.Sym, "(")); x = new Tok(K.Sym, ")"); }
                }
                else if (x.Kind == K.Word && next != null && next.IsSym("("))
                {
                    string f = x.Text.ToLowerInvariant();
                    // SQL Server's LEN ignores trailing spaces, but the SQLite length that
                    // replaces it counts them. LEN('ab  ') gives 2 in SQL Server and 4 in this
                    // stub.
                    if (f == "isnull") x = new Tok(K.Word, "ifnull");
                    else if (f == "len") x = new Tok(K.Word, "length");
                    else if (f == "substring") x = new Tok(K.Word, "substr");
                    else if (f == "scope_identity") x = new Tok(K.Word, "last_insert_rowid");
                }
                t.Add(x);
            }
            if (t.Count > 1 && t[0].Is("DELETE") && !t[1].Is("FROM")) t.Insert(1, new Tok(K.Word, "FROM"));
            if (t.Count > 1 && t[0].Is("INSERT") && !t[1].Is("INTO")) t.Insert(1, new Tok(K.Word, "INTO"));
            if (t.Count > 2 && t[0].Is("TRUNCATE") && t[1].Is("TABLE")) { t[0] = new Tok(K.Word, "DELETE"); t[1] = new Tok(K.Word, "FROM"); }
            ConvertCast(t);
            Top(t);
            if (t.Count > 2 && t[0].Is("CREATE") && t[1].Is("TABLE")) CreateTable(t);
            for (int i = 1; i < t.Count - 1; i++)
                if (t[i].IsSym("+") && (t[i - 1].Kind != K.Sym || t[i - 1].IsSym(")"))
                    && (Stringy(t, i, true, cat, ps) || Stringy(t, i, false, cat, ps)))
                    t[i] = new Tok(K.Sym, "||");
            return t;
        }

        //CONVERT(类型, 值[, 样式]) 与 CAST(值 AS 类型)；从后往前处理，嵌套的先改
        static void ConvertCast(List<Tok> t)
        {
            for (int i = t.Count - 2; i >= 0; i--)
            {
                bool conv = t[i].Is("CONVERT");
                if (!(conv || t[i].Is("CAST")) || !t[i + 1].IsSym("(")) continue;
                int end = Close(t, i + 1);
                List<Tok> type, expr;
                int style = -1;
                if (conv)
                {
                    var args = Args(t, i + 2, end);
                    if (args.Count < 2) continue;
                    type = args[0]; expr = args[1];
                    if (args.Count > 2) style = int.Parse(args[2][0].Text, CultureInfo.InvariantCulture);
                }
                else
                {
                    int a = LastTop(t, i + 2, end, "AS");
                    if (a < 0) continue;
                    expr = t.GetRange(i + 2, a - i - 2); type = t.GetRange(a + 1, end - a - 1);
                }
                // Types not handled below, such as datetime, date or uniqueidentifier, are not
                // converted: the value only gets wrapped in parentheses. CAST('abc' AS datetime)
                // therefore passes through unchanged instead of raising the conversion error SQL
                // Server gives.
                string tn = type[0].Text.ToLowerInvariant();
                var rep = new List<Tok>();
                if (tn == "varchar" || tn == "nvarchar" || tn == "char" || tn == "nchar")
                {
                    if (style >= 0)
                    {
                        //日期转文字：20/120 yyyy-MM-dd HH:mm:ss，21/121 带毫秒，23 只有日期，8/108 只有时间
                        int from = 1, len = 19;
                        // Any style not named here, such as 101 or 103, falls back to the first 19
                        // characters of the stored yyyy-MM-dd HH:mm:ss text. In SQL Server, style
                        // 101 yields mm/dd/yyyy and style 103 yields dd/mm/yyyy.
                        if (style == 21 || style == 121) len = 23;
                        else if (style == 23) len = 10;
                        else if (style == 8 || style == 108) { from = 12; len = 8; }
                        if (type.Count >= 3 && type[2].Kind == K.Num) len = Math.Min(len, int.Parse(type[2].Text, CultureInfo.InvariantCulture));
                        rep.Add(new Tok(K.Word, "substr")); rep.Add(new Tok(K.Sym, "(")); rep.AddRange(expr);
                        rep.AddRange(Tokenize(", " + from + ", " + len + ")"));
                    }
                    else rep = Cast(expr, Tokenize("TEXT"));
                }
                else if (tn == "int" || tn == "bigint" || tn == "smallint" || tn == "tinyint" || tn == "bit") rep = Cast(expr, Tokenize("INTEGER"));
                else if (tn == "float" || tn == "real") rep = Cast(expr, Tokenize("REAL"));
                else if (tn == "decimal" || tn == "numeric" || tn == "money") rep = Cast(expr, type);
                else { rep.Add(new Tok(K.Sym, "(")); rep.AddRange(expr); rep.Add(new Tok(K.Sym, ")")); }   //datetime 等：已是 Canon 文字
                t.RemoveRange(i, end - i + 1);
                t.InsertRange(i, rep);
            }
        }

        static List<Tok> Cast(List<Tok> expr, List<Tok> type)
        {
            var r = new List<Tok> { new Tok(K.Word, "CAST"), new Tok(K.Sym, "(") };
            r.AddRange(expr); r.Add(new Tok(K.Word, "AS")); r.AddRange(type); r.Add(new Tok(K.Sym, ")"));
            return r;
        }

        //SELECT [DISTINCT] TOP n [PERCENT] ... → SELECT ... LIMIT n（加在本层 SELECT 的末尾，ORDER BY 之后）
        static void Top(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("SELECT")) continue;
                int j = i + 1;
                if (j < t.Count && (t[j].Is("DISTINCT") || t[j].Is("ALL"))) j++;
                if (j + 1 >= t.Count || !t[j].Is("TOP")) continue;
                int k = j + 1;
                bool par = t[k].IsSym("(");
                if (par) k++;
                Tok n = t[k++];
                if (par) k++;
                if (k < t.Count && t[k].Is("PERCENT")) k++;   //程序不用 PERCENT，按行数处理
                t.RemoveRange(j, k - j);
                int depth = 0, e = j;
                for (; e < t.Count; e++)
                {
                    if (t[e].IsSym("(")) depth++;
                    else if (t[e].IsSym(")")) { if (depth == 0) break; depth--; }
                }
                t.Insert(e, new Tok(K.Word, "LIMIT"));
                t.Insert(e + 1, n);
            }
        }

        //CREATE TABLE：IDENTITY 列成为 INTEGER PRIMARY KEY AUTOINCREMENT；字符列不区分大小写（同 SQL Server 的 CI 排序规则）
        static void CreateTable(List<Tok> t)
        {
            int open = t.FindIndex(x => x.IsSym("("));
            if (open < 0) return;
            int close = Close(t, open);
            var defs = Args(t, open + 1, close);
            bool otherPk = defs.Any(d => !d.Any(x => x.Is("IDENTITY")) && d.Any(x => x.Is("PRIMARY")));
            var body = new List<Tok>();
            foreach (var d in defs)
            {
                d.RemoveAll(x => x.Is("CLUSTERED") || x.Is("NONCLUSTERED"));
                int id = d.FindIndex(x => x.Is("IDENTITY"));
                int te = d.Count > 2 && d[2].IsSym("(") ? Close(d, 2) + 1 : 2;   //类型之后的位置
                if (id > 0)
                {
                    int e = id + 1 < d.Count && d[id + 1].IsSym("(") ? Close(d, id + 1) : id;
                    // IDENTITY(seed, increment) is dropped entirely, so AUTOINCREMENT always
                    // starts at 1 and steps by 1. SQL Server honours the declared seed and
                    // increment.
                    d.RemoveRange(id, e - id + 1);
                    int pk = d.FindIndex(x => x.Is("PRIMARY"));
                    if (pk >= 0) d.RemoveRange(pk, 2);
                    d.RemoveRange(1, te - 1);
                    d.InsertRange(1, Tokenize(otherPk ? "INTEGER" : "INTEGER PRIMARY KEY AUTOINCREMENT"));
                }
                else if (d.Count > 1 && d[0].IsName && d[1].Kind == K.Word && IsText(d[1].Text))
                {
                    if (te > 2 && d[3].Is("max")) { d.RemoveRange(2, te - 2); te = 2; }
                    // SQLite's NOCASE folds only ASCII letters, while SQL Server CI collations
                    // also fold accented and other non-ASCII letters. The declared length is not
                    // enforced either, so nvarchar(50) accepts longer text where SQL Server raises
                    // a truncation error.
                    d.InsertRange(te, Tokenize("COLLATE NOCASE"));
                }
                if (body.Count > 0) body.Add(new Tok(K.Sym, ","));
                body.AddRange(d);
            }
            t.RemoveRange(open + 1, close - open - 1);
            t.InsertRange(open + 1, body);
        }

        static readonly HashSet<string> StrFuncs = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "substr", "upper", "lower", "ltrim", "rtrim", "trim", "replace", "left", "right", "getdate" };
        static readonly HashSet<string> NumFuncs = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "count", "sum", "avg", "length", "abs", "round", "last_insert_rowid" };

        //t[i] 是 +：看左边（left）或右边的运算数是不是字符串，是则 + 为字符串连接
        static bool Stringy(List<Tok> t, int i, bool left, Catalog cat, IList<Param> ps)
        {
            int j = left ? i - 1 : i + 1, a, b;
            Tok x = t[j];
            string fn = null;
            if (x.Kind == K.Str) return true;
            if (x.Kind == K.Param) { Param p = FindParam(ps, x.Text); return p != null && p.Value is string; }
            if (left && x.IsSym(")")) { a = Open(t, j); b = j; if (a > 0 && t[a - 1].Kind == K.Word) fn = t[a - 1].Text; }
            else if (!left && x.Kind == K.Word && j + 1 < t.Count && t[j + 1].IsSym("(")) { fn = x.Text; a = j + 1; b = Close(t, a); }
            else if (!left && x.IsSym("(")) { a = j; b = Close(t, j); }
            else if (x.IsName)
            {
                while (!left && j + 2 < t.Count && t[j + 1].IsSym(".") && t[j + 2].IsName) { j += 2; x = t[j]; }
                return IsText(cat.ColType(x.Text, t));
            }
            else return false;
            if (fn != null && StrFuncs.Contains(fn)) return true;
            if (fn != null && NumFuncs.Contains(fn)) return false;
            for (int k = a + 1; k < b; k++)
                if (t[k].Kind == K.Str || t[k].IsSym("||") || t[k].Is("TEXT") || (t[k].IsName && IsText(cat.ColType(t[k].Text, t)))) return true;
            return false;
        }

        public static bool IsText(string type)
        {
            if (type == null) return false;
            string s = type.ToLowerInvariant();
            return s.StartsWith("nvarchar") || s.StartsWith("varchar") || s.StartsWith("char") || s.StartsWith("nchar") || s.StartsWith("text") || s.StartsWith("ntext");
        }

        public static Param FindParam(IList<Param> ps, string name)
        {
            if (ps != null)
                foreach (Param p in ps)
                    if (string.Equals(p.Name.TrimEnd(), name, StringComparison.OrdinalIgnoreCase)) return p;   //SQL Server 比较名称时忽略尾部空格
            return null;
        }

        // ------------------------------------------------------------ 括号与列表
        static int Close(List<Tok> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].IsSym("(")) depth++;
                else if (t[i].IsSym(")") && --depth == 0) return i;
            }
            throw new SqlError(102, "'" + t[open] + "' 附近有语法错误：缺少右括号。");
        }

        static int Open(List<Tok> t, int close)
        {
            int depth = 0;
            for (int i = close; i >= 0; i--)
            {
                if (t[i].IsSym(")")) depth++;
                else if (t[i].IsSym("(") && --depth == 0) return i;
            }
            return 0;
        }

        //t[from, to) 中最后一个顶层的关键字 w
        static int LastTop(List<Tok> t, int from, int to, string w)
        {
            int depth = 0, r = -1;
            for (int i = from; i < to; i++)
            {
                if (t[i].IsSym("(")) depth++;
                else if (t[i].IsSym(")")) depth--;
                else if (depth == 0 && t[i].Is(w)) r = i;
            }
            return r;
        }

        //t[from, to) 按顶层逗号分开
        static List<List<Tok>> Args(List<Tok> t, int from, int to)
        {
            var r = new List<List<Tok>>();
            var cur = new List<Tok>();
            int depth = 0;
            for (int i = from; i < to; i++)
            {
                if (t[i].IsSym("(")) depth++;
                else if (t[i].IsSym(")")) depth--;
                else if (depth == 0 && t[i].IsSym(",")) { r.Add(cur); cur = new List<Tok>(); continue; }
                cur.Add(t[i]);
            }
            if (cur.Count > 0 || r.Count > 0) r.Add(cur);
            return r;
        }

        // ------------------------------------------------------------ 结果列的类型
        //顶层 SELECT 的列表达式，没有时为 null
        public static List<List<Tok>> SelectItems(List<Tok> t)
        {
            int depth = 0, s = -1;
            for (int i = 0; i < t.Count && s < 0; i++)
            {
                if (t[i].IsSym("(")) depth++;
                else if (t[i].IsSym(")")) depth--;
                else if (depth == 0 && t[i].Is("SELECT")) s = i + 1;
            }
            if (s < 0) return null;
            if (s < t.Count && (t[s].Is("DISTINCT") || t[s].Is("ALL"))) s++;
            int e = s;
            for (depth = 0; e < t.Count; e++)
            {
                if (t[e].IsSym("(")) depth++;
                else if (t[e].IsSym(")")) depth--;
                else if (depth == 0 && (t[e].Is("FROM") || t[e].Is("WHERE") || t[e].Is("ORDER") || t[e].Is("GROUP") || t[e].Is("LIMIT") || t[e].Is("UNION"))) break;
            }
            return Args(t, s, e);
        }

        public static bool IsStar(List<Tok> item) { return item.Count > 0 && item[item.Count - 1].IsSym("*") && (item.Count == 1 || item[item.Count - 2].IsSym(".")); }

        public static bool IsColumn(List<Tok> e) { return (e.Count == 1 && e[0].IsName) || (e.Count == 3 && e[0].IsName && e[1].IsSym(".") && e[2].IsName); }

        //列的别名（AS 名，或表达式后直接跟名字），expr 为去掉别名的表达式
        public static string Alias(List<Tok> item, out List<Tok> expr)
        {
            int n = item.Count;
            expr = item;
            if (n < 2 || !(item[n - 1].IsName || (item[n - 1].Kind == K.Str && item[n - 2].Is("AS"))) || item[n - 1].Is("END")) return null;
            Tok p = item[n - 2];
            if (p.Is("AS")) { expr = item.GetRange(0, n - 2); return item[n - 1].Text; }
            if (p.IsName || p.IsSym(")") || p.Kind == K.Num || p.Kind == K.Str) { expr = item.GetRange(0, n - 1); return item[n - 1].Text; }
            return null;
        }

        //表达式的 SQL Server 类型，推断不出时为 null（再按取到的值决定）
        public static string ExprType(List<Tok> e, Catalog cat, List<Tok> stmt)
        {
            if (e.Count == 0) return null;
            if (e.Count > 1 && (e[0].IsSym("-") || e[0].IsSym("+"))) return ExprType(e.GetRange(1, e.Count - 1), cat, stmt);
            if (e.Count == 1)
            {
                Tok x = e[0];
                long v;
                if (x.Kind == K.Str) return "nvarchar";
                if (x.Kind == K.Num && long.TryParse(x.Text, out v)) return v >= int.MinValue && v <= int.MaxValue ? "int" : "bigint";
                return x.IsName ? cat.ColType(x.Text, stmt) : null;
            }
            if (IsColumn(e)) return cat.ColType(e[2].Text, stmt);
            if (e[0].Kind == K.Word && e[1].IsSym("(") && Close(e, 1) == e.Count - 1)
            {
                var args = Args(e, 2, e.Count - 1);
                switch (e[0].Text.ToLowerInvariant())
                {
                    case "count": case "length": return "int";
                    case "getdate": return "datetime";
                    case "substr": case "upper": case "lower": case "ltrim": case "rtrim": case "trim": case "replace": return "nvarchar";
                    case "sum": case "min": case "max": case "avg": case "abs": case "round": case "ifnull": case "coalesce":
                        if (args.Count == 0) return null;
                        var a0 = args[0];
                        if (a0.Count > 1 && a0[0].Is("DISTINCT")) a0 = a0.GetRange(1, a0.Count - 1);
                        return ExprType(a0, cat, stmt);
                    case "cast":
                        int a = LastTop(e, 2, e.Count - 1, "AS");
                        string ty = Render(e.GetRange(a + 1, e.Count - 2 - a)).Replace(" ", "");
                        switch (ty.ToUpperInvariant())
                        {
                            case "TEXT": return "nvarchar";
                            case "INTEGER": return "int";
                            case "REAL": return "float";
                            default: return ty;
                        }
                }
                return null;
            }
            return e.Any(x => x.IsSym("||")) ? "nvarchar" : null;
        }

        //声明类型 → 结果列（Type/Precision/Scale），认不出时为 null
        public static Column ColumnOf(string decl)
        {
            if (string.IsNullOrEmpty(decl)) return null;
            Match m = Regex.Match(decl.ToLowerInvariant().Replace(" ", ""), @"^([a-z0-9]+)(?:\((\d+)(?:,(\d+))?\))?");
            string g2 = m.Groups[2].Value, g3 = m.Groups[3].Value;
            switch (m.Groups[1].Value)
            {
                // smallint and tinyint columns are reported as int here, and date, smalldatetime
                // and datetime2 below are all reported as datetime. SQL Server reports each
                // declared type separately.
                case "int": case "integer": case "smallint": case "tinyint": return new Column { Type = "int" };
                case "bigint": return new Column { Type = "bigint" };
                case "bit": return new Column { Type = "bit" };
                case "decimal": case "numeric":
                    return new Column { Type = "decimal", Precision = g2 == "" ? (byte)18 : byte.Parse(g2), Scale = g3 == "" ? (byte)0 : byte.Parse(g3) };
                case "money": return new Column { Type = "decimal", Precision = 19, Scale = 4 };
                case "float": case "real": case "double": return new Column { Type = "float" };
                case "datetime": case "date": case "smalldatetime": case "datetime2": return new Column { Type = "datetime" };
                case "nvarchar": case "varchar": case "char": case "nchar": case "text": case "ntext": return new Column { Type = "nvarchar" };
            }
            return null;
        }

        // ------------------------------------------------------------ 日期
        //程序按区域格式写日期：M/d/yyyy h:mm:ss AM、yyyy/M/d H:mm:ss、yyyy-MM-dd[ HH:mm:ss[.fff]] 等
        static readonly Regex DateRx = new Regex(
            @"^(?:(?<y>\d{4})[-/](?<m>\d{1,2})[-/](?<d>\d{1,2})|(?<m>\d{1,2})/(?<d>\d{1,2})/(?<y>\d{4}))" +
            @"(?:(?:\s+|T)(?<a>AM|PM|上午|下午)?\s*(?<h>\d{1,2}):(?<n>\d{2})(?::(?<s>\d{2})(?:\.(?<f>\d{1,7}))?)?\s*(?<b>AM|PM|上午|下午)?)?$",
            RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

        //整个字符串是日期时间时返回 Canon 格式，否则 null
        public static string NormDate(string s)
        {
            if (s.Length < 8 || s.Length > 40) return null;
            Match m = DateRx.Match(s);
            if (!m.Success) return null;
            Func<string, int> g = k => m.Groups[k].Success ? int.Parse(m.Groups[k].Value, CultureInfo.InvariantCulture) : 0;
            int h = g("h");
            string ap = (m.Groups["a"].Value + m.Groups["b"].Value).ToUpperInvariant();
            if ((ap == "PM" || ap == "下午") && h < 12) h += 12;
            else if ((ap == "AM" || ap == "上午") && h == 12) h = 0;
            // Fractional seconds are cut to whole milliseconds and kept exactly. SQL Server's
            // datetime rounds to steps of .000, .003 and .007, so .005 is stored there as .007.
            int f = m.Groups["f"].Success ? int.Parse(m.Groups["f"].Value.PadRight(3, '0').Substring(0, 3), CultureInfo.InvariantCulture) : 0;
            try { return new DateTime(g("y"), g("m"), g("d"), h, g("n"), g("s"), f).ToString(Canon, CultureInfo.InvariantCulture); }
            catch (ArgumentOutOfRangeException) { return null; }
        }

        public static object ParseDate(string s)
        {
            DateTime d;
            if (DateTime.TryParseExact(s, Canon, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            string n = NormDate(s.Trim());
            if (n != null && DateTime.TryParseExact(n, Canon, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            return DBNull.Value;
        }
    }
}
