// Part of the stand-in for the Access (Jet) engine and SQL Server: rewrites only what the program spells in
// T-SQL, Access or Oracle and SQLite spells otherwise. What SQLite already reads passes as it is.
using System;
using System.Collections.Generic;
using System.Text;

namespace JetEngine
{
    public static class SqlDialect
    {
        private enum Kind { Space, Text, Word, Number, Param, Symbol }

        private sealed class Token
        {
            public Kind Kind;
            public string Value;

            public Token(Kind kind, string value)
            {
                Kind = kind;
                Value = value;
            }

            public bool Is(string word)
            {
                return (Kind == Kind.Word || Kind == Kind.Symbol) && string.Equals(Name, word, StringComparison.OrdinalIgnoreCase);
            }

            /// <summary>The word without [] or `` quotes.</summary>
            public string Name
            {
                get
                {
                    if (Kind == Kind.Word && Value.Length > 1 && (Value[0] == '[' || Value[0] == '`'))
                    {
                        return Value.Substring(1, Value.Length - 2);
                    }
                    return Value;
                }
            }
        }

        private const string Now = "datetime('now','localtime')";
        private const string NewGuid = "(lower(hex(randomblob(4)))||'-'||lower(hex(randomblob(2)))||'-'||lower(hex(randomblob(2)))||'-'||lower(hex(randomblob(2)))||'-'||lower(hex(randomblob(6))))";

        public static string ToSqlite(string sql)
        {
            List<Token> tokens = Tokenize(sql);
            RewriteWords(tokens);
            RewriteFunctions(tokens);
            RewriteConcatenation(tokens);
            RewriteTop(tokens);
            StringBuilder sb = new StringBuilder();
            foreach (Token token in tokens)
            {
                sb.Append(token.Value);
            }
            return sb.ToString();
        }

