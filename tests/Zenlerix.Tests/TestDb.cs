using System;
using System.IO;
using MySqlConnector;
using Zenlerix.Service;
using DbType = Zenlerix.DataAccess.DbType;

namespace Zenlerix.Tests
{
    /// <summary>
    /// The MariaDB test database that .ci/run creates; ZENLERIX_TEST_DB overrides its connection string.
    /// </summary>
    internal static class TestDb
    {
        public static readonly string ConnectionString = Environment.GetEnvironmentVariable("ZENLERIX_TEST_DB")
            ?? "Server=localhost;Database=zenlerix_test;Uid=zenlerix;Pwd=zenlerix";

        static TestDb()
        {
            Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")));
        }

        /// <summary>
        /// Points DbFactory at the test database, with the table emptied.
        /// </summary>
        public static void Reset(string table)
        {
            DbFactory.dbType = DbType.MySql;
            DbFactory.dbConnectionString = ConnectionString;
            Execute("TRUNCATE TABLE `" + table + "`");
        }

        private static void Execute(string sql)
        {
            using (var connection = new MySqlConnection(ConnectionString))
            {
                connection.Open();
                new MySqlCommand(sql, connection).ExecuteNonQuery();
            }
        }
    }
}
