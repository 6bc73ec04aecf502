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

        /// <summary>Runs the client's Oracle SQL text unchanged on PostgreSQL.</summary>
        public static DataTable Oracle(string sql)
        {
            return Table(sql);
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
