/*
 * Starts the program without a licence key and checks that keyOpt stays 0, that every licensed
 * toolbar entry is disabled, that scheduling reads as inactive, and that the microphone, console
 * and play handlers each answer with exactly one message box carrying the licence message.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class LicenceTests
    {
        [Fact]
        public void WithNoKeyEveryLicensedEntryPointRefuses()
        {
            Evteno.frmMain f = Program.Start();

            Assert.Equal(0, Evteno.frmMain.keyOpt);
            foreach (string item in new[] { "toolStripPlay", "toolStripConsole", "toolStripMemoria", "toolStripSequenza",
                "toolStripTelefono", "toolStripAllarmi", "toolStripMicrofono" })
                Assert.False(Ui.Get<ToolStripItem>(f, item).Enabled, item);
            Assert.Equal("Scheduling: inactive", Ui.Get<Label>(f, "lblScheduling").Text);
            Assert.Contains("The licence is not active", Ui.Click(f, "toolStripMicrofono_Click").Single());
            Assert.Contains("The licence is not active", Ui.Click(f, "toolStripConsole_Click").Single());
            Ui.Set(f, "streamip", "239.0.0.1");
            Assert.Contains("The licence is not active", Ui.Click(f, "toolStripPlay_Click").Single());
        }
    }
}
