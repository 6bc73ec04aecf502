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
    }
}
