// Development/test stand-in for SQL Server: rewrites the T-SQL forms the program sends into SQLite's.
// String literals are set aside first (so nothing inside them changes) and comments are dropped.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    /// <summary>
    /// Rewrites T-SQL into SQLite SQL, outside string literals:
    /// <list type="bullet">
    /// <item>WITH (NOLOCK) and (NOLOCK) hints, SET NOCOUNT ON|OFF, the dbo. prefix: removed;</item>
    /// <item>SELECT [DISTINCT] TOP n / TOP (n): LIMIT n at the end of that SELECT (before the ')' of a subquery, a ';',
    /// the next statement of the batch, or the end);</item>
    /// <item>ISNULL( -> IFNULL(, LEN( -> LENGTH(, GETDATE() -> datetime('now','localtime'),
    /// SCOPE_IDENTITY() and @@IDENTITY -> last_insert_rowid(), CAST(x AS BIT) -> CAST(x AS INTEGER),
    /// CONVERT(DATE, x) -> date(x);</item>
    /// <item>[name] -> "name", N'text' -> 'text';</item>
    /// <item>DECLARE @v TYPE = value[, @w TYPE = value][;]: the value (a literal, number, NULL, @var or f(...)) replaces
    /// @v in the rest of the batch and the DECLARE goes (a later SET @v = ... is not followed);</item>
    /// <item>INFORMATION_SCHEMA.COLUMNS / INFORMATION_SCHEMA.TABLES: a subquery over sqlite_master and pragma_table_info
    /// with the columns TABLE_SCHEMA, TABLE_NAME, COLUMN_NAME, DATA_TYPE, ORDINAL_POSITION / TABLE_TYPE,
    /// compared without case as on SQL Server.</item>
    /// </list>
    /// </summary>
    public static class TSqlRewriter
    {
        #region Patterns
        private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;
        private const char Mark = '\u0001';
        private static readonly Regex Placeholder = new Regex("\u0001(\\d+)\u0001");
        private static readonly Regex DeclareStart = new Regex(@"\bDECLARE\s+", Options);
        private static readonly Regex DeclareItem = new Regex(@"\G\s*@(\w+)\s+(?:AS\s+)?\w+(?:\s*\([\w\s,]*\))?\s*=\s*"
            + @"(\u0001\d+\u0001|[-+]?\d+(?:\.\d+)?|NULL\b|@@?\w+|\w+\s*\([^()]*\))\s*(,)?", Options);
        private static readonly Regex Top = new Regex(@"\bSELECT(\s+(?:DISTINCT|ALL))?\s+TOP\s*(?:\(\s*(\d+)\s*\)|(\d+)\b)\s*", Options);
        private static readonly Regex NextStatement = new Regex(@"\G(?:INSERT|UPDATE|DELETE|DECLARE|SET|EXEC|EXECUTE|IF|WHILE|RETURN|SELECT)\b", Options);
        private static readonly Regex Compound = new Regex(@"\b(?:UNION(?:\s+ALL)?|EXCEPT|INTERSECT)\s*$", Options);

        private const string ColumnsView = "(SELECT 'dbo' AS TABLE_SCHEMA, m.name COLLATE NOCASE AS TABLE_NAME, p.name COLLATE NOCASE AS COLUMN_NAME, "
            + "p.type COLLATE NOCASE AS DATA_TYPE, p.cid + 1 AS ORDINAL_POSITION FROM sqlite_master m, pragma_table_info(m.name) p WHERE m.type = 'table')";
        private const string TablesView = "(SELECT 'dbo' AS TABLE_SCHEMA, name COLLATE NOCASE AS TABLE_NAME, 'BASE TABLE' AS TABLE_TYPE "
            + "FROM sqlite_master WHERE type = 'table')";

        private static readonly (Regex Pattern, string Replacement)[] Simple =
        {
            (new Regex(@"\bSET\s+NOCOUNT\s+(?:ON|OFF)\b\s*;?", Options), string.Empty),
            (new Regex(@"\bWITH\s*\(\s*NOLOCK\s*\)|\(\s*NOLOCK\s*\)", Options), string.Empty),
            (new Regex(@"(?<![\w""$@.])(?:""dbo""|dbo)\s*\.\s*", Options), string.Empty),
            (new Regex(@"\bINFORMATION_SCHEMA\s*\.\s*COLUMNS\b", Options), ColumnsView),
            (new Regex(@"\bINFORMATION_SCHEMA\s*\.\s*TABLES\b", Options), TablesView),
            (new Regex(@"\bISNULL\s*\(", Options), "IFNULL("),
            (new Regex(@"\bLEN\s*\(", Options), "LENGTH("),
            (new Regex(@"\bGETDATE\s*\(\s*\)", Options), "datetime('now','localtime')"),
            (new Regex(@"\bSCOPE_IDENTITY\s*\(\s*\)|@@IDENTITY\b", Options), "last_insert_rowid()"),
            (new Regex(@"\bAS\s+BIT\s*\)", Options), "AS INTEGER)"),
            (new Regex(@"\bCONVERT\s*\(\s*DATE\s*,", Options), "date("),
        };
        #endregion

        /// <summary>
        /// The SQLite form of the T-SQL <paramref name="sql"/>.
        /// </summary>
        public static string Rewrite(string sql)
        {
            if (string.IsNullOrWhiteSpace(sql)) return sql;
            var literals = new List<string>();
            string text = InlineDeclares(Mask(sql, literals));
            foreach (var (pattern, replacement) in Simple)
            {
                text = pattern.Replace(text, replacement);
            }
            text = TopToLimit(text);
            return Placeholder.Replace(text, m => literals[int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture)]);
        }

        #region Steps
        private static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$';

        /// <summary>
        /// Puts a placeholder for each string literal (keeping it in <paramref name="literals"/>, N prefix dropped),
        /// drops comments and turns [name] into "name".
        /// </summary>
        private static string Mask(string sql, List<string> literals)
        {
            var text = new StringBuilder(sql.Length);
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                char next = i + 1 < sql.Length ? sql[i + 1] : '\0';
                if (c == '-' && next == '-')
                {
                    while (i + 1 < sql.Length && sql[i + 1] != '\n') i++;
                    text.Append(' ');
                }
                else if (c == '/' && next == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? sql.Length : end + 1;
                    text.Append(' ');
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && next == '\'' && (i == 0 || !IsWordChar(sql[i - 1]))))
                {
                    int start = c == '\'' ? i : i + 1, j = start + 1;
                    for (; j < sql.Length && !(sql[j] == '\'' && (j + 1 == sql.Length || sql[j + 1] != '\'')); j++)
                    {
                        if (sql[j] == '\'') j++; // '' inside a literal
                    }
                    j = Math.Min(j, sql.Length - 1);
                    literals.Add(sql.Substring(start, j - start + 1));
                    text.Append(Mark).Append(literals.Count - 1).Append(Mark);
                    i = j;
                }
                else if (c == '[' && sql.IndexOf(']', i + 1) > i)
                {
                    int end = sql.IndexOf(']', i + 1);
                    text.Append('"').Append(sql, i + 1, end - i - 1).Append('"');
                    i = end;
                }
                else if (c == '"' && sql.IndexOf('"', i + 1) > i)
                {
                    int end = sql.IndexOf('"', i + 1);
                    text.Append(sql, i, end - i + 1);
                    i = end;
                }
                else
                {
                    text.Append(c);
                }
            }
            return text.ToString();
        }

        /// <summary>
        /// Drops each "DECLARE @v TYPE = value, ..." whose variables all have values, putting the values in for the variables after it.
        /// </summary>
        private static string InlineDeclares(string text)
        {
            int from = 0;
            Match declare;
            while ((declare = DeclareStart.Match(text, from)).Success)
            {
                var values = new List<KeyValuePair<string, string>>();
                int position = declare.Index + declare.Length;
                Match item;
                do
                {
                    item = DeclareItem.Match(text, position);
                    if (!item.Success) break;
                    values.Add(new KeyValuePair<string, string>(item.Groups[1].Value, Substitute(item.Groups[2].Value, values)));
                    position = item.Index + item.Length;
                }
                while (item.Groups[3].Success);
                if (!item.Success)
                {
                    from = declare.Index + declare.Length; // a DECLARE without values (or with SELECT/SET later): left as it is
                    continue;
                }
                Match semicolon = Regex.Match(text.Substring(position), @"^\s*;");
                position += semicolon.Success ? semicolon.Length : 0;
                text = text.Substring(0, declare.Index) + Substitute(text.Substring(position), values);
                from = declare.Index;
            }
            return text;
        }

        private static string Substitute(string text, List<KeyValuePair<string, string>> values)
        {
            foreach (KeyValuePair<string, string> value in values)
            {
                text = Regex.Replace(text, @"(?<![\w@$#])@" + Regex.Escape(value.Key) + @"(?![\w$#@])", value.Value.Replace("$", "$$"), Options);
            }
            return text;
        }

        /// <summary>
        /// Moves each SELECT's TOP n to a LIMIT n at the end of that SELECT.
        /// </summary>
        private static string TopToLimit(string text)
        {
            Match top;
            while ((top = Top.Match(text)).Success)
            {
                string count = top.Groups[2].Success ? top.Groups[2].Value : top.Groups[3].Value;
                int bodyStart = top.Index + top.Length, end = SelectEnd(text, bodyStart);
                string rest = text.Substring(end);
                string separator = rest.Length > 0 && !char.IsWhiteSpace(rest[0]) && rest[0] != ')' && rest[0] != ';' ? " " : string.Empty;
                text = text.Substring(0, top.Index) + "SELECT" + top.Groups[1].Value + " " + text.Substring(bodyStart, end - bodyStart).TrimEnd()
                    + " LIMIT " + count + separator + rest;
            }
            return text;
        }

        /// <summary>
        /// Where the SELECT whose select list starts at <paramref name="start"/> ends: at an unmatched ')', a ';',
        /// the first word of a next statement, or the end of the text.
        /// </summary>
        private static int SelectEnd(string text, int start)
        {
            int depth = 0;
            for (int i = start; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '(') depth++;
                else if (c == ')' && depth-- == 0) return i;
                else if (depth == 0 && c == ';') return i;
                else if (depth == 0 && i > start && char.IsLetter(c) && !IsWordChar(text[i - 1]) && text[i - 1] != '"' && text[i - 1] != '.')
                {
                    Match word = NextStatement.Match(text, i);
                    if (word.Success && !(word.Value.Equals("SELECT", StringComparison.OrdinalIgnoreCase) && Compound.IsMatch(text.Substring(0, i))))
                    {
                        return i;
                    }
                }
            }
            return text.Length;
        }
        #endregion
    }
}
