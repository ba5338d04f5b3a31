/*
 * Checks generateSQL against a live database that the fixture creates for this class alone. The
 * constructor runs before each test and resets rows 1 to 3 of item with REPLACE, so their values
 * are known whatever ran earlier. The helper builds a ColumnManager from triples of column name,
 * custom value and run-at-server flag. The tests compare the exact text of a script, check that a
 * script can be empty, and check that a script run back into its table restores every value.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using Xunit;

namespace ScriptBuilder.Tests {
    public class ColumnManagerTests : IClassFixture<TestDatabase> {
        private TestDatabase _db;

        public ColumnManagerTests(TestDatabase db) {
            _db = db;
            _db.execute("CREATE TABLE IF NOT EXISTS item (id INT AUTO_INCREMENT PRIMARY KEY, name VARCHAR(40), " +
                "note VARCHAR(40), made DATETIME, label VARCHAR(40));" +
                "REPLACE INTO item (id, name, note) VALUES (1, 'O\\'Brien \\\\ Co', NULL), (2, 'Plain', 'kept'), (3, 'Left out', 'x');");
        }

        /// <summary>
        /// The columns are added the way buttonGenerate_Click adds the ticked rows of the grid.
        /// </summary>
        private ColumnManager manager(DBAccess dba, string table, params object[] columns) {
            DataTable rows = dba.getColumns(table);
            ColumnManager cm = new ColumnManager(dba);

            // The arguments come in threes; a name that is not among the table's columns makes
            // Single throw.
            for (int i = 0; i < columns.Length; i += 3) {
                DataRow column = rows.Rows.Cast<DataRow>().Single(r => r["name"].ToString() == (string)columns[i]);
                cm.addColumn(column, (string)columns[i + 1], (bool)columns[i + 2]);
            }
            return cm;
        }

        [Fact]
        public void the_script_has_an_insert_for_each_row_that_matches() {
            // The columns are out of table order to show that the script keeps the order they were
            // added in. note has an empty custom value, so it is scripted from the row and its
            // run-at-server flag has no effect.
            ColumnManager cm = manager(_db.connect(), "item",
                "name", "", false, "id", "", false, "note", "", true, "made", "NOW()", true, "label", "It's", false);

            Assert.Equal(
                "INSERT INTO `item` (`name`, `id`, `note`, `made`, `label`) VALUES ('O\\'Brien \\\\ Co', 1, NULL, NOW(), 'It\\'s');" + Environment.NewLine +
                "INSERT INTO `item` (`name`, `id`, `note`, `made`, `label`) VALUES ('Plain', 2, 'kept', NOW(), 'It\\'s');" + Environment.NewLine,
                cm.generateSQL("item", "id <= 2"));
        }

        [Fact]
        public void a_where_clause_that_matches_no_row_gives_an_empty_script() {
            Assert.Equal("", manager(_db.connect(), "item", "id", "", false).generateSQL("item", "id > 100"));
        }

        [Fact]
        public void the_script_puts_every_kind_of_value_back_unchanged() {
            // The first row holds a note with a backslash, a quote and a newline. The second holds
            // zero, an empty byte string and a NULL, which are the edge cases in toLiteral.
            _db.execute("CREATE TABLE kinds (id INT AUTO_INCREMENT PRIMARY KEY, price DECIMAL(10,2), ratio DOUBLE, " +
                "made DATETIME, active TINYINT(1), data VARBINARY(8), note TEXT);" +
                "INSERT INTO kinds (price, ratio, made, active, data, note) VALUES " +
                "(-12.50, 1.2345678901234567, '2024-02-29 23:59:58', 1, 0x00FF10, 'a\\\\b\\'c\\nd'), " +
                "(0, 0.1, '1999-01-02 03:04:05', 0, '', NULL);");
            DBAccess dba = _db.connect();
            string[] names = { "id", "price", "ratio", "made", "active", "data", "note" };
            ColumnManager cm = manager(dba, "kinds", names.SelectMany(n => new object[] { n, "", false }).ToArray());
            DataTable before = dba.getRows("kinds", names, "");
            string script;

            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // de-DE uses a comma as its decimal mark, so this shows that the literals do not
            // follow the thread's culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try {
                script = cm.generateSQL("kinds", "");
            } finally {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            // id is scripted as well, so after the delete the rows come back with their old ids
            // and the two tables can be compared row by row.
            _db.execute("DELETE FROM kinds; " + script);

            DataTable after = dba.getRows("kinds", names, "");
            Assert.Equal(before.Rows.Cast<DataRow>().Select(r => r.ItemArray), after.Rows.Cast<DataRow>().Select(r => r.ItemArray));
        }
    }
}
