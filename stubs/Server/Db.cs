// Stand-in for the application server's database access: PostgreSQL on this machine, at the
// connection string of the program's App.config.
using System.Configuration;
using System.Data;
using Npgsql;

namespace Ixvonix.Server
{
    public static class Db
    {
        public static string ConnectionString
        {
            get
            {
                ConnectionStringSettings s = ConfigurationManager.ConnectionStrings["CalraLio"];
                var b = new NpgsqlConnectionStringBuilder(s != null ? s.ConnectionString : "Host=127.0.0.1;Port=55432;Username=postgres;Database=calralio");
                // CALRALIO_DB names another database on the same server (as stubs/db/start does).
                string db = System.Environment.GetEnvironmentVariable("CALRALIO_DB");
                if (!string.IsNullOrEmpty(db)) b.Database = db;
                return b.ConnectionString;
            }
        }

        static NpgsqlCommand Command(NpgsqlConnection con, string sql, object[] values)
        {
            var cmd = new NpgsqlCommand(sql, con);
            for (int i = 0; i < values.Length; i++)
            {
                cmd.Parameters.AddWithValue("p" + i, values[i] ?? System.DBNull.Value);
            }
            return cmd;
        }

        /// <summary>Runs a query with its values as parameters @p0, @p1, ...; column names upper-case.</summary>
        public static DataTable Table(string sql, params object[] values)
        {
            using (var con = new NpgsqlConnection(ConnectionString))
            {
                con.Open();
                var t = new DataTable("T");
                using (var reader = Command(con, sql, values).ExecuteReader())
                {
                    t.Load(reader);
                }
                foreach (DataColumn c in t.Columns)
                {
                    c.ColumnName = c.ColumnName.ToUpperInvariant();
                    c.ReadOnly = false;
                }
                return t;
            }
        }

        /// <summary>
        /// Runs the client's Oracle SQL text on PostgreSQL. schema.sql gives what PostgreSQL lacks
        /// (dual, nvl, decode, to_char(n)); two forms are written anew here: outer joins
        /// "a.x = b.y(+)" become LEFT JOINs, and quoted constants in GROUP BY become casts. Values
        /// go as parameters @p0, @p1, ...
        /// </summary>
        public static DataTable Oracle(string sql, params object[] values)
        {
            return Table(OracleToPostgres(sql), values);
        }

        public static string OracleToPostgres(string sql)
        {
            int p;
            while ((p = sql.IndexOf("(+)", System.StringComparison.Ordinal)) >= 0)
            {
                sql = OuterJoin(sql, p);
            }
            return GroupByConstants(sql);
        }

