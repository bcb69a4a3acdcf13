/*
 * Covers the scanner on the main window. The quality box, cbofpQlty, sets the minimum a scan must
 * reach. With index 0 the test's scan stays below it and is only shown. With index 6 the scan goes
 * on to a search, which answers no match against an empty database. The second test starts with no
 * scanner folder, creates it and uses Refresh to find the scanner. The third registers a person
 * whose card has no photo, then checks that reading the card and identifying the finger both still
 * work.
 */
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
                // The quality shown is two digits, from 40 to 99.
                Assert.Matches(new Regex(@"^Current Fingerprint [4-9]\d %$"), Main.txtRawFPCurr.Text);
                Assert.NotNull(Main.pbRawFPCurr.Image);
            });
            // No message, so no search was made.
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
            // Removing the folder Session made leaves the program with no scanner at start.
            Directory.Delete(Scanner);
            Start();
            Label device = Ui.Field<Label>(Main, "lblFPDevice");
            Ui.WaitFor(() => device.Text == "Fingerprint Scanner: None", "no scanner");

            Directory.CreateDirectory(Scanner);
            // The handler is public and is called directly, with no sender or arguments.
            Ui.Run(() => Main.btnRefresh_Click(null, null));
            Ui.WaitFor(() => device.Text == "Fingerprint Scanner: DEV_FOLDER", "the scanner found");
            Ui.Messages.Clear();
            PlaceFinger(true);
            Ui.WaitFor(() => Ui.Messages.Count > 0, "the finger event");
            // This answer shows that the refreshed scanner's finger events reach the main window.
            Assert.Equal(new[] { "This fingerprint does not matched" }, Ui.Messages);
        }

        [Fact]
        public void PersonRegisteredWithoutPhotoIsFoundByCardAndByFinger()
        {
            InsertCard("R1", Card);
            // Only the photo is removed; card.txt stays.
            File.Delete(Path.Combine(Path.Combine(Readers, "R1"), "photo.jpg"));
            Start();
            Ui.Post(() => Ui.Click(Main, "btnregister"));
            Ui.WaitFor(() => global.frm_Registration.Visible, "the registration");
            Frm_Registration registration = global.frm_Registration;
            Ui.Run(() => registration.btnReadCard.PerformClick());
            EnrolFinger(registration);
            // EnrolFinger leaves the finger on the sensor; it is lifted here so that the
            // PlaceFinger below counts as a new finger.
            LiftFinger();
            Ui.Run(() => registration.btnApply.PerformClick());
            Ui.WaitFor(() => !registration.Visible, "the registration closed");

            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                Ui.Click(Main, "btnReadCard");
                Assert.Equal("1101700203451", Main.txtNID.Text);
                // No photo was stored, so none is shown.
                Assert.Null(Main.imgPhoto.Image);
                Ui.Click(Main, "btnClearScreen");
            });
            PlaceFinger(true);
            Ui.WaitFor(() => Main.txtNID.Text == "1101700203451", "the identified person");
            Ui.Run(() => Assert.Null(Main.imgPhoto.Image));
            // No message box; Session.Dispose also asserts that Ui.Errors is empty.
            Assert.Empty(Ui.Messages);
        }
    }
}
