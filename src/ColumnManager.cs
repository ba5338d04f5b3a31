/*
 * Turns chosen table columns into a script of INSERT statements, one for each row that a WHERE
 * clause selects. addColumn records each column's name and how its value is given. generateSQL
 * then asks DBAccess.getRows for those names in the same order, so a row's i-th value belongs to
 * the i-th column. Each value is the row's own value as a SQL literal, the custom text as typed
 * for server-side expressions, or the custom text quoted as a string. getRows reads the database
 * that DBAccess.getTables remembered, so getTables must have been called on the same DBAccess
 * first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;

namespace ScriptBuilder {
    public class ColumnManager {
        private class Column {
            public string Name;
            public string CustomValue;
            public bool RunAtServer;
        }

        private DBAccess _dba;
        private List<Column> _columns = new List<Column>();

        public ColumnManager(DBAccess dba) {
            _dba = dba;
        }

        /// <summary>
        /// column is a row from DBAccess.getColumns. An empty customValue means the row's own value
        /// is scripted.
        /// </summary>
        public void addColumn(DataRow column, string customValue, bool runAtServer) {
            Column col = new Column();
            col.Name = column["name"].ToString();
            col.CustomValue = customValue;
            col.RunAtServer = runAtServer;
            _columns.Add(col);
        }

        /// <summary>
        /// One INSERT a matching row, one a line, with the columns in the order they were added;
        /// an empty string when no row matches.
        /// </summary>
        public string generateSQL(string tableName, string whereClause) {
            StringBuilder sql = new StringBuilder();

            try {
                // The same list gives both the SELECT and the INSERT column list, so both follow
                // the order in which columns were added.
                List<string> names = _columns.Select(c => c.Name).ToList();
                DataTable rows = _dba.getRows(tableName, names, whereClause);
                string insert = "INSERT INTO " + DBAccess.quoteName(tableName) + " (" +
                    string.Join(", ", names.Select(DBAccess.quoteName)) + ") VALUES (";

                foreach (DataRow row in rows.Rows) {
                    string[] values = new string[_columns.Count];
                    for (int i = 0; i < _columns.Count; i++) {
                        // An empty custom value scripts the row's own value; row[i] matches
                        // _columns[i] because getRows selects the names in this list's order.
                        if (_columns[i].CustomValue.Length == 0) {
                            values[i] = toLiteral(row[i]);
                        } else if (_columns[i].RunAtServer) {
                            // Server-side text such as NOW() goes in unquoted, so the server works
                            // out the value when the insert runs.
                            values[i] = _columns[i].CustomValue;
                        } else {
                            values[i] = quote(_columns[i].CustomValue);
                        }
                    }
                    sql.Append(insert).Append(string.Join(", ", values)).Append(");").Append(Environment.NewLine);
                }
            } catch (Exception ex) {
                // The table name is added above the cause, and ErrorHandler.DisplayError shows
                // both messages one a line.
                throw new Exception("Generating SQL for " + tableName, ex);
            }
            return sql.ToString();
        }

        private static string toLiteral(object value) {
            if (value == null || value == DBNull.Value) {
                return "NULL";
            } else if (value is bool) {
                return (bool)value ? "1" : "0";
            } else if (value is double || value is float) {
                // The "R" format gives a form that reads back to the same number, and the
                // invariant culture keeps the dot as the decimal mark whatever the thread's
                // culture is.
                return ((IFormattable)value).ToString("R", CultureInfo.InvariantCulture);
            } else if (value is byte || value is sbyte || value is short || value is ushort || value is int ||
                    value is uint || value is long || value is ulong || value is decimal) {
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            } else if (value is DateTime) {
                // The pattern has no fractions of a second, so none are written.
                return quote(((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            } else if (value is byte[]) {
                // MariaDB reads a bare 0x as a name, so empty bytes are scripted as ''.
                return ((byte[])value).Length == 0 ? "''" : "0x" + BitConverter.ToString((byte[])value).Replace("-", "");
            }
            // Strings and any other types fall through to here and are written as quoted invariant
            // text.
            return quote(Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        private static string quote(string text) {
            // Backslashes are doubled before quotes are escaped, because the other order would
            // double the backslash put in front of each quote; O'Brien \ Co becomes 'O\'Brien \\
            // Co'.
            return "'" + text.Replace("\\", "\\\\").Replace("'", "\\'") + "'";
        }
    }
}
