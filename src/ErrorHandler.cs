using System;
using System.Windows.Forms;

namespace ScriptBuilder {
    public static class ErrorHandler {
        /// <summary>
        /// Callers wrap each failure with what they were doing, so the message of every exception
        /// in the chain is shown, one a line, down to the cause.
        /// </summary>
        public static void DisplayError(Exception ex) {
            string msg = "";

            for (Exception current = ex; current != null; current = current.InnerException) {
                msg += current.Message + Environment.NewLine;
            }
            MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
