using System;
using System.Windows.Forms;

namespace ScriptBuilder {
    public partial class frmConnect : Form {
        public DBAccess access;

        public frmConnect() {
            InitializeComponent();
        }

        /// <summary>
        /// A failed connection shows why and leaves the dialog open for another try.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e) {
            try {
                access = new DBAccess(textBoxServer.Text, textBoxLogin.Text, textBoxPassword.Text);
                this.DialogResult = DialogResult.OK;
            } catch (Exception ex) {
                ErrorHandler.DisplayError(ex);
            }
        }
    }
}
