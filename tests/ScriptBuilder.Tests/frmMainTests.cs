/*
 * Calls validated by reflection on a new frmMain with nothing chosen. Invoke writes the out value
 * back into args, which must hold all four missing-field messages, one a line, in order.
 */
using Xunit;
using static ScriptBuilder.Tests.FormAccess;

namespace ScriptBuilder.Tests {
    public class frmMainTests {
        [Fact]
        public void validated_reports_every_missing_field_at_once() {
            using (frmMain form = new frmMain()) {
                object[] args = { null };

                Assert.False((bool)call(form, "validated", args));
                Assert.Equal("Select a database." + System.Environment.NewLine +
                    "Select a table." + System.Environment.NewLine +
                    "Set an output file/location." + System.Environment.NewLine +
                    "Select at least one column.", args[0]);
            }
        }
    }
}
