/*
 * Runs the scan tool's own forms against the simulated devices. A fresh formMain scans and returns
 * its device list, and formSetIp instances, created without being shown, send static, DHCP or
 * password reset requests for one MAC. Tests that change an address restore it in a finally block
 * and then check through a new scan, so later tests find the device where they expect it.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    // The scan tool (scan) against the simulated devices of stubs/device/devices.txt.
    public class ScanTests
    {
        /// <summary>
        /// MAC of the second simulated device, the one the set tests change and restore.
        /// </summary>
        const string Mac15 = "00 1E C0 0A 0B 0C";

        static ListView Scan(scan.formMain f)
        {
            Ui.Click(f, "btnScan_Click");
            return Ui.Get<ListView>(f, "listDispositivi");
        }

        static ListViewItem Row(ListView list, string mac)
        {
            // Column 2 holds the MAC. Single fails the test if the scan lists that MAC zero times
            // or more than once.
            return list.Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == mac);
        }

        static scan.formSetIp SetIp(string mac)
        {
            scan.formSetIp f = new scan.formSetIp();
            f.mac = mac;
            // CreateControl builds the form's controls without showing it, so their fields and
            // handlers can be used directly.
            f.CreateControl();
            return f;
        }

        [Fact]
        public void ScanListsEveryDeviceSortedByDescription()
        {
            ListView list = Scan(new scan.formMain());

            Assert.Equal(2, list.Items.Count);
            ListViewItem ad = Row(list, "40 A3 6B 01 02 03");
            Assert.Equal("AD630S", ad.Text);
            // Column 3 shows "ip / mask" and column 4 the description that the rows are sorted by.
            Assert.StartsWith("127.0.0.2", ad.SubItems[3].Text);
            Assert.Contains(" / 255.0.0.0", ad.SubItems[3].Text);
            string[] desc = list.Items.Cast<ListViewItem>().Select(i => i.SubItems[4].Text).ToArray();
            Assert.Equal(desc.OrderBy(d => d), desc);
            Assert.NotEqual("", desc[0]);
        }

        [Fact]
        public void SetStaticAddressThenDhcp()
        {
            scan.formSetIp f = SetIp(Mac15);
            Ui.Get<RadioButton>(f, "radioStatic").Checked = true;
            Ui.Get<TextBox>(f, "textIP").Text = "127.0.0.9";
            Ui.Get<TextBox>(f, "textMask").Text = "255.255.0.0";
            // Only the caption is compared: one box captioned Set, with no error box.
            Assert.Equal(new[] { "Set" }, Ui.Click(f, "cmdSet_Click").Select(b => b.Split('|')[0]));
            try
            {
                // A new formMain is used for each scan, so the address shown comes from the device
                // and not from an earlier list.
                ListViewItem row = Row(Scan(new scan.formMain()), Mac15);
                Assert.StartsWith("127.0.0.9", row.SubItems[3].Text);
                Assert.Contains(" / 255.255.0.0", row.SubItems[3].Text);

                Ui.Get<RadioButton>(f, "radioDHCP").Checked = true;
                Assert.Equal(new[] { "Set" }, Ui.Click(f, "cmdSet_Click").Select(b => b.Split('|')[0]));
            }
            finally
            {
                Ui.Get<RadioButton>(f, "radioStatic").Checked = true;
                Ui.Get<TextBox>(f, "textIP").Text = "127.0.0.3";
                Ui.Get<TextBox>(f, "textMask").Text = "255.0.0.0";
                Ui.Click(f, "cmdSet_Click");
            }
            Assert.StartsWith("127.0.0.3", Row(Scan(new scan.formMain()), Mac15).SubItems[3].Text);
        }

        [Fact]
        public void SetWithAnAddressThatDoesNotParseLetsGoOfItsSockets()
        {
            scan.formSetIp f = SetIp(Mac15);
            Ui.Get<RadioButton>(f, "radioStatic").Checked = true;
            Ui.Get<TextBox>(f, "textIP").Text = "127.0.0.x";
            Ui.Get<TextBox>(f, "textMask").Text = "255.0.0.0";
            // The socket count is taken before the failing set and compared after, so a socket
            // left bound by the handler would raise it by at least one.
            int bound = Port5151();
            Assert.Contains("Error setting device", Ui.Click(f, "cmdSet_Click").Single());
            Assert.Equal(bound, Port5151());
        }

        // Sockets bound to UDP port 5151 in this network namespace.
        static int Port5151()
        {
            // In /proc/net/udp the second column is the local address as hex IP:port, and 5151 is
            // 0x141F. The header line's second word is "local_address", so it is never counted.
            return System.IO.File.ReadAllLines("/proc/net/udp").Count(l => l.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries)[1].EndsWith(":141F"));
        }

        [Fact]
        public void SetOnAMacThatNoDeviceHasFails()
        {
            // No simulated device has this MAC, so the request gets no answer and the handler
            // reports an error.
            scan.formSetIp f = SetIp("00 11 22 33 44 55");
            Ui.Get<RadioButton>(f, "radioDHCP").Checked = true;
            Assert.Contains("Error setting device", Ui.Click(f, "cmdSet_Click").Single());
        }

        [Fact]
        public void PasswordResetNeedsTheUtilityPassword()
        {
            scan.formSetIp f = SetIp(Mac15);
            Ui.Get<TextBox>(f, "textPassword").Text = "wrong";
            // A wrong utility password produces no message box at all, and only the right one
            // shows the reset confirmation.
            Assert.Empty(Ui.Click(f, "cmdReset_Click"));

            Ui.Get<TextBox>(f, "textPassword").Text = "temareset";
            Assert.Contains("Password resetted to default", Ui.Click(f, "cmdReset_Click").Single());
        }
    }
}