        /// <summary>Paren depth of each character, outside quoted literals; -1 inside a literal.</summary>
        static int[] Depths(string s)
        {
            int[] d = new int[s.Length];
            int depth = 0;
            bool quoted = false;
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\'') quoted = !quoted;
                else if (!quoted && c == '(') depth++;
                else if (!quoted && c == ')') depth--;
                d[i] = quoted || c == '\'' ? -1 : (c == '(' ? depth - 1 : depth);
            }
            return d;
        }

        /// <summary>Index of the keyword at the given depth, searching from start; -1 where none.</summary>
        static int Keyword(string s, int[] d, string word, int depth, int start)
        {
            var m = new System.Text.RegularExpressions.Regex(@"\b" + word.Replace(" ", @"\s+") + @"\b",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase).Match(s, start);
            for (; m.Success; m = m.NextMatch())
            {
                if (d[m.Index] == depth) return m.Index;
            }
            return -1;
        }

        /// <summary>
        /// The condition "left = alias.col(+)" ending at p: its table leaves the FROM list for a
        /// "LEFT JOIN table alias ON left = alias.col" after the list, and the condition becomes 1=1.
        /// </summary>
        static string OuterJoin(string sql, int p)
        {
            int[] d = Depths(sql);
            int depth = d[p];
            // The condition: from after the last WHERE/AND of its depth before it, to the "(+)".
            var kw = new System.Text.RegularExpressions.Regex(@"\b(where|and)\s", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            int start = -1;
            foreach (System.Text.RegularExpressions.Match m in kw.Matches(sql.Substring(0, p)))
            {
                if (d[m.Index] == depth) start = m.Index + m.Length;
            }
            string cond = sql.Substring(start, p - start).Trim();
            string alias = System.Text.RegularExpressions.Regex.Match(cond, @"(\w+)\s*\.\s*\w+\s*$").Groups[1].Value;
            // The FROM list of the same query: the last FROM of that depth before the condition.
            int from = -1;
            var fw = new System.Text.RegularExpressions.Regex(@"\bfrom\s", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            foreach (System.Text.RegularExpressions.Match m in fw.Matches(sql.Substring(0, start)))
            {
                if (d[m.Index] == depth) from = m.Index + m.Length;
            }
            int where = Keyword(sql, d, "where", depth, from);
            var items = new System.Collections.Generic.List<string>();
            int last = from;
            for (int i = from; i < where; i++)
            {
                if (sql[i] == ',' && d[i] == depth) { items.Add(sql.Substring(last, i - last).Trim()); last = i + 1; }
            }
            items.Add(sql.Substring(last, where - last).Trim());
            string joined = items.Find(x => System.Text.RegularExpressions.Regex.IsMatch(x, @"\b" + alias + @"$", System.Text.RegularExpressions.RegexOptions.IgnoreCase));
            items.Remove(joined);
            string list = string.Join(", ", items) + " LEFT JOIN " + joined + " ON " + cond + " ";
            return sql.Substring(0, from) + list + sql.Substring(where, start - where) + "1=1" + sql.Substring(p + 3);
        }

        /// <summary>Each quoted constant that is an item of a GROUP BY becomes CAST('...' AS text).</summary>
        static string GroupByConstants(string sql)
        {
            var item = new System.Text.RegularExpressions.Regex(@"(?<=(\bgroup\s+by\s+|\bgroup\s+by\s+[^;]*?,)\s*)'[^']*'(?=\s*(,|\)|$|\b(union|order|having|minus|intersect)\b))",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return item.Replace(sql, m => "CAST(" + m.Value + " AS text)");
        }

        public static int Execute(string sql, params object[] values)
        {
            using (var con = new NpgsqlConnection(ConnectionString))
            {
                con.Open();
                return Command(con, sql, values).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Writes the changes of each table (named by its TableName) in one transaction: added rows
        /// are inserted, modified rows updated and deleted rows deleted by the table's primary key.
        /// Columns the database table lacks are passed over; "" is NULL for a non-text column.
        /// </summary>
        public static void Save(params DataTable[] tables)
        {
            using (var con = new NpgsqlConnection(ConnectionString))
            {
                con.Open();
                using (var tx = con.BeginTransaction())
                {
                    foreach (DataTable t in tables)
                    {
                        if (t != null) SaveTable(con, t);
                    }
                    tx.Commit();
                }
            }
        }

        static void SaveTable(NpgsqlConnection con, DataTable t)
        {
            string name = t.TableName.ToLowerInvariant();
            var types = new System.Collections.Generic.Dictionary<string, string>();
            var keys = new System.Collections.Generic.List<string>();
            var meta = new NpgsqlCommand("SELECT c.column_name, c.data_type, EXISTS (SELECT 1 FROM information_schema.key_column_usage k " +
                "JOIN information_schema.table_constraints tc ON tc.constraint_name = k.constraint_name AND tc.constraint_type = 'PRIMARY KEY' " +
                "WHERE k.table_name = c.table_name AND k.column_name = c.column_name) FROM information_schema.columns c " +
                "WHERE c.table_name = @p0 AND c.table_schema = current_schema() ORDER BY c.ordinal_position", con);
            meta.Parameters.AddWithValue("p0", name);
            using (var r = meta.ExecuteReader())
            {
                while (r.Read())
                {
                    types[r.GetString(0)] = r.GetString(1);
                    if (r.GetBoolean(2)) keys.Add(r.GetString(0));
                }
            }
            if (types.Count == 0) throw new System.Exception("表不存在: " + t.TableName);
            var cols = new System.Collections.Generic.List<DataColumn>();
            foreach (DataColumn c in t.Columns)
            {
                if (types.ContainsKey(c.ColumnName.ToLowerInvariant())) cols.Add(c);
            }
            foreach (DataRow row in t.Rows)
            {
                var cmd = new NpgsqlCommand("", con);
                var sets = new System.Collections.Generic.List<string>();
                var names = new System.Collections.Generic.List<string>();
                DataRowVersion v = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
                foreach (DataColumn c in cols)
                {
                    if (row.RowState == DataRowState.Deleted) break;
                    string col = c.ColumnName.ToLowerInvariant();
                    names.Add(col);
                    sets.Add(Param(cmd, row[c, v], types[col]));
                }
                var where = new System.Collections.Generic.List<string>();
                if (row.RowState == DataRowState.Modified || row.RowState == DataRowState.Deleted)
                {
                    if (keys.Count == 0) throw new System.Exception("表没有主键: " + t.TableName);
                    foreach (string k in keys)
                    {
                        where.Add(k + " = " + Param(cmd, row[k, DataRowVersion.Original], types[k]));
                    }
                }
                switch (row.RowState)
                {
                    case DataRowState.Added:
                        cmd.CommandText = "INSERT INTO " + name + " (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", sets) + ")";
                        break;
                    case DataRowState.Modified:
                        for (int i = 0; i < names.Count; i++) sets[i] = names[i] + " = " + sets[i];
                        cmd.CommandText = "UPDATE " + name + " SET " + string.Join(", ", sets) + " WHERE " + string.Join(" AND ", where);
                        break;
                    case DataRowState.Deleted:
                        cmd.CommandText = "DELETE FROM " + name + " WHERE " + string.Join(" AND ", where);
                        break;
                    default:
                        continue;
                }
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Adds the value as a text parameter cast to the column's type; "" is NULL unless the column is text.</summary>
        static string Param(NpgsqlCommand cmd, object value, string type)
        {
            string p = "p" + cmd.Parameters.Count;
            object text = value == null || value == System.DBNull.Value ? null
                : value is System.DateTime ? ((System.DateTime)value).ToString("yyyy-MM-dd HH:mm:ss") : value.ToString();
            bool isText = type.Contains("char") || type == "text";
            if (!isText && (string)text == "") text = null;
            cmd.Parameters.AddWithValue(p, NpgsqlTypes.NpgsqlDbType.Text, text ?? (object)System.DBNull.Value);
            return "CAST(@" + p + " AS " + type + ")";
        }
    }
}