        private static List<Token> Tokenize(string sql)
        {
            List<Token> tokens = new List<Token>();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < sql.Length && char.IsWhiteSpace(sql[i])) i++;
                    tokens.Add(new Token(Kind.Space, sql.Substring(start, i - start)));
                }
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    while (i < sql.Length && sql[i] != '\n') i++;
                    tokens.Add(new Token(Kind.Space, " "));
                }
                else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? sql.Length : end + 2;
                    tokens.Add(new Token(Kind.Space, " "));
                }
                else if (c == '\'')
                {
                    i++;
                    while (i < sql.Length)
                    {
                        if (sql[i] == '\'')
                        {
                            if (i + 1 < sql.Length && sql[i + 1] == '\'') i += 2;
                            else break;
                        }
                        else i++;
                    }
                    i = Math.Min(i + 1, sql.Length);
                    tokens.Add(new Token(Kind.Text, sql.Substring(start, i - start)));
                }
                else if (c == '[' || c == '`' || c == '"')
                {
                    char close = c == '[' ? ']' : c;
                    int end = sql.IndexOf(close, i + 1);
                    i = end < 0 ? sql.Length : end + 1;
                    tokens.Add(new Token(Kind.Word, sql.Substring(start, i - start)));
                }
                else if (char.IsDigit(c))
                {
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '.')) i++;
                    tokens.Add(new Token(Kind.Number, sql.Substring(start, i - start)));
                }
                else if (c == '@' || c == ':' && i + 1 < sql.Length && char.IsLetter(sql[i + 1]))
                {
                    i++;
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@')) i++;
                    tokens.Add(new Token(Kind.Param, sql.Substring(start, i - start)));
                }
                else if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '#' || sql[i] == '$')) i++;
                    tokens.Add(new Token(Kind.Word, sql.Substring(start, i - start)));
                }
                else
                {
                    i++;
                    tokens.Add(new Token(Kind.Symbol, c.ToString()));
                }
            }
            return tokens;
        }

        private static int Next(List<Token> tokens, int i)
        {
            i++;
            while (i < tokens.Count && tokens[i].Kind == Kind.Space) i++;
            return i;
        }

        private static int Previous(List<Token> tokens, int i)
        {
            i--;
            while (i >= 0 && tokens[i].Kind == Kind.Space) i--;
            return i;
        }

        private static bool At(List<Token> tokens, int i, string word)
        {
            return i >= 0 && i < tokens.Count && tokens[i].Is(word);
        }

        /// <summary>Index of the ) that closes the ( at open.</summary>
        private static int Close(List<Token> tokens, int open)
        {
            int depth = 0;
            for (int i = open; i < tokens.Count; i++)
            {
                if (tokens[i].Is("(")) depth++;
                else if (tokens[i].Is(")") && --depth == 0) return i;
            }
            return tokens.Count - 1;
        }

        private static void Replace(List<Token> tokens, int from, int to, string text)
        {
            tokens.RemoveRange(from, to - from + 1);
            tokens.Insert(from, new Token(Kind.Word, text));
        }

        /// <summary>N'..', dbo. and [db].. prefixes, lock hints, truncate table, delete without from.</summary>
        private static void RewriteWords(List<Token> tokens)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                Token t = tokens[i];
                int n = i + 1;
                if (t.Kind == Kind.Word && (t.Value == "N" || t.Value == "n") && n < tokens.Count && tokens[n].Kind == Kind.Text)
                {
                    tokens.RemoveAt(i);
                }
                else if (t.Is("dbo") && At(tokens, n, "."))
                {
                    // db.dbo.table → table
                    int p = i - 1;
                    if (p >= 1 && tokens[p].Is(".") && tokens[p - 1].Kind == Kind.Word)
                    {
                        tokens.RemoveRange(p - 1, 4);
                        i = p - 2;
                    }
                    else
                    {
                        tokens.RemoveRange(i, 2);
                        i--;
                    }
                }
                else if (t.Kind == Kind.Word && At(tokens, n, ".") && At(tokens, n + 1, "."))
                {
                    tokens.RemoveRange(i, 3);
                    i--;
                }
                else if (t.Is("with") && At(tokens, Next(tokens, i), "(") && IsLockHint(tokens, Next(tokens, i)))
                {
                    tokens.RemoveRange(i, Close(tokens, Next(tokens, i)) - i + 1);
                    i--;
                }
                else if (t.Is("(") && IsLockHint(tokens, i))
                {
                    tokens.RemoveRange(i, Close(tokens, i) - i + 1);
                    i--;
                }
                else if (t.Is("truncate") && At(tokens, Next(tokens, i), "table"))
                {
                    // TRUNCATE TABLE becomes a plain delete, so an identity column's seed is not
                    // reset as SQL Server's TRUNCATE resets it.
                    Replace(tokens, i, Next(tokens, i), "delete from");
                }
                else if (t.Is("delete") && Next(tokens, i) < tokens.Count && tokens[Next(tokens, i)].Kind == Kind.Word && !At(tokens, Next(tokens, i), "from"))
                {
                    tokens.Insert(i + 1, new Token(Kind.Word, " from"));
                }
                else if (t.Kind == Kind.Param && t.Value.Equals("@@identity", StringComparison.OrdinalIgnoreCase))
                {
                    tokens[i] = new Token(Kind.Word, "last_insert_rowid()");
                }
                else if (t.Is("sysdate"))
                {
                    // SQLite's datetime text carries whole seconds only ("YYYY-MM-DD HH:MM:SS"),
                    // while SYSDATE and GETDATE return a date value.
                    tokens[i] = new Token(Kind.Word, Now);
                }
            }
        }

        private static bool IsLockHint(List<Token> tokens, int open)
        {
            int close = Close(tokens, open);
            for (int i = open + 1; i < close; i++)
            {
                if (tokens[i].Kind == Kind.Space || tokens[i].Is(",")) continue;
                string word = tokens[i].Value.ToLowerInvariant();
                if (word != "nolock" && word != "rowlock" && word != "updlock" && word != "holdlock" && word != "readpast" && word != "tablock") return false;
            }
            return close > open + 1;
        }

        /// <summary>The arguments of the call whose ( is at open, as text.</summary>
        private static List<string> Arguments(List<Token> tokens, int open, int close)
        {
            List<string> args = new List<string>();
            StringBuilder sb = new StringBuilder();
            int depth = 0;
            for (int i = open + 1; i < close; i++)
            {
                if (tokens[i].Is("(")) depth++;
                if (tokens[i].Is(")")) depth--;
                if (depth == 0 && tokens[i].Is(","))
                {
                    args.Add(sb.ToString().Trim());
                    sb.Length = 0;
                }
                else sb.Append(tokens[i].Value);
            }
            args.Add(sb.ToString().Trim());
            return args;
        }

        private static string DateFormat(string style)
        {
            switch (style.Trim('\''))
            {
                case "23":
                case "yyyy-mm-dd":
                case "yyyy-MM-dd":
                    return "%Y-%m-%d";
                case "8":
                case "108":
                    return "%H:%M:%S";
                case "111":
                    return "%Y/%m/%d";
                case "112":
                    return "%Y%m%d";
                default:
                    // Styles not listed fall back to the full date and time, where SQL Server
                    // formats by the style, for example 101 as mm/dd/yyyy.
                    return "%Y-%m-%d %H:%M:%S";
            }
        }

        /// <summary>T-SQL and Oracle functions that SQLite names or orders otherwise.</summary>
        private static void RewriteFunctions(List<Token> tokens)
        {
            for (int i = tokens.Count - 1; i >= 0; i--)
            {
                Token t = tokens[i];
                if (t.Kind != Kind.Word) continue;
                int open = Next(tokens, i);
                if (!At(tokens, open, "(")) continue;
                int close = Close(tokens, open);
                string name = t.Value.ToLowerInvariant();
                List<string> args;
                switch (name)
                {
                    case "isnull":
                    case "nvl":
                        tokens[i] = new Token(Kind.Word, "ifnull");
                        break;
                    case "len":
                    case "datalength":
                        // SQLite's length counts characters and keeps trailing spaces, whereas LEN
                        // drops trailing spaces and DATALENGTH counts bytes.
                        tokens[i] = new Token(Kind.Word, "length");
                        break;
                    case "substring":
                        tokens[i] = new Token(Kind.Word, "substr");
                        break;
                    case "getdate":
                        Replace(tokens, i, close, Now);
                        break;
                    case "newid":
                        Replace(tokens, i, close, NewGuid);
                        break;
                    case "charindex":
                        args = Arguments(tokens, open, close);
                        Replace(tokens, i, close, "instr(" + args[1] + "," + args[0] + ")");
                        break;
                    case "left":
                        args = Arguments(tokens, open, close);
                        Replace(tokens, i, close, "substr(" + args[0] + ",1," + args[1] + ")");
                        break;
                    case "right":
                        args = Arguments(tokens, open, close);
                        Replace(tokens, i, close, "substr(" + args[0] + ",-(" + args[1] + "))");
                        break;
                    case "replicate":
                        args = Arguments(tokens, open, close);
                        Replace(tokens, i, close, "replace(substr(quote(zeroblob(((" + args[1] + ")+1)/2)),3,(" + args[1] + ")),'0'," + args[0] + ")");
                        break;
                    case "convert":
                        args = Arguments(tokens, open, close);
                        string type = args[0].ToLowerInvariant();
                        if (type.Contains("char") && args.Count > 2)
                        {
                            Replace(tokens, i, close, "strftime('" + DateFormat(args[2]) + "'," + args[1] + ")");
                        }
                        else
                        {
                            // Any type without char, text or int in its name becomes real, so
                            // convert(datetime, x) yields a number where SQL Server yields a
                            // datetime.
                            Replace(tokens, i, close, "cast(" + args[1] + " as " + (type.Contains("char") || type.Contains("text") ? "text" : type.Contains("int") ? "integer" : "real") + ")");
                        }
                        break;
                    case "to_char":
                        args = Arguments(tokens, open, close);
                        // Only yyyy, mm, dd, hh24, mi and ss are mapped ('yyyy-mm-dd hh24:mi:ss'
                        // becomes '%Y-%m-%d %H:%M:%S'); any other Oracle format element passes
                        // into strftime unchanged.
                        Replace(tokens, i, close, args.Count > 1
                            ? "strftime('" + args[1].Trim('\'').ToLowerInvariant().Replace("yyyy", "%Y").Replace("mm", "%m").Replace("dd", "%d").Replace("hh24", "%H").Replace("mi", "%M").Replace("ss", "%S") + "'," + args[0] + ")"
                            : "cast(" + args[0] + " as text)");
                        break;
                }
            }
        }

        /// <summary>+ between strings: a chain of + in which one operand is a string literal joins with ||.</summary>
        private static void RewriteConcatenation(List<Token> tokens)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                if (!tokens[i].Is("+")) continue;
                List<int> chain = new List<int>();
                bool text = false;
                // back to the chain's first operand
                int j = i;
                while (true)
                {
                    int end = Previous(tokens, j);
                    int start = OperandStart(tokens, end);
                    if (start < 0) break;
                    text |= IsText(tokens, start, end);
                    int before = Previous(tokens, start);
                    if (At(tokens, before, "+")) j = before;
                    else break;
                }
                j = i;
                while (At(tokens, j, "+"))
                {
                    chain.Add(j);
                    int start = Next(tokens, j);
                    int end = OperandEnd(tokens, start);
                    if (end < 0) break;
                    text |= IsText(tokens, start, end);
                    j = Next(tokens, end);
                }
                foreach (int k in chain)
                {
                    if (text) tokens[k] = new Token(Kind.Symbol, "||");
                }
                i = chain[chain.Count - 1];
            }
        }

        private static bool IsText(List<Token> tokens, int start, int end)
        {
            if (tokens[start].Kind == Kind.Text) return true;
            string s = "";
            for (int i = start; i <= end; i++) s += tokens[i].Value.ToLowerInvariant();
            // Only a literal, a cast to text, strftime or substr counts as text, so a + chain of
            // two text columns stays + and SQLite adds the values as numbers, where SQL Server
            // joins the strings.
            return s.StartsWith("cast(") && s.Contains("astext") || s.StartsWith("strftime(") || s.StartsWith("substr(");
        }

        /// <summary>First token of the operand that ends at end, or -1.</summary>
        private static int OperandStart(List<Token> tokens, int end)
        {
            if (end < 0) return -1;
            if (tokens[end].Is(")"))
            {
                int depth = 0;
                for (int i = end; i >= 0; i--)
                {
                    if (tokens[i].Is(")")) depth++;
                    else if (tokens[i].Is("(") && --depth == 0)
                    {
                        int name = Previous(tokens, i);
                        return name >= 0 && tokens[name].Kind == Kind.Word && !IsKeyword(tokens[name]) ? name : i;
                    }
                }
                return -1;
            }
            if (tokens[end].Kind == Kind.Symbol) return -1;
            int start = end;
            while (start >= 2 && tokens[start - 1].Is(".") && tokens[start - 2].Kind == Kind.Word) start -= 2;
            return start;
        }

        /// <summary>Last token of the operand that starts at start, or -1.</summary>
        private static int OperandEnd(List<Token> tokens, int start)
        {
            if (start >= tokens.Count) return -1;
            if (tokens[start].Is("(")) return Close(tokens, start);
            if (tokens[start].Kind == Kind.Symbol) return -1;
            int end = start;
            while (end + 2 < tokens.Count && tokens[end + 1].Is(".") && tokens[end + 2].Kind == Kind.Word) end += 2;
            int open = Next(tokens, end);
            if (tokens[start].Kind == Kind.Word && At(tokens, open, "(")) return Close(tokens, open);
            return end;
        }

        private static bool IsKeyword(Token token)
        {
            string[] keywords = { "select", "where", "and", "or", "on", "in", "as", "then", "else", "when", "set", "values", "by", "not", "exists", "from", "case" };
            return Array.IndexOf(keywords, token.Value.ToLowerInvariant()) >= 0;
        }

        /// <summary>select [distinct] top N … → select [distinct] … limit N at the end of that select.</summary>
        private static void RewriteTop(List<Token> tokens)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                if (!tokens[i].Is("top")) continue;
                int before = Previous(tokens, i);
                if (!At(tokens, before, "select") && !At(tokens, before, "distinct")) continue;
                int n = Next(tokens, i);
                string count;
                int last;
                if (At(tokens, n, "("))
                {
                    last = Close(tokens, n);
                    count = string.Join("", Arguments(tokens, n, last));
                }
                else
                {
                    last = n;
                    count = tokens[n].Value;
                }
                int percent = Next(tokens, last);
                // PERCENT is dropped, so TOP 10 PERCENT becomes limit 10 rows where SQL Server
                // returns ten percent of the rows.
                if (At(tokens, percent, "percent")) last = percent;
                tokens.RemoveRange(i, last - i + 1);
                // the end of this select: the ) that closes its scope, a ; or the end
                int depth = 0;
                int k = i;
                for (; k < tokens.Count; k++)
                {
                    if (tokens[k].Is("(")) depth++;
                    else if (tokens[k].Is(")") && depth-- == 0) break;
                    else if (depth == 0 && (tokens[k].Is(";") || tokens[k].Is("union"))) break;
                }
                tokens.Insert(k, new Token(Kind.Word, " limit " + count + " "));
            }
        }
    }
}
