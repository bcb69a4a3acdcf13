using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace FingerTID_Demo.Tests
{
    public class ScannerTests : Session
    {
        [Fact]
        public void FingerOnMainWindowIsShownAndWithNobodyEnrolledDoesNotMatch()
        {
            Start();
            Ui.Messages.Clear();
            // Below the chosen minimum the scan is shown and goes no further.
            Ui.Run(() => Main.cbofpQlty.SelectedIndex = 0);
            PlaceFinger(true);
            Ui.WaitFor(() => Main.txtRawFPCurr.Text.EndsWith(" %"), "the scan's quality");
            Ui.Run(() =>
            {
                Assert.Matches(new Regex(@"^Current Fingerprint [4-9]\d %$"), Main.txtRawFPCurr.Text);
                Assert.NotNull(Main.pbRawFPCurr.Image);
            });
            Assert.Empty(Ui.Messages);
            LiftFinger();

            Ui.Run(() => Main.cbofpQlty.SelectedIndex = 6);
            PlaceFinger(true);
            Ui.WaitFor(() => Ui.Messages.Count > 0, "the search's answer");
            Assert.Equal(new[] { "This fingerprint does not matched" }, Ui.Messages);
        }

        [Fact]
        public void RefreshFindsTheScannerAndItsEventsReachTheMainWindow()
        {
            Directory.Delete(Scanner);
            Start();
            Label device = Ui.Field<Label>(Main, "lblFPDevice");
            Ui.WaitFor(() => device.Text == "Fingerprint Scanner: None", "no scanner");

            Directory.CreateDirectory(Scanner);
            Ui.Run(() => Main.btnRefresh_Click(null, null));
            Ui.WaitFor(() => device.Text == "Fingerprint Scanner: DEV_FOLDER", "the scanner found");
            Ui.Messages.Clear();
            PlaceFinger(true);
            Ui.WaitFor(() => Ui.Messages.Count > 0, "the finger event");
            Assert.Equal(new[] { "This fingerprint does not matched" }, Ui.Messages);
        }
    }
}
