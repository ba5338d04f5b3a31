using System;
using MySqlConnector;

namespace ScriptBuilder.Tests {
    /// <summary>
    /// A database of its own for each test class, on the MariaDB server that .ci/run starts,
    /// with the login that .ci/run creates. Dropped when the class's tests are done.
    /// </summary>
    public class TestDatabase : IDisposable {
        public const string Server = "localhost";
        public const string Login = "scriptbuilder";
        public const string Password = "scriptbuilder";

        public readonly string Name = "sbtest_" + Guid.NewGuid().ToString("N").Substring(0, 12);

        public TestDatabase() {
            run("CREATE DATABASE `" + Name + "`");
        }

        /// <summary>
        /// A DBAccess as frmMain holds it once the database has been picked.
        /// </summary>
        public DBAccess connect() {
            DBAccess dba = new DBAccess(Server, Login, Password);
            dba.getTables(Name);
            return dba;
        }

        /// <summary>
        /// Runs statements in this database.
        /// </summary>
        public void execute(string sql) {
            run("USE `" + Name + "`; " + sql);
        }

        public void Dispose() {
            run("DROP DATABASE `" + Name + "`");
        }

        private static void run(string sql) {
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder();
            builder.Server = Server;
            builder.UserID = Login;
            builder.Password = Password;
            using (MySqlConnection conn = new MySqlConnection(builder.ConnectionString)) {
                conn.Open();
                new MySqlCommand(sql, conn).ExecuteNonQuery();
            }
        }
    }
}
