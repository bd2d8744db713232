// Stand-in of the host runtime's database connections (not the real host): whatever connection name or
// DSN the code passes, the SQL runs on one local PostgreSQL through Npgsql. The connection string is the
// setting CUSTOMLOGIC_DB, with a local default; the tables are those of schema.sql, applied before first use.
using System;
using System.Collections.Generic;
using System.IO;
using Npgsql;

namespace PHIFunctionLibrary.Libs
{
    public static partial class SVDBConnection
    {
        private static bool schemaApplied;

        /// <summary>The connection string of the local database.</summary>
        public static string ConnectionString { get; set; } = Environment.GetEnvironmentVariable("CUSTOMLOGIC_DB")
            ?? "Host=127.0.0.1;Port=5432;Username=customlogic;Password=customlogic;Database=customlogic";

        /// <summary>The name the host lists for its one connection: the setting CUSTOMLOGIC_DB_NAME, else "Local".</summary>
        public static string ConnectionName { get; set; } = Environment.GetEnvironmentVariable("CUSTOMLOGIC_DB_NAME") ?? "Local";

        public static List<string> GetDBConnections() => new List<string> { ConnectionName };

        public static int Insert(string connection, string sql) => Execute(connection, sql);

        public static int Delete(string connection, string sql) => Execute(connection, sql);

        /// <summary>Runs the SQL given; returns the rows it changed.</summary>
        public static int Execute(string connection, string sql)
        {
            using (var database = Open())
            using (var command = new NpgsqlCommand(sql, database))
            {
                int rows = command.ExecuteNonQuery();
                HostRecords.Add("database", connection + ": " + sql);
                return rows;
            }
        }

        private static NpgsqlConnection Open()
        {
            var database = new NpgsqlConnection(ConnectionString);
            database.Open();
            if (!schemaApplied)
            {
                using (var schema = new StreamReader(typeof(SVDBConnection).Assembly.GetManifestResourceStream("Host.schema.sql")))
                using (var command = new NpgsqlCommand(schema.ReadToEnd(), database))
                    command.ExecuteNonQuery();
                schemaApplied = true;
            }
            return database;
        }
    }
}
