/*
 * Lets the user connect through a dialog, pick a database and then a table, tick columns in a
 * grid, optionally type a WHERE clause, and write the generated SQL to a file. The choices
 * cascade: connecting fills the database combo, choosing a database fills the table combo, and
 * choosing a table binds the grid. Each step reads from the DBAccess instance taken from the
 * connect dialog. The _isLoading flag mutes the selection-changed handlers while a combo is being
 * rebound. Generation passes the ticked rows and the remembered table name to ColumnManager, then
 * writes its result to the path in the save box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ScriptBuilder {
    public partial class frmMain : Form {
        /// <summary>
        /// Set only after the connect dialog returns OK; the populate methods use it when enable is
        /// true, so they must not be called that way before a connection exists.
        /// </summary>
        DBAccess dba;
        /// <summary>
        /// Set when a table is picked and passed to generateSQL, instead of reading the table combo
        /// again.
        /// </summary>
        private string _currentTable;
        /// <summary>
        /// Rebinding DataSource and setting SelectedIndex to -1 raise SelectedIndexChanged; while
        /// this is true, those handlers and the set methods return at once, so a rebind does not
        /// cascade into loading tables or columns.
        /// </summary>
        private bool _isLoading;

        /// <summary>
        /// Set when the user drags to select part of the save path, so that the next mouse-up keeps
        /// that selection instead of selecting all of it.
        /// </summary>
        private bool _cancelTextBoxSaveAsHighlight;

        public frmMain() {
            InitializeComponent();

            _isLoading = false;
        }

        private void frmMain_Load(object sender, EventArgs e) {
            dataGridViewColumns.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Both combos are cleared and disabled before the dialog opens, so a cancelled or failed
        /// connect leaves them empty and disabled.
        /// </summary>
        private void buttonConnect_Click(object sender, EventArgs e) {
            using (frmConnect f = new frmConnect()) {
                try {
                    setComboDB(false);
                    setComboTables(string.Empty, false);

                    if (f.ShowDialog(this) == DialogResult.OK) {
                        dba = f.access;
                        buttonConnect.Text = "Connected";
                        buttonConnect.ForeColor = Color.Navy;
                        this.Text = string.Concat(Application.ProductName, " - Connected to ", dba.Server);
                        setComboDB(true);
                    }
                } catch(Exception ex) {
                    ErrorHandler.DisplayError(ex);
                }
            }
        }

        /// <summary>
        /// Exceptions are wrapped with context and rethrown, so they reach the caller's
        /// ErrorHandler; finally clears _isLoading even when loading fails.
        /// </summary>
        private void setComboDB(bool enable) {
            if(_isLoading) {
                return;
            }

            try {
                comboBoxDatabases.Enabled = enable;

                if (enable) {
                    // Set before binding so the events raised by the DataSource change and by
                    // SelectedIndex = -1 are ignored; with no item selected, validated reports a
                    // missing database until the user picks one.
                    _isLoading = true;
                    comboBoxDatabases.DataSource = dba.getDatabases();
                    comboBoxDatabases.DisplayMember = "name";
                    comboBoxDatabases.ValueMember = "name";
                    comboBoxDatabases.SelectedIndex = -1;
                } else {
                    comboBoxDatabases.DataSource = null;
                }
            } catch (Exception ex) {
                throw new Exception("Setting combo for databases", ex);
            } finally {
                _isLoading = false;
            }
        }

        /// <summary>
        /// Same pattern as setComboDB, but it lists the tables of databaseName.
        /// </summary>
        private void setComboTables(string databaseName, bool enable) {
            if (_isLoading) {
                return;
            }

            try {
                comboBoxTables.Enabled = enable;

                if (enable) {
                    _isLoading = true;
                    comboBoxTables.DataSource = dba.getTables(databaseName);
                    comboBoxTables.DisplayMember = "name";
                    comboBoxTables.ValueMember = "name";
                    comboBoxTables.SelectedIndex = -1;
                } else {
                    comboBoxTables.DataSource = null;
                }
            } catch (Exception ex) {
                throw new Exception("Setting combo for tables", ex);
            } finally {
                _isLoading = false;
            }
        }
        /// <summary>
        /// Unlike the combo methods it does not set _isLoading; binding raises DataBindingComplete,
        /// which fills the key icons for the new rows.
        /// </summary>
        private void setGridColumns(string tableName, bool enable) {
            if (_isLoading) {
                return;
            }

            try {
                dataGridViewColumns.Enabled = enable;

                if (enable) {
                    dataGridViewColumns.DataSource = dba.getColumns(tableName);
                } else {
                    dataGridViewColumns.DataSource = null;
                }
            } catch (Exception ex) {
                throw new Exception("Setting grid columns", ex);
            }
        }


        /// <summary>
        /// SelectedItem is null when the index is -1, and then nothing is bound; otherwise the
        /// "name" field of the selected row is remembered and its columns are loaded into the grid.
        /// </summary>
        private void comboBoxTables_SelectedIndexChanged(object sender, EventArgs e) {
            string tableName = null;
            DataRowView row = null;

            if(_isLoading) {
                return;
            }

            try {
                if (comboBoxTables.SelectedItem != null) {
                    row = comboBoxTables.SelectedItem as DataRowView;
                    tableName = row["name"].ToString();
                    _currentTable = tableName;
                    setGridColumns(tableName, true);
                }
            } catch (Exception ex) {
                ErrorHandler.DisplayError(ex);
            }
        }

        private void comboBoxDatabases_SelectedIndexChanged(object sender, EventArgs e) {
            string database = null;
            DataRowView row = null;

            if (_isLoading) {
                return;
            }

            try {
                database = string.Empty;

                if (comboBoxDatabases.SelectedItem != null) {
                    // Any SelectedIndexChanged this raises on the table combo finds no selected
                    // item, so that handler does nothing.
                    comboBoxTables.DataSource = null;
                    row = comboBoxDatabases.SelectedItem as DataRowView;
                    database = row["name"].ToString();
                    setComboTables(database, true);
                }
            } catch (Exception ex) {
                ErrorHandler.DisplayError(ex);
            }
        }

        private void buttonExit_Click(object sender, EventArgs e) {
            this.Close();
        }



        /// <summary>
        /// For each ticked row, the underlying DataRow, the Custom Value text (an empty string when
        /// blank) and the Run at Server flag go to ColumnManager. The cell indexes 0, 3 and 4
        /// follow the designer's column order of Select, Key, Column, Custom Value, Run at Server,
        /// so reordering the columns changes what is read.
        /// </summary>
        private void buttonGenerate_Click(object sender, EventArgs e) {
            string msg = null;

            ColumnManager cm = null;
            string sqlText = null;

            try {
                if (!validated(ref msg)) {
                    MessageBox.Show(msg, "Required Fields");
                } else {
                    linkLabelViewFile.Visible = false;
                    cm = new ColumnManager(dba);

                    foreach (DataGridViewRow row in dataGridViewColumns.Rows) {
                        // Convert.ToBoolean turns a null cell into false, so an untouched checkbox
                        // counts as unticked; the column's TrueValue string "true" converts to
                        // true.
                        if (Convert.ToBoolean(row.Cells[0].Value)) {
                            string customValue;
                            if(row.Cells[3].Value == null) {
                                customValue = "";
                            } else {
                                customValue = row.Cells[3].Value.ToString();
                            }
                            cm.addColumn((row.DataBoundItem as DataRowView).Row, customValue,
                                                        Convert.ToBoolean(row.Cells[4].Value));
                        }
                    }

                    sqlText = cm.generateSQL(_currentTable, textBoxWhereClause.Text);
                    // The link appears only when some SQL was produced, but the file is written,
                    // or overwritten, in either case.
                    if (sqlText.Length > 0) {
                        linkLabelViewFile.Visible = true;
                    }

                    // StreamWriter creates or overwrites the file; an invalid path throws, and the
                    // catch below displays the error.
                    using (System.IO.StreamWriter file = new System.IO.StreamWriter(textBoxSaveAs.Text)) {
                        file.Write(sqlText);
                        file.Flush();
                        file.Close();
                    }

                    MessageBox.Show("Done.");
                }
            } catch (Exception ex) {
                ErrorHandler.DisplayError(ex);
            }
        }

        /// <summary>
        /// Ticks every Select cell; validated and buttonGenerate read these values through
        /// Convert.ToBoolean.
        /// </summary>
        private void buttonSelectAll_Click(object sender, EventArgs e) {
            try {
                foreach (DataGridViewRow row in dataGridViewColumns.Rows) {
                    row.Cells[0].Value = true;
                }
            } catch (Exception ex) {
                ErrorHandler.DisplayError(ex);
            }
        }


        private void buttonSetFile_Click(object sender, EventArgs e) {
            try {
                if (saveFileDialogOutput.ShowDialog() == DialogResult.OK) {
                    textBoxSaveAs.Text = saveFileDialogOutput.FileName;
                }
            } catch (Exception ex) {
                ErrorHandler.DisplayError(ex);
            }
        }
        /// <summary>
        /// Collects every missing-field message, one per line, instead of stopping at the first,
        /// and returns false if any were found. For example, with no database and no output path,
        /// msg holds two lines. The row check stops at the first ticked row.
        /// </summary>
        private bool validated(ref string msg) {
            bool value = true;
            msg = "";

            try {
                if (comboBoxDatabases.SelectedIndex == -1) {
                    msg += "Select a database." + System.Environment.NewLine;
                    value = false;
                }

                if (comboBoxTables.SelectedIndex == -1) {
                    msg += "Select a table." + System.Environment.NewLine;
                    value = false;
                }

                if (textBoxSaveAs.Text == string.Empty) {
                    msg += "Set an output file/location." + System.Environment.NewLine;
                    value = false;
                }

                bool haveOne = false;
                for (int i = 0; i < dataGridViewColumns.Rows.Count; i++) {
                    if (Convert.ToBoolean(dataGridViewColumns.Rows[i].Cells[0].Value)) {
                        haveOne = true;
                        break;
                    }
                }
                if (!haveOne) {
                    msg += "Select at least one column.";
                    value = false;
                }
            } catch (Exception ex) {
                throw new Exception("Validating form", ex);
            }
            return value;
        }

        /// <summary>
        /// A drag starts only while the left button is held over a Column cell of a data row;
        /// RowIndex &gt; -1 excludes the header. The dragged data is that cell's value, the column
        /// name.
        /// </summary>
        private void dataGridViewColumns_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e) {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left &&
                    e.ColumnIndex == dataGridViewColumns.Columns["colTarget"].Index && e.RowIndex > -1) {
                this.dataGridViewColumns.DoDragDrop(dataGridViewColumns.Rows[e.RowIndex].Cells[e.ColumnIndex].Value, DragDropEffects.All);
            }
        }

        /// <summary>
        /// Accepts every drag as Move; the drop handler filters for string data itself.
        /// </summary>
        private void textBoxWhereClause_DragEnter(object sender, DragEventArgs e) {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// AppendText always adds at the end of the box, whatever the caret position.
        /// </summary>
        private void textBoxWhereClause_DragDrop(object sender, DragEventArgs e) {
            string text = null;
            if (e.Data.GetDataPresent(typeof(string))) {
                text = e.Data.GetData(typeof(string)) as string;
                this.textBoxWhereClause.AppendText(text);
                this.textBoxWhereClause.Focus();
            }
        }

        /// <summary>
        /// Opens the file with the shell's default program for its type, after checking that it
        /// still exists.
        /// </summary>
        private void linkLabelViewFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            if (this.textBoxSaveAs.Text != string.Empty) {
                if (System.IO.File.Exists(this.textBoxSaveAs.Text)) {
                    System.Diagnostics.Process.Start(this.textBoxSaveAs.Text);
                } else {
                    MessageBox.Show("The file does not exist. Try running Make Script.");
                }
            }
        }

        private void textBoxSaveAs_Enter(object sender, EventArgs e) {
            if (this.textBoxSaveAs.Text.Length > 0) {
                this.textBoxSaveAs.Select(0, this.textBoxSaveAs.Text.Length);
            }
        }

        /// <summary>
        /// A click's mouse-up would undo the select-all done on Enter, so the whole text is
        /// selected again; after a drag-selection the flag is consumed and the partial selection is
        /// kept.
        /// </summary>
        private void textBoxSaveAs_MouseUp(object sender, MouseEventArgs e) {
            if (this.textBoxSaveAs.Text.Length > 0) {
                if (_cancelTextBoxSaveAsHighlight) {
                    _cancelTextBoxSaveAsHighlight = false;
                } else {
                    this.textBoxSaveAs.Select(0, this.textBoxSaveAs.Text.Length);
                }
            }
        }

        /// <summary>
        /// After each binding, each row's Key image comes from the bound row's "id_col" field: the
        /// first image in imageListKeys when it is true, the second otherwise.
        /// </summary>
        private void dataGridViewColumns_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e) {
            DataGridViewRow row = null;

            for (int i = 0; i < dataGridViewColumns.Rows.Count; i++) {
                row = dataGridViewColumns.Rows[i];
                if (Convert.ToBoolean((row.DataBoundItem as DataRowView).Row["id_col"])) {
                    dataGridViewColumns.Rows[i].Cells["colUID"].Value = imageListKeys.Images[0];
                } else {
                    dataGridViewColumns.Rows[i].Cells["colUID"].Value = imageListKeys.Images[1];
                }
            }
        }

        /// <summary>
        /// Only a left-button drag that has produced a selection sets the flag.
        /// </summary>
        private void textBoxSaveAs_MouseMove(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                if (this.textBoxSaveAs.SelectedText.Length > 0) {
                    _cancelTextBoxSaveAsHighlight = true;
                }
            }
        }
    }
}
