namespace ScriptBuilder
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.buttonConnect = new System.Windows.Forms.Button();
            this.comboBoxDatabases = new System.Windows.Forms.ComboBox();
            this.comboBoxTables = new System.Windows.Forms.ComboBox();
            this.dataGridViewColumns = new System.Windows.Forms.DataGridView();
            this.colSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colUID = new System.Windows.Forms.DataGridViewImageColumn();
            this.colTarget = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOverride = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRunAtServer = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxWhereClause = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonGenerate = new System.Windows.Forms.Button();
            this.buttonExit = new System.Windows.Forms.Button();
            this.buttonSelectAll = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.saveFileDialogOutput = new System.Windows.Forms.SaveFileDialog();
            this.textBoxSaveAs = new System.Windows.Forms.TextBox();
            this.buttonSetFile = new System.Windows.Forms.Button();
            this.linkLabelViewFile = new System.Windows.Forms.LinkLabel();
            this.imageListKeys = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewColumns)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(61, 21);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(75, 23);
            this.buttonConnect.TabIndex = 1;
            this.buttonConnect.Text = "&Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // comboBoxDatabases
            // 
            this.comboBoxDatabases.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDatabases.Enabled = false;
            this.comboBoxDatabases.FormattingEnabled = true;
            this.comboBoxDatabases.Location = new System.Drawing.Point(16, 74);
            this.comboBoxDatabases.Name = "comboBoxDatabases";
            this.comboBoxDatabases.Size = new System.Drawing.Size(323, 21);
            this.comboBoxDatabases.TabIndex = 3;
            this.comboBoxDatabases.SelectedIndexChanged += new System.EventHandler(this.comboBoxDatabases_SelectedIndexChanged);
            // 
            // comboBoxTables
            // 
            this.comboBoxTables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTables.Enabled = false;
            this.comboBoxTables.FormattingEnabled = true;
            this.comboBoxTables.Location = new System.Drawing.Point(16, 121);
            this.comboBoxTables.Name = "comboBoxTables";
            this.comboBoxTables.Size = new System.Drawing.Size(323, 21);
            this.comboBoxTables.TabIndex = 5;
            this.comboBoxTables.SelectedIndexChanged += new System.EventHandler(this.comboBoxTables_SelectedIndexChanged);
            // 
            // dataGridViewColumns
            // 
            this.dataGridViewColumns.AllowUserToAddRows = false;
            this.dataGridViewColumns.AllowUserToDeleteRows = false;
            this.dataGridViewColumns.AllowUserToResizeRows = false;
            this.dataGridViewColumns.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewColumns.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSelected,
            this.colUID,
            this.colTarget,
            this.colOverride,
            this.colRunAtServer});
            this.dataGridViewColumns.Location = new System.Drawing.Point(366, 74);
            this.dataGridViewColumns.MultiSelect = false;
            this.dataGridViewColumns.Name = "dataGridViewColumns";
            this.dataGridViewColumns.RowHeadersVisible = false;
            this.dataGridViewColumns.Size = new System.Drawing.Size(436, 286);
            this.dataGridViewColumns.TabIndex = 11;
            this.dataGridViewColumns.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewColumns_CellMouseMove);
            this.dataGridViewColumns.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewColumns_DataBindingComplete);
            // 
            // colSelected
            // 
            this.colSelected.FalseValue = "false";
            this.colSelected.HeaderText = "Select";
            this.colSelected.IndeterminateValue = "false";
            this.colSelected.Name = "colSelected";
            this.colSelected.TrueValue = "true";
            this.colSelected.Width = 50;
            // 
            // colUID
            // 
            this.colUID.HeaderText = "Key";
            this.colUID.Name = "colUID";
            this.colUID.ReadOnly = true;
            this.colUID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colUID.Width = 50;
            // 
            // colTarget
            // 
            this.colTarget.DataPropertyName = "name";
            this.colTarget.HeaderText = "Column";
            this.colTarget.Name = "colTarget";
            this.colTarget.ReadOnly = true;
            this.colTarget.Width = 125;
            // 
            // colOverride
            // 
            this.colOverride.HeaderText = "Custom Value";
            this.colOverride.Name = "colOverride";
            this.colOverride.Width = 125;
            // 
            // colRunAtServer
            // 
            this.colRunAtServer.HeaderText = "Run at Server";
            this.colRunAtServer.Name = "colRunAtServer";
            this.colRunAtServer.Width = 80;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Login";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Databases";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Tables";
            // 
            // textBoxWhereClause
            // 
            this.textBoxWhereClause.AllowDrop = true;
            this.textBoxWhereClause.Location = new System.Drawing.Point(16, 180);
            this.textBoxWhereClause.Multiline = true;
            this.textBoxWhereClause.Name = "textBoxWhereClause";
            this.textBoxWhereClause.Size = new System.Drawing.Size(323, 180);
            this.textBoxWhereClause.TabIndex = 7;
            this.textBoxWhereClause.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBoxWhereClause_DragDrop);
            this.textBoxWhereClause.DragEnter += new System.Windows.Forms.DragEventHandler(this.textBoxWhereClause_DragEnter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 164);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "WHERE Clause";
            // 
            // buttonGenerate
            // 
            this.buttonGenerate.Location = new System.Drawing.Point(483, 364);
            this.buttonGenerate.Name = "buttonGenerate";
            this.buttonGenerate.Size = new System.Drawing.Size(111, 23);
            this.buttonGenerate.TabIndex = 13;
            this.buttonGenerate.Text = "&Make Script";
            this.buttonGenerate.UseVisualStyleBackColor = true;
            this.buttonGenerate.Click += new System.EventHandler(this.buttonGenerate_Click);
            // 
            // buttonExit
            // 
            this.buttonExit.Location = new System.Drawing.Point(727, 393);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(75, 23);
            this.buttonExit.TabIndex = 14;
            this.buttonExit.Text = "E&xit";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // buttonSelectAll
            // 
            this.buttonSelectAll.Location = new System.Drawing.Point(366, 364);
            this.buttonSelectAll.Name = "buttonSelectAll";
            this.buttonSelectAll.Size = new System.Drawing.Size(111, 23);
            this.buttonSelectAll.TabIndex = 12;
            this.buttonSelectAll.Text = "&Select All Columns";
            this.buttonSelectAll.UseVisualStyleBackColor = true;
            this.buttonSelectAll.Click += new System.EventHandler(this.buttonSelectAll_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(363, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Save File To";
            // 
            // saveFileDialogOutput
            // 
            this.saveFileDialogOutput.DefaultExt = "*.sql";
            this.saveFileDialogOutput.FileName = "Output";
            this.saveFileDialogOutput.Filter = "SQL files|*.sql|All files|*.*";
            this.saveFileDialogOutput.Title = "Save Output";
            // 
            // textBoxSaveAs
            // 
            this.textBoxSaveAs.Location = new System.Drawing.Point(436, 23);
            this.textBoxSaveAs.Name = "textBoxSaveAs";
            this.textBoxSaveAs.Size = new System.Drawing.Size(322, 20);
            this.textBoxSaveAs.TabIndex = 9;
            this.textBoxSaveAs.MouseMove += new System.Windows.Forms.MouseEventHandler(this.textBoxSaveAs_MouseMove);
            this.textBoxSaveAs.Enter += new System.EventHandler(this.textBoxSaveAs_Enter);
            this.textBoxSaveAs.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxSaveAs_MouseUp);
            // 
            // buttonSetFile
            // 
            this.buttonSetFile.Location = new System.Drawing.Point(772, 23);
            this.buttonSetFile.Name = "buttonSetFile";
            this.buttonSetFile.Size = new System.Drawing.Size(30, 22);
            this.buttonSetFile.TabIndex = 10;
            this.buttonSetFile.Text = "...";
            this.buttonSetFile.UseVisualStyleBackColor = true;
            this.buttonSetFile.Click += new System.EventHandler(this.buttonSetFile_Click);
            // 
            // linkLabelViewFile
            // 
            this.linkLabelViewFile.AutoSize = true;
            this.linkLabelViewFile.Location = new System.Drawing.Point(709, 46);
            this.linkLabelViewFile.Name = "linkLabelViewFile";
            this.linkLabelViewFile.Size = new System.Drawing.Size(49, 13);
            this.linkLabelViewFile.TabIndex = 15;
            this.linkLabelViewFile.TabStop = true;
            this.linkLabelViewFile.Text = "View File";
            this.linkLabelViewFile.Visible = false;
            this.linkLabelViewFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelViewFile_LinkClicked);
            // 
            // imageListKeys
            // 
            this.imageListKeys.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListKeys.ImageStream")));
            this.imageListKeys.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListKeys.Images.SetKeyName(0, "keyon.bmp");
            this.imageListKeys.Images.SetKeyName(1, "keyoff.bmp");
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 428);
            this.Controls.Add(this.linkLabelViewFile);
            this.Controls.Add(this.buttonSetFile);
            this.Controls.Add(this.textBoxSaveAs);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.buttonSelectAll);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.buttonGenerate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxWhereClause);
            this.Controls.Add(this.dataGridViewColumns);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBoxTables);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxDatabases);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "frmMain";
            this.Text = "Script Builder";
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewColumns)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.ComboBox comboBoxDatabases;
        private System.Windows.Forms.ComboBox comboBoxTables;
        private System.Windows.Forms.DataGridView dataGridViewColumns;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxWhereClause;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonGenerate;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Button buttonSelectAll;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.SaveFileDialog saveFileDialogOutput;
        private System.Windows.Forms.TextBox textBoxSaveAs;
        private System.Windows.Forms.Button buttonSetFile;
        private System.Windows.Forms.LinkLabel linkLabelViewFile;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSelected;
        private System.Windows.Forms.DataGridViewImageColumn colUID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTarget;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOverride;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colRunAtServer;
        private System.Windows.Forms.ImageList imageListKeys;
    }
}
