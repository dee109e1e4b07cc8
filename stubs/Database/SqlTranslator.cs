// Part of the SQL Server stand-in: turns the SQL that EF's SQL Server provider writes into
// PostgreSQL's. Only what the services' queries use is turned; the rest runs on PostgreSQL as it is.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace TordaTro.Stubs.Database
{
    internal static class SqlTranslator
    {
        private static readonly Regex Top = new Regex(@"SELECT TOP \(([^)]+)\) ");
        private static readonly Regex Distance = new Regex(@"((?:""[^""]+""\.)*""[^""]+""|@\w+)\.STDistance\(");
        private static readonly Regex AliasedColumn = new Regex(@"^(\s*)(.*""([^""]+)"")(\s+AS\s+""[^""]+""\s*)$", RegexOptions.Singleline);

        public static string ToPostgres(string sql, ICollection<string> geographyColumns)
        {
            sql = QuoteIdentifiers(sql);
            // SELECT TOP (n) becomes a LIMIT n at the end of that same SELECT.
            for (var top = Top.Match(sql); top.Success; top = Top.Match(sql))
            {
                var start = top.Index + top.Length;
                var end = EndOfScope(sql, start);
                sql = sql.Substring(0, top.Index) + "SELECT " + sql.Substring(start, end - start) + " LIMIT " + top.Groups[1].Value + sql.Substring(end);
            }
            // a.STDistance(b) becomes ST_Distance(a, b) on geography; a parameter arrives as text.
            for (var distance = Distance.Match(sql); distance.Success; distance = Distance.Match(sql))
            {
                var start = distance.Index + distance.Length;
                var end = EndOfScope(sql, start);
                sql = sql.Substring(0, distance.Index) + "ST_Distance(" + distance.Groups[1].Value + "::geography, (" + sql.Substring(start, end - start) + ")::geography" + sql.Substring(end);
            }
            return ReadGeographyAsText(sql, geographyColumns);
        }

        // [name] becomes "name"; string literals are left as they are.
        private static string QuoteIdentifiers(string sql)
        {
            var result = new StringBuilder(sql.Length);
            for (var i = 0; i < sql.Length; i++)
            {
                var close = sql[i] == '\'' ? sql.IndexOf('\'', i + 1) : sql[i] == '[' ? sql.IndexOf(']', i + 1) : -1;
                if (close < 0)
                {
                    result.Append(sql[i]);
                    continue;
                }
                result.Append(sql[i] == '[' ? "\"" + sql.Substring(i + 1, close - i - 1) + "\"" : sql.Substring(i, close - i + 1));
                i = close;
            }
            return result.ToString();
        }

        // The geography columns that the outermost select list returns are read as well-known text.
        private static string ReadGeographyAsText(string sql, ICollection<string> geographyColumns)
        {
            if (!sql.StartsWith("SELECT ") || geographyColumns.Count == 0)
            {
                return sql;
            }
            var items = new List<string>();
            var start = "SELECT ".Length;
            foreach (var position in Scan(sql, start).Where(p => p.Value == 0))
            {
                var i = position.Key;
                var from = string.CompareOrdinal(sql, i, "FROM", 0, 4) == 0 && char.IsWhiteSpace(sql[i - 1]) && char.IsWhiteSpace(sql[i + 4]);
                if (sql[i] != ',' && !from)
                {
                    continue;
                }
                var item = sql.Substring(start, i - start);
                var column = AliasedColumn.Match(item);
                items.Add(column.Success && geographyColumns.Contains(column.Groups[3].Value)
                    ? column.Groups[1].Value + "ST_AsText(" + column.Groups[2].Value + ")" + column.Groups[4].Value
                    : item);
                if (from)
                {
                    return "SELECT " + string.Join(",", items) + sql.Substring(i);
                }
                start = i + 1;
            }
            return sql;
        }

        // The position of the parenthesis that closes the scope that start is in, or the end.
        private static int EndOfScope(string sql, int start)
        {
            return Scan(sql, start).Where(p => p.Value < 0).Select(p => p.Key).DefaultIfEmpty(sql.Length).First();
        }

        // Each position outside quotes, with its depth of parentheses from start; -1 past the scope.
        private static IEnumerable<KeyValuePair<int, int>> Scan(string sql, int start)
        {
            var depth = 0;
            for (var i = start; i < sql.Length; i++)
            {
                if (sql[i] == '\'' || sql[i] == '"')
                {
                    i = sql.IndexOf(sql[i], i + 1);
                    continue;
                }
                if (sql[i] == ')')
                {
                    depth--;
                }
                yield return new KeyValuePair<int, int>(i, depth);
                if (sql[i] == '(')
                {
                    depth++;
                }
            }
        }
    }
}
