/*
 * Drives DBAccess through frmMain, using FormAccess to set the form's private dba field and call
 * its loading methods. One test checks that listing shows only base tables, sorted by name, and
 * columns in declared order with their id_col flags. Another checks that a load which fails throws
 * and leaves the form able to load again with a working DBAccess. The last checks that a wrong
 * password fails in the constructor and that the server's reason is kept.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;
using static ScriptBuilder.Tests.FormAccess;

namespace ScriptBuilder.Tests {
    public class DBAccessTests : IClassFixture<TestDatabase> {
        private TestDatabase _db;

        public DBAccessTests(TestDatabase db) {
            _db = db;
        }

        [Fact]
        public void browsing_lists_the_base_tables_and_the_columns_in_order() {
            // The view person_names must not be listed, because getTables asks only for base
            // tables. The columns are declared out of name order to show that they come back in
            // declared order.
            _db.execute("CREATE TABLE person (name VARCHAR(20), id INT AUTO_INCREMENT PRIMARY KEY, born DATE);" +
                "CREATE TABLE animal (id INT); CREATE VIEW person_names AS SELECT name FROM person;");

            using (frmMain form = new frmMain()) {
                form.Show();
                setField(form, "dba", new DBAccess(TestDatabase.Server, TestDatabase.Login, TestDatabase.Password));
                call(form, "setComboDB", true);
                field<ComboBox>(form, "comboBoxDatabases").SelectedValue = _db.Name;

                ComboBox tables = field<ComboBox>(form, "comboBoxTables");
                Assert.Equal(new[] { "animal", "person" },
                    ((DataTable)tables.DataSource).Rows.Cast<DataRow>().Select(r => r["name"].ToString()));

                tables.SelectedValue = "person";
                DataGridViewRow[] rows = field<DataGridView>(form, "dataGridViewColumns").Rows.Cast<DataGridViewRow>().ToArray();
                Assert.Equal(new[] { "name", "id", "born" }, rows.Select(r => r.Cells["colTarget"].Value.ToString()));
                Assert.Equal(new[] { false, true, false },
                    rows.Select(r => Convert.ToBoolean(((DataRowView)r.DataBoundItem)["id_col"])));
            }
        }

        [Fact]
        public void a_list_that_fails_to_load_leaves_the_form_working() {
            // The DBAccess is made while the login exists. The login is then dropped and the pools
            // are cleared, so the next connection has to log in again and fails.
            string login = _db.Name + "_gone";
            _db.execute("CREATE USER '" + login + "'@'localhost' IDENTIFIED BY '" + TestDatabase.Password + "'");
            DBAccess gone = new DBAccess(TestDatabase.Server, login, TestDatabase.Password);
            _db.execute("DROP USER '" + login + "'@'localhost'");
            MySqlConnection.ClearAllPools();

            using (frmMain form = new frmMain()) {
                form.Show();
                setField(form, "dba", gone);
                Assert.ThrowsAny<Exception>(() => call(form, "setComboDB", true));
                Assert.ThrowsAny<Exception>(() => call(form, "setComboTables", _db.Name, true));

                setField(form, "dba", new DBAccess(TestDatabase.Server, TestDatabase.Login, TestDatabase.Password));
                call(form, "setComboDB", true);
                field<ComboBox>(form, "comboBoxDatabases").SelectedValue = _db.Name;
                Assert.NotNull(field<ComboBox>(form, "comboBoxTables").DataSource);
            }
        }

        [Fact]
        public void a_wrong_password_fails_in_the_constructor_with_the_servers_reason() {
            Exception err = Assert.ThrowsAny<Exception>(() =>
                new DBAccess(TestDatabase.Server, TestDatabase.Login, "wrong" + TestDatabase.Password));

            // The outer message is the constructor's own wrapper; the server's reason is in the
            // inner exception.
            Assert.Contains("Access denied", err.InnerException.Message);
        }
    }
}
