// Stand-in for SQL Server's T-SQL dialect: turns the T-SQL the program sends into MariaDB SQL before it is run.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer.Client
{
    public static class TSql
    {
        enum K { Word, Var, Str, Ident, Num, Op }

        sealed class Tok
        {
            public K K; public string T; public string Pre = " ";
            public string U => T.ToUpperInvariant();
            public bool Is(params string[] words) => (K == K.Word || K == K.Op) && words.Contains(U);
            public Tok(K k, string t, string pre = " ") { K = k; T = t; Pre = pre; }
        }

        abstract class Stmt { }
        sealed class Simple : Stmt { public List<Tok> Toks; }
        sealed class Block : Stmt { public List<Stmt> Body; }
        sealed class Try : Stmt { public List<Stmt> Body, Catch; }
        sealed class Cond : Stmt { public bool Loop; public List<Tok> Test; public Stmt Then, Else; }

        // The MariaDB text for a T-SQL text: GO-separated batches, each translated, joined by semicolons.
        public static string ToMariaDb(string sql)
        {
            if (string.IsNullOrWhiteSpace(sql)) return sql;
            return string.Join(";\n", Batches(sql).Select(Batch).Where(b => b.Trim() != ""));
        }

        // The batches of a script: the text between lines that hold only GO.
        public static List<string> Batches(string script) =>
            Regex.Split(script ?? "", @"^[ \t]*GO(?:[ \t]+\d+)?[ \t]*(?:--[^\r\n]*)?\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase)
                .Where(b => b.Trim() != "").ToList();

        // A bare object name: brackets and quotes gone, the dbo schema dropped ("[dbo].[x]" gives "x").
        public static string Name(string name) =>
            string.Join(".", Lex(name).Where(t => t.K == K.Word || t.K == K.Ident).Select(t => t.T).Where(n => !n.Equals("dbo", StringComparison.OrdinalIgnoreCase)));

        #region Lexer
        static List<Tok> Lex(string s)
        {
            var list = new List<Tok>();
            var pre = new StringBuilder();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                char d = i + 1 < n ? s[i + 1] : '\0';
                if (char.IsWhiteSpace(c)) { pre.Append(c); i++; continue; }
                if (c == '-' && d == '-') { while (i < n && s[i] != '\n') i++; pre.Append(' '); continue; }
                if (c == '/' && d == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; pre.Append(' '); continue; }
                K k; string text;
                int st = i;
                if ((c == 'N' || c == 'n') && d == '\'') { i++; st = i; c = '\''; }
                if (c == '\'' || c == '"' || c == '[' || c == '`')
                {
                    char close = c == '[' ? ']' : c;
                    var sb = new StringBuilder();
                    i++;
                    while (i < n)
                    {
                        if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } break; }
                        sb.Append(s[i++]);
                    }
                    i++;
                    k = c == '\'' ? K.Str : K.Ident;
                    text = sb.ToString();
                }
                else if (c == '@')
                {
                    i++;
                    if (i < n && s[i] == '@') i++;
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                    k = K.Var; text = s.Substring(st, i - st);
                }
                else if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                    k = K.Word; text = s.Substring(st, i - st);
                }
                else if (char.IsDigit(c) || (c == '.' && char.IsDigit(d)))
                {
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+')) { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                    k = K.Num; text = s.Substring(st, i - st);
                }
                else
                {
                    string two = i + 1 < n ? s.Substring(i, 2) : "";
                    text = two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "||" || two == "+=" || two == "-=" ? two : c.ToString();
                    i += text.Length;
                    k = K.Op;
                }
                list.Add(new Tok(k, text, pre.ToString()));
                pre.Clear();
            }
            return list;
        }

        static readonly string[] DateFormats = { "M/d/yyyy h:mm:ss tt", "M/d/yyyy H:mm:ss", "M/d/yyyy h:mm tt", "M/d/yyyy H:mm", "M/d/yyyy" };

        static string Emit(IEnumerable<Tok> toks)
        {
            var sb = new StringBuilder();
            Tok prev = null;
            foreach (Tok t in toks)
            {
                bool wordy = t.K != K.Op, prevWordy = prev != null && prev.K != K.Op;
                sb.Append(t.Pre.Length > 0 ? (t.Pre.Contains('\n') ? "\n" : " ") : wordy && prevWordy ? " " : "");
                switch (t.K)
                {
                    case K.Ident: sb.Append('`').Append(t.T.Replace("`", "``")).Append('`'); break;
                    case K.Str:
                        // Culture-formatted dates ("12/18/2026 10:19:25 AM") become ISO dates; backslashes stay literal as in T-SQL.
                        string v = DateTime.TryParseExact(t.T, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dt)
                            ? dt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) : t.T;
                        // Any string literal in those formats is rewritten, even one stored as
                        // text, which SQL Server keeps as written.
                        sb.Append('\'').Append(v.Replace("\\", "\\\\").Replace("'", "''")).Append('\''); break;
                    default: sb.Append(t.T); break;
                }
                prev = t;
            }
            return sb.ToString().Trim();
        }
        #endregion

        #region Statements
        static readonly string[] Starts = { "SELECT", "INSERT", "UPDATE", "DELETE", "DECLARE", "SET", "IF", "ELSE", "BEGIN", "END", "COMMIT", "ROLLBACK",
            "EXEC", "EXECUTE", "PRINT", "RETURN", "WHILE", "CREATE", "ALTER", "DROP", "TRUNCATE", "USE", "RAISERROR", "THROW", "GRANT", "BREAK", "CONTINUE" };
        static readonly string[] Objects = { "TABLE", "VIEW", "PROC", "PROCEDURE", "INDEX", "FUNCTION", "DATABASE", "TRIGGER", "UNIQUE", "CLUSTERED", "NONCLUSTERED", "OR", "SCHEMA", "TYPE" };

        sealed class Parser
        {
            readonly List<Tok> t; int p;
            public Parser(List<Tok> toks) { t = toks; }
            Tok At(int i) => i < t.Count ? t[i] : null;
            bool Word(int i, params string[] w) => At(i) != null && At(i).K == K.Word && w.Contains(At(i).U);

            public List<Stmt> All()
            {
                var list = new List<Stmt>();
                while (p < t.Count) { Stmt s = One(); if (s != null) list.Add(s); }
                return list;
            }

            List<Stmt> Until(string end, string second)
            {
                var list = new List<Stmt>();
                while (p < t.Count && !(Word(p, end) && (second == null || Word(p + 1, second)))) { Stmt s = One(); if (s != null) list.Add(s); }
                p += second == null ? 1 : 2;
                return list;
            }

            Stmt One()
            {
                while (p < t.Count && t[p].T == ";") p++;
                if (p >= t.Count) return null;
                if (Word(p, "BEGIN"))
                {
                    if (Word(p + 1, "TRY"))
                    {
                        p += 2;
                        var body = Until("END", "TRY");
                        if (Word(p, "BEGIN") && Word(p + 1, "CATCH")) { p += 2; return new Try { Body = body, Catch = Until("END", "CATCH") }; }
                        return new Try { Body = body, Catch = new List<Stmt>() };
                    }
                    if (Word(p + 1, "TRAN", "TRANSACTION", "DISTRIBUTED"))
                    {
                        p += Word(p + 1, "DISTRIBUTED") ? 3 : 2;
                        if (At(p) != null && (At(p).K == K.Var || (At(p).K == K.Word && !Starts.Contains(At(p).U)))) p++;
                        // Each BEGIN TRAN becomes START TRANSACTION, and on MariaDB a second one
                        // commits the first. SQL Server nests them and only raises @@TRANCOUNT.
                        return new Simple { Toks = new List<Tok> { new Tok(K.Word, "START"), new Tok(K.Word, "TRANSACTION") } };
                    }
                    p++;
                    return new Block { Body = Until("END", null) };
                }
                if (Word(p, "IF", "WHILE"))
                {
                    var c = new Cond { Loop = Word(p, "WHILE") };
                    p++;
                    c.Test = Read(null);
                    c.Then = One();
                    while (p < t.Count && t[p].T == ";") p++;
                    if (!c.Loop && Word(p, "ELSE")) { p++; c.Else = One(); }
                    return c;
                }
                Tok lead = t[p++];
                var toks = new List<Tok> { lead };
                toks.AddRange(Read(lead));
                return new Simple { Toks = toks };
            }

            // The tokens of one statement (or of an IF test when lead is null), up to where the next statement starts.
            List<Tok> Read(Tok lead)
            {
                var toks = new List<Tok>();
                string l = lead?.U;
                bool whole = (l == "CREATE" || l == "ALTER") && Enumerable.Range(p, 3).Any(i => Word(i, "PROC", "PROCEDURE", "VIEW", "FUNCTION", "TRIGGER"));
                int depth = 0, cases = 0;
                bool select = false, set = false;
                while (p < t.Count)
                {
                    Tok x = t[p], prev = toks.Count > 0 ? toks[toks.Count - 1] : lead;
                    if (!whole && depth == 0 && cases == 0)
                    {
                        if (x.T == ";") { p++; break; }
                        if (x.K == K.Word && Starts.Contains(x.U) && !Continues(x, prev, l, ref select, ref set)) break;
                    }
                    if (x.T == "(") depth++;
                    else if (x.T == ")") depth--;
                    else if (x.Is("VALUES", "DEFAULT") && depth == 0) select = true;
                    else if (x.Is("CASE")) cases++;
                    else if (x.Is("END") && cases > 0) cases--;
                    toks.Add(x);
                    p++;
                }
                return toks;
            }

            bool Continues(Tok x, Tok prev, string lead, ref bool select, ref bool set)
            {
                string u = x.U, pu = prev?.K == K.Word ? prev.U : "";
                if (lead == null) return false;
                switch (u)
                {
                    case "SELECT":
                        if (pu == "UNION" || pu == "ALL" || pu == "EXCEPT" || pu == "INTERSECT") return true;
                        if ((lead == "INSERT" || lead == "WITH") && !select) { select = true; return true; }
                        return false;
                    case "SET":
                        if (lead == "UPDATE" && !set) { set = true; return true; }
                        return lead == "ALTER" || pu == "DELETE" || pu == "UPDATE";
                    case "DELETE": case "UPDATE": return pu == "ON" || pu == "FOR";
                    case "IF": return Objects.Contains(pu);
                    case "CREATE": case "ALTER": case "DROP": return !Word(p + 1, Objects);
                    default: return false;
                }
            }
        }
        #endregion

        #region Translation
        static string Batch(string batch)
        {
            // An IF with no ELSE around a single DROP becomes DROP ... IF EXISTS whatever its test
            // says; the test is discarded, whereas SQL Server evaluates it.
            List<Stmt> stmts = new Parser(Lex(batch)).All();
            // IF <the object exists> DROP ...: MariaDB's DROP ... IF EXISTS, which may not stand inside a block.
            for (int i = 0; i < stmts.Count; i++)
                if (stmts[i] is Cond c && !c.Loop && c.Else == null && c.Then is Simple d && d.Toks[0].Is("DROP") && d.Toks.Count > 2 && !d.Toks[2].Is("IF"))
                    stmts[i] = new Simple { Toks = d.Toks.Take(2).Concat(new[] { W("IF"), W("EXISTS") }).Concat(d.Toks.Skip(2)).ToList() };
            if (stmts.All(s => s is Simple)) return string.Join(";\n", stmts.Select(s => Plain(((Simple)s).Toks)).Where(s => s != ""));
            var sb = new StringBuilder("BEGIN NOT ATOMIC\ntsql: BEGIN\n");
            foreach (Stmt s in stmts) sb.Append(Compound(s));
            return sb.Append("END;\nEND").ToString();
        }

        // One statement inside a compound block, each line ending with a semicolon.
        static string Compound(Stmt s)
        {
            switch (s)
            {
                case Simple x:
                    // RETURN leaves the block, and any value it gives is dropped, so a caller
                    // cannot read it as SQL Server's return status.
                    if (x.Toks[0].Is("RETURN")) return "LEAVE tsql;\n";
                    string text = Plain(x.Toks);
                    return text == "" ? "" : text + ";\n";
                case Block b: return "BEGIN\n" + string.Concat(b.Body.Select(Compound)) + "END;\n";
                case Try t:
                    // The handler rolls back before the CATCH statements run, whereas SQL Server
                    // leaves the transaction for CATCH to commit or roll back. Functions such as
                    // ERROR_MESSAGE() are passed through untranslated.
                    return "BEGIN\nDECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN\nROLLBACK;\n" + string.Concat(t.Catch.Select(Compound)) + "END;\n"
                        + string.Concat(t.Body.Select(Compound)) + "END;\n";
                case Cond c:
                    string test = Emit(Rewrite(c.Test));
                    if (c.Loop) return "WHILE " + test + " DO\n" + Inner(c.Then) + "END WHILE;\n";
                    return "IF " + test + " THEN\n" + Inner(c.Then) + (c.Else != null ? "ELSE\n" + Inner(c.Else) : "") + "END IF;\n";
            }
            return "";
        }

        static string Inner(Stmt s)
        {
            string text = s is Block b ? string.Concat(b.Body.Select(Compound)) : s == null ? "" : Compound(s);
            return text.Trim() == "" ? "DO 0;\n" : text;
        }

        static readonly string[] Dropped = { "NOCOUNT", "ANSI_NULLS", "QUOTED_IDENTIFIER", "XACT_ABORT", "IDENTITY_INSERT", "ANSI_PADDING", "ANSI_WARNINGS",
            "ARITHABORT", "CONCAT_NULL_YIELDS_NULL", "NUMERIC_ROUNDABORT", "DATEFORMAT", "LANGUAGE", "ROWCOUNT", "DEADLOCK_PRIORITY", "LOCK_TIMEOUT" };

        // One plain statement in MariaDB form ("" when it has no MariaDB counterpart).
        static string Plain(List<Tok> toks)
        {
            string lead = toks[0].U, second = toks.Count > 1 ? toks[1].U : "";
            switch (lead)
            {
                // PRINT output never reaches the client and GRANT grants nothing. A RETURN outside
                // a compound block is dropped, so the statements after it in the batch still run,
                // where SQL Server stops.
                case "PRINT": case "GRANT": case "RETURN": return "";
                case "COMMIT": case "ROLLBACK": return lead;
                case "SET":
                    // SET ROWCOUNT, LOCK_TIMEOUT, DATEFORMAT and the rest of Dropped have no
                    // effect here; on SQL Server they change later statements.
                    if (Dropped.Contains(second)) return "";
                    break;
                // Each variable becomes a session user variable, so it keeps its value across
                // batches and commands on the connection, unlike a T-SQL local, which ends with
                // its batch. A table variable (DECLARE @t TABLE (...)) becomes just SET @t = NULL.
                case "DECLARE": return Declare(Rewrite(toks));
                case "EXEC": case "EXECUTE": return Exec(toks);
                case "RAISERROR": case "THROW":
                    Tok msg = toks.FirstOrDefault(x => x.K == K.Str);
                    // Severity, state and format arguments are ignored. Every RAISERROR signals an
                    // error, even one of severity 10 or lower that SQL Server only reports as a
                    // message, and a bare THROW that rethrows in CATCH signals 'error'.
                    return "SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = " + (msg != null ? Emit(new[] { msg }) : "'error'");
                case "USE":
                    string db = toks.Count > 1 ? toks[1].T : "";
                    // USE master is dropped, so the connection stays in its current database
                    // rather than switching as it would on SQL Server.
                    return db.Equals("master", StringComparison.OrdinalIgnoreCase) ? "" : "USE `" + db + "`";
                case "CREATE": case "ALTER": case "DROP":
                    string kind = toks.Skip(1).Take(3).FirstOrDefault(x => x.Is(Objects) && !x.Is("OR", "UNIQUE", "CLUSTERED", "NONCLUSTERED"))?.U;
                    if (kind == "DATABASE")
                    {
                        string name = toks.Skip(2).FirstOrDefault(x => !x.Is("IF", "NOT", "EXISTS"))?.T;
                        // ALTER DATABASE gives no statement, so its settings are not applied.
                        return lead == "ALTER" ? "" : lead + " DATABASE " + (toks.Any(x => x.Is("EXISTS")) ? "IF " + (lead == "CREATE" ? "NOT " : "") + "EXISTS " : "")
                            + "`" + name + "`" + (lead == "CREATE" ? " CHARACTER SET utf8mb4" : "");
                    }
                    if (kind == "PROC" || kind == "PROCEDURE")
                        return lead == "DROP" ? "DROP PROCEDURE " + Emit(Rewrite(toks.Skip(2).ToList())) : Procedure(toks);
                    if (kind == "VIEW" && lead != "DROP") return View(toks);
                    if (kind == "TABLE" || kind == "INDEX") return Ddl(toks, lead == "ALTER");
                    break;
            }
            toks = Rewrite(toks);
            if (lead == "SELECT") return Select(toks);
            return Emit(toks);
        }

        // DECLARE @a int = 1, @b nvarchar(10): MariaDB user variables.
        static string Declare(List<Tok> toks)
        {
            var sets = new List<string>();
            int i = 1;
            while (i < toks.Count)
            {
                if (toks[i].K != K.Var) { i++; continue; }
                string name = toks[i].T;
                int depth = 0; i++;
                while (i < toks.Count && !(depth == 0 && (toks[i].T == "=" || toks[i].T == ","))) { depth += toks[i].T == "(" ? 1 : toks[i].T == ")" ? -1 : 0; i++; }
                var value = new List<Tok>();
                if (i < toks.Count && toks[i].T == "=")
                    for (i++; i < toks.Count && !(depth == 0 && toks[i].T == ","); i++) { depth += toks[i].T == "(" ? 1 : toks[i].T == ")" ? -1 : 0; value.Add(toks[i]); }
                sets.Add("SET " + name + " = " + (value.Count > 0 ? Select(value) : "NULL"));
                i++;
            }
            return string.Join(";\n", sets);
        }

        // SELECT @v = expr, ... [FROM ...]: SET or SELECT ... INTO; other SELECTs as they are.
        static string Select(List<Tok> toks)
        {
            if (!(toks.Count > 2 && toks[0].Is("SELECT") && toks[1].K == K.Var && toks[2].T == "=")) return Emit(toks);
            var vars = new List<string>(); var exprs = new List<string>();
            int i = 1, depth = 0;
            while (i < toks.Count)
            {
                vars.Add(toks[i].T);
                var e = new List<Tok>();
                for (i += 2; i < toks.Count; i++)
                {
                    Tok x = toks[i];
                    if (depth == 0 && (x.T == "," || x.Is("FROM", "WHERE", "GROUP", "ORDER", "HAVING", "LIMIT", "UNION"))) break;
                    depth += x.T == "(" ? 1 : x.T == ")" ? -1 : 0;
                    e.Add(x);
                }
                exprs.Add(Emit(e));
                if (i < toks.Count && toks[i].T == ",") { i++; continue; }
                break;
            }
            string rest = Emit(toks.Skip(i));
            if (rest == "") return "SET " + string.Join(", ", vars.Select((v, k) => v + " = " + exprs[k]));
            return "SELECT " + string.Join(", ", exprs) + " INTO " + string.Join(", ", vars) + " " + rest;
        }

        // EXEC proc @a = 1, 2: CALL proc(1, 2); other system procedures have no counterpart.
        static string Exec(List<Tok> toks)
        {
            // EXEC (@sql) and EXEC sp_executesql @sql: dynamic SQL, run as it is.
            if (toks.Count > 1 && toks[1].T == "(") return "EXECUTE IMMEDIATE " + Emit(Rewrite(toks.Skip(1).ToList()));
            if (toks.Count > 2 && toks[1].U == "SP_EXECUTESQL") return "EXECUTE IMMEDIATE " + Emit(Rewrite(toks.Skip(2).TakeWhile(x => x.T != ",").ToList()));
            int i = 1;
            if (toks.Count > 2 && toks[1].K == K.Var && toks[2].T == "=") i = 3;
            var name = new List<Tok>();
            for (; i < toks.Count && (toks[i].K == K.Word || toks[i].K == K.Ident || toks[i].T == "."); i++) name.Add(toks[i]);
            string proc = Name(Emit(name.Select(x => x.K == K.Ident ? new Tok(K.Word, "[" + x.T + "]") : x)));
            // Any procedure whose name starts with sp_ or sys. is skipped without running,
            // user-defined or not, where SQL Server runs it.
            if (proc.StartsWith("sys.", StringComparison.OrdinalIgnoreCase) || proc.StartsWith("sp_", StringComparison.OrdinalIgnoreCase)) return "";
            var args = new List<string>(); var arg = new List<Tok>();
            int depth = 0;
            for (; i <= toks.Count; i++)
            {
                Tok x = i < toks.Count ? toks[i] : null;
                if (x == null || (depth == 0 && x.T == ","))
                {
                    if (arg.Count > 1 && arg[0].K == K.Var && arg[1].T == "=") arg.RemoveRange(0, 2);
                    if (arg.Count > 0 && arg[arg.Count - 1].Is("OUTPUT", "OUT")) arg.RemoveAt(arg.Count - 1);
                    if (arg.Count > 0) args.Add(Emit(Rewrite(arg)));
                    arg = new List<Tok>();
                    continue;
                }
                depth += x.T == "(" ? 1 : x.T == ")" ? -1 : 0;
                arg.Add(x);
            }
            return "CALL `" + proc + "`(" + string.Join(", ", args) + ")";
        }
        #endregion

        #region Expressions
        const string Schema = "TABLE_SCHEMA = DATABASE()";
        static readonly Dictionary<string, string> Catalog = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["sys.tables"] = "SELECT TABLE_NAME AS name, TABLE_NAME AS object_id FROM information_schema.TABLES WHERE " + Schema + " AND TABLE_TYPE = 'BASE TABLE'",
            ["sys.views"] = "SELECT TABLE_NAME AS name, TABLE_NAME AS object_id FROM information_schema.TABLES WHERE " + Schema + " AND TABLE_TYPE = 'VIEW'",
            ["sys.objects"] = "SELECT TABLE_NAME AS name, TABLE_NAME AS object_id, CASE TABLE_TYPE WHEN 'VIEW' THEN 'V' ELSE 'U' END AS type FROM information_schema.TABLES WHERE " + Schema
                + " UNION ALL SELECT ROUTINE_NAME, ROUTINE_NAME, 'P' FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE()",
            ["sys.procedures"] = "SELECT ROUTINE_NAME AS name, ROUTINE_NAME AS object_id FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE()",
            ["sys.columns"] = "SELECT COLUMN_NAME AS name, TABLE_NAME AS object_id FROM information_schema.COLUMNS WHERE " + Schema,
            ["sys.databases"] = "SELECT SCHEMA_NAME AS name FROM information_schema.SCHEMATA",
            ["INFORMATION_SCHEMA.TABLES"] = "SELECT * FROM information_schema.TABLES WHERE " + Schema,
            ["INFORMATION_SCHEMA.COLUMNS"] = "SELECT * FROM information_schema.COLUMNS WHERE " + Schema,
            ["INFORMATION_SCHEMA.VIEWS"] = "SELECT * FROM information_schema.VIEWS WHERE " + Schema,
            ["INFORMATION_SCHEMA.ROUTINES"] = "SELECT * FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE()",
        };
        static readonly string[] NotAlias = { "WHERE", "INNER", "LEFT", "RIGHT", "FULL", "CROSS", "JOIN", "ON", "GROUP", "ORDER", "HAVING", "UNION", "LIMIT" };

        static Tok W(string text) => new Tok(K.Word, text);

        // Token-level rewrites that every statement gets.
        static List<Tok> Rewrite(List<Tok> src)
        {
            var o = new List<Tok>();
            var limits = new List<(int depth, string n)>();
            int depth = 0;
            for (int i = 0; i < src.Count; i++)
            {
                Tok x = src[i], next = i + 1 < src.Count ? src[i + 1] : null, after = i + 2 < src.Count ? src[i + 2] : null;
                bool call = next?.T == "(";
                if (x.T == "(") depth++;
                if (x.T == ")")
                {
                    for (int k = limits.Count - 1; k >= 0 && limits[k].depth == depth; k--) { o.Add(W("LIMIT")); o.Add(new Tok(K.Num, limits[k].n)); limits.RemoveAt(k); }
                    depth--;
                }
                string name2 = (x.K == K.Word || x.K == K.Ident) && next?.T == "." && after != null ? x.T + "." + after.T : null;
                if (name2 != null && Catalog.TryGetValue(name2, out string sub))
                {
                    Tok al = i + 3 < src.Count ? src[i + 3] : null;
                    bool alias = al != null && (al.K == K.Ident || (al.K == K.Word && !NotAlias.Contains(al.U)));
                    o.Add(new Tok(K.Word, "(" + sub + ")", x.Pre));
                    if (!alias) o.Add(W("AS `" + after.T + "`"));
                    i += 2; continue;
                }
                if ((x.K == K.Word || x.K == K.Ident) && x.T.Equals("dbo", StringComparison.OrdinalIgnoreCase) && next?.T == ".") { i++; continue; }
                if (x.T == "." && next?.T == ".") continue;
                if (x.K == K.Word && call && after?.T == ")")
                {
                    string f = x.U == "GETDATE" ? "NOW(3)" : x.U == "GETUTCDATE" ? "UTC_TIMESTAMP(3)" : x.U == "SYSDATETIME" ? "NOW(6)"
                        : x.U == "SCOPE_IDENTITY" ? "LAST_INSERT_ID()" : x.U == "NEWID" ? "UUID()" : null;
                    if (f != null) { o.Add(new Tok(K.Word, f, x.Pre)); i += 2; continue; }
                }
                if (x.K == K.Word && call && x.U == "ISNULL") { o.Add(new Tok(K.Word, "IFNULL", x.Pre)); continue; }
                if (x.K == K.Word && call && x.U == "LEN")
                {
                    // LEN leaves trailing spaces out.
                    int j = i + 1;
                    for (int d = 0; j < src.Count; j++) { d += src[j].T == "(" ? 1 : src[j].T == ")" ? -1 : 0; if (d == 0) break; }
                    o.Add(new Tok(K.Word, "CHAR_LENGTH", x.Pre)); o.Add(new Tok(K.Op, "(", "")); o.Add(new Tok(K.Word, "RTRIM", ""));
                    List<Tok> arg = Rewrite(src.GetRange(i + 1, Math.Min(j, src.Count - 1) - i));
                    arg[0] = new Tok(K.Op, "(", "");
                    o.AddRange(arg);
                    o.Add(new Tok(K.Op, ")", ""));
                    i = j; continue;
                }
                if (x.K == K.Word && call && x.U == "OBJECT_ID" && after?.K == K.Str)
                {
                    string n = Name(after.T).Replace("'", "''");
                    // OBJECT_ID gives the object's name, or NULL when no table, view or routine
                    // has it, instead of an integer id. A second, type argument is skipped unread.
                    o.Add(new Tok(K.Word, "(SELECT MAX(n) FROM (SELECT TABLE_NAME AS n FROM information_schema.TABLES WHERE " + Schema + " AND TABLE_NAME = '" + n
                        + "' UNION ALL SELECT ROUTINE_NAME FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE() AND ROUTINE_NAME = '" + n + "') AS o)", x.Pre));
                    int d = 0;
                    for (i++; i < src.Count; i++) { d += src[i].T == "(" ? 1 : src[i].T == ")" ? -1 : 0; if (d == 0) break; }
                    continue;
                }
                // ROW_COUNT() gives -1 after a SELECT, where @@ROWCOUNT gives the number of rows
                // returned.
                if (x.K == K.Var && (x.U == "@@IDENTITY" || x.U == "@@ROWCOUNT")) { o.Add(new Tok(K.Word, x.U == "@@IDENTITY" ? "LAST_INSERT_ID()" : "ROW_COUNT()", x.Pre)); continue; }
                // @@in_transaction is only 0 or 1, not the nesting depth that @@TRANCOUNT gives
                // after nested BEGIN TRAN.
                if (x.K == K.Var && x.U == "@@TRANCOUNT") { o.Add(new Tok(K.Word, "@@in_transaction", x.Pre)); continue; }
                if (x.Is("TOP") && o.Count > 0 && o[o.Count - 1].Is("SELECT", "DISTINCT", "ALL"))
                {
                    string n;
                    if (call) { n = Emit(src.Skip(i + 2).TakeWhile(y => y.T != ")")); i += 2 + src.Skip(i + 2).TakeWhile(y => y.T != ")").Count(); }
                    else { n = next?.T ?? "1"; i++; }
                    // PERCENT is skipped, so TOP 10 PERCENT returns 10 rows, not a tenth of them.
                    if (i + 1 < src.Count && src[i + 1].Is("PERCENT")) i++;
                    limits.Add((depth, n));
                    continue;
                }
                if (x.Is("OFFSET") && after != null && after.Is("ROW", "ROWS"))
                {
                    // OFFSET n ROWS [FETCH NEXT m ROWS ONLY]: LIMIT m OFFSET n.
                    string fetch = i + 5 < src.Count && src[i + 3].Is("FETCH") ? src[i + 5].T : "18446744073709551615";
                    o.Add(W("LIMIT " + fetch + " OFFSET " + next.T));
                    i += fetch.Length < 20 ? 7 : 2;
                    continue;
                }
                if (x.K == K.Word && x.U == "CAST" && call)
                {
                    o.Add(x);
                    int d = 0, j = i + 1;
                    for (; j < src.Count; j++)
                    {
                        d += src[j].T == "(" ? 1 : src[j].T == ")" ? -1 : 0;
                        if (d == 1 && src[j].Is("AS")) break;
                    }
                    if (j < src.Count)
                    {
                        o.AddRange(Rewrite(src.GetRange(i + 1, j - i)));
                        int end = j + 1, dd = 1;
                        for (; end < src.Count; end++) { dd += src[end].T == "(" ? 1 : src[end].T == ")" ? -1 : 0; if (dd == 0) break; }
                        o.Add(W(CastType(Emit(src.GetRange(j + 1, end - j - 1)))));
                        o.Add(new Tok(K.Op, ")", ""));
                        i = end; continue;
                    }
                    continue;
                }
                o.Add(x);
            }
            foreach (var l in limits) { o.Add(W("LIMIT")); o.Add(new Tok(K.Num, l.n)); }
            Concat(o);
            return o;
        }

        static readonly string[] Ends = { "SELECT", "FROM", "WHERE", "AND", "OR", "THEN", "ELSE", "WHEN", "END", "AS", "SET", "ON", "IN", "LIKE", "IS", "NOT",
            "CASE", "BY", "VALUES", "RETURN", "IF", "EXEC", "EXECUTE", "IMMEDIATE", "INTO", "HAVING", "DESC", "ASC" };

        // + between strings: a chain of + that holds a string literal, or a bracketed concatenation, concatenates (|| under PIPES_AS_CONCAT).
        static void Concat(List<Tok> o)
        {
            for (int i = 0; i < o.Count; i++)
            {
                if (o[i].T != "+") continue;
                int a = Edge(o, i, -1), b = Edge(o, i, 1);
                bool text = false;
                bool call = false;
                for (int k = a, d = 0; k <= b; k++)
                {
                    if (o[k].T == "(" && d == 0) call = k > 0 && o[k - 1].K == K.Word;
                    d += o[k].T == "(" ? 1 : o[k].T == ")" ? -1 : 0;
                    if ((d == 0 && o[k].K == K.Str) || (d == 1 && !call && o[k].T == "||")) text = true;
                }
                if (!text) continue;
                for (int k = a, d = 0; k <= b; k++) { d += o[k].T == "(" ? 1 : o[k].T == ")" ? -1 : 0; if (d == 0 && o[k].T == "+") o[k] = new Tok(K.Op, "||", o[k].Pre); }
            }
        }

        // The last token of the expression around o[i] in direction dir, paren groups taken whole.
        static int Edge(List<Tok> o, int i, int dir)
        {
            int k = i, d = 0;
            for (int j = i + dir; j >= 0 && j < o.Count; j += dir)
            {
                Tok x = o[j];
                if (x.T == (dir > 0 ? "(" : ")")) d++;
                else if (x.T == (dir > 0 ? ")" : "(")) { if (d == 0) break; d--; }
                else if (d == 0 && ((x.K == K.Op && x.T != "+" && x.T != "." && x.T != "||") || (x.K == K.Word && Ends.Contains(x.U)))) break;
                k = j;
            }
            return k;
        }

        static string CastType(string type)
        {
            Match m = Regex.Match(type.Trim(), @"^(\w+)\s*(\(.*\))?$");
            string t = m.Groups[1].Value.ToUpperInvariant(), args = m.Groups[2].Value.Replace(" ", "");
            switch (t)
            {
                // BIT casts to SIGNED, so CAST(5 AS BIT) gives 5 here and 1 on SQL Server.
                case "INT": case "INTEGER": case "BIGINT": case "SMALLINT": case "TINYINT": case "BIT": return "SIGNED";
                // A character type with no length, or with MAX, casts to unbounded CHAR. SQL
                // Server's CAST without a length cuts the text to 30 characters.
                case "NVARCHAR": case "VARCHAR": case "NCHAR": case "CHAR": case "NTEXT": case "TEXT": return args == "" || args.ToUpperInvariant() == "(MAX)" ? "CHAR" : "CHAR" + args;
                case "MONEY": return "DECIMAL(19,4)";
                case "FLOAT": case "REAL": return "DOUBLE";
                case "DATETIME": case "DATETIME2": return "DATETIME(3)";
                case "UNIQUEIDENTIFIER": return "CHAR(36)";
                default: return type;
            }
        }
        #endregion

        #region DDL
        static readonly string[] SqlTypes = { "BIGINT", "INT", "SMALLINT", "TINYINT", "BIT", "DECIMAL", "NUMERIC", "MONEY", "SMALLMONEY", "FLOAT", "REAL", "DATE", "TIME",
            "DATETIME", "DATETIME2", "SMALLDATETIME", "DATETIMEOFFSET", "CHAR", "VARCHAR", "NCHAR", "NVARCHAR", "TEXT", "NTEXT", "BINARY", "VARBINARY", "IMAGE",
            "UNIQUEIDENTIFIER", "XML", "SYSNAME" };

        // T-SQL column types in MariaDB form, for a type word that follows a column or variable name.
        static List<Tok> Types(List<Tok> toks)
        {
            var o = new List<Tok>();
            for (int i = 0; i < toks.Count; i++)
            {
                Tok x = toks[i], prev = o.LastOrDefault(), next = i + 1 < toks.Count ? toks[i + 1] : null;
                if (x.K == K.Ident && SqlTypes.Contains(x.U) && prev != null && (prev.K == K.Ident || prev.K == K.Var)) x = new Tok(K.Word, x.T, x.Pre);
                bool typePos = x.K == K.Word && prev != null && (prev.K == K.Ident || prev.K == K.Var || (prev.K == K.Word && !prev.Is("AS", "TABLE", "ON", "BY", "CONSTRAINT", "KEY", "REFERENCES", "FOR", "ADD", "COLUMN", "INDEX", "INTO", "FROM", "SET", "DEFAULT", "NULL", "PROCEDURE", "PROC", "VIEW")));
                bool max = next?.T == "(" && i + 2 < toks.Count && toks[i + 2].U == "MAX";
                string m = null;
                if (typePos)
                    switch (x.U)
                    {
                        case "NVARCHAR": case "VARCHAR":
                            // Past 450 characters SQL Server cannot index a column either; TEXT keeps MariaDB's row size limit away.
                            bool wide = next?.T == "(" && i + 2 < toks.Count && int.TryParse(toks[i + 2].T, out int len) && len > 450;
                            m = max ? "LONGTEXT" : wide ? "TEXT" : "VARCHAR";
                            // With TEXT the declared length is no longer enforced, so
                            // NVARCHAR(1000) accepts longer text that SQL Server would reject as
                            // truncated.
                            if (wide) i += 3;
                            break;
                        case "TINYINT": m = next?.T == "(" ? null : "TINYINT UNSIGNED"; break;
                        case "FLOAT": m = "DOUBLE"; if (next?.T == "(") i += 3; break;
                        case "REAL": m = "FLOAT"; break;
                        case "TEXT": m = "LONGTEXT"; break;
                        case "VARBINARY": m = max ? "LONGBLOB" : "VARBINARY"; break;
                        case "NCHAR": m = "CHAR"; break;
                        case "NTEXT": case "XML": m = "LONGTEXT"; break;
                        // The offset is dropped; only the local date and time remain.
                        case "DATETIMEOFFSET": m = "DATETIME(6)"; if (next?.T == "(") i += 3; break;
                        case "IMAGE": m = "LONGBLOB"; break;
                        case "UNIQUEIDENTIFIER": m = "CHAR(36)"; break;
                        case "DATETIME2": m = "DATETIME(6)"; if (next?.T == "(") i += 3; break;
                        case "DATETIME": m = next?.T == "(" ? null : "DATETIME(3)"; break;
                        case "SMALLDATETIME": m = "DATETIME"; break;
                        case "MONEY": m = "DECIMAL(19,4)"; break;
                        case "SMALLMONEY": m = "DECIMAL(10,4)"; break;
                        case "BIT": m = "TINYINT(1)"; break;
                        case "SYSNAME": m = "VARCHAR(128)"; break;
                    }
                if (m != null) { o.Add(new Tok(K.Word, m, x.Pre)); if (max) i += 3; continue; }
                o.Add(x);
            }
            return o;
        }

        // CREATE/ALTER TABLE and CREATE INDEX without SQL Server's storage clauses.
        static string Ddl(List<Tok> src, bool alter)
        {
            List<Tok> toks = Types(Rewrite(src));
            // ALTER TABLE ... CHECK or NOCHECK CONSTRAINT gives no statement, so constraints are
            // not switched on or off.
            if (alter && toks.Any(x => x.Is("CHECK", "NOCHECK")) && toks.Any(x => x.Is("CONSTRAINT")) && !toks.Any(x => x.Is("ADD"))) return "";
            // ADD [CONSTRAINT name] DEFAULT value FOR column: the column's default.
            int add = toks.FindIndex(x => x.Is("ADD")), def = toks.FindIndex(x => x.Is("DEFAULT")), f = toks.FindIndex(x => x.Is("FOR"));
            if (alter && add > 0 && f > def && (def == add + 1 || (def == add + 3 && toks[add + 1].Is("CONSTRAINT"))) && f + 1 < toks.Count)
                return Emit(toks.Take(add).Concat(new[] { W("ALTER COLUMN"), toks[f + 1], W("SET DEFAULT") }).Concat(toks.GetRange(def + 1, f - def - 1)));
            var o = new List<Tok>();
            bool primary = toks.Any(x => x.Is("PRIMARY"));
            for (int i = 0; i < toks.Count; i++)
            {
                Tok x = toks[i], next = i + 1 < toks.Count ? toks[i + 1] : null;
                if (x.Is("CLUSTERED", "NONCLUSTERED", "ROWGUIDCOL", "SPARSE")) continue;
                if (x.Is("NOT") && next != null && next.Is("FOR")) { i += 2; continue; }
                if (x.Is("COLLATE")) { i++; continue; }
                if (x.Is("WITH") && next != null && next.Is("CHECK", "NOCHECK")) { i++; continue; }
                if ((x.Is("ON", "TEXTIMAGE_ON", "FILESTREAM_ON")) && next != null && next.U == "PRIMARY" && (next.K == K.Ident || toks.Count == i + 2 || toks[i + 2].T != "(" && !toks[i + 2].Is("KEY"))) { i++; continue; }
                if ((x.Is("WITH") || x.Is("INCLUDE")) && next?.T == "(")
                {
                    int d = 0;
                    for (i++; i < toks.Count; i++) { d += toks[i].T == "(" ? 1 : toks[i].T == ")" ? -1 : 0; if (d == 0) break; }
                    continue;
                }
                if (x.Is("CONSTRAINT") && i + 2 < toks.Count && toks[i + 2].Is("DEFAULT")) { i++; continue; }
                if (x.Is("IDENTITY"))
                {
                    // IDENTITY's seed and increment are skipped, so numbering starts at 1 and
                    // steps by 1 whatever they say. When PRIMARY appears nowhere in the statement,
                    // the column also becomes the primary key, which SQL Server does not do.
                    if (next?.T == "(") i = toks.FindIndex(i, y => y.T == ")");
                    o.Add(W(primary ? "AUTO_INCREMENT" : "AUTO_INCREMENT PRIMARY KEY"));
                    continue;
                }
                if (alter && x.Is("ALTER") && next != null && next.Is("COLUMN") && i > 0) { o.Add(W("MODIFY")); continue; }
                if (alter && x.Is("ADD") && next != null && !next.Is("CONSTRAINT", "PRIMARY", "FOREIGN", "UNIQUE", "INDEX", "CHECK", "COLUMN", "KEY"))
                {
                    o.Add(x);
                    int d = 0;
                    for (i++; i < toks.Count; i++)
                    {
                        d += toks[i].T == "(" ? 1 : toks[i].T == ")" ? -1 : 0;
                        o.Add(toks[i]);
                        if (d == 0 && toks[i].T == ",") o.Add(W("ADD"));
                    }
                    break;
                }
                o.Add(x);
            }
            return Emit(o);
        }

        static int BodyStart(List<Tok> toks) => toks.FindIndex(x => x.Is("AS"));

        // CREATE/ALTER VIEW: MariaDB's CREATE OR REPLACE VIEW over the translated query.
        static string View(List<Tok> toks)
        {
            int a = BodyStart(toks), v = toks.FindIndex(x => x.Is("VIEW"));
            var head = toks.GetRange(v + 1, a - v - 1).TakeWhile(x => !x.Is("WITH")).ToList();
            return "CREATE OR REPLACE VIEW " + Emit(Rewrite(head)) + " AS " + Emit(Rewrite(toks.Skip(a + 1).ToList()));
        }

        // CREATE/ALTER PROCEDURE name @p type [= default] [OUTPUT], ... AS body: a MariaDB procedure whose body works on @p user variables.
        static string Procedure(List<Tok> toks)
        {
            int v = toks.FindIndex(x => x.Is("PROC", "PROCEDURE")), i = v + 1;
            var nameToks = new List<Tok>();
            for (; i < toks.Count && (toks[i].K == K.Word || toks[i].K == K.Ident || toks[i].T == ".") && !toks[i].Is("AS"); i++) nameToks.Add(toks[i]);
            string name = Name(Emit(nameToks.Select(x => x.K == K.Ident ? new Tok(K.Word, "[" + x.T + "]") : x)));
            if (i + 1 < toks.Count && toks[i].T == "(" && (toks[i + 1].T == ")" || toks[i + 1].Is("IN", "OUT", "INOUT"))) return Emit(toks);
            var ps = new List<string>(); var ins = new List<string>(); var outs = new List<string>();
            int depth = 0;
            while (i < toks.Count && !(depth <= 0 && toks[i].Is("AS")))
            {
                Tok x = toks[i];
                if (x.T == "(") depth++;
                if (x.T == ")") depth--;
                if (x.K != K.Var) { i++; continue; }
                string p = x.T.Substring(1);
                var type = new List<Tok> { x };
                int d = 0;
                for (i++; i < toks.Count && !(d == 0 && (toks[i].T == "=" || toks[i].T == "," || toks[i].Is("OUTPUT", "OUT", "READONLY", "AS") || (toks[i].T == ")" && depth > 0))); i++)
                {
                    d += toks[i].T == "(" ? 1 : toks[i].T == ")" ? -1 : 0;
                    type.Add(toks[i]);
                }
                while (i < toks.Count && !(toks[i].T == "," || toks[i].Is("AS") || toks[i].Is("OUTPUT", "OUT") || (toks[i].T == ")" && depth > 0))) i++;
                bool output = i < toks.Count && toks[i].Is("OUTPUT", "OUT");
                ps.Add((output ? "INOUT " : "IN ") + p + " " + Emit(Types(type).Skip(1)));
                ins.Add("SET @" + p + " = " + p + ";\n");
                if (output) outs.Add("SET " + p + " = @" + p + ";\n");
            }
            var body = new Parser(toks.Skip(i + 1).ToList()).All();
            if (body.Count == 1 && body[0] is Block b) body = b.Body;
            string create = "CREATE PROCEDURE `" + name + "`(" + string.Join(", ", ps) + ")\ntsql: BEGIN\n" + string.Concat(ins)
                + string.Concat(body.Select(Compound)) + string.Concat(outs) + "END";
            return toks[0].Is("ALTER") || toks[1].Is("OR") ? "DROP PROCEDURE IF EXISTS `" + name + "`;\n" + create : create;
        }
        #endregion
    }
}
