using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySqlConnector;

namespace ScriptBuilder {
    public class DBAccess {
        private string _connectionString;
        private string _server;
        private string _currentDatabase;

        /// <summary>
        /// A connection is opened once here, so a wrong server or login fails at once.
        /// </summary>
        public DBAccess(string server, string login, string password) {
            try {
                MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder();
                builder.Server = server;
                builder.UserID = login;
                builder.Password = password;
                _connectionString = builder.ConnectionString;
                _server = server;

                using (MySqlConnection conn = new MySqlConnection(_connectionString)) {
                    conn.Open();
                }
            } catch (Exception ex) {
                throw new Exception("Connecting to " + server, ex);
            }
        }

        public string Server {
            get { return _server; }
        }

        public DataTable getDatabases() {
            return fill("Getting databases",
                "SELECT SCHEMA_NAME AS name FROM information_schema.SCHEMATA ORDER BY SCHEMA_NAME");
        }

        /// <summary>
        /// The database is remembered for getColumns and getRows, which get only a table's name.
        /// </summary>
        public DataTable getTables(string databaseName) {
            _currentDatabase = databaseName;
            return fill("Getting tables",
                "SELECT TABLE_NAME AS name FROM information_schema.TABLES " +
                "WHERE TABLE_SCHEMA = @database AND TABLE_TYPE = 'BASE TABLE' ORDER BY TABLE_NAME",
                new MySqlParameter("@database", databaseName));
        }

        /// <summary>
        /// id_col is 1 for the AUTO_INCREMENT column and 0 for the others.
        /// </summary>
        public DataTable getColumns(string tableName) {
            return fill("Getting columns",
                "SELECT COLUMN_NAME AS name, EXTRA LIKE '%auto_increment%' AS id_col FROM information_schema.COLUMNS " +
                "WHERE TABLE_SCHEMA = @database AND TABLE_NAME = @table ORDER BY ORDINAL_POSITION",
                new MySqlParameter("@database", _currentDatabase), new MySqlParameter("@table", tableName));
        }

        /// <summary>
        /// The named columns, in that order, of the rows of the table that match the WHERE clause,
        /// which goes in as typed; an empty clause means every row.
        /// </summary>
        public DataTable getRows(string tableName, IEnumerable<string> columnNames, string whereClause) {
            string sql = "SELECT " + string.Join(", ", columnNames.Select(quoteName)) +
                " FROM " + quoteName(_currentDatabase) + "." + quoteName(tableName);

            if (whereClause.Trim().Length > 0) {
                sql += " WHERE " + whereClause;
            }
            return fill("Getting rows of " + tableName, sql);
        }

        public static string quoteName(string name) {
            return "`" + name.Replace("`", "``") + "`";
        }

        private DataTable fill(string doing, string sql, params MySqlParameter[] parameters) {
            DataTable table = new DataTable();

            try {
                using (MySqlConnection conn = new MySqlConnection(_connectionString))
                using (MySqlCommand cmd = new MySqlCommand(sql, conn)) {
                    cmd.Parameters.AddRange(parameters);
                    new MySqlDataAdapter(cmd).Fill(table);
                }
            } catch (Exception ex) {
                throw new Exception(doing, ex);
            }
            return table;
        }
    }
}
